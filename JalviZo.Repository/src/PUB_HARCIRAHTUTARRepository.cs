/*
 * Reads and writes rows of the PUB_HARCIRAHTUTAR table for the database chosen by the current web
 * session. Every operation first asks DbHelper.QueryCommand for SQL text built from the table
 * name, a command type and a list of string values, then runs it through the base class (the
 * DataTable read) or through the DataFactory field (all other paths). The reader methods walk a
 * DbDataReader and copy each column into a PUB_HARCIRAHTUTARDTO, turning database nulls into 0,
 * false, an empty string or DateTime.MinValue. The write methods flatten a DTO into an ordered
 * list of strings that follows the readers' column order. They report success through the affected
 * row count or, for the insert-and-fetch path, the new identity value.
 */
using System;
using System.Data;
using System.Web;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System.Collections.Generic;
using Ninject;
using JalviZo.Common.Logging;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository for one table. It inherits the connection-string handling and DoldurAktifDB from
    /// RalvaroBaseRepository and adds DTO-based reads and writes on top of it.
    /// </summary>
    public  class PUB_HARCIRAHTUTARRepository:RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Shared SQL text builder; every method passes it the table name "PUB_HARCIRAHTUTAR" and a
        /// command type, and runs the string it returns.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built when the repository is constructed, from the "Current_SessionDB" session entry.
        /// Construction therefore needs a live HttpContext with a session holding that key.
        /// Otherwise HttpContext.Current, the session or the entry is null and the field
        /// initializer throws before the constructor body runs. Every DTO method below runs its SQL
        /// against this factory, so the database is fixed per repository instance.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Both connection strings go straight to the base class; this class adds no state of its
        /// own beyond the two fields above.
        /// </summary>
        public PUB_HARCIRAHTUTARRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString,GenelTanimDBConnectionString)
        {

        }
/// <summary>
/// Returns every row as an untyped DataTable, without the per-column null handling the DTO readers
/// apply.
/// </summary>
public DataTable GetAllPUB_HARCIRAHTUTAR()
        {
           
            // An empty parameter list with CommandTypes.Select asks the helper for the unfiltered
            // select of the table.
            string query = helper.QueryCommand("PUB_HARCIRAHTUTAR", CommandTypes.Select,new List<string>());

            // Runs through the base class's active-database path, not the session-bound factory
            // field, so the two can target different connections.
            return base.DoldurAktifDB(query);            
          
        }

