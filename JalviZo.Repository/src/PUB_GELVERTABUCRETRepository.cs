// ------------------------------------------------------------------------------------------------
// File Name: PUB_GELVERTABUCRETRepository.cs
// ------------------------------------------------------------------------------------------------
// Version: 1.0.0
// ------------------------------------------------------------------------------------------------
// Description: Repository class for PUB_GELVERTABUCRET
// ------------------------------------------------------------------------------------------------
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using JalviZo.Common.Contracts;
using System.Xml.Xsl;

using JalviZo.DTO;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository class for PUB_GELVERTABUCRET
    /// </summary>
    public class PUB_GELVERTABUCRETRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Reads and writes rows of the PUB_GELVERTABUCRET table. Every method builds an ordered
        /// list of string parameters and passes the table name, a CommandTypes value and that list
        /// to DbHelper.QueryCommand, which returns a script. Most methods then run that script
        /// through the DataFactory held in the factory field. Read methods copy each row column by
        /// column onto a PUB_GELVERTABUCRETDTO, turning database nulls into 0, an empty string or
        /// DateTime.MinValue. Write methods turn a DTO back into strings in a fixed column order
        /// and treat a count above zero from the factory as success. The helper field builds every
        /// script.
        /// </summary>
        DbHelper helper = new DbHelper();
		/// <summary>
		/// The factory is built from the "Current_SessionDB" session value when the instance is
		/// created, so construction needs a live HttpContext with that key set; otherwise a
		/// NullReferenceException is thrown before the constructor body runs. Every method except
		/// GetAllPUB_GELVERTABUCRET uses this factory, whatever connection strings are passed to
		/// the constructor.
		/// </summary>
		JalviZo.Data.DataFactory factory = new JalviZo.Data.DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Both connection strings go only to the base class. The session-bound factory above does
        /// not use them, so they matter here only for methods that go through the base class, such
        /// as DoldurAktifDB.
        /// </summary>
        public PUB_GELVERTABUCRETRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString):base(AktifDBConnectionString,GenelTanimDBConnectionString)
        {
        }



        #region Select Methods

        /// <summary>
        /// Returns every row as an untyped DataTable. It passes an empty parameter list with
        /// CommandTypes.Select, and it runs the script through the inherited DoldurAktifDB instead
        /// of the factory field. The DTO-based reads below take the other path.
        /// </summary>
        public DataTable GetAllPUB_GELVERTABUCRET()
        {
            string dboScript = helper.QueryCommand("PUB_GELVERTABUCRET", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(dboScript);
        }

        /// <summary>
        /// Returns every row as a typed list. It builds the same Select script as
        /// GetAllPUB_GELVERTABUCRET, but reads it through the session factory and maps each row
        /// onto a new DTO. If there are no rows, the result is an empty list, never null.
        /// </summary>
        public List<PUB_GELVERTABUCRETDTO> GetPUB_GELVERTABUCRETGenericList()
        {
            List<string> paramList = new List<string>();
            // No parameters are added, so the Select script carries no filter and covers the whole
            // table.
            string dboScript = helper.QueryCommand("PUB_GELVERTABUCRET", JalviZo.Repository.Fix.CommandTypes.Select, paramList);
            List<PUB_GELVERTABUCRETDTO> liste = new List<PUB_GELVERTABUCRETDTO>();

            // The factory is opened before CreateReader is called. The write methods below call
            // CreateNonQuery without calling Open first.
            factory.Open();
            PUB_GELVERTABUCRETDTO dto = null;
            // The using statement has no braces, so its body is the following if block alone. The
            // reader is disposed only after the while loop has consumed every row, and liste is
            // returned after that.
            using (System.Data.Common.DbDataReader dr = factory.CreateReader(dboScript, false))

            if (dr.HasRows)
            {
                // Each pass builds a fresh DTO. Reusing one instance would leave every list entry
                // pointing at the last row read.
                while (dr.Read())
                {
                    dto = new PUB_GELVERTABUCRETDTO();

	
                    // Integer columns follow one pattern. DBNull.ToString() gives "", so a null ID
                    // becomes 0. A stored 42 gives "42", which is not empty, so Convert.ToInt32
                    // returns 42. A stored value that cannot be converted to Int32 throws instead
                    // of defaulting.
                    dto._ID  = Convert.ToInt32(dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    dto._PIN = Convert.ToInt32(dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    dto._KONUM = Convert.ToInt32(dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    dto._ISARET = Convert.ToInt32(dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    dto._IMGIDX = Convert.ToInt32(dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    // A string column is copied through ToString(), so a database null arrives as
                    // an empty string rather than null.
                    dto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    // Date columns are checked against DBNull.Value directly, not through the
                    // string test. A null donem therefore becomes DateTime.MinValue, and callers
                    // must treat that value as "no date".
                    dto._DONEM = Convert.ToDateTime(dr["donem"] == DBNull.Value ? DateTime.MinValue :dr["donem"]);
                    dto._GELIRTUR_KOD = Convert.ToInt32(dr["gelirtur_kod"].ToString() != "" ? Convert.ToInt32(dr["gelirtur_kod"]) : 0);
                    dto._CALISMAYERI = Convert.ToInt32(dr["calismayeri"].ToString() != "" ? Convert.ToInt32(dr["calismayeri"]) : 0);
                    // Decimal columns use the same empty-string test as the integer columns. A
                    // null dvbrutmaas becomes 0, and a stored 1500.25 is kept as 1500.25.
                    dto._DVBRUTMAAS = Convert.ToDecimal(dr["dvbrutmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvbrutmaas"]) : 0);
                    dto._BRUTMAAS = Convert.ToDecimal(dr["brutmaas"].ToString() != "" ? Convert.ToDecimal(dr["brutmaas"]) : 0);
                    dto._NETMAAS = Convert.ToDecimal(dr["netmaas"].ToString() != "" ? Convert.ToDecimal(dr["netmaas"]) : 0);
                    dto._DVNETMAAS = Convert.ToDecimal(dr["dvnetmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvnetmaas"]) : 0);
                    dto._GRPADRES = Convert.ToInt32(dr["grpadres"].ToString() != "" ? Convert.ToInt32(dr["grpadres"]) : 0);
                    dto._GRPCARI = Convert.ToInt32(dr["grpcari"].ToString() != "" ? Convert.ToInt32(dr["grpcari"]) : 0);
                    dto._GRPDEPARTMAN = Convert.ToInt32(dr["grpdepartman"].ToString() != "" ? Convert.ToInt32(dr["grpdepartman"]) : 0);
                    dto._GRPDEPOYERI = Convert.ToInt32(dr["grpdepoyeri"].ToString() != "" ? Convert.ToInt32(dr["grpdepoyeri"]) : 0);
                    dto._GRPGELIRLER = Convert.ToInt32(dr["grpgelirler"].ToString() != "" ? Convert.ToInt32(dr["grpgelirler"]) : 0);
                    dto._GRPGENEL = Convert.ToInt32(dr["grpgenel"].ToString() != "" ? Convert.ToInt32(dr["grpgenel"]) : 0);
                    dto._GRPISTATISTIK = Convert.ToInt32(dr["grpistatistik"].ToString() != "" ? Convert.ToInt32(dr["grpistatistik"]) : 0);
                    dto._GRPKATALOG = Convert.ToInt32(dr["grpkatalog"].ToString() != "" ? Convert.ToInt32(dr["grpkatalog"]) : 0);
                    dto._GRPLISTE = Convert.ToInt32(dr["grpliste"].ToString() != "" ? Convert.ToInt32(dr["grpliste"]) : 0);
                    dto._GRPNAKLIYE = Convert.ToInt32(dr["grpnakliye"].ToString() != "" ? Convert.ToInt32(dr["grpnakliye"]) : 0);
                    dto._GRPPERSONEL = Convert.ToInt32(dr["grppersonel"].ToString() != "" ? Convert.ToInt32(dr["grppersonel"]) : 0);
                    dto._GRPPLASIYER = Convert.ToInt32(dr["grpplasiyer"].ToString() != "" ? Convert.ToInt32(dr["grpplasiyer"]) : 0);
                    dto._GRPPROJEHIZMET = Convert.ToInt32(dr["grpprojehizmet"].ToString() != "" ? Convert.ToInt32(dr["grpprojehizmet"]) : 0);
                    dto._GRPSATISYERI = Convert.ToInt32(dr["grpsatisyeri"].ToString() != "" ? Convert.ToInt32(dr["grpsatisyeri"]) : 0);
                    // Like isegiriscikis_kayitdamga, the kayitdamga and baglidamga columns map
                    // null to an empty string. A DTO read here and written back therefore stores
                    // "" where the row had null.
                    dto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = Convert.ToInt32(dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    dto._PRIORITY = Convert.ToInt32(dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    dto._FIRMNMBR = Convert.ToInt32(dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    dto._FIRMYEAR = Convert.ToInt32(dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    dto._FIRSTUSER = dr["firstuser"].ToString();
                    // The firstdate and editdate columns use the same DBNull test as donem, so a
                    // missing audit date reads as DateTime.MinValue.
                    dto._FIRSTDATE = Convert.ToDateTime(dr["firstdate"] == DBNull.Value ? DateTime.MinValue :dr["firstdate"]);
                    dto._EDITUSER = dr["edituser"].ToString();
                    dto._EDITDATE = Convert.ToDateTime(dr["editdate"] == DBNull.Value ? DateTime.MinValue :dr["editdate"]);

                    // Rows are appended in the order the reader returns them. No sorting or
                    // de-duplication happens here.
                    liste.Add(dto);
                }
            }

            // Returns liste, which is empty rather than null when the script matched no rows.
            return liste;
        }

        /// <summary>
        /// Returns the rows matched by the named custom script
        /// "PUB_GELVERTABUCRET_kayitdamga_Search". The search value is the only parameter. Row
        /// mapping is identical to GetPUB_GELVERTABUCRETGenericList, so a change to one column
        /// mapping has to be repeated in all three readers.
        /// </summary>
        public List<PUB_GELVERTABUCRETDTO> GetPUB_GELVERTABUCRET_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> paramList = new List<string>();
            // kayitdamga.ToString() throws a NullReferenceException when the argument is null, so
            // callers must pass a string, even an empty one.
            paramList.Add(kayitdamga.ToString());

            // This call uses the QueryCommand overload that takes a script name.
            // CommandTypes.Custom selects the named search instead of a generated statement.
            string dboScript = helper.QueryCommand("PUB_GELVERTABUCRET", JalviZo.Repository.Fix.CommandTypes.Custom, "PUB_GELVERTABUCRET_kayitdamga_Search", paramList);
            List<PUB_GELVERTABUCRETDTO> liste = new List<PUB_GELVERTABUCRETDTO>();

            factory.Open();
            PUB_GELVERTABUCRETDTO dto = null;
            // As in the list reader, the braceless using covers only the if block that follows, so
            // the reader lives until every row has been mapped.
            using (System.Data.Common.DbDataReader dr = factory.CreateReader(dboScript, false))

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dto = new PUB_GELVERTABUCRETDTO();

	
                    dto._ID = Convert.ToInt32(dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    dto._PIN = Convert.ToInt32(dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    dto._KONUM = Convert.ToInt32(dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    dto._ISARET = Convert.ToInt32(dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    dto._IMGIDX = Convert.ToInt32(dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    dto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    dto._DONEM = Convert.ToDateTime(dr["donem"] == DBNull.Value ? DateTime.MinValue :dr["donem"]);
                    dto._GELIRTUR_KOD = Convert.ToInt32(dr["gelirtur_kod"].ToString() != "" ? Convert.ToInt32(dr["gelirtur_kod"]) : 0);
                    dto._CALISMAYERI = Convert.ToInt32(dr["calismayeri"].ToString() != "" ? Convert.ToInt32(dr["calismayeri"]) : 0);
                    dto._DVBRUTMAAS = Convert.ToDecimal(dr["dvbrutmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvbrutmaas"]) : 0);
                    dto._BRUTMAAS = Convert.ToDecimal(dr["brutmaas"].ToString() != "" ? Convert.ToDecimal(dr["brutmaas"]) : 0);
                    dto._NETMAAS = Convert.ToDecimal(dr["netmaas"].ToString() != "" ? Convert.ToDecimal(dr["netmaas"]) : 0);
                    dto._DVNETMAAS = Convert.ToDecimal(dr["dvnetmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvnetmaas"]) : 0);
                    dto._GRPADRES = Convert.ToInt32(dr["grpadres"].ToString() != "" ? Convert.ToInt32(dr["grpadres"]) : 0);
                    dto._GRPCARI = Convert.ToInt32(dr["grpcari"].ToString() != "" ? Convert.ToInt32(dr["grpcari"]) : 0);
                    dto._GRPDEPARTMAN = Convert.ToInt32(dr["grpdepartman"].ToString() != "" ? Convert.ToInt32(dr["grpdepartman"]) : 0);
                    dto._GRPDEPOYERI = Convert.ToInt32(dr["grpdepoyeri"].ToString() != "" ? Convert.ToInt32(dr["grpdepoyeri"]) : 0);
                    dto._GRPGELIRLER = Convert.ToInt32(dr["grpgelirler"].ToString() != "" ? Convert.ToInt32(dr["grpgelirler"]) : 0);
                    dto._GRPGENEL = Convert.ToInt32(dr["grpgenel"].ToString() != "" ? Convert.ToInt32(dr["grpgenel"]) : 0);
                    dto._GRPISTATISTIK = Convert.ToInt32(dr["grpistatistik"].ToString() != "" ? Convert.ToInt32(dr["grpistatistik"]) : 0);
                    dto._GRPKATALOG = Convert.ToInt32(dr["grpkatalog"].ToString() != "" ? Convert.ToInt32(dr["grpkatalog"]) : 0);
                    dto._GRPLISTE = Convert.ToInt32(dr["grpliste"].ToString() != "" ? Convert.ToInt32(dr["grpliste"]) : 0);
                    dto._GRPNAKLIYE = Convert.ToInt32(dr["grpnakliye"].ToString() != "" ? Convert.ToInt32(dr["grpnakliye"]) : 0);
                    dto._GRPPERSONEL = Convert.ToInt32(dr["grppersonel"].ToString() != "" ? Convert.ToInt32(dr["grppersonel"]) : 0);
                    dto._GRPPLASIYER = Convert.ToInt32(dr["grpplasiyer"].ToString() != "" ? Convert.ToInt32(dr["grpplasiyer"]) : 0);
                    dto._GRPPROJEHIZMET = Convert.ToInt32(dr["grpprojehizmet"].ToString() != "" ? Convert.ToInt32(dr["grpprojehizmet"]) : 0);
                    dto._GRPSATISYERI = Convert.ToInt32(dr["grpsatisyeri"].ToString() != "" ? Convert.ToInt32(dr["grpsatisyeri"]) : 0);
                    dto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = Convert.ToInt32(dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    dto._PRIORITY = Convert.ToInt32(dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    dto._FIRMNMBR = Convert.ToInt32(dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    dto._FIRMYEAR = Convert.ToInt32(dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    dto._FIRSTUSER = dr["firstuser"].ToString();
                    dto._FIRSTDATE = Convert.ToDateTime(dr["firstdate"] == DBNull.Value ? DateTime.MinValue :dr["firstdate"]);
                    dto._EDITUSER = dr["edituser"].ToString();
                    dto._EDITDATE = Convert.ToDateTime(dr["editdate"] == DBNull.Value ? DateTime.MinValue :dr["editdate"]);

                    liste.Add(dto);
                }
            }

            // Returns liste, which is empty rather than null when no row matches.
            return liste;
        }


        #endregion

        #region Insert Methods

        /// <summary>
        /// Inserts one row built from the DTO. Returns true only when CreateNonQuery returns a
        /// count above zero. The DTO's _ID is not sent, so the stored row's key is chosen outside
        /// this method.
        /// </summary>
        public bool PUB_GELVERTABUCRETInsert(PUB_GELVERTABUCRETDTO PUB_GELVERTABUCRETdto)
        {
            bool isInserted = false;

            List<string> paramList = new List<string>();
            // The order of these Add calls is the column order that QueryCommand receives for
            // CommandTypes.Insert. The values are positional strings with no names, so any added,
            // removed or reordered line shifts every later value into the wrong column.
            paramList.Add(PUB_GELVERTABUCRETdto._PIN.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._KONUM.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._ISARET.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._IMGIDX.ToString());
            // String fields are added as they are. A null string in the DTO reaches QueryCommand
            // as a null list entry, not as an empty string.
            paramList.Add(PUB_GELVERTABUCRETdto._ISEGIRISCIKIS_KAYITDAMGA);
            // The null test chooses between a null entry and the text of _DONEM. The value is
            // turned into a string before string.Format sees it, so the string that reaches the
            // script is _DONEM.ToString().
            paramList.Add(PUB_GELVERTABUCRETdto._DONEM==null ? null : string.Format("{0:d.M.yyyy}", PUB_GELVERTABUCRETdto._DONEM.ToString()));
            paramList.Add(PUB_GELVERTABUCRETdto._GELIRTUR_KOD.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._CALISMAYERI.ToString());
            // Decimal and integer values are turned into text with the current thread culture, so
            // the decimal separator in the script follows that culture.
            paramList.Add(PUB_GELVERTABUCRETdto._DVBRUTMAAS.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._BRUTMAAS.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._NETMAAS.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._DVNETMAAS.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPADRES.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPCARI.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPDEPARTMAN.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPDEPOYERI.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPGELIRLER.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPGENEL.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPISTATISTIK.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPKATALOG.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPLISTE.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPNAKLIYE.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPPERSONEL.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPPLASIYER.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPPROJEHIZMET.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPSATISYERI.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._KAYITDAMGA);
            paramList.Add(PUB_GELVERTABUCRETdto._BAGLIDAMGA);
            paramList.Add(PUB_GELVERTABUCRETdto._IDTRANSKAYIT.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._PRIORITY.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._FIRMNMBR.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._FIRMYEAR.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._FIRSTUSER);
            paramList.Add(PUB_GELVERTABUCRETdto._FIRSTDATE==null ? null : string.Format("{0:d.M.yyyy}", PUB_GELVERTABUCRETdto._FIRSTDATE.ToString()));
            paramList.Add(PUB_GELVERTABUCRETdto._EDITUSER);
            paramList.Add(PUB_GELVERTABUCRETdto._EDITDATE==null ? null : string.Format("{0:d.M.yyyy}", PUB_GELVERTABUCRETdto._EDITDATE.ToString()));

            // The Insert script is built from the 35 values above, in the same order as the read
            // mapping but without ID.
            string dboScript = helper.QueryCommand("PUB_GELVERTABUCRET", CommandTypes.Insert, paramList);

            // Any count above zero counts as success. A zero or negative count, such as when no
            // row was affected, leaves isInserted false.
            if (factory.CreateNonQuery(dboScript, false) > 0)
            {
                isInserted = true;
            }   

            return isInserted;

        }

        #endregion

        #region Select Methods

        /// <summary>
        /// Loads the row for one ID through the SelectForParam script. Returns null when nothing
        /// matches.
        /// </summary>
        public PUB_GELVERTABUCRETDTO GetPUB_GELVERTABUCRET(int ID)
        {
            PUB_GELVERTABUCRETDTO PUB_GELVERTABUCRET = null;

            List<string> paramList = new List<string>();
            // The ID is the only parameter, so SelectForParam is expected to filter on that single
            // value.
            paramList.Add(ID.ToString());

            string dboScript = helper.QueryCommand("PUB_GELVERTABUCRET", CommandTypes.SelectForParam, paramList);
            factory.Open();
            using (System.Data.Common.DbDataReader dr = factory.CreateReader(dboScript, false))

            if (dr.HasRows)
            {
                // If the script returns several rows, each pass replaces the local variable, so
                // the last row read is the one returned.
                while (dr.Read())
                {
                    // A new DTO is made only inside the loop. With no rows, the variable keeps its
                    // initial null.
                    PUB_GELVERTABUCRET = new PUB_GELVERTABUCRETDTO();

	
                    PUB_GELVERTABUCRET._ID = Convert.ToInt32(dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    PUB_GELVERTABUCRET._PIN = Convert.ToInt32(dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    PUB_GELVERTABUCRET._KONUM = Convert.ToInt32(dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    PUB_GELVERTABUCRET._ISARET = Convert.ToInt32(dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    PUB_GELVERTABUCRET._IMGIDX = Convert.ToInt32(dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    PUB_GELVERTABUCRET._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    // donem, firstdate and editdate map DBNull to DateTime.MinValue here as well,
                    // so a found row never has a null date.
                    PUB_GELVERTABUCRET._DONEM = Convert.ToDateTime(dr["donem"] == DBNull.Value ? DateTime.MinValue :dr["donem"]);
                    PUB_GELVERTABUCRET._GELIRTUR_KOD = Convert.ToInt32(dr["gelirtur_kod"].ToString() != "" ? Convert.ToInt32(dr["gelirtur_kod"]) : 0);
                    PUB_GELVERTABUCRET._CALISMAYERI = Convert.ToInt32(dr["calismayeri"].ToString() != "" ? Convert.ToInt32(dr["calismayeri"]) : 0);
                    PUB_GELVERTABUCRET._DVBRUTMAAS = Convert.ToDecimal(dr["dvbrutmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvbrutmaas"]) : 0);
                    PUB_GELVERTABUCRET._BRUTMAAS = Convert.ToDecimal(dr["brutmaas"].ToString() != "" ? Convert.ToDecimal(dr["brutmaas"]) : 0);
                    PUB_GELVERTABUCRET._NETMAAS = Convert.ToDecimal(dr["netmaas"].ToString() != "" ? Convert.ToDecimal(dr["netmaas"]) : 0);
                    PUB_GELVERTABUCRET._DVNETMAAS = Convert.ToDecimal(dr["dvnetmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvnetmaas"]) : 0);
                    PUB_GELVERTABUCRET._GRPADRES = Convert.ToInt32(dr["grpadres"].ToString() != "" ? Convert.ToInt32(dr["grpadres"]) : 0);
                    PUB_GELVERTABUCRET._GRPCARI = Convert.ToInt32(dr["grpcari"].ToString() != "" ? Convert.ToInt32(dr["grpcari"]) : 0);
                    PUB_GELVERTABUCRET._GRPDEPARTMAN = Convert.ToInt32(dr["grpdepartman"].ToString() != "" ? Convert.ToInt32(dr["grpdepartman"]) : 0);
                    PUB_GELVERTABUCRET._GRPDEPOYERI = Convert.ToInt32(dr["grpdepoyeri"].ToString() != "" ? Convert.ToInt32(dr["grpdepoyeri"]) : 0);
                    PUB_GELVERTABUCRET._GRPGELIRLER = Convert.ToInt32(dr["grpgelirler"].ToString() != "" ? Convert.ToInt32(dr["grpgelirler"]) : 0);
                    PUB_GELVERTABUCRET._GRPGENEL = Convert.ToInt32(dr["grpgenel"].ToString() != "" ? Convert.ToInt32(dr["grpgenel"]) : 0);
                    PUB_GELVERTABUCRET._GRPISTATISTIK = Convert.ToInt32(dr["grpistatistik"].ToString() != "" ? Convert.ToInt32(dr["grpistatistik"]) : 0);
                    PUB_GELVERTABUCRET._GRPKATALOG = Convert.ToInt32(dr["grpkatalog"].ToString() != "" ? Convert.ToInt32(dr["grpkatalog"]) : 0);
                    PUB_GELVERTABUCRET._GRPLISTE = Convert.ToInt32(dr["grpliste"].ToString() != "" ? Convert.ToInt32(dr["grpliste"]) : 0);
                    PUB_GELVERTABUCRET._GRPNAKLIYE = Convert.ToInt32(dr["grpnakliye"].ToString() != "" ? Convert.ToInt32(dr["grpnakliye"]) : 0);
                    PUB_GELVERTABUCRET._GRPPERSONEL = Convert.ToInt32(dr["grppersonel"].ToString() != "" ? Convert.ToInt32(dr["grppersonel"]) : 0);
                    PUB_GELVERTABUCRET._GRPPLASIYER = Convert.ToInt32(dr["grpplasiyer"].ToString() != "" ? Convert.ToInt32(dr["grpplasiyer"]) : 0);
                    PUB_GELVERTABUCRET._GRPPROJEHIZMET = Convert.ToInt32(dr["grpprojehizmet"].ToString() != "" ? Convert.ToInt32(dr["grpprojehizmet"]) : 0);
                    PUB_GELVERTABUCRET._GRPSATISYERI = Convert.ToInt32(dr["grpsatisyeri"].ToString() != "" ? Convert.ToInt32(dr["grpsatisyeri"]) : 0);
                    PUB_GELVERTABUCRET._KAYITDAMGA = dr["kayitdamga"].ToString();
                    PUB_GELVERTABUCRET._BAGLIDAMGA = dr["baglidamga"].ToString();
                    PUB_GELVERTABUCRET._IDTRANSKAYIT = Convert.ToInt32(dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    PUB_GELVERTABUCRET._PRIORITY = Convert.ToInt32(dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    PUB_GELVERTABUCRET._FIRMNMBR = Convert.ToInt32(dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    PUB_GELVERTABUCRET._FIRMYEAR = Convert.ToInt32(dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    PUB_GELVERTABUCRET._FIRSTUSER = dr["firstuser"].ToString();
                    PUB_GELVERTABUCRET._FIRSTDATE = Convert.ToDateTime(dr["firstdate"] == DBNull.Value ? DateTime.MinValue :dr["firstdate"]);
                    PUB_GELVERTABUCRET._EDITUSER = dr["edituser"].ToString();
                    PUB_GELVERTABUCRET._EDITDATE = Convert.ToDateTime(dr["editdate"] == DBNull.Value ? DateTime.MinValue :dr["editdate"]);
                }
            }

            // The result is null if no row was read. Callers must check it before using any field.
            return PUB_GELVERTABUCRET;
        }


        #endregion



        #region Insert Methods

        /// <summary>
        /// Runs the same Insert script as PUB_GELVERTABUCRETInsert and then tries to load a row.
        /// Returns null when CreateNonQuery returns zero or less, and otherwise returns whatever
        /// GetPUB_GELVERTABUCRET finds.
        /// </summary>
        public PUB_GELVERTABUCRETDTO InsertedandgetGetPUB_GELVERTABUCRET(PUB_GELVERTABUCRETDTO PUB_GELVERTABUCRETdto)
        {
            PUB_GELVERTABUCRETDTO PUB_GELVERTABUCRET = null;

            List<string> paramList = new List<string>();
            // The parameter order here has to match PUB_GELVERTABUCRETInsert exactly, because both
            // build the same CommandTypes.Insert script.
            paramList.Add(PUB_GELVERTABUCRETdto._PIN.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._KONUM.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._ISARET.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._IMGIDX.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._ISEGIRISCIKIS_KAYITDAMGA);
            paramList.Add(PUB_GELVERTABUCRETdto._DONEM==null ? null : string.Format("{0:d.M.yyyy}", PUB_GELVERTABUCRETdto._DONEM.ToString()));
            paramList.Add(PUB_GELVERTABUCRETdto._GELIRTUR_KOD.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._CALISMAYERI.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._DVBRUTMAAS.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._BRUTMAAS.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._NETMAAS.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._DVNETMAAS.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPADRES.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPCARI.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPDEPARTMAN.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPDEPOYERI.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPGELIRLER.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPGENEL.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPISTATISTIK.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPKATALOG.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPLISTE.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPNAKLIYE.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPPERSONEL.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPPLASIYER.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPPROJEHIZMET.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPSATISYERI.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._KAYITDAMGA);
            paramList.Add(PUB_GELVERTABUCRETdto._BAGLIDAMGA);
            paramList.Add(PUB_GELVERTABUCRETdto._IDTRANSKAYIT.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._PRIORITY.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._FIRMNMBR.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._FIRMYEAR.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._FIRSTUSER);
            paramList.Add(PUB_GELVERTABUCRETdto._FIRSTDATE==null ? null : string.Format("{0:d.M.yyyy}", PUB_GELVERTABUCRETdto._FIRSTDATE.ToString()));
            paramList.Add(PUB_GELVERTABUCRETdto._EDITUSER);
            paramList.Add(PUB_GELVERTABUCRETdto._EDITDATE==null ? null : string.Format("{0:d.M.yyyy}", PUB_GELVERTABUCRETdto._EDITDATE.ToString()));

            // The Insert script is built exactly as in PUB_GELVERTABUCRETInsert, so changes to the
            // column list belong in both places.
            string dboScript = helper.QueryCommand("PUB_GELVERTABUCRET", CommandTypes.Insert, paramList);
			

			// The integer returned by CreateNonQuery is kept as insertedRID and used in the next
			// step as the ID to look up.
			int insertedRID = factory.CreateNonQuery(dboScript, false);
            if (insertedRID > 0)
            {
                // GetPUB_GELVERTABUCRET calls factory.Open and reads with the same factory, and it
                // can itself return null when no row has that ID.
                PUB_GELVERTABUCRET = GetPUB_GELVERTABUCRET(insertedRID);
            }

            // A null result can mean either that the insert reported no count above zero or that
            // the lookup found no row. The return value does not say which.
            return PUB_GELVERTABUCRET;
        }
        #endregion

        #region Delete Methods

        /// <summary>
        /// Deletes by key. Only _ID is read from the DTO, so the other fields can hold anything.
        /// Returns true when the factory reports a count above zero.
        /// </summary>
        public bool PUB_GELVERTABUCRETDelete(PUB_GELVERTABUCRETDTO PUB_GELVERTABUCRETdto)
        {
            bool isDeleted = false;

            List<string> paramList = new List<string>();
            // An _ID of 0, the value the readers give a null ID, is still sent. Whether anything
            // is deleted then depends only on the database.
            paramList.Add(PUB_GELVERTABUCRETdto._ID.ToString());

            string dboScript = helper.QueryCommand("PUB_GELVERTABUCRET", CommandTypes.Delete, paramList);

            // A count of zero, for example for an ID that does not exist, gives false rather than
            // an exception.
            if (factory.CreateNonQuery(dboScript, false) > 0)
            {
                isDeleted = true;
            }   

            return isDeleted;

        }

        #endregion

        #region Update Methods

        /// <summary>
        /// Writes every field of the DTO back to the row named by its _ID. Returns true when the
        /// factory reports a count above zero.
        /// </summary>
        public bool PUB_GELVERTABUCRETUpdate(PUB_GELVERTABUCRETDTO PUB_GELVERTABUCRETdto)
        {
            bool isUpdated = false;

            List<string> paramList = new List<string>();
            // Unlike the insert lists, this list starts with _ID. CommandTypes.Update therefore
            // expects the key first and the same 35 column values after it, in the same order.
            paramList.Add(PUB_GELVERTABUCRETdto._ID.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._PIN.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._KONUM.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._ISARET.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._IMGIDX.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._ISEGIRISCIKIS_KAYITDAMGA);
            // Dates go through the same null test and ToString conversion as in the insert
            // methods, so a DateTime.MinValue read from a null column is written back as that
            // date's text, not as null.
            paramList.Add(PUB_GELVERTABUCRETdto._DONEM==null ? null : string.Format("{0:d.M.yyyy}", PUB_GELVERTABUCRETdto._DONEM.ToString()));
            paramList.Add(PUB_GELVERTABUCRETdto._GELIRTUR_KOD.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._CALISMAYERI.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._DVBRUTMAAS.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._BRUTMAAS.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._NETMAAS.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._DVNETMAAS.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPADRES.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPCARI.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPDEPARTMAN.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPDEPOYERI.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPGELIRLER.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPGENEL.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPISTATISTIK.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPKATALOG.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPLISTE.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPNAKLIYE.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPPERSONEL.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPPLASIYER.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPPROJEHIZMET.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._GRPSATISYERI.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._KAYITDAMGA);
            paramList.Add(PUB_GELVERTABUCRETdto._BAGLIDAMGA);
            paramList.Add(PUB_GELVERTABUCRETdto._IDTRANSKAYIT.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._PRIORITY.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._FIRMNMBR.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._FIRMYEAR.ToString());
            paramList.Add(PUB_GELVERTABUCRETdto._FIRSTUSER);
            paramList.Add(PUB_GELVERTABUCRETdto._FIRSTDATE==null ? null : string.Format("{0:d.M.yyyy}", PUB_GELVERTABUCRETdto._FIRSTDATE.ToString()));
            paramList.Add(PUB_GELVERTABUCRETdto._EDITUSER);
            paramList.Add(PUB_GELVERTABUCRETdto._EDITDATE==null ? null : string.Format("{0:d.M.yyyy}", PUB_GELVERTABUCRETdto._EDITDATE.ToString()));

            // The Update script is built from the 36 positional values above. Changing their order
            // would write values into the wrong columns.
            string dboScript = helper.QueryCommand("PUB_GELVERTABUCRET", CommandTypes.Update, paramList);
            // If no row has the given _ID, the count is zero and the method returns false.
            if (factory.CreateNonQuery(dboScript, false) > 0)
            {
                isUpdated = true;
            }   

            // Returns isUpdated, which is true only when CreateNonQuery reported a count above
            // zero.
            return isUpdated;

        }
        #endregion

    }
}
