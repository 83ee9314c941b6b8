/*
 * Loads, lists, searches, inserts, updates and deletes rows of the PUB_ZIMMETKART table and maps
 * each row to and from a PUB_ZIMMETKARTDTO. Every method builds a command string with the shared
 * DbHelper, from a table name, a CommandTypes value and an ordered list of string values, and then
 * runs it on the shared DataFactory. The exception is GetAllPUB_ZIMMETKART, which hands the
 * command to the inherited DoldurAktifDB. The reader methods turn database NULLs into 0, false,
 * empty strings or null dates. The write methods turn DTO values back into strings, writing
 * booleans as 0/1 and dates as day.month.year text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using JalviZo.DTO;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using System.Data.Common;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository for one table. The connection strings go to RalvaroBaseRepository, while the
    /// reader and write methods below go through the session-bound factory field instead.
    /// </summary>
    public class PUB_ZIMMETKARTRepository : RalvaroBaseRepository, IBaseRepository
    {
       
        /// <summary>
        /// Builds the command text for every method from a table name, an operation kind and
        /// positional values, so the order of the values added to each list matters.
        /// </summary>
        private DbHelper helper = new DbHelper();
        /// <summary>
        /// Created when the repository is constructed, from the "Current_SessionDB" entry of the
        /// current ASP.NET session. Constructing this class therefore needs an active HTTP request
        /// whose session holds that key. Without one, HttpContext.Current or the session entry is
        /// null and the field initializer throws NullReferenceException.
        /// </summary>
        private JalviZo.Data.DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());
        
        
        /// <summary>
        /// The two connection strings are only passed to the base class. The factory field is set
        /// from the session regardless of these arguments.
        /// </summary>
        public PUB_ZIMMETKARTRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        { 
        }


        /// <summary>
        /// PUB_ZIMMETKART tüm kayıtları datatable olarak döndürür
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetAllPUB_ZIMMETKART()
        {
            // An empty value list asks for a plain select over the whole table with no filter
            // values.
            string sc1 = helper.QueryCommand("PUB_ZIMMETKART", CommandTypes.Select, new List<string>());
            // Unlike the other readers, this one returns a DataTable through the inherited helper
            // rather than mapping rows into DTOs with the factory.
            return DoldurAktifDB(sc1);
        }

        /// <summary>
        /// PUB_ZIMMETKART tüm kayıtları Generic Liste türünde döndürür
        /// </summary>
        /// <returns>List<PUB_ZIMMETKARTDTO></returns>
        public List<PUB_ZIMMETKARTDTO> GetPUB_ZIMMETKARTGenericList()
        {
            // No values are passed, so this is the same unfiltered select that
            // GetAllPUB_ZIMMETKART builds.
            List<string> param = new List<string>();
            string sc = helper.QueryCommand("PUB_ZIMMETKART", CommandTypes.Select, param);

            List<PUB_ZIMMETKARTDTO> PUB_ZIMMETKARTList = new List<PUB_ZIMMETKARTDTO>();
            // The factory is opened before the reader is created. The reader methods in this class
            // follow this order.
            factory.Open();
            PUB_ZIMMETKARTDTO PUB_ZIMMETKARTdto = null;
            // The reader is closed near the end of the method, after all rows have been copied
            // into DTOs.
            System.Data.Common.DbDataReader dr = factory.CreateReader(sc, false);

            // With no rows the loop is skipped and an empty list, not null, is returned.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // A new DTO is created for each row, so every list entry is a separate object.
                    PUB_ZIMMETKARTdto = new PUB_ZIMMETKARTDTO();
                    // A NULL column becomes DBNull, whose ToString is an empty string, so NULL
                    // maps to 0. For example, a NULL ID gives "" and then 0, while 42 gives "42"
                    // and then Convert.ToInt32 returns 42.
                    PUB_ZIMMETKARTdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    PUB_ZIMMETKARTdto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    PUB_ZIMMETKARTdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    PUB_ZIMMETKARTdto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    PUB_ZIMMETKARTdto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    // A bit column converts directly with Convert.ToBoolean, and NULL falls back
                    // to false. Because of this, a missing flag and a stored false look the same
                    // in the DTO.
                    PUB_ZIMMETKARTdto._KODAKTIF = (dr["kodaktif"].ToString() != "" ? Convert.ToBoolean(dr["kodaktif"]) : false);
                    // String columns use ToString directly, so NULL becomes an empty string rather
                    // than null.
                    PUB_ZIMMETKARTdto._STOKKOD = dr["stokkod"].ToString();
                    // The barcode is read as a 64-bit value, so numbers beyond the Int32 range
                    // still fit. NULL becomes 0.
                    PUB_ZIMMETKARTdto._BARKOD1 = (dr["barkod1"].ToString() != "" ? Convert.ToInt64(dr["barkod1"]) : 0);
                    PUB_ZIMMETKARTdto._MARKA = dr["marka"].ToString();
                    PUB_ZIMMETKARTdto._SERINO = dr["serino"].ToString();
                    PUB_ZIMMETKARTdto._STOKADI = dr["stokadi"].ToString();
                    PUB_ZIMMETKARTdto._GRUPKOD = (dr["grupkod"].ToString() != "" ? Convert.ToInt32(dr["grupkod"]) : 0);
                    PUB_ZIMMETKARTdto._STOKBIRIM = (dr["stokbirim"].ToString() != "" ? Convert.ToInt32(dr["stokbirim"]) : 0);
                    // Date columns keep NULL as a null DateTime?. A non-null value is unboxed
                    // straight to DateTime?, so the column must hold a DateTime or the cast throws
                    // InvalidCastException.
                    PUB_ZIMMETKARTdto._GARANTIBITTARIH = ((DateTime?)(dr["garantibittarih"] == DBNull.Value ? null : dr["garantibittarih"]));
                    PUB_ZIMMETKARTdto._MUAYENEBITTARIH = ((DateTime?)(dr["muayenebittarih"] == DBNull.Value ? null : dr["muayenebittarih"]));
                    PUB_ZIMMETKARTdto._SIGORTABITTARIH = ((DateTime?)(dr["sigortabittarih"] == DBNull.Value ? null : dr["sigortabittarih"]));
                    PUB_ZIMMETKARTdto._KASKOBITTARIH = ((DateTime?)(dr["kaskobittarih"] == DBNull.Value ? null : dr["kaskobittarih"]));
                    // This is a text column read like the other strings, with NULL giving an empty
                    // string.
                    PUB_ZIMMETKARTdto._SONZIMLENENISEGIRISCIKIS_KAYITDAMGA = dr["sonzimlenenisegiriscikis_kayitdamga"].ToString();
                    PUB_ZIMMETKARTdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    PUB_ZIMMETKARTdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    // The conversion pattern is the same as for the ID column: empty text means
                    // NULL, which maps to 0.
                    PUB_ZIMMETKARTdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    PUB_ZIMMETKARTdto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    PUB_ZIMMETKARTdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    PUB_ZIMMETKARTdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    PUB_ZIMMETKARTdto._FIRSTUSER = dr["firstuser"].ToString();
                    // The audit dates use the same nullable cast as the four expiry-style dates
                    // above.
                    PUB_ZIMMETKARTdto._FIRSTDATE = ((DateTime?)(dr["firstdate"] == DBNull.Value ? null : dr["firstdate"]));
                    PUB_ZIMMETKARTdto._EDITUSER = dr["edituser"].ToString();
                    PUB_ZIMMETKARTdto._EDITDATE = ((DateTime?)(dr["editdate"] == DBNull.Value ? null : dr["editdate"]));

                    // Rows are appended in the order the reader returns them, and no sorting
                    // happens here.
                    PUB_ZIMMETKARTList.Add(PUB_ZIMMETKARTdto);
                }
            }
            // Closing the reader after the loop releases it before the list goes back to the
            // caller.
            dr.Close();
            return PUB_ZIMMETKARTList;
        }



        /// <summary>
        /// PUB_ZIMMETKART_kayitdamga_Search kayıtları Generic Liste türünde döndürür
        /// </summary>
        /// <returns>List<PUB_ZIMMETKARTDTO></returns>
        public List<PUB_ZIMMETKARTDTO> GetPUB_ZIMMETKART_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> param = new List<string>();
            // The single filter value is the record stamp. A null argument throws
            // NullReferenceException here, before any database work starts.
            param.Add(kayitdamga.ToString());
            // The Custom command type names a specific query, "PUB_ZIMMETKART_kayitdamga_Search",
            // and passes the stamp as its only value.
            string sc = helper.QueryCommand("PUB_ZIMMETKART", CommandTypes.Custom, "PUB_ZIMMETKART_kayitdamga_Search", param);
            
            List<PUB_ZIMMETKARTDTO> PUB_ZIMMETKARTList = new List<PUB_ZIMMETKARTDTO>();
            factory.Open();
            PUB_ZIMMETKARTDTO PUB_ZIMMETKARTdto = null;
            // From here on, row mapping is identical to GetPUB_ZIMMETKARTGenericList, so a column
            // change must be made in every reader method.
            DbDataReader dr = factory.CreateReader(sc, false);

            // If nothing matches, the method returns an empty list.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    PUB_ZIMMETKARTdto = new PUB_ZIMMETKARTDTO();
                    PUB_ZIMMETKARTdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    PUB_ZIMMETKARTdto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    PUB_ZIMMETKARTdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    PUB_ZIMMETKARTdto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    PUB_ZIMMETKARTdto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    PUB_ZIMMETKARTdto._KODAKTIF = (dr["kodaktif"].ToString() != "" ? Convert.ToBoolean(dr["kodaktif"]) : false);
                    PUB_ZIMMETKARTdto._STOKKOD = dr["stokkod"].ToString();
                    PUB_ZIMMETKARTdto._BARKOD1 = (dr["barkod1"].ToString() != "" ? Convert.ToInt64(dr["barkod1"]) : 0);
                    PUB_ZIMMETKARTdto._MARKA = dr["marka"].ToString();
                    PUB_ZIMMETKARTdto._SERINO = dr["serino"].ToString();
                    PUB_ZIMMETKARTdto._STOKADI = dr["stokadi"].ToString();
                    PUB_ZIMMETKARTdto._GRUPKOD = (dr["grupkod"].ToString() != "" ? Convert.ToInt32(dr["grupkod"]) : 0);
                    PUB_ZIMMETKARTdto._STOKBIRIM = (dr["stokbirim"].ToString() != "" ? Convert.ToInt32(dr["stokbirim"]) : 0);
                    PUB_ZIMMETKARTdto._GARANTIBITTARIH = ((DateTime?)(dr["garantibittarih"] == DBNull.Value ? null : dr["garantibittarih"]));
                    PUB_ZIMMETKARTdto._MUAYENEBITTARIH = ((DateTime?)(dr["muayenebittarih"] == DBNull.Value ? null : dr["muayenebittarih"]));
                    PUB_ZIMMETKARTdto._SIGORTABITTARIH = ((DateTime?)(dr["sigortabittarih"] == DBNull.Value ? null : dr["sigortabittarih"]));
                    PUB_ZIMMETKARTdto._KASKOBITTARIH = ((DateTime?)(dr["kaskobittarih"] == DBNull.Value ? null : dr["kaskobittarih"]));
                    PUB_ZIMMETKARTdto._SONZIMLENENISEGIRISCIKIS_KAYITDAMGA = dr["sonzimlenenisegiriscikis_kayitdamga"].ToString();
                    PUB_ZIMMETKARTdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    PUB_ZIMMETKARTdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    PUB_ZIMMETKARTdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    PUB_ZIMMETKARTdto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    PUB_ZIMMETKARTdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    PUB_ZIMMETKARTdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    PUB_ZIMMETKARTdto._FIRSTUSER = dr["firstuser"].ToString();
                    PUB_ZIMMETKARTdto._FIRSTDATE = ((DateTime?)(dr["firstdate"] == DBNull.Value ? null : dr["firstdate"]));
                    PUB_ZIMMETKARTdto._EDITUSER = dr["edituser"].ToString();
                    PUB_ZIMMETKARTdto._EDITDATE = ((DateTime?)(dr["editdate"] == DBNull.Value ? null : dr["editdate"]));

                    PUB_ZIMMETKARTList.Add(PUB_ZIMMETKARTdto);
                }
            }
            dr.Close();
            return PUB_ZIMMETKARTList;
        }


        /// <summary>
        /// PUB_ZIMMETKART Ekleme
        /// </summary>
        /// <param name="PUB_ZIMMETKARTdto"></param>
        /// <returns>bool</returns>
        public bool PUB_ZIMMETKARTInsert(PUB_ZIMMETKARTDTO PUB_ZIMMETKARTdto)
        {
            // Stays false unless the command reports at least one affected row.
            bool result = false;
             List<string> param = new List<string>();
                // Values are added in a fixed column order without ID, 27 in all, which is one
                // fewer than PUB_ZIMMETKARTUpdate. ID is not sent, so the insert does not set it
                // from the DTO.
                param.Add(PUB_ZIMMETKARTdto._PIN.ToString());
                param.Add(PUB_ZIMMETKARTdto._KONUM.ToString());
                param.Add(PUB_ZIMMETKARTdto._ISARET.ToString());
                param.Add(PUB_ZIMMETKARTdto._IMGIDX.ToString());
                // The boolean is sent as a number. Convert.ToInt16(true) gives 1 and false gives
                // 0, so the text is "1" or "0".
                param.Add(Convert.ToInt16(PUB_ZIMMETKARTdto._KODAKTIF).ToString());
                // String fields are added as they are. A null in the DTO stays null in the list,
                // and an empty string stays empty.
                param.Add(PUB_ZIMMETKARTdto._STOKKOD);
                param.Add(PUB_ZIMMETKARTdto._BARKOD1.ToString());
                param.Add(PUB_ZIMMETKARTdto._MARKA);
                param.Add(PUB_ZIMMETKARTdto._SERINO);
                param.Add(PUB_ZIMMETKARTdto._STOKADI);
                param.Add(PUB_ZIMMETKARTdto._GRUPKOD.ToString());
                param.Add(PUB_ZIMMETKARTdto._STOKBIRIM.ToString());
                // A null date is passed as null. Otherwise the format "d.M.yyyy" gives day and
                // month without leading zeros and a four-digit year, separated by literal dots.
                // Any time of day is dropped.
                param.Add((PUB_ZIMMETKARTdto._GARANTIBITTARIH) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._GARANTIBITTARIH));
                param.Add((PUB_ZIMMETKARTdto._MUAYENEBITTARIH) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._MUAYENEBITTARIH));
                param.Add((PUB_ZIMMETKARTdto._SIGORTABITTARIH) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._SIGORTABITTARIH));
                param.Add((PUB_ZIMMETKARTdto._KASKOBITTARIH) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._KASKOBITTARIH));
                param.Add(PUB_ZIMMETKARTdto._SONZIMLENENISEGIRISCIKIS_KAYITDAMGA);
                param.Add(PUB_ZIMMETKARTdto._KAYITDAMGA);
                param.Add(PUB_ZIMMETKARTdto._BAGLIDAMGA);
                param.Add(PUB_ZIMMETKARTdto._IDTRANSKAYIT.ToString());
                param.Add(PUB_ZIMMETKARTdto._PRIORITY.ToString());
                param.Add(PUB_ZIMMETKARTdto._FIRMNMBR.ToString());
                param.Add(PUB_ZIMMETKARTdto._FIRMYEAR.ToString());
                param.Add(PUB_ZIMMETKARTdto._FIRSTUSER);
                // The audit dates go through the same day.month.year formatting, so their time of
                // day is not stored by this path.
                param.Add((PUB_ZIMMETKARTdto._FIRSTDATE) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._FIRSTDATE));
                param.Add(PUB_ZIMMETKARTdto._EDITUSER);
                param.Add((PUB_ZIMMETKARTdto._EDITDATE) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._EDITDATE));
            // The command type is Insert. The table name and the value list are the only other
            // inputs.
            string sc = helper.QueryCommand("PUB_ZIMMETKART", CommandTypes.Insert, param);
            // Success means the non-query result is above zero. A result of zero or a negative
            // number gives false.
            if (factory.CreateNonQuery(sc,false) > 0)
            {
                result = true;
            }
            return result;
        }


        /// <summary>
        /// PUB_ZIMMETKART kaydını ID ile döndürür
        /// </summary>
        /// <param name="ID">int</param>
        /// <returns>PUB_ZIMMETKART</returns>
        public PUB_ZIMMETKARTDTO GetPUB_ZIMMETKART(int ID)
        {
            // Stays null if no row matches, so callers must check for null.
            PUB_ZIMMETKARTDTO PUB_ZIMMETKARTdto = null;
            List<string> param = new List<string>();
            param.Add(ID.ToString());
            // SelectForParam is given the ID as its only value.
            string sc = helper.QueryCommand("PUB_ZIMMETKART", CommandTypes.SelectForParam, param);
            factory.Open();
            System.Data.Common.DbDataReader dr = factory.CreateReader(sc, false);

            if (dr.HasRows)
            {
                // Each row overwrites the same variable. If more than one row came back, the last
                // row read is the one returned.
                while (dr.Read())
                {
                    // The column mapping matches the list readers above, so NULLs become 0, false,
                    // empty strings or null dates in the same way.
                    PUB_ZIMMETKARTdto = new PUB_ZIMMETKARTDTO();
                    PUB_ZIMMETKARTdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    PUB_ZIMMETKARTdto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    PUB_ZIMMETKARTdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    PUB_ZIMMETKARTdto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    PUB_ZIMMETKARTdto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    PUB_ZIMMETKARTdto._KODAKTIF = (dr["kodaktif"].ToString() != "" ? Convert.ToBoolean(dr["kodaktif"]) : false);
                    PUB_ZIMMETKARTdto._STOKKOD = dr["stokkod"].ToString();
                    PUB_ZIMMETKARTdto._BARKOD1 = (dr["barkod1"].ToString() != "" ? Convert.ToInt64(dr["barkod1"]) : 0);
                    PUB_ZIMMETKARTdto._MARKA = dr["marka"].ToString();
                    PUB_ZIMMETKARTdto._SERINO = dr["serino"].ToString();
                    PUB_ZIMMETKARTdto._STOKADI = dr["stokadi"].ToString();
                    PUB_ZIMMETKARTdto._GRUPKOD = (dr["grupkod"].ToString() != "" ? Convert.ToInt32(dr["grupkod"]) : 0);
                    PUB_ZIMMETKARTdto._STOKBIRIM = (dr["stokbirim"].ToString() != "" ? Convert.ToInt32(dr["stokbirim"]) : 0);
                    PUB_ZIMMETKARTdto._GARANTIBITTARIH = ((DateTime?)(dr["garantibittarih"] == DBNull.Value ? null : dr["garantibittarih"]));
                    PUB_ZIMMETKARTdto._MUAYENEBITTARIH = ((DateTime?)(dr["muayenebittarih"] == DBNull.Value ? null : dr["muayenebittarih"]));
                    PUB_ZIMMETKARTdto._SIGORTABITTARIH = ((DateTime?)(dr["sigortabittarih"] == DBNull.Value ? null : dr["sigortabittarih"]));
                    PUB_ZIMMETKARTdto._KASKOBITTARIH = ((DateTime?)(dr["kaskobittarih"] == DBNull.Value ? null : dr["kaskobittarih"]));
                    PUB_ZIMMETKARTdto._SONZIMLENENISEGIRISCIKIS_KAYITDAMGA = dr["sonzimlenenisegiriscikis_kayitdamga"].ToString();
                    PUB_ZIMMETKARTdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    PUB_ZIMMETKARTdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    PUB_ZIMMETKARTdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    PUB_ZIMMETKARTdto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    PUB_ZIMMETKARTdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    PUB_ZIMMETKARTdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    PUB_ZIMMETKARTdto._FIRSTUSER = dr["firstuser"].ToString();
                    PUB_ZIMMETKARTdto._FIRSTDATE = ((DateTime?)(dr["firstdate"] == DBNull.Value ? null : dr["firstdate"]));
                    PUB_ZIMMETKARTdto._EDITUSER = dr["edituser"].ToString();
                    PUB_ZIMMETKARTdto._EDITDATE = ((DateTime?)(dr["editdate"] == DBNull.Value ? null : dr["editdate"]));
                }
            }
            dr.Close();
            // The result is null when the reader had no rows. Otherwise it is the last mapped row.
            return PUB_ZIMMETKARTdto;
        }

        /// <summary>
        /// PUB_ZIMMETKART Ekleme ve PUB_ZIMMETKARTdto dönüşü
        /// </summary>
        /// <param name="PUB_ZIMMETKARTdto"></param>
        /// <returns>PUB_ZIMMETKARTdto</returns>
        public PUB_ZIMMETKARTDTO InsertedandgetGetPUB_ZIMMETKART(PUB_ZIMMETKARTDTO PUB_ZIMMETKARTdto)
        {
            // Stays null unless the insert result is positive and the lookup that follows finds a
            // row.
            PUB_ZIMMETKARTDTO result = null;
            List<string> param = new List<string>();
                // The value list is built in the same order and with the same conversions as
                // PUB_ZIMMETKARTInsert, so any column change must be made in both places.
                param.Add(PUB_ZIMMETKARTdto._PIN.ToString());
                param.Add(PUB_ZIMMETKARTdto._KONUM.ToString());
                param.Add(PUB_ZIMMETKARTdto._ISARET.ToString());
                param.Add(PUB_ZIMMETKARTdto._IMGIDX.ToString());
                param.Add(Convert.ToInt16(PUB_ZIMMETKARTdto._KODAKTIF).ToString());
                param.Add(PUB_ZIMMETKARTdto._STOKKOD);
                param.Add(PUB_ZIMMETKARTdto._BARKOD1.ToString());
                param.Add(PUB_ZIMMETKARTdto._MARKA);
                param.Add(PUB_ZIMMETKARTdto._SERINO);
                param.Add(PUB_ZIMMETKARTdto._STOKADI);
                param.Add(PUB_ZIMMETKARTdto._GRUPKOD.ToString());
                param.Add(PUB_ZIMMETKARTdto._STOKBIRIM.ToString());
                param.Add((PUB_ZIMMETKARTdto._GARANTIBITTARIH) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._GARANTIBITTARIH));
                param.Add((PUB_ZIMMETKARTdto._MUAYENEBITTARIH) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._MUAYENEBITTARIH));
                param.Add((PUB_ZIMMETKARTdto._SIGORTABITTARIH) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._SIGORTABITTARIH));
                param.Add((PUB_ZIMMETKARTdto._KASKOBITTARIH) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._KASKOBITTARIH));
                param.Add(PUB_ZIMMETKARTdto._SONZIMLENENISEGIRISCIKIS_KAYITDAMGA);
                param.Add(PUB_ZIMMETKARTdto._KAYITDAMGA);
                param.Add(PUB_ZIMMETKARTdto._BAGLIDAMGA);
                param.Add(PUB_ZIMMETKARTdto._IDTRANSKAYIT.ToString());
                param.Add(PUB_ZIMMETKARTdto._PRIORITY.ToString());
                param.Add(PUB_ZIMMETKARTdto._FIRMNMBR.ToString());
                param.Add(PUB_ZIMMETKARTdto._FIRMYEAR.ToString());
                param.Add(PUB_ZIMMETKARTdto._FIRSTUSER);
                param.Add((PUB_ZIMMETKARTdto._FIRSTDATE) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._FIRSTDATE));
                param.Add(PUB_ZIMMETKARTdto._EDITUSER);
                param.Add((PUB_ZIMMETKARTdto._EDITDATE) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._EDITDATE));
            // The command type is Insert, as in PUB_ZIMMETKARTInsert.
            string sc = helper.QueryCommand("PUB_ZIMMETKART", CommandTypes.Insert, param);
            // The integer returned by CreateNonQuery is kept and then used as the ID passed to
            // GetPUB_ZIMMETKART.
            int lastid = factory.CreateNonQuery(sc, false);
            if (lastid > 0)
            {
                // The DTO returned comes from a new read of the database, not from the object the
                // caller passed in.
                result = GetPUB_ZIMMETKART(lastid);
            }
            return result;
        }

        /// <summary>
        /// PUB_ZIMMETKART Silme
        /// </summary>
        /// <param name="PUB_ZIMMETKARTdto"></param>
        /// <returns>bool</returns>
        public bool PUB_ZIMMETKARTDelete(PUB_ZIMMETKARTDTO PUB_ZIMMETKARTdto)
        {
            // Stays false unless the command affects at least one row.
            bool result = false;
            List<string> param = new List<string>();
                // Only the DTO's ID is sent, and every other field is ignored. An ID of 0, which
                // is what the readers give for NULL, is sent as "0".
                param.Add(PUB_ZIMMETKARTdto._ID.ToString());
            string sc = helper.QueryCommand("PUB_ZIMMETKART", CommandTypes.Delete, param);
            // If the ID matches nothing, the result is zero and the method returns false.
            if (factory.CreateNonQuery(sc, false) > 0)
            {
                result = true;
            }
            return result;
        }
    

        /// <summary>
        /// PUB_ZIMMETKART Güncelleme
        /// </summary>
        /// <param name="PUB_ZIMMETKARTdto"></param>
        /// <returns>bool</returns>
        public bool PUB_ZIMMETKARTUpdate(PUB_ZIMMETKARTDTO PUB_ZIMMETKARTdto)
        {
            // Stays false unless the command affects at least one row.
            bool result = false;
             List<string> param = new List<string>();
                // Update sends ID first, followed by the same 27 values as the insert, 28 in all.
                // The order has to stay in step with the Update command built by the helper.
                param.Add(PUB_ZIMMETKARTdto._ID.ToString());
                param.Add(PUB_ZIMMETKARTdto._PIN.ToString());
                param.Add(PUB_ZIMMETKARTdto._KONUM.ToString());
                param.Add(PUB_ZIMMETKARTdto._ISARET.ToString());
                param.Add(PUB_ZIMMETKARTdto._IMGIDX.ToString());
                // As on insert, the flag is written as "1" or "0".
                param.Add(Convert.ToInt16(PUB_ZIMMETKARTdto._KODAKTIF).ToString());
                param.Add(PUB_ZIMMETKARTdto._STOKKOD);
                param.Add(PUB_ZIMMETKARTdto._BARKOD1.ToString());
                param.Add(PUB_ZIMMETKARTdto._MARKA);
                param.Add(PUB_ZIMMETKARTdto._SERINO);
                param.Add(PUB_ZIMMETKARTdto._STOKADI);
                param.Add(PUB_ZIMMETKARTdto._GRUPKOD.ToString());
                param.Add(PUB_ZIMMETKARTdto._STOKBIRIM.ToString());
                // Dates are written as day.month.year text as on insert, so an update also drops
                // any time of day that was stored before.
                param.Add((PUB_ZIMMETKARTdto._GARANTIBITTARIH) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._GARANTIBITTARIH));
                param.Add((PUB_ZIMMETKARTdto._MUAYENEBITTARIH) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._MUAYENEBITTARIH));
                param.Add((PUB_ZIMMETKARTdto._SIGORTABITTARIH) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._SIGORTABITTARIH));
                param.Add((PUB_ZIMMETKARTdto._KASKOBITTARIH) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._KASKOBITTARIH));
                param.Add(PUB_ZIMMETKARTdto._SONZIMLENENISEGIRISCIKIS_KAYITDAMGA);
                param.Add(PUB_ZIMMETKARTdto._KAYITDAMGA);
                param.Add(PUB_ZIMMETKARTdto._BAGLIDAMGA);
                param.Add(PUB_ZIMMETKARTdto._IDTRANSKAYIT.ToString());
                param.Add(PUB_ZIMMETKARTdto._PRIORITY.ToString());
                param.Add(PUB_ZIMMETKARTdto._FIRMNMBR.ToString());
                param.Add(PUB_ZIMMETKARTdto._FIRMYEAR.ToString());
                param.Add(PUB_ZIMMETKARTdto._FIRSTUSER);
                param.Add((PUB_ZIMMETKARTdto._FIRSTDATE) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._FIRSTDATE));
                // The edit user and edit date are taken from the DTO as given. They are not
                // stamped by this method.
                param.Add(PUB_ZIMMETKARTdto._EDITUSER);
                param.Add((PUB_ZIMMETKARTdto._EDITDATE) == null ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETKARTdto._EDITDATE));
            // The command type is Update, keyed by the ID that leads the value list.
            string sc = helper.QueryCommand("PUB_ZIMMETKART", CommandTypes.Update, param);
            // Success means at least one row was affected. An ID that matches no row gives false.
            if (factory.CreateNonQuery(sc,false) > 0)
            {
                result = true;
            }
            return result;
        }
        }
}