/// <summary>
/// Same unfiltered select as GetAllPUB_HARCIRAHTUTAR, but mapped row by row into DTOs. An empty
/// table gives an empty list, never null.
/// </summary>
public List<PUB_HARCIRAHTUTARDTO> GetPUB_HARCIRAHTUTARGenericList()
        {
            List<string> Parameters = new List<string>();

            string query = helper.QueryCommand("PUB_HARCIRAHTUTAR", CommandTypes.Select, Parameters);
            List<PUB_HARCIRAHTUTARDTO> item = new List<PUB_HARCIRAHTUTARDTO>();
            
            // The factory is opened before the reader is created; CreateReader is called on an
            // already opened factory in every reader method here.
            factory.Open();

            PUB_HARCIRAHTUTARDTO PUB_HARCIRAHTUTARdto = null;

            // Disposing the reader at the end of the using block releases it even when a
            // conversion below throws partway through a row.
            using (System.Data.Common.DbDataReader dr = factory.CreateReader(query, false))
            {
            // With no rows the loop is skipped and the empty list built above is returned.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    
                    PUB_HARCIRAHTUTARdto = new PUB_HARCIRAHTUTARDTO();
                    
                    // A database null turns into "" through DBNull.ToString, so this test maps
                    // nulls to 0; any other text that is not a whole number makes Convert.ToInt32
                    // throw. Example: a null ID gives _ID = 0, a stored 17 gives 17.
                    PUB_HARCIRAHTUTARdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
			   PUB_HARCIRAHTUTARdto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
			   PUB_HARCIRAHTUTARdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
			   PUB_HARCIRAHTUTARdto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
			   PUB_HARCIRAHTUTARdto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
			   // Convert.ToBoolean accepts a bit column's bool value; a null becomes false.
			   PUB_HARCIRAHTUTARdto._SECIM = (dr["secim"].ToString() != "" ? Convert.ToBoolean(dr["secim"]) : false);
			   // String columns are copied as text; a null column becomes an empty string, not
			   // null.
			   PUB_HARCIRAHTUTARdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
			   // Date columns are tested against DBNull directly rather than through ToString. A
			   // null date becomes DateTime.MinValue, and a non-null value is cast, so the column
			   // must come back as a DateTime.
			   PUB_HARCIRAHTUTARdto._DONEM = (dr["donem"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["donem"]);
			   PUB_HARCIRAHTUTARdto._HARCIRAHULKE = (dr["harcirahulke"].ToString() != "" ? Convert.ToInt32(dr["harcirahulke"]) : 0);
			   // Float columns go through text: the value is turned into a string and parsed back
			   // with float.Parse, both using the current culture. Example: 2.5 is written out and
			   // read back under the same culture, so it round-trips; a null gives 0.
			   PUB_HARCIRAHTUTARdto._HESAPGUN = (dr["hesapgun"].ToString() != "" ? float.Parse(dr["hesapgun"].ToString()) : 0 );
			   // Decimal columns use Convert.ToDecimal on the raw value; a null gives 0.
			   PUB_HARCIRAHTUTARdto._BRUTUCRET = (dr["brutucret"].ToString() != "" ? Convert.ToDecimal(dr["brutucret"]) : 0 );
			   PUB_HARCIRAHTUTARdto._VERGI_MAT_ISTISNASI = (dr["vergi_mat_istisnasi"].ToString() != "" ? Convert.ToDecimal(dr["vergi_mat_istisnasi"]) : 0 );
			   PUB_HARCIRAHTUTARdto._R_DVCINS = (dr["r_dvcins"].ToString() != "" ? Convert.ToInt32(dr["r_dvcins"]) : 0);
			   // Same text round-trip as hesapgun, so this value also depends on the current
			   // culture's decimal separator.
			   PUB_HARCIRAHTUTARdto._R_DVKURU = (dr["r_dvkuru"].ToString() != "" ? float.Parse(dr["r_dvkuru"].ToString()) : 0 );
			   PUB_HARCIRAHTUTARdto._R_DEGER1 = (dr["r_deger1"].ToString() != "" ? Convert.ToDecimal(dr["r_deger1"]) : 0);
			   PUB_HARCIRAHTUTARdto._R_DEGER2 = (dr["r_deger2"].ToString() != "" ? Convert.ToDecimal(dr["r_deger2"]) : 0);
			   PUB_HARCIRAHTUTARdto._R_DEGER3 = (dr["r_deger3"].ToString() != "" ? Convert.ToDecimal(dr["r_deger3"]) : 0);
			   PUB_HARCIRAHTUTARdto._R_DEGER4 = (dr["r_deger4"].ToString() != "" ? Convert.ToDecimal(dr["r_deger4"]) : 0 );
			   PUB_HARCIRAHTUTARdto._R_DEGER5 = (dr["r_deger5"].ToString() != "" ? Convert.ToDecimal(dr["r_deger5"]) : 0 );
			   PUB_HARCIRAHTUTARdto._KAYITDAMGA = dr["kayitdamga"].ToString();
			   PUB_HARCIRAHTUTARdto._BAGLIDAMGA = dr["baglidamga"].ToString();
			   PUB_HARCIRAHTUTARdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
			   PUB_HARCIRAHTUTARdto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
			   PUB_HARCIRAHTUTARdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
			   PUB_HARCIRAHTUTARdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
			   PUB_HARCIRAHTUTARdto._FIRSTUSER = dr["firstuser"].ToString();
			   PUB_HARCIRAHTUTARdto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]);
			   PUB_HARCIRAHTUTARdto._EDITUSER = dr["edituser"].ToString();        				            
			   PUB_HARCIRAHTUTARdto._EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]);
			                                       
                    
                     // A new DTO is made for each row, so list entries never share an instance.
                     item.Add(PUB_HARCIRAHTUTARdto);
                }
            }            
            return item;
            }
        }

