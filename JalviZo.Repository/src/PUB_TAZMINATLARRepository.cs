/*
 * Reads and writes rows of the PUB_TAZMINATLAR table as PUB_TAZMINATLARDTO objects. It has one
 * method each for listing, searching by kayitdamga, fetching by ID, inserting, inserting then
 * re-reading, updating and deleting. Each method except GetAllPUB_TAZMINATLAR asks the shared
 * Xml.DbHelper for SQL text by table name and command type, passing values as a positional list of
 * strings, then runs that text through the DataFactory field bound to the database named in the
 * web session. The three reader-based methods share one column-to-field mapping in which null
 * columns become 0, DateTime.MinValue or an empty string. The insert-then-get method chains an
 * insert, an identity lookup and the single-row getter, so its result is read back from the
 * database rather than copied from the input.
 */
using System;
using System.Collections.Generic;
using System.Linq;



using JalviZo.Data;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Web;
using JalviZo.Common;
using JalviZo.DTO;
using JalviZo.Common.Contracts;
using JalviZo.Common.Logging;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;

namespace JalviZo.Repository
	{
        /// <summary>
        /// Derives from RalvaroBaseRepository, which receives both connection strings. Only
        /// GetAllPUB_TAZMINATLAR goes through the base class; every other method uses the
        /// session-bound factory field below.
        /// </summary>
        public class PUB_TAZMINATLARRepository : Common.Contracts.RalvaroBaseRepository , IBaseRepository
		{
             /// <summary>
             /// Builds the SQL text for every operation from a table name, a CommandTypes value and
             /// the values in order; this one instance serves all methods of the repository.
             /// </summary>
             Xml.DbHelper helper = new Xml.DbHelper();
            /// <summary>
            /// Created during construction from the Current_SessionDB session entry, so
            /// constructing the repository needs a current HTTP context whose session holds that
            /// key; if the context, the session or the key is missing, this initializer throws. The
            /// connection stays tied to that session value for the life of the object.
            /// </summary>
            DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

            /// <summary>
            /// Hands both connection strings to the base class unchanged; the two field
            /// initializers above run before this body, so the session requirement applies to every
            /// construction.
            /// </summary>
            public PUB_TAZMINATLARRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
                : base(AktifDBConnectionString, GenelTanimDBConnectionString)
            {

            }
            /// <summary>
            /// Returns all rows as an untyped DataTable, built from the same Select text as the
            /// generic list but filled through the base class's DoldurAktifDB instead of the
            /// session-bound factory.
            /// </summary>
            public DataTable GetAllPUB_TAZMINATLAR()
			{
				// The empty parameter list means the Select template is given no filter values.
				string commandText = helper.QueryCommand("PUB_TAZMINATLAR", CommandTypes.Select, new List<String>());
				return this.DoldurAktifDB(commandText);
			}

            /// <summary>
            /// Maps every row of the Select result to a new DTO in the order the reader returns
            /// them; when the query yields no rows the result is an empty list, never null.
            /// </summary>
            public List<PUB_TAZMINATLARDTO> GetPUB_TAZMINATLARGenericList()
            {
              
                List<String> param = new List<string>();

                string commandText = helper.QueryCommand("PUB_TAZMINATLAR", CommandTypes.Select, param);
                List<PUB_TAZMINATLARDTO> PUB_TAZMINATLARLists = new List<PUB_TAZMINATLARDTO>();
                // The connection is opened before the reader is created; every reader and command
                // call in this file passes false as the second argument.
                factory.Open();
               PUB_TAZMINATLARDTO dtoObj = null;
                DbDataReader reader = factory.CreateReader(commandText, false);
                // HasRows only guards the loop; when it is false the method goes straight to
                // closing the reader and returns the empty list.
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        dtoObj = new PUB_TAZMINATLARDTO();


						// Integer columns share one rule: DBNull prints as an empty string, so a
						// null ID becomes 0, while a stored 42 goes through Convert.ToInt32 and
						// stays 42.
						dtoObj._ID=(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
						dtoObj._PIN=(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
						dtoObj._KONUM=(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
						dtoObj._ISARET=(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
						dtoObj._IMGIDX=(reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
						// String columns are copied through ToString, so a null
						// isegiriscikis_kayitdamga reaches the DTO as an empty string, not as
						// null.
						dtoObj._ISEGIRISCIKIS_KAYITDAMGA=reader["isegiriscikis_kayitdamga"].ToString();
						dtoObj._TAZMINATKODU=(reader["tazminatkodu"].ToString() != "" ? Convert.ToInt32(reader["tazminatkodu"]) : 0);
						dtoObj._KAYITTIPI=(reader["kayittipi"].ToString() != "" ? Convert.ToInt32(reader["kayittipi"]) : 0);
						// Date columns test for DBNull directly and substitute DateTime.MinValue,
						// so a missing donem comes back as the earliest DateTime value; callers
						// can tell a missing date only by comparing with DateTime.MinValue.
						dtoObj._DONEM=Convert.ToDateTime(reader["donem"] == DBNull.Value ? DateTime.MinValue : reader["donem"]);
						dtoObj._HESAPLAMATARIHI=Convert.ToDateTime(reader["hesaplamatarihi"] == DBNull.Value ? DateTime.MinValue : reader["hesaplamatarihi"]);
						// calisilansure is read as a DateTime under the same MinValue rule as the
						// two dates above it.
						dtoObj._CALISILANSURE=Convert.ToDateTime(reader["calisilansure"] == DBNull.Value ? DateTime.MinValue : reader["calisilansure"]);
						dtoObj._TOPLAMGUN=(reader["toplamgun"].ToString() != "" ? Convert.ToInt32(reader["toplamgun"]) : 0);
						dtoObj._ISTIRAHATGUN=(reader["istirahatgun"].ToString() != "" ? Convert.ToInt32(reader["istirahatgun"]) : 0);
						dtoObj._NETGUN=(reader["netgun"].ToString() != "" ? Convert.ToInt32(reader["netgun"]) : 0);
						// Money-style columns use the same empty-text test but convert to decimal,
						// so a null aylikmaas becomes 0 and a stored 1500.25 stays exactly
						// 1500.25.
						dtoObj._AYLIKMAAS=(reader["aylikmaas"].ToString() != "" ? Convert.ToDecimal(reader["aylikmaas"]) : 0);
						dtoObj._DIGERUCRET=(reader["digerucret"].ToString() != "" ? Convert.ToDecimal(reader["digerucret"]) : 0);
						dtoObj._TOPLAMMAAS=(reader["toplammaas"].ToString() != "" ? Convert.ToDecimal(reader["toplammaas"]) : 0);
						dtoObj._GUNLUKUCRET=(reader["gunlukucret"].ToString() != "" ? Convert.ToDecimal(reader["gunlukucret"]) : 0);
						dtoObj._TAZMINATGUNU=(reader["tazminatgunu"].ToString() != "" ? Convert.ToInt32(reader["tazminatgunu"]) : 0);
						dtoObj._UCRETTOPLAMI=(reader["ucrettoplami"].ToString() != "" ? Convert.ToDecimal(reader["ucrettoplami"]) : 0);
						dtoObj._TAZMINATESASUCRETI=(reader["tazminatesasucreti"].ToString() != "" ? Convert.ToDecimal(reader["tazminatesasucreti"]) : 0);
						dtoObj._BRUTTAZMINAT=(reader["bruttazminat"].ToString() != "" ? Convert.ToDecimal(reader["bruttazminat"]) : 0);
						dtoObj._KIDEMTAZMINATYILI=(reader["kidemtazminatyili"].ToString() != "" ? Convert.ToDecimal(reader["kidemtazminatyili"]) : 0);
						dtoObj._KIDEMTAZMINATITAVANI=(reader["kidemtazminatitavani"].ToString() != "" ? Convert.ToDecimal(reader["kidemtazminatitavani"]) : 0);
						dtoObj._KUMULATIFVERGIMATRAHI=(reader["kumulatifvergimatrahi"].ToString() != "" ? Convert.ToDecimal(reader["kumulatifvergimatrahi"]) : 0);
						dtoObj._GELIRVERGISIMATRAHISTISNASI=(reader["gelirvergisimatrahistisnasi"].ToString() != "" ? Convert.ToDecimal(reader["gelirvergisimatrahistisnasi"]) : 0);
						dtoObj._GELIRVERGISIMATRAHI=(reader["gelirvergisimatrahi"].ToString() != "" ? Convert.ToDecimal(reader["gelirvergisimatrahi"]) : 0);
						dtoObj._GELIRVERGISI=(reader["gelirvergisi"].ToString() != "" ? Convert.ToDecimal(reader["gelirvergisi"]) : 0);
						dtoObj._DAMGAVERGISI=(reader["damgavergisi"].ToString() != "" ? Convert.ToDecimal(reader["damgavergisi"]) : 0);
						// This rate is parsed as float from its text form. Both the reader's
						// ToString and float.Parse use the current culture, so the text
						// round-trips to the same number, but a float keeps only about seven
						// significant digits.
						dtoObj._DAMGAVERGISIORANI=(reader["damgavergisiorani"].ToString() != "" ? float.Parse(reader["damgavergisiorani"].ToString()) : 0);
						dtoObj._KESINTITOPLAMI=(reader["kesintitoplami"].ToString() != "" ? Convert.ToDecimal(reader["kesintitoplami"]) : 0);
						dtoObj._NETTAZMINAT=(reader["nettazminat"].ToString() != "" ? Convert.ToDecimal(reader["nettazminat"]) : 0);
						// r_dvcins is converted as an integer, while its neighbour r_dvkuru is
						// parsed as float under the same culture rule as the rate above.
						dtoObj._R_DVCINS=(reader["r_dvcins"].ToString() != "" ? Convert.ToInt32(reader["r_dvcins"]) : 0);
						dtoObj._R_DVKURU=(reader["r_dvkuru"].ToString() != "" ? float.Parse(reader["r_dvkuru"].ToString()) : 0);
						dtoObj._R_DEGER1=(reader["r_deger1"].ToString() != "" ? Convert.ToDecimal(reader["r_deger1"]) : 0);
						dtoObj._R_DEGER2=(reader["r_deger2"].ToString() != "" ? Convert.ToDecimal(reader["r_deger2"]) : 0);
						dtoObj._R_DEGER3=(reader["r_deger3"].ToString() != "" ? Convert.ToDecimal(reader["r_deger3"]) : 0);
						dtoObj._R_DEGER4=(reader["r_deger4"].ToString() != "" ? Convert.ToDecimal(reader["r_deger4"]) : 0);
						dtoObj._R_DEGER5=(reader["r_deger5"].ToString() != "" ? Convert.ToDecimal(reader["r_deger5"]) : 0);
						dtoObj._KAYITDAMGA=reader["kayitdamga"].ToString();
						dtoObj._BAGLIDAMGA=reader["baglidamga"].ToString();
						dtoObj._IDTRANSKAYIT=(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
						dtoObj._PRIORITY=(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
						dtoObj._FIRMNMBR=(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
						dtoObj._FIRMYEAR=(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
						dtoObj._FIRSTUSER=reader["firstuser"].ToString();
						// Audit columns close the mapping: user names come through as strings,
						// empty when null, and their dates follow the MinValue rule.
						dtoObj._FIRSTDATE=Convert.ToDateTime(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
						dtoObj._EDITUSER=reader["edituser"].ToString();
						dtoObj._EDITDATE=Convert.ToDateTime(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);

                        // A fresh DTO is made for each row before it is added, so list entries
                        // never share one object.
                        PUB_TAZMINATLARLists.Add(dtoObj);
                    }
                }
                // The list is fully built before the reader is closed, so nothing reads from the
                // reader after this point.
                reader.Close();
                return PUB_TAZMINATLARLists;
                
            }
            /// <summary>
            /// Runs the named custom query PUB_TAZMINATLAR_kayitdamga_Search with kayitdamga as its
            /// only value, then maps rows exactly as GetPUB_TAZMINATLARGenericList does. A change
            /// to the column mapping has to be made in all three reader-based methods.
            /// </summary>
            public List<PUB_TAZMINATLARDTO> GetPUB_TAZMINATLAR_kayitdamga_Search_GenericList(string kayitdamga)
            {
              
                List<String> param = new List<string>();
				// Calling ToString on the argument means a null kayitdamga throws
				// NullReferenceException here, before any SQL is built.
				param.Add(kayitdamga.ToString());

                // This overload takes the custom query's name in addition to the table name, and
                // CommandTypes.Custom selects it.
                string commandText = helper.QueryCommand("PUB_TAZMINATLAR", CommandTypes.Custom, "PUB_TAZMINATLAR_kayitdamga_Search", param);
                List<PUB_TAZMINATLARDTO> PUB_TAZMINATLARLists = new List<PUB_TAZMINATLARDTO>();
                 factory.Open();
                PUB_TAZMINATLARDTO dtoObj = null;
                DbDataReader reader = factory.CreateReader(commandText, false);
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        dtoObj = new PUB_TAZMINATLARDTO();


						dtoObj._ID=(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
						dtoObj._PIN=(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
						dtoObj._KONUM=(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
						dtoObj._ISARET=(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
						dtoObj._IMGIDX=(reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
						dtoObj._ISEGIRISCIKIS_KAYITDAMGA=reader["isegiriscikis_kayitdamga"].ToString();
						dtoObj._TAZMINATKODU=(reader["tazminatkodu"].ToString() != "" ? Convert.ToInt32(reader["tazminatkodu"]) : 0);
						dtoObj._KAYITTIPI=(reader["kayittipi"].ToString() != "" ? Convert.ToInt32(reader["kayittipi"]) : 0);
						dtoObj._DONEM=Convert.ToDateTime(reader["donem"] == DBNull.Value ? DateTime.MinValue : reader["donem"]);
						dtoObj._HESAPLAMATARIHI=Convert.ToDateTime(reader["hesaplamatarihi"] == DBNull.Value ? DateTime.MinValue : reader["hesaplamatarihi"]);
						dtoObj._CALISILANSURE=Convert.ToDateTime(reader["calisilansure"] == DBNull.Value ? DateTime.MinValue : reader["calisilansure"]);
						dtoObj._TOPLAMGUN=(reader["toplamgun"].ToString() != "" ? Convert.ToInt32(reader["toplamgun"]) : 0);
						dtoObj._ISTIRAHATGUN=(reader["istirahatgun"].ToString() != "" ? Convert.ToInt32(reader["istirahatgun"]) : 0);
						dtoObj._NETGUN=(reader["netgun"].ToString() != "" ? Convert.ToInt32(reader["netgun"]) : 0);
						dtoObj._AYLIKMAAS=(reader["aylikmaas"].ToString() != "" ? Convert.ToDecimal(reader["aylikmaas"]) : 0);
						dtoObj._DIGERUCRET=(reader["digerucret"].ToString() != "" ? Convert.ToDecimal(reader["digerucret"]) : 0);
						dtoObj._TOPLAMMAAS=(reader["toplammaas"].ToString() != "" ? Convert.ToDecimal(reader["toplammaas"]) : 0);
						dtoObj._GUNLUKUCRET=(reader["gunlukucret"].ToString() != "" ? Convert.ToDecimal(reader["gunlukucret"]) : 0);
						dtoObj._TAZMINATGUNU=(reader["tazminatgunu"].ToString() != "" ? Convert.ToInt32(reader["tazminatgunu"]) : 0);
						dtoObj._UCRETTOPLAMI=(reader["ucrettoplami"].ToString() != "" ? Convert.ToDecimal(reader["ucrettoplami"]) : 0);
						dtoObj._TAZMINATESASUCRETI=(reader["tazminatesasucreti"].ToString() != "" ? Convert.ToDecimal(reader["tazminatesasucreti"]) : 0);
						dtoObj._BRUTTAZMINAT=(reader["bruttazminat"].ToString() != "" ? Convert.ToDecimal(reader["bruttazminat"]) : 0);
						dtoObj._KIDEMTAZMINATYILI=(reader["kidemtazminatyili"].ToString() != "" ? Convert.ToDecimal(reader["kidemtazminatyili"]) : 0);
						dtoObj._KIDEMTAZMINATITAVANI=(reader["kidemtazminatitavani"].ToString() != "" ? Convert.ToDecimal(reader["kidemtazminatitavani"]) : 0);
						dtoObj._KUMULATIFVERGIMATRAHI=(reader["kumulatifvergimatrahi"].ToString() != "" ? Convert.ToDecimal(reader["kumulatifvergimatrahi"]) : 0);
						dtoObj._GELIRVERGISIMATRAHISTISNASI=(reader["gelirvergisimatrahistisnasi"].ToString() != "" ? Convert.ToDecimal(reader["gelirvergisimatrahistisnasi"]) : 0);
						dtoObj._GELIRVERGISIMATRAHI=(reader["gelirvergisimatrahi"].ToString() != "" ? Convert.ToDecimal(reader["gelirvergisimatrahi"]) : 0);
						dtoObj._GELIRVERGISI=(reader["gelirvergisi"].ToString() != "" ? Convert.ToDecimal(reader["gelirvergisi"]) : 0);
						dtoObj._DAMGAVERGISI=(reader["damgavergisi"].ToString() != "" ? Convert.ToDecimal(reader["damgavergisi"]) : 0);
						dtoObj._DAMGAVERGISIORANI=(reader["damgavergisiorani"].ToString() != "" ? float.Parse(reader["damgavergisiorani"].ToString()) : 0);
						dtoObj._KESINTITOPLAMI=(reader["kesintitoplami"].ToString() != "" ? Convert.ToDecimal(reader["kesintitoplami"]) : 0);
						dtoObj._NETTAZMINAT=(reader["nettazminat"].ToString() != "" ? Convert.ToDecimal(reader["nettazminat"]) : 0);
						dtoObj._R_DVCINS=(reader["r_dvcins"].ToString() != "" ? Convert.ToInt32(reader["r_dvcins"]) : 0);
						dtoObj._R_DVKURU=(reader["r_dvkuru"].ToString() != "" ? float.Parse(reader["r_dvkuru"].ToString()) : 0);
						dtoObj._R_DEGER1=(reader["r_deger1"].ToString() != "" ? Convert.ToDecimal(reader["r_deger1"]) : 0);
						dtoObj._R_DEGER2=(reader["r_deger2"].ToString() != "" ? Convert.ToDecimal(reader["r_deger2"]) : 0);
						dtoObj._R_DEGER3=(reader["r_deger3"].ToString() != "" ? Convert.ToDecimal(reader["r_deger3"]) : 0);
						dtoObj._R_DEGER4=(reader["r_deger4"].ToString() != "" ? Convert.ToDecimal(reader["r_deger4"]) : 0);
						dtoObj._R_DEGER5=(reader["r_deger5"].ToString() != "" ? Convert.ToDecimal(reader["r_deger5"]) : 0);
						dtoObj._KAYITDAMGA=reader["kayitdamga"].ToString();
						dtoObj._BAGLIDAMGA=reader["baglidamga"].ToString();
						dtoObj._IDTRANSKAYIT=(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
						dtoObj._PRIORITY=(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
						dtoObj._FIRMNMBR=(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
						dtoObj._FIRMYEAR=(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
						dtoObj._FIRSTUSER=reader["firstuser"].ToString();
						dtoObj._FIRSTDATE=Convert.ToDateTime(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
						dtoObj._EDITUSER=reader["edituser"].ToString();
						dtoObj._EDITDATE=Convert.ToDateTime(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);

                        // Matches are appended in the order the reader returns them; no match
                        // leaves the list empty.
                        PUB_TAZMINATLARLists.Add(dtoObj);
                    }
                }
                reader.Close();
                return PUB_TAZMINATLARLists;
                
            }


           /// <summary>
           /// Adds one row and reports whether the database counted at least one affected row. The
           /// DTO's _ID is never added to the list, so the stored key comes from the database.
           /// </summary>
           public bool PUB_TAZMINATLARInsert(PUB_TAZMINATLARDTO PUB_TAZMINATLARdto)
			{
				// Starts as false, so a row count of 0 reports failure.
				bool returnValue =false;
							List<String> param = new List<string>();
					
// Values are added strictly in column order, pin first and editdate last, and the helper sees only
// their positions. Adding, removing or moving a column means changing this list, the one in
// InsertedandgetGetPUB_TAZMINATLAR and the one in PUB_TAZMINATLARUpdate in step.
param.Add((PUB_TAZMINATLARdto._PIN).ToString());
param.Add((PUB_TAZMINATLARdto._KONUM).ToString());
param.Add((PUB_TAZMINATLARdto._ISARET).ToString());
param.Add((PUB_TAZMINATLARdto._IMGIDX).ToString());
// String fields are added as they are, so a null DTO string goes into the list as null rather than
// as empty text.
param.Add(PUB_TAZMINATLARdto._ISEGIRISCIKIS_KAYITDAMGA);
param.Add((PUB_TAZMINATLARdto._TAZMINATKODU).ToString());
param.Add((PUB_TAZMINATLARdto._KAYITTIPI).ToString());
// Dates are written as day, month and four-digit year separated by points, with no leading zeros
// and no time part, so any time of day held in _DONEM is not carried into the text.
param.Add(PUB_TAZMINATLARdto._DONEM == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._DONEM));
param.Add(PUB_TAZMINATLARdto._HESAPLAMATARIHI == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._HESAPLAMATARIHI));
param.Add(PUB_TAZMINATLARdto._CALISILANSURE == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._CALISILANSURE));
param.Add((PUB_TAZMINATLARdto._TOPLAMGUN).ToString());
param.Add((PUB_TAZMINATLARdto._ISTIRAHATGUN).ToString());
param.Add((PUB_TAZMINATLARdto._NETGUN).ToString());
// Decimals are turned into text by ToString under the current culture, so the decimal separator in
// the list follows the thread's culture.
param.Add((PUB_TAZMINATLARdto._AYLIKMAAS).ToString());
param.Add((PUB_TAZMINATLARdto._DIGERUCRET).ToString());
param.Add((PUB_TAZMINATLARdto._TOPLAMMAAS).ToString());
param.Add((PUB_TAZMINATLARdto._GUNLUKUCRET).ToString());
param.Add((PUB_TAZMINATLARdto._TAZMINATGUNU).ToString());
param.Add((PUB_TAZMINATLARdto._UCRETTOPLAMI).ToString());
param.Add((PUB_TAZMINATLARdto._TAZMINATESASUCRETI).ToString());
param.Add((PUB_TAZMINATLARdto._BRUTTAZMINAT).ToString());
param.Add((PUB_TAZMINATLARdto._KIDEMTAZMINATYILI).ToString());
param.Add((PUB_TAZMINATLARdto._KIDEMTAZMINATITAVANI).ToString());
param.Add((PUB_TAZMINATLARdto._KUMULATIFVERGIMATRAHI).ToString());
param.Add((PUB_TAZMINATLARdto._GELIRVERGISIMATRAHISTISNASI).ToString());
param.Add((PUB_TAZMINATLARdto._GELIRVERGISIMATRAHI).ToString());
param.Add((PUB_TAZMINATLARdto._GELIRVERGISI).ToString());
param.Add((PUB_TAZMINATLARdto._DAMGAVERGISI).ToString());
// The float rate is also formatted by the current culture; the same applies to r_dvkuru further
// down.
param.Add((PUB_TAZMINATLARdto._DAMGAVERGISIORANI).ToString());
param.Add((PUB_TAZMINATLARdto._KESINTITOPLAMI).ToString());
param.Add((PUB_TAZMINATLARdto._NETTAZMINAT).ToString());
param.Add((PUB_TAZMINATLARdto._R_DVCINS).ToString());
param.Add((PUB_TAZMINATLARdto._R_DVKURU).ToString());
param.Add((PUB_TAZMINATLARdto._R_DEGER1).ToString());
param.Add((PUB_TAZMINATLARdto._R_DEGER2).ToString());
param.Add((PUB_TAZMINATLARdto._R_DEGER3).ToString());
param.Add((PUB_TAZMINATLARdto._R_DEGER4).ToString());
param.Add((PUB_TAZMINATLARdto._R_DEGER5).ToString());
param.Add(PUB_TAZMINATLARdto._KAYITDAMGA);
param.Add(PUB_TAZMINATLARdto._BAGLIDAMGA);
param.Add((PUB_TAZMINATLARdto._IDTRANSKAYIT).ToString());
param.Add((PUB_TAZMINATLARdto._PRIORITY).ToString());
param.Add((PUB_TAZMINATLARdto._FIRMNMBR).ToString());
param.Add((PUB_TAZMINATLARdto._FIRMYEAR).ToString());
param.Add(PUB_TAZMINATLARdto._FIRSTUSER);
// Audit dates use the same date-only format, so the time parts of the first and edit timestamps
// are not passed on.
param.Add(PUB_TAZMINATLARdto._FIRSTDATE == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._FIRSTDATE));
param.Add(PUB_TAZMINATLARdto._EDITUSER);
param.Add(PUB_TAZMINATLARdto._EDITDATE == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._EDITDATE));
             // CommandTypes.Insert selects the insert template for these positional values.
             string commandText = helper.QueryCommand("PUB_TAZMINATLAR", CommandTypes.Insert, param);
                // Only a positive affected-row count turns the result to true.
                if (factory.CreateNonQuery(commandText,false) > 0)
                {
                    returnValue = true;
                }

				return returnValue;

			}
            
		 /// <summary>
		 /// Fetches the row whose ID matches through the SelectForParam template. It returns null
		 /// when no row comes back; if several rows come back, each overwrites dtoObj, so only the
		 /// last one is returned.
		 /// </summary>
		 public PUB_TAZMINATLARDTO GetPUB_TAZMINATLAR(int ID)
			{
                        PUB_TAZMINATLARDTO dtoObj = null;
                         
					List<String> param = new List<string>();
					// The ID travels as its decimal text, so 17 becomes "17", and it is the only
					// positional value.
					param.Add(ID.ToString());
string commandText = helper.QueryCommand("PUB_TAZMINATLAR", CommandTypes.SelectForParam, param);
				 factory.Open();
                DbDataReader reader = factory.CreateReader(commandText, false);
                if (reader.HasRows)
                {
                    // Each row replaces the previous object, so the result is the last row read.
                    while (reader.Read())
                    {
                        dtoObj = new PUB_TAZMINATLARDTO();
						// Same column mapping as the two list readers, applied to a single object.
						dtoObj._ID=(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
						dtoObj._PIN=(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
						dtoObj._KONUM=(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
						dtoObj._ISARET=(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
						dtoObj._IMGIDX=(reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
						dtoObj._ISEGIRISCIKIS_KAYITDAMGA=reader["isegiriscikis_kayitdamga"].ToString();
						dtoObj._TAZMINATKODU=(reader["tazminatkodu"].ToString() != "" ? Convert.ToInt32(reader["tazminatkodu"]) : 0);
						dtoObj._KAYITTIPI=(reader["kayittipi"].ToString() != "" ? Convert.ToInt32(reader["kayittipi"]) : 0);
						dtoObj._DONEM=Convert.ToDateTime(reader["donem"] == DBNull.Value ? DateTime.MinValue : reader["donem"]);
						dtoObj._HESAPLAMATARIHI=Convert.ToDateTime(reader["hesaplamatarihi"] == DBNull.Value ? DateTime.MinValue : reader["hesaplamatarihi"]);
						dtoObj._CALISILANSURE=Convert.ToDateTime(reader["calisilansure"] == DBNull.Value ? DateTime.MinValue : reader["calisilansure"]);
						dtoObj._TOPLAMGUN=(reader["toplamgun"].ToString() != "" ? Convert.ToInt32(reader["toplamgun"]) : 0);
						dtoObj._ISTIRAHATGUN=(reader["istirahatgun"].ToString() != "" ? Convert.ToInt32(reader["istirahatgun"]) : 0);
						dtoObj._NETGUN=(reader["netgun"].ToString() != "" ? Convert.ToInt32(reader["netgun"]) : 0);
						dtoObj._AYLIKMAAS=(reader["aylikmaas"].ToString() != "" ? Convert.ToDecimal(reader["aylikmaas"]) : 0);
						dtoObj._DIGERUCRET=(reader["digerucret"].ToString() != "" ? Convert.ToDecimal(reader["digerucret"]) : 0);
						dtoObj._TOPLAMMAAS=(reader["toplammaas"].ToString() != "" ? Convert.ToDecimal(reader["toplammaas"]) : 0);
						dtoObj._GUNLUKUCRET=(reader["gunlukucret"].ToString() != "" ? Convert.ToDecimal(reader["gunlukucret"]) : 0);
						dtoObj._TAZMINATGUNU=(reader["tazminatgunu"].ToString() != "" ? Convert.ToInt32(reader["tazminatgunu"]) : 0);
						dtoObj._UCRETTOPLAMI=(reader["ucrettoplami"].ToString() != "" ? Convert.ToDecimal(reader["ucrettoplami"]) : 0);
						dtoObj._TAZMINATESASUCRETI=(reader["tazminatesasucreti"].ToString() != "" ? Convert.ToDecimal(reader["tazminatesasucreti"]) : 0);
						dtoObj._BRUTTAZMINAT=(reader["bruttazminat"].ToString() != "" ? Convert.ToDecimal(reader["bruttazminat"]) : 0);
						dtoObj._KIDEMTAZMINATYILI=(reader["kidemtazminatyili"].ToString() != "" ? Convert.ToDecimal(reader["kidemtazminatyili"]) : 0);
						dtoObj._KIDEMTAZMINATITAVANI=(reader["kidemtazminatitavani"].ToString() != "" ? Convert.ToDecimal(reader["kidemtazminatitavani"]) : 0);
						dtoObj._KUMULATIFVERGIMATRAHI=(reader["kumulatifvergimatrahi"].ToString() != "" ? Convert.ToDecimal(reader["kumulatifvergimatrahi"]) : 0);
						dtoObj._GELIRVERGISIMATRAHISTISNASI=(reader["gelirvergisimatrahistisnasi"].ToString() != "" ? Convert.ToDecimal(reader["gelirvergisimatrahistisnasi"]) : 0);
						dtoObj._GELIRVERGISIMATRAHI=(reader["gelirvergisimatrahi"].ToString() != "" ? Convert.ToDecimal(reader["gelirvergisimatrahi"]) : 0);
						dtoObj._GELIRVERGISI=(reader["gelirvergisi"].ToString() != "" ? Convert.ToDecimal(reader["gelirvergisi"]) : 0);
						dtoObj._DAMGAVERGISI=(reader["damgavergisi"].ToString() != "" ? Convert.ToDecimal(reader["damgavergisi"]) : 0);
						dtoObj._DAMGAVERGISIORANI=(reader["damgavergisiorani"].ToString() != "" ? float.Parse(reader["damgavergisiorani"].ToString()) : 0);
						dtoObj._KESINTITOPLAMI=(reader["kesintitoplami"].ToString() != "" ? Convert.ToDecimal(reader["kesintitoplami"]) : 0);
						dtoObj._NETTAZMINAT=(reader["nettazminat"].ToString() != "" ? Convert.ToDecimal(reader["nettazminat"]) : 0);
						dtoObj._R_DVCINS=(reader["r_dvcins"].ToString() != "" ? Convert.ToInt32(reader["r_dvcins"]) : 0);
						dtoObj._R_DVKURU=(reader["r_dvkuru"].ToString() != "" ? float.Parse(reader["r_dvkuru"].ToString()) : 0);
						dtoObj._R_DEGER1=(reader["r_deger1"].ToString() != "" ? Convert.ToDecimal(reader["r_deger1"]) : 0);
						dtoObj._R_DEGER2=(reader["r_deger2"].ToString() != "" ? Convert.ToDecimal(reader["r_deger2"]) : 0);
						dtoObj._R_DEGER3=(reader["r_deger3"].ToString() != "" ? Convert.ToDecimal(reader["r_deger3"]) : 0);
						dtoObj._R_DEGER4=(reader["r_deger4"].ToString() != "" ? Convert.ToDecimal(reader["r_deger4"]) : 0);
						dtoObj._R_DEGER5=(reader["r_deger5"].ToString() != "" ? Convert.ToDecimal(reader["r_deger5"]) : 0);
						dtoObj._KAYITDAMGA=reader["kayitdamga"].ToString();
						dtoObj._BAGLIDAMGA=reader["baglidamga"].ToString();
						dtoObj._IDTRANSKAYIT=(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
						dtoObj._PRIORITY=(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
						dtoObj._FIRMNMBR=(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
						dtoObj._FIRMYEAR=(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
						dtoObj._FIRSTUSER=reader["firstuser"].ToString();
						dtoObj._FIRSTDATE=Convert.ToDateTime(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
						dtoObj._EDITUSER=reader["edituser"].ToString();
						dtoObj._EDITDATE=Convert.ToDateTime(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                    }
                }
                // The reader is closed before returning, so the returned object holds only copied
                // values.
                reader.Close();
                return dtoObj;
			
			}

            /// <summary>
            /// Inserts with the same positional list as PUB_TAZMINATLARInsert, then reads the new
            /// row back by its identity, so the returned object carries the database's new ID and
            /// stored values instead of the caller's DTO.
            /// </summary>
            public PUB_TAZMINATLARDTO InsertedandgetGetPUB_TAZMINATLAR(PUB_TAZMINATLARDTO PUB_TAZMINATLARdto)
		{
                  // Stays null unless the identity lookup yields a positive ID.
                  PUB_TAZMINATLARDTO returnValue = null;
				List<String> param = new List<string>();

param.Add((PUB_TAZMINATLARdto._PIN).ToString());
param.Add((PUB_TAZMINATLARdto._KONUM).ToString());
param.Add((PUB_TAZMINATLARdto._ISARET).ToString());
param.Add((PUB_TAZMINATLARdto._IMGIDX).ToString());
param.Add(PUB_TAZMINATLARdto._ISEGIRISCIKIS_KAYITDAMGA);
param.Add((PUB_TAZMINATLARdto._TAZMINATKODU).ToString());
param.Add((PUB_TAZMINATLARdto._KAYITTIPI).ToString());
param.Add(PUB_TAZMINATLARdto._DONEM == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._DONEM));
param.Add(PUB_TAZMINATLARdto._HESAPLAMATARIHI == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._HESAPLAMATARIHI));
param.Add(PUB_TAZMINATLARdto._CALISILANSURE == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._CALISILANSURE));
param.Add((PUB_TAZMINATLARdto._TOPLAMGUN).ToString());
param.Add((PUB_TAZMINATLARdto._ISTIRAHATGUN).ToString());
param.Add((PUB_TAZMINATLARdto._NETGUN).ToString());
param.Add((PUB_TAZMINATLARdto._AYLIKMAAS).ToString());
param.Add((PUB_TAZMINATLARdto._DIGERUCRET).ToString());
param.Add((PUB_TAZMINATLARdto._TOPLAMMAAS).ToString());
param.Add((PUB_TAZMINATLARdto._GUNLUKUCRET).ToString());
param.Add((PUB_TAZMINATLARdto._TAZMINATGUNU).ToString());
param.Add((PUB_TAZMINATLARdto._UCRETTOPLAMI).ToString());
param.Add((PUB_TAZMINATLARdto._TAZMINATESASUCRETI).ToString());
param.Add((PUB_TAZMINATLARdto._BRUTTAZMINAT).ToString());
param.Add((PUB_TAZMINATLARdto._KIDEMTAZMINATYILI).ToString());
param.Add((PUB_TAZMINATLARdto._KIDEMTAZMINATITAVANI).ToString());
param.Add((PUB_TAZMINATLARdto._KUMULATIFVERGIMATRAHI).ToString());
param.Add((PUB_TAZMINATLARdto._GELIRVERGISIMATRAHISTISNASI).ToString());
param.Add((PUB_TAZMINATLARdto._GELIRVERGISIMATRAHI).ToString());
param.Add((PUB_TAZMINATLARdto._GELIRVERGISI).ToString());
param.Add((PUB_TAZMINATLARdto._DAMGAVERGISI).ToString());
param.Add((PUB_TAZMINATLARdto._DAMGAVERGISIORANI).ToString());
param.Add((PUB_TAZMINATLARdto._KESINTITOPLAMI).ToString());
param.Add((PUB_TAZMINATLARdto._NETTAZMINAT).ToString());
param.Add((PUB_TAZMINATLARdto._R_DVCINS).ToString());
param.Add((PUB_TAZMINATLARdto._R_DVKURU).ToString());
param.Add((PUB_TAZMINATLARdto._R_DEGER1).ToString());
param.Add((PUB_TAZMINATLARdto._R_DEGER2).ToString());
param.Add((PUB_TAZMINATLARdto._R_DEGER3).ToString());
param.Add((PUB_TAZMINATLARdto._R_DEGER4).ToString());
param.Add((PUB_TAZMINATLARdto._R_DEGER5).ToString());
param.Add(PUB_TAZMINATLARdto._KAYITDAMGA);
param.Add(PUB_TAZMINATLARdto._BAGLIDAMGA);
param.Add((PUB_TAZMINATLARdto._IDTRANSKAYIT).ToString());
param.Add((PUB_TAZMINATLARdto._PRIORITY).ToString());
param.Add((PUB_TAZMINATLARdto._FIRMNMBR).ToString());
param.Add((PUB_TAZMINATLARdto._FIRMYEAR).ToString());
param.Add(PUB_TAZMINATLARdto._FIRSTUSER);
param.Add(PUB_TAZMINATLARdto._FIRSTDATE == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._FIRSTDATE));
param.Add(PUB_TAZMINATLARdto._EDITUSER);
param.Add(PUB_TAZMINATLARdto._EDITDATE == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._EDITDATE));
			string commandText = helper.QueryCommand("PUB_TAZMINATLAR", CommandTypes.Insert, param);
                // Appending SELECT SCOPE_IDENTITY() after a semicolon sends the insert and the
                // identity lookup as one SQL Server batch, so CreateScalar returns the identity
                // created by this insert rather than one from another scope; a new key of 105
                // gives rowID 105.
                int rowID= Convert.ToInt32(factory.CreateScalar(commandText + "; SELECT SCOPE_IDENTITY()", false));
                // Only a positive identity leads to the re-read; any other value leaves the method
                // returning null.
                if (rowID > 0)
                {
                    // This call opens the factory and runs its own reader, after the scalar
                    // command has already finished.
                    returnValue = this.GetPUB_TAZMINATLAR(rowID);
                }

				return returnValue;
			
		}

		 /// <summary>
		 /// Deletes by _ID alone and ignores every other DTO field; an ID with no matching row
		 /// affects 0 rows and yields false.
		 /// </summary>
		 public bool PUB_TAZMINATLARDelete(PUB_TAZMINATLARDTO PUB_TAZMINATLARdto)
		{
	            bool returnValue = false;
			
				List<String> param = new List<string>();
				// The key is the only positional value sent to the Delete template.
				param.Add(PUB_TAZMINATLARdto._ID.ToString());
string commandText = helper.QueryCommand("PUB_TAZMINATLAR", CommandTypes.Delete,param);
 if (factory.CreateNonQuery(commandText,false) > 0)
                {
                    returnValue = true;
                }
				 return returnValue;			
		}

        /// <summary>
        /// Writes every column of the row identified by _ID; true means at least one row was
        /// changed.
        /// </summary>
        public bool PUB_TAZMINATLARUpdate(PUB_TAZMINATLARDTO PUB_TAZMINATLARdto)
		{
	            bool returnValue = false;
			
					List<String> param = new List<string>();
					// ID goes first here, so each following column sits one position later than in
					// the two insert lists, with the columns themselves in the same order.
					param.Add(PUB_TAZMINATLARdto._ID.ToString());
					param.Add((PUB_TAZMINATLARdto._PIN).ToString());
					param.Add((PUB_TAZMINATLARdto._KONUM).ToString());
					param.Add((PUB_TAZMINATLARdto._ISARET).ToString());
					param.Add((PUB_TAZMINATLARdto._IMGIDX).ToString());
					param.Add(PUB_TAZMINATLARdto._ISEGIRISCIKIS_KAYITDAMGA);
					param.Add((PUB_TAZMINATLARdto._TAZMINATKODU).ToString());
					param.Add((PUB_TAZMINATLARdto._KAYITTIPI).ToString());
					// Dates use the same date-only point-separated format as the inserts, so
					// updating a row also drops any time part held in these fields.
					param.Add(PUB_TAZMINATLARdto._DONEM == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._DONEM));
					param.Add(PUB_TAZMINATLARdto._HESAPLAMATARIHI == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._HESAPLAMATARIHI));
					param.Add(PUB_TAZMINATLARdto._CALISILANSURE == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._CALISILANSURE));
					param.Add((PUB_TAZMINATLARdto._TOPLAMGUN).ToString());
					param.Add((PUB_TAZMINATLARdto._ISTIRAHATGUN).ToString());
					param.Add((PUB_TAZMINATLARdto._NETGUN).ToString());
					param.Add((PUB_TAZMINATLARdto._AYLIKMAAS).ToString());
					param.Add((PUB_TAZMINATLARdto._DIGERUCRET).ToString());
					param.Add((PUB_TAZMINATLARdto._TOPLAMMAAS).ToString());
					param.Add((PUB_TAZMINATLARdto._GUNLUKUCRET).ToString());
					param.Add((PUB_TAZMINATLARdto._TAZMINATGUNU).ToString());
					param.Add((PUB_TAZMINATLARdto._UCRETTOPLAMI).ToString());
					param.Add((PUB_TAZMINATLARdto._TAZMINATESASUCRETI).ToString());
					param.Add((PUB_TAZMINATLARdto._BRUTTAZMINAT).ToString());
					param.Add((PUB_TAZMINATLARdto._KIDEMTAZMINATYILI).ToString());
					param.Add((PUB_TAZMINATLARdto._KIDEMTAZMINATITAVANI).ToString());
					param.Add((PUB_TAZMINATLARdto._KUMULATIFVERGIMATRAHI).ToString());
					param.Add((PUB_TAZMINATLARdto._GELIRVERGISIMATRAHISTISNASI).ToString());
					param.Add((PUB_TAZMINATLARdto._GELIRVERGISIMATRAHI).ToString());
					param.Add((PUB_TAZMINATLARdto._GELIRVERGISI).ToString());
					param.Add((PUB_TAZMINATLARdto._DAMGAVERGISI).ToString());
					param.Add((PUB_TAZMINATLARdto._DAMGAVERGISIORANI).ToString());
					param.Add((PUB_TAZMINATLARdto._KESINTITOPLAMI).ToString());
					param.Add((PUB_TAZMINATLARdto._NETTAZMINAT).ToString());
					param.Add((PUB_TAZMINATLARdto._R_DVCINS).ToString());
					param.Add((PUB_TAZMINATLARdto._R_DVKURU).ToString());
					param.Add((PUB_TAZMINATLARdto._R_DEGER1).ToString());
					param.Add((PUB_TAZMINATLARdto._R_DEGER2).ToString());
					param.Add((PUB_TAZMINATLARdto._R_DEGER3).ToString());
					param.Add((PUB_TAZMINATLARdto._R_DEGER4).ToString());
					param.Add((PUB_TAZMINATLARdto._R_DEGER5).ToString());
					param.Add(PUB_TAZMINATLARdto._KAYITDAMGA);
					param.Add(PUB_TAZMINATLARdto._BAGLIDAMGA);
					param.Add((PUB_TAZMINATLARdto._IDTRANSKAYIT).ToString());
					param.Add((PUB_TAZMINATLARdto._PRIORITY).ToString());
					param.Add((PUB_TAZMINATLARdto._FIRMNMBR).ToString());
					param.Add((PUB_TAZMINATLARdto._FIRMYEAR).ToString());
					param.Add(PUB_TAZMINATLARdto._FIRSTUSER);
					param.Add(PUB_TAZMINATLARdto._FIRSTDATE == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._FIRSTDATE));
					param.Add(PUB_TAZMINATLARdto._EDITUSER);
					param.Add(PUB_TAZMINATLARdto._EDITDATE == null? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATLARdto._EDITDATE));
			// CommandTypes.Update selects the update template for these positional values.
			string commandText = helper.QueryCommand("PUB_TAZMINATLAR", CommandTypes.Update,param);
                // A row count of 0, for example when no row has this ID, leaves returnValue false.
                if (factory.CreateNonQuery(commandText,false) > 0)
                {
                    returnValue = true;
                }
				 return returnValue;
				
		}
	}


}