/// <summary>
/// Runs a named custom query ("PUB_HARCIRAHTUTAR_kayitdamga_Search") with a single value, and maps
/// the results exactly like the unfiltered list. No rows gives an empty list.
/// </summary>
public List<PUB_HARCIRAHTUTARDTO> GetPUB_HARCIRAHTUTAR_kayitdamga_Search_GenericList(string kayitdamga)
           {

            List<string> Parameters = new List<string>();
            // kayitdamga is already a string, so ToString only copies the reference; a null
            // argument throws here before any SQL is built.
            Parameters.Add(kayitdamga.ToString());
            // This QueryCommand overload takes the custom query name in addition to the command
            // type; the single list entry is its only value.
            string query = helper.QueryCommand("PUB_HARCIRAHTUTAR", CommandTypes.Custom, "PUB_HARCIRAHTUTAR_kayitdamga_Search", Parameters);

            List<PUB_HARCIRAHTUTARDTO> item = new List<PUB_HARCIRAHTUTARDTO>();
          
            factory.Open();

            PUB_HARCIRAHTUTARDTO PUB_HARCIRAHTUTARdto = null;
           
            // Same open-then-read sequence as the unfiltered list, with the reader disposed by the
            // using block.
            using (System.Data.Common.DbDataReader dr = factory.CreateReader(query, false))
            {
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    
                    PUB_HARCIRAHTUTARdto = new PUB_HARCIRAHTUTARDTO();
                    
                    PUB_HARCIRAHTUTARdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
			   PUB_HARCIRAHTUTARdto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
			   PUB_HARCIRAHTUTARdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
			   PUB_HARCIRAHTUTARdto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
			   PUB_HARCIRAHTUTARdto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
			   PUB_HARCIRAHTUTARdto._SECIM = (dr["secim"].ToString() != "" ? Convert.ToBoolean(dr["secim"]) : false);
			   PUB_HARCIRAHTUTARdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
			   PUB_HARCIRAHTUTARdto._DONEM = (dr["donem"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["donem"]);
			   PUB_HARCIRAHTUTARdto._HARCIRAHULKE = (dr["harcirahulke"].ToString() != "" ? Convert.ToInt32(dr["harcirahulke"]) : 0);
			   PUB_HARCIRAHTUTARdto._HESAPGUN = (dr["hesapgun"].ToString() != "" ? float.Parse(dr["hesapgun"].ToString()) : 0 );
			   PUB_HARCIRAHTUTARdto._BRUTUCRET = (dr["brutucret"].ToString() != "" ? Convert.ToDecimal(dr["brutucret"]) : 0 );
			   PUB_HARCIRAHTUTARdto._VERGI_MAT_ISTISNASI = (dr["vergi_mat_istisnasi"].ToString() != "" ? Convert.ToDecimal(dr["vergi_mat_istisnasi"]) : 0 );
			   PUB_HARCIRAHTUTARdto._R_DVCINS = (dr["r_dvcins"].ToString() != "" ? Convert.ToInt32(dr["r_dvcins"]) : 0);
			   PUB_HARCIRAHTUTARdto._R_DVKURU = (dr["r_dvkuru"].ToString() != "" ? float.Parse(dr["r_dvkuru"].ToString()) : 0 );
			   PUB_HARCIRAHTUTARdto._R_DEGER1 = (dr["r_deger1"].ToString() != "" ? Convert.ToDecimal(dr["r_deger1"]) : 0);
			   PUB_HARCIRAHTUTARdto._R_DEGER2 = (dr["r_deger2"].ToString() != "" ? Convert.ToDecimal(dr["r_deger2"]) : 0);
			   PUB_HARCIRAHTUTARdto._R_DEGER3 = (dr["r_deger3"].ToString() != "" ? Convert.ToDecimal(dr["r_deger3"]) : 0);
			   PUB_HARCIRAHTUTARdto._R_DEGER4 = (dr["r_deger4"].ToString() != "" ? Convert.ToDecimal(dr["r_deger4"]) : 0 );
			   PUB_HARCIRAHTUTARdto._R_DEGER5 = (dr["r_deger5"].ToString() != "" ? Convert.ToDecimal(dr["r_deger5"]) : 0 );
			   PUB_HARCIRAHTUTARdto._KAYITDAMGA = dr["kayitdamga"].ToString();
			   PUB_HARCIRAHTUTARdto._BAGLIDAMGA = dr["baglidamga"].ToString();
			   PUB_HARCIRAHTUTARdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
			   PUB_HARCIRAHTUTARdto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
			   PUB_HARCIRAHTUTARdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
			   PUB_HARCIRAHTUTARdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
			   PUB_HARCIRAHTUTARdto._FIRSTUSER = dr["firstuser"].ToString();
			   PUB_HARCIRAHTUTARdto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]);
			   PUB_HARCIRAHTUTARdto._EDITUSER = dr["edituser"].ToString();        				            
			   PUB_HARCIRAHTUTARdto._EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]);
			                                       
                    // The column mapping above is identical to the other two readers; a new or
                    // renamed column has to be changed in all three places.
                    item.Add(PUB_HARCIRAHTUTARdto);
                }
            }            
            return item;
            }
           }
/// <summary>
/// Inserts one row from the DTO and returns true when the database reports at least one affected
/// row. _ID is not sent, so the key comes from the database.
/// </summary>
public bool PUB_HARCIRAHTUTARInsert(PUB_HARCIRAHTUTARDTO PUB_HARCIRAHTUTARdto)
        {
            bool result = false;
            // The values are positional: 28 strings in the same column order the readers use, from
            // pin to editdate, without ID. Adding, removing or reordering one shifts every later
            // value into another column.
            List<string> Parameters = new List<string>();
             Parameters.Add(PUB_HARCIRAHTUTARdto._PIN.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._KONUM.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._ISARET.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._IMGIDX.ToString());
               // Convert.ToInt16 turns the bool into 1 or 0 before it becomes text.
               Parameters.Add( Convert.ToInt16(PUB_HARCIRAHTUTARdto._SECIM).ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._ISEGIRISCIKIS_KAYITDAMGA);
               // Dates are sent as day.month.year text with no leading zeros and no time part, so
               // any time of day on _DONEM is dropped.
               Parameters.Add(String.Format("{0:d.M.yyyy}", PUB_HARCIRAHTUTARdto._DONEM));
               Parameters.Add(PUB_HARCIRAHTUTARdto._HARCIRAHULKE.ToString());
               // Numbers are turned into text with the current culture, so the decimal separator
               // in the SQL follows the thread culture.
               Parameters.Add(PUB_HARCIRAHTUTARdto._HESAPGUN.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._BRUTUCRET.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._VERGI_MAT_ISTISNASI.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DVCINS.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DVKURU.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER1.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER2.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER3.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER4.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER5.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._KAYITDAMGA);
               Parameters.Add(PUB_HARCIRAHTUTARdto._BAGLIDAMGA);
               Parameters.Add(PUB_HARCIRAHTUTARdto._IDTRANSKAYIT.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._PRIORITY.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._FIRMNMBR.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._FIRMYEAR.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._FIRSTUSER);
               // When the format branch is taken, the first and last dates use the same d.M.yyyy
               // text as _DONEM.
               Parameters.Add(PUB_HARCIRAHTUTARdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_HARCIRAHTUTARdto._FIRSTDATE));
               Parameters.Add(PUB_HARCIRAHTUTARdto._EDITUSER);
               Parameters.Add(PUB_HARCIRAHTUTARdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_HARCIRAHTUTARdto._EDITDATE));

            // CommandTypes.Insert with the list above is expected to yield one INSERT statement
            // for the table.
            string query = helper.QueryCommand("PUB_HARCIRAHTUTAR", CommandTypes.Insert, Parameters);

            // CreateNonQuery returns the affected row count; zero or less is reported as false,
            // and a failing statement surfaces from here as an exception.
            int Count = factory.CreateNonQuery(query, false);
            if (Count > 0)
            {
                result = true;
            }
            return result;
        }

/// <summary>
/// Loads one row by ID. It returns null when no row matches. If several rows come back, the last
/// one read is returned, because each pass overwrites obj.
/// </summary>
public PUB_HARCIRAHTUTARDTO GetPUB_HARCIRAHTUTAR(int ID)
        {
            PUB_HARCIRAHTUTARDTO obj = null;
            List<string> Parameters = new List<string>();           
                         Parameters.Add(ID.ToString());


            // SelectForParam with the ID as its single value is expected to filter on the key
            // column.
            string query = helper.QueryCommand("PUB_HARCIRAHTUTAR", CommandTypes.SelectForParam, Parameters);
            
            factory.Open();
            using (System.Data.Common.DbDataReader dr = factory.CreateReader(query, false))
            {
          

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    
                    // A new DTO is created per row, so when several rows are read only the final
                    // one survives.
                    obj = new PUB_HARCIRAHTUTARDTO();                    
                    obj._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
			   obj._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
			   obj._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
			   obj._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
			   obj._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
			   obj._SECIM = (dr["secim"].ToString() != "" ? Convert.ToBoolean(dr["secim"]) : false);
			   obj._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
			   obj._DONEM = (dr["donem"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["donem"]);
			   obj._HARCIRAHULKE = (dr["harcirahulke"].ToString() != "" ? Convert.ToInt32(dr["harcirahulke"]) : 0);
			   obj._HESAPGUN = (dr["hesapgun"].ToString() != "" ? float.Parse(dr["hesapgun"].ToString()) : 0 );
			   obj._BRUTUCRET = (dr["brutucret"].ToString() != "" ? Convert.ToDecimal(dr["brutucret"]) : 0 );
			   obj._VERGI_MAT_ISTISNASI = (dr["vergi_mat_istisnasi"].ToString() != "" ? Convert.ToDecimal(dr["vergi_mat_istisnasi"]) : 0 );
			   obj._R_DVCINS = (dr["r_dvcins"].ToString() != "" ? Convert.ToInt32(dr["r_dvcins"]) : 0);
			   obj._R_DVKURU = (dr["r_dvkuru"].ToString() != "" ? float.Parse(dr["r_dvkuru"].ToString()) : 0 );
			   obj._R_DEGER1 = (dr["r_deger1"].ToString() != "" ? Convert.ToDecimal(dr["r_deger1"]) : 0 );
			   obj._R_DEGER2 = (dr["r_deger2"].ToString() != "" ? Convert.ToDecimal(dr["r_deger2"]) : 0 );
			   obj._R_DEGER3 = (dr["r_deger3"].ToString() != "" ? Convert.ToDecimal(dr["r_deger3"]) : 0);
			   obj._R_DEGER4 = (dr["r_deger4"].ToString() != "" ? Convert.ToDecimal(dr["r_deger4"]) : 0);
			   obj._R_DEGER5 = (dr["r_deger5"].ToString() != "" ? Convert.ToDecimal(dr["r_deger5"]) : 0 );
			   obj._KAYITDAMGA = dr["kayitdamga"].ToString();
			   obj._BAGLIDAMGA = dr["baglidamga"].ToString();
			   obj._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
			   obj._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
			   obj._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
			   obj._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
			   obj._FIRSTUSER = dr["firstuser"].ToString();
			   obj._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]);
			   obj._EDITUSER = dr["edituser"].ToString();        				            
			   obj._EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]);
			                                       
                }
            }
            // obj is still null here when the reader had no rows.
            return obj;
            }
        }

/// <summary>
/// Inserts the DTO like PUB_HARCIRAHTUTARInsert, then reads the stored row back so that values
/// filled by the database, such as the key, appear in the result. It returns null when no positive
/// identity comes back.
/// </summary>
public PUB_HARCIRAHTUTARDTO InsertedandgetGetPUB_HARCIRAHTUTAR(PUB_HARCIRAHTUTARDTO PUB_HARCIRAHTUTARdto)
        {
            PUB_HARCIRAHTUTARDTO obj = null;

            // Same 28 positional values in the same order as PUB_HARCIRAHTUTARInsert; the two
            // lists have to be kept in step.
            List<string> Parameters = new List<string>();
             Parameters.Add(PUB_HARCIRAHTUTARdto._PIN.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._KONUM.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._ISARET.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._IMGIDX.ToString());
               Parameters.Add( Convert.ToInt16(PUB_HARCIRAHTUTARdto._SECIM).ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._ISEGIRISCIKIS_KAYITDAMGA);
               Parameters.Add(String.Format("{0:d.M.yyyy}", PUB_HARCIRAHTUTARdto._DONEM));
               Parameters.Add(PUB_HARCIRAHTUTARdto._HARCIRAHULKE.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._HESAPGUN.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._BRUTUCRET.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._VERGI_MAT_ISTISNASI.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DVCINS.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DVKURU.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER1.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER2.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER3.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER4.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER5.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._KAYITDAMGA);
               Parameters.Add(PUB_HARCIRAHTUTARdto._BAGLIDAMGA);
               Parameters.Add(PUB_HARCIRAHTUTARdto._IDTRANSKAYIT.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._PRIORITY.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._FIRMNMBR.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._FIRMYEAR.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._FIRSTUSER);
               Parameters.Add(PUB_HARCIRAHTUTARdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_HARCIRAHTUTARdto._FIRSTDATE));
               Parameters.Add(PUB_HARCIRAHTUTARdto._EDITUSER);
               Parameters.Add(PUB_HARCIRAHTUTARdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_HARCIRAHTUTARdto._EDITDATE));

            string query = helper.QueryCommand("PUB_HARCIRAHTUTAR", CommandTypes.Insert, Parameters);
            // SCOPE_IDENTITY is a SQL Server function; appended after the insert, it makes the
            // batch return the identity value created in that scope. The scalar is converted to
            // int, so despite its name Count holds the new ID, not a row count.
            int Count = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()", false));
            // Example: an identity of 42 leads to GetPUB_HARCIRAHTUTAR(42) and that row as the
            // result; a value of 0 or less skips the read and leaves obj null.
            if (Count > 0)
            {
                // This second read goes through the same factory and opens it again before
                // creating its reader.
                obj = GetPUB_HARCIRAHTUTAR(Count);
            }
            return obj;
        }

/// <summary>
/// Deletes by key alone: only _ID is read from the DTO, so the other fields can hold anything.
/// </summary>
public bool PUB_HARCIRAHTUTARDelete(PUB_HARCIRAHTUTARDTO PUB_HARCIRAHTUTARdto)
        {
            bool result = false;
            List<string> Parameters = new List<string>();
             // An _ID of 0 still produces a delete statement; it returns false when no row has
             // that key.
             Parameters.Add(PUB_HARCIRAHTUTARdto._ID.ToString());

            string query = helper.QueryCommand("PUB_HARCIRAHTUTAR", CommandTypes.Delete, Parameters);

            // Any count above zero counts as success, so a delete that removes several rows also
            // returns true.
            int Count = factory.CreateNonQuery(query, false);
            if (Count > 0)
            {
                result = true;
            }
            return result;
        }

/// <summary>
/// Writes every column of the DTO over the row it names and returns true when at least one row
/// changed.
/// </summary>
public bool PUB_HARCIRAHTUTARUpdate(PUB_HARCIRAHTUTARDTO PUB_HARCIRAHTUTARdto)
        {
            bool result = false;
            List<string> Parameters = new List<string>();
               // Unlike the insert lists, this one starts with _ID, followed by the same 28 values
               // in the same order: 29 in all.
               Parameters.Add(PUB_HARCIRAHTUTARdto._ID.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._PIN.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._KONUM.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._ISARET.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._IMGIDX.ToString());
               Parameters.Add( Convert.ToInt16(PUB_HARCIRAHTUTARdto._SECIM).ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._ISEGIRISCIKIS_KAYITDAMGA);
               Parameters.Add(String.Format("{0:d.M.yyyy}", PUB_HARCIRAHTUTARdto._DONEM));
               Parameters.Add(PUB_HARCIRAHTUTARdto._HARCIRAHULKE.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._HESAPGUN.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._BRUTUCRET.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._VERGI_MAT_ISTISNASI.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DVCINS.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DVKURU.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER1.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER2.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER3.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER4.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._R_DEGER5.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._KAYITDAMGA);
               Parameters.Add(PUB_HARCIRAHTUTARdto._BAGLIDAMGA);
               Parameters.Add(PUB_HARCIRAHTUTARdto._IDTRANSKAYIT.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._PRIORITY.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._FIRMNMBR.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._FIRMYEAR.ToString());
               Parameters.Add(PUB_HARCIRAHTUTARdto._FIRSTUSER);
               // Here the date is turned into a string before String.Format runs. A string has no
               // d.M.yyyy format, so the pattern has no effect and the value sent is the date's
               // default culture-specific ToString text, including its time. The insert paths
               // instead format the date value itself.
               Parameters.Add(PUB_HARCIRAHTUTARdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_HARCIRAHTUTARdto._FIRSTDATE.ToString()));
               Parameters.Add(PUB_HARCIRAHTUTARdto._EDITUSER);
               Parameters.Add(PUB_HARCIRAHTUTARdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_HARCIRAHTUTARdto._EDITDATE.ToString()));

            // CommandTypes.Update receives the key first and the column values after it, in the
            // order above.
            string query = helper.QueryCommand("PUB_HARCIRAHTUTAR", CommandTypes.Update, Parameters);

            // A result of zero, as when no row carries the given _ID, makes the method return
            // false.
            int Count = factory.CreateNonQuery(query, false);
            if (Count > 0)
            {
                result = true;
            }
            return result;
        }
    }
}
