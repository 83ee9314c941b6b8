/*
 * Reads and writes rows of the PUB_ZIMMETBASLIK table by handing DbHelper.QueryCommand the table
 * name, a command type and a positional list of string values, then running the resulting SQL text
 * through a DataFactory bound to the session's database. The read methods walk a DbDataReader and
 * copy each column onto a PUB_ZIMMETBASLIKDTO, replacing NULLs with 0, empty strings or
 * DateTime.MinValue. The write methods flatten a DTO back into strings in one fixed column order,
 * shared by insert and update, with dates reduced to day, month and year. The insert-and-fetch
 * method chains an insert with a lookup by the new identity, so the caller gets the stored row
 * back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Xml;

namespace JalviZo.Repository
{
    /// <summary>
    /// The two connection strings go only to the base class. Its DoldurAktifDB is what
    /// GetAllPUB_ZIMMETBASLIK uses, while every other method here goes through the session-bound
    /// factory field.
    /// </summary>
    public class PUB_ZIMMETBASLIKRepository : RalvaroBaseRepository,IBaseRepository
    {

        /// <summary>
        /// Instance field initializers run before this base constructor call, so the session lookup
        /// for factory happens on every construction, even if only GetAllPUB_ZIMMETBASLIK is used
        /// later.
        /// </summary>
        public PUB_ZIMMETBASLIKRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }

        DbHelper helper = new DbHelper();
        /// <summary>
        /// The factory's argument is read from Session["Current_SessionDB"] once, at construction.
        /// The object can only be built inside a web request whose session holds that key; with no
        /// HttpContext, no session or no such key, the chained access or ToString throws a
        /// NullReferenceException. A later change to that session value does not reach an instance
        /// that already exists.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        #region PUB_ZIMMETBASLIKGetir
        /// <summary>
        /// Returns the whole table as a DataTable using the same parameterless Select command as
        /// the generic list. No DTO mapping or NULL replacement happens in this method.
        /// </summary>
        public DataTable GetAllPUB_ZIMMETBASLIK()
        {
            string sqlCommand = helper.QueryCommand("PUB_ZIMMETBASLIK", Fix.CommandTypes.Select, new List<String>());
            return DoldurAktifDB(sqlCommand);

        }
        #endregion
        #region PUB_ZIMMETBASLIKGenericList
        /// <summary>
        /// Builds one DTO per row of an unfiltered Select. An empty table gives an empty list,
        /// never null.
        /// </summary>
        public List<PUB_ZIMMETBASLIKDTO> GetPUB_ZIMMETBASLIKGenericList()
        {
            List<String> sqlparams = new List<String>();
            string sqlCommand = helper.QueryCommand("PUB_ZIMMETBASLIK", Fix.CommandTypes.Select, sqlparams);

            List<PUB_ZIMMETBASLIKDTO> ReturnObject = new List<PUB_ZIMMETBASLIKDTO>();
            // The factory is opened before CreateReader in each read method.
            factory.Open();
            PUB_ZIMMETBASLIKDTO PUB_ZIMMETBASLIKdto = null;

            DbDataReader dr2 = factory.CreateReader(sqlCommand, false);
            if (dr2.HasRows)
            {
                while (dr2.Read())
                {

                    PUB_ZIMMETBASLIKdto = new PUB_ZIMMETBASLIKDTO();
                    // DBNull.ToString() returns an empty string, so a NULL numeric column becomes
                    // 0 and any other value goes through Convert.ToInt32. For example, a NULL pin
                    // yields 0 and a stored 12 yields 12. A value that is not an integer or does
                    // not fit in an int throws, and the whole list is lost.
                    PUB_ZIMMETBASLIKdto._ID = (dr2["ID"].ToString() != "" ? (int?)Convert.ToInt32(dr2["ID"]) : 0).Value;
                    PUB_ZIMMETBASLIKdto._PIN = Convert.ToInt32((dr2["pin"].ToString() != "" ? (int?)Convert.ToInt32(dr2["pin"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._KONUM = (dr2["konum"].ToString() != "" ? (int?)Convert.ToInt32(dr2["konum"]) : 0).Value;
                    PUB_ZIMMETBASLIKdto._ISARET = Convert.ToInt32((dr2["isaret"].ToString() != "" ? (int?)Convert.ToInt32(dr2["isaret"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._IMGIDX = Convert.ToInt32((dr2["imgidx"].ToString() != "" ? (int?)Convert.ToInt32(dr2["imgidx"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._IODURUM = (dr2["IOdurum"].ToString() != "" ? (int?)Convert.ToInt32(dr2["IOdurum"]) : 0).Value;
                    PUB_ZIMMETBASLIKdto._BELGETIPI = (dr2["belgetipi"].ToString() != "" ? (int?)Convert.ToInt32(dr2["belgetipi"]) : 0).Value;
                    // A NULL text column becomes "" through DBNull.ToString, so callers cannot
                    // tell NULL from a stored empty string.
                    PUB_ZIMMETBASLIKdto._ISEGIRISCIKIS_KAYITDAMGA = dr2["isegiriscikis_kayitdamga"].ToString();
                    PUB_ZIMMETBASLIKdto._TSMEDISEGIRISCIKIS_KAYITDAMGA = dr2["tsmedisegiriscikis_kayitdamga"].ToString();
                    // A NULL date becomes DateTime.MinValue. Any other value is cast straight to
                    // DateTime, so the column must come back as a date type or the cast throws
                    // InvalidCastException.
                    PUB_ZIMMETBASLIKdto._TARIHI = dr2["tarihi"] == DBNull.Value ? DateTime.MinValue : ((DateTime)dr2["tarihi"]);
                    // belgeno is the only column read as a 64-bit value. Numbers beyond int range
                    // are kept, and NULL becomes 0 as with the int columns.
                    PUB_ZIMMETBASLIKdto._BELGENO = Convert.ToInt64((dr2["belgeno"].ToString() != "" ? (long?)Convert.ToInt64(dr2["belgeno"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._BELGEACIKLAMA = dr2["belgeaciklama"].ToString();
                    PUB_ZIMMETBASLIKdto._KAYITDAMGA = dr2["kayitdamga"].ToString();
                    PUB_ZIMMETBASLIKdto._BAGLIDAMGA = dr2["baglidamga"].ToString();
                    PUB_ZIMMETBASLIKdto._IDTRANSKAYIT = Convert.ToInt32((dr2["IDtranskayit"].ToString() != "" ? (int?)Convert.ToInt32(dr2["IDtranskayit"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._PRIORITY = Convert.ToInt32((dr2["priority"].ToString() != "" ? (int?)Convert.ToInt32(dr2["priority"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._FIRMNMBR = Convert.ToInt32((dr2["firmnmbr"].ToString() != "" ? (int?)Convert.ToInt32(dr2["firmnmbr"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._FIRMYEAR = Convert.ToInt32((dr2["firmyear"].ToString() != "" ? (int?)Convert.ToInt32(dr2["firmyear"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._FIRSTUSER = dr2["firstuser"].ToString();
                    // Same MinValue rule as tarihi. Convert.ToDateTime on a DateTime returns it
                    // unchanged.
                    PUB_ZIMMETBASLIKdto._FIRSTDATE = Convert.ToDateTime(dr2["firstdate"] == DBNull.Value ? DateTime.MinValue : ((DateTime)dr2["firstdate"]));
                    PUB_ZIMMETBASLIKdto._EDITUSER = dr2["edituser"].ToString();
                    PUB_ZIMMETBASLIKdto._EDITDATE = Convert.ToDateTime(dr2["editdate"] == DBNull.Value ? DateTime.MinValue : ((DateTime)dr2["editdate"]));


                    ReturnObject.Add(PUB_ZIMMETBASLIKdto);

                }
            }
            // The reader is closed only after every row has been mapped. The list is returned even
            // when it is empty.
            dr2.Close();
            return ReturnObject;
        }
        #endregion
        #region PUB_ZIMMETBASLIKGenericList
        /// <summary>
        /// Uses the same column mapping as GetPUB_ZIMMETBASLIKGenericList, but the rows come from
        /// the custom query named PUB_ZIMMETBASLIK_kayitdamga_Search, with kayitdamga as its only
        /// value.
        /// </summary>
        public List<JalviZo.DTO.PUB_ZIMMETBASLIKDTO> GetPUB_ZIMMETBASLIK_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<String> sqlparams = new List<String>();
            // kayitdamga must not be null, because calling ToString on a null string throws
            // NullReferenceException before any query is built.
            sqlparams.Add(kayitdamga.ToString());
            // With the Custom command type, the query name is passed as an extra argument ahead of
            // the value list.
            string sqlCommand = helper.QueryCommand("PUB_ZIMMETBASLIK", Fix.CommandTypes.Custom, "PUB_ZIMMETBASLIK_kayitdamga_Search", sqlparams);

            List<PUB_ZIMMETBASLIKDTO> ReturnObject = new List<PUB_ZIMMETBASLIKDTO>();
            factory.Open();
            PUB_ZIMMETBASLIKDTO PUB_ZIMMETBASLIKdto = null;

            DbDataReader dr2 = factory.CreateReader(sqlCommand, false);
            if (dr2.HasRows)
            {
                while (dr2.Read())
                {

                    PUB_ZIMMETBASLIKdto = new PUB_ZIMMETBASLIKDTO();
                    // Same NULL-to-0 and Convert.ToInt32 rule as in the unfiltered list.
                    PUB_ZIMMETBASLIKdto._ID = (dr2["ID"].ToString() != "" ? (int?)Convert.ToInt32(dr2["ID"]) : 0).Value;
                    PUB_ZIMMETBASLIKdto._PIN = Convert.ToInt32((dr2["pin"].ToString() != "" ? (int?)Convert.ToInt32(dr2["pin"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._KONUM = (dr2["konum"].ToString() != "" ? (int?)Convert.ToInt32(dr2["konum"]) : 0).Value;
                    PUB_ZIMMETBASLIKdto._ISARET = Convert.ToInt32((dr2["isaret"].ToString() != "" ? (int?)Convert.ToInt32(dr2["isaret"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._IMGIDX = Convert.ToInt32((dr2["imgidx"].ToString() != "" ? (int?)Convert.ToInt32(dr2["imgidx"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._IODURUM = (dr2["IOdurum"].ToString() != "" ? (int?)Convert.ToInt32(dr2["IOdurum"]) : 0).Value;
                    PUB_ZIMMETBASLIKdto._BELGETIPI = (dr2["belgetipi"].ToString() != "" ? (int?)Convert.ToInt32(dr2["belgetipi"]) : 0).Value;
                    PUB_ZIMMETBASLIKdto._ISEGIRISCIKIS_KAYITDAMGA = dr2["isegiriscikis_kayitdamga"].ToString();
                    PUB_ZIMMETBASLIKdto._TSMEDISEGIRISCIKIS_KAYITDAMGA = dr2["tsmedisegiriscikis_kayitdamga"].ToString();
                    PUB_ZIMMETBASLIKdto._TARIHI = dr2["tarihi"] == DBNull.Value ? DateTime.MinValue : ((DateTime)dr2["tarihi"]);
                    PUB_ZIMMETBASLIKdto._BELGENO = Convert.ToInt64((dr2["belgeno"].ToString() != "" ? (long?)Convert.ToInt64(dr2["belgeno"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._BELGEACIKLAMA = dr2["belgeaciklama"].ToString();
                    PUB_ZIMMETBASLIKdto._KAYITDAMGA = dr2["kayitdamga"].ToString();
                    PUB_ZIMMETBASLIKdto._BAGLIDAMGA = dr2["baglidamga"].ToString();
                    PUB_ZIMMETBASLIKdto._IDTRANSKAYIT = Convert.ToInt32((dr2["IDtranskayit"].ToString() != "" ? (int?)Convert.ToInt32(dr2["IDtranskayit"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._PRIORITY = Convert.ToInt32((dr2["priority"].ToString() != "" ? (int?)Convert.ToInt32(dr2["priority"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._FIRMNMBR = Convert.ToInt32((dr2["firmnmbr"].ToString() != "" ? (int?)Convert.ToInt32(dr2["firmnmbr"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._FIRMYEAR = Convert.ToInt32((dr2["firmyear"].ToString() != "" ? (int?)Convert.ToInt32(dr2["firmyear"]) : 0).Value);
                    PUB_ZIMMETBASLIKdto._FIRSTUSER = dr2["firstuser"].ToString();
                    PUB_ZIMMETBASLIKdto._FIRSTDATE = Convert.ToDateTime(dr2["firstdate"] == DBNull.Value ? DateTime.MinValue : ((DateTime)dr2["firstdate"]));
                    PUB_ZIMMETBASLIKdto._EDITUSER = dr2["edituser"].ToString();
                    PUB_ZIMMETBASLIKdto._EDITDATE = Convert.ToDateTime(dr2["editdate"] == DBNull.Value ? DateTime.MinValue : ((DateTime)dr2["editdate"]));


                    ReturnObject.Add(PUB_ZIMMETBASLIKdto);

                }
            }
            // The result is empty, not null, when the search matches nothing.
            dr2.Close();
            return ReturnObject;
        }
        #endregion

        #region PUB_ZIMMETBASLIK EKLEME
        /// <summary>
        /// The DTO's _ID is not sent; exactly 21 values go to QueryCommand. The method returns true
        /// only when CreateNonQuery reports a count above zero. Exceptions from QueryCommand or
        /// CreateNonQuery are not caught here.
        /// </summary>
        public bool PUB_ZIMMETBASLIKInsert(JalviZo.DTO.PUB_ZIMMETBASLIKDTO PUB_ZIMMETBASLIKdto)
        {
            bool ReturnObject = false;

            List<String> sqlparams = new List<String>();
            // The values are positional strings. This order is what QueryCommand receives, and it
            // is repeated in InsertedandgetGetPUB_ZIMMETBASLIK and, after the ID, in
            // PUB_ZIMMETBASLIKUpdate, so adding or moving a column means changing all three lists.
            sqlparams.Add(PUB_ZIMMETBASLIKdto._PIN.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._KONUM.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._ISARET.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._IMGIDX.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._IODURUM.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._BELGETIPI.ToString());
            // String fields go in as they stand, so a null DTO string puts null into its slot.
            sqlparams.Add(PUB_ZIMMETBASLIKdto._ISEGIRISCIKIS_KAYITDAMGA);
            sqlparams.Add(PUB_ZIMMETBASLIKdto._TSMEDISEGIRISCIKIS_KAYITDAMGA);
            // The custom format d.M.yyyy writes day and month without leading zeros and a
            // four-digit year, dropping the time of day. A DTO whose tarihi came back NULL holds
            // DateTime.MinValue, which is written as 1.1.0001, not as NULL.
            sqlparams.Add(string.Format("{0:d.M.yyyy}",PUB_ZIMMETBASLIKdto._TARIHI));
            sqlparams.Add(PUB_ZIMMETBASLIKdto._BELGENO.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._BELGEACIKLAMA);
            sqlparams.Add(PUB_ZIMMETBASLIKdto._KAYITDAMGA);
            sqlparams.Add(PUB_ZIMMETBASLIKdto._BAGLIDAMGA);
            sqlparams.Add(PUB_ZIMMETBASLIKdto._IDTRANSKAYIT.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._PRIORITY.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._FIRMNMBR.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._FIRMYEAR.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._FIRSTUSER);
            // When _FIRSTDATE is null, a null string fills this slot; otherwise it is formatted
            // like tarihi, time dropped.
            sqlparams.Add((PUB_ZIMMETBASLIKdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}",PUB_ZIMMETBASLIKdto._FIRSTDATE)));
            sqlparams.Add(PUB_ZIMMETBASLIKdto._EDITUSER);
            sqlparams.Add((PUB_ZIMMETBASLIKdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}",PUB_ZIMMETBASLIKdto._EDITDATE)));

            string sqlCommand = helper.QueryCommand("PUB_ZIMMETBASLIK", Fix.CommandTypes.Insert, sqlparams);

            if (factory.CreateNonQuery(sqlCommand, false) > 0)
            {
                ReturnObject = true;
            }

            return ReturnObject;
        }

        #endregion

        #region PUB_ZIMMETBASLIK DETAY
        /// <summary>
        /// Looks up one row by ID with the SelectForParam command. Returns null when no row comes
        /// back. If several rows come back, each one replaces the previous object, so the last row
        /// read is returned.
        /// </summary>
        public JalviZo.DTO.PUB_ZIMMETBASLIKDTO GetPUB_ZIMMETBASLIK(int ID)
        {
            JalviZo.DTO.PUB_ZIMMETBASLIKDTO ReturnObject = null;

            List<String> sqlparams = new List<String>();
            sqlparams.Add(ID.ToString());

            string sqlCommand = helper.QueryCommand("PUB_ZIMMETBASLIK", Fix.CommandTypes.SelectForParam, sqlparams);
            // The factory is opened here as well, so this method works on its own or when called
            // right after the insert in InsertedandgetGetPUB_ZIMMETBASLIK.
            factory.Open();

            DbDataReader dr2 = factory.CreateReader(sqlCommand, false);
            if (dr2.HasRows)
            {
                while (dr2.Read())
                {

                    ReturnObject = new JalviZo.DTO.PUB_ZIMMETBASLIKDTO();
                    // The column mapping matches the list methods, so a DTO fetched here and one
                    // from a list hold the same values for the same row.
                    ReturnObject._ID = (dr2["ID"].ToString() != "" ? (int?)Convert.ToInt32(dr2["ID"]) : 0).Value;
                    ReturnObject._PIN = Convert.ToInt32((dr2["pin"].ToString() != "" ? (int?)Convert.ToInt32(dr2["pin"]) : 0).Value);
                    ReturnObject._KONUM = (dr2["konum"].ToString() != "" ? (int?)Convert.ToInt32(dr2["konum"]) : 0).Value;
                    ReturnObject._ISARET = Convert.ToInt32((dr2["isaret"].ToString() != "" ? (int?)Convert.ToInt32(dr2["isaret"]) : 0).Value);
                    ReturnObject._IMGIDX = Convert.ToInt32((dr2["imgidx"].ToString() != "" ? (int?)Convert.ToInt32(dr2["imgidx"]) : 0).Value);
                    ReturnObject._IODURUM = (dr2["IOdurum"].ToString() != "" ? (int?)Convert.ToInt32(dr2["IOdurum"]) : 0).Value;
                    ReturnObject._BELGETIPI = (dr2["belgetipi"].ToString() != "" ? (int?)Convert.ToInt32(dr2["belgetipi"]) : 0).Value;
                    ReturnObject._ISEGIRISCIKIS_KAYITDAMGA = dr2["isegiriscikis_kayitdamga"].ToString();
                    ReturnObject._TSMEDISEGIRISCIKIS_KAYITDAMGA = dr2["tsmedisegiriscikis_kayitdamga"].ToString();
                    ReturnObject._TARIHI = dr2["tarihi"] == DBNull.Value ? DateTime.MinValue : ((DateTime)dr2["tarihi"]);
                    ReturnObject._BELGENO = Convert.ToInt64((dr2["belgeno"].ToString() != "" ? (long?)Convert.ToInt64(dr2["belgeno"]) : 0).Value);
                    ReturnObject._BELGEACIKLAMA = dr2["belgeaciklama"].ToString();
                    ReturnObject._KAYITDAMGA = dr2["kayitdamga"].ToString();
                    ReturnObject._BAGLIDAMGA = dr2["baglidamga"].ToString();
                    ReturnObject._IDTRANSKAYIT = Convert.ToInt32((dr2["IDtranskayit"].ToString() != "" ? (int?)Convert.ToInt32(dr2["IDtranskayit"]) : 0).Value);
                    ReturnObject._PRIORITY = Convert.ToInt32((dr2["priority"].ToString() != "" ? (int?)Convert.ToInt32(dr2["priority"]) : 0).Value);
                    ReturnObject._FIRMNMBR = Convert.ToInt32((dr2["firmnmbr"].ToString() != "" ? (int?)Convert.ToInt32(dr2["firmnmbr"]) : 0).Value);
                    ReturnObject._FIRMYEAR = Convert.ToInt32((dr2["firmyear"].ToString() != "" ? (int?)Convert.ToInt32(dr2["firmyear"]) : 0).Value);
                    ReturnObject._FIRSTUSER = dr2["firstuser"].ToString();
                    ReturnObject._FIRSTDATE = Convert.ToDateTime(dr2["firstdate"] == DBNull.Value ? DateTime.MinValue : ((DateTime)dr2["firstdate"]));
                    ReturnObject._EDITUSER = dr2["edituser"].ToString();
                    ReturnObject._EDITDATE = Convert.ToDateTime(dr2["editdate"] == DBNull.Value ? DateTime.MinValue : ((DateTime)dr2["editdate"]));

                    
                }
            }
            dr2.Close();
            return ReturnObject;
        }
        #endregion

        #region PUB_ZIMMETBASLIK EKLEME + Son Eklenen Kaydı Geri Getir

        /// <summary>
        /// Inserts the same 21 values as PUB_ZIMMETBASLIKInsert, then reads the stored row back.
        /// The caller therefore gets what the database holds, including the new ID, or null when no
        /// identity came back.
        /// </summary>
        public JalviZo.DTO.PUB_ZIMMETBASLIKDTO InsertedandgetGetPUB_ZIMMETBASLIK(JalviZo.DTO.PUB_ZIMMETBASLIKDTO PUB_ZIMMETBASLIKdto)
        {
            JalviZo.DTO.PUB_ZIMMETBASLIKDTO ReturnObject = null;

            List<String> sqlparams = new List<String>();
            sqlparams.Add(PUB_ZIMMETBASLIKdto._PIN.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._KONUM.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._ISARET.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._IMGIDX.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._IODURUM.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._BELGETIPI.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._ISEGIRISCIKIS_KAYITDAMGA);
            sqlparams.Add(PUB_ZIMMETBASLIKdto._TSMEDISEGIRISCIKIS_KAYITDAMGA);
            sqlparams.Add(string.Format("{0:d.M.yyyy}",PUB_ZIMMETBASLIKdto._TARIHI));
            sqlparams.Add(PUB_ZIMMETBASLIKdto._BELGENO.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._BELGEACIKLAMA);
            sqlparams.Add(PUB_ZIMMETBASLIKdto._KAYITDAMGA);
            sqlparams.Add(PUB_ZIMMETBASLIKdto._BAGLIDAMGA);
            sqlparams.Add(PUB_ZIMMETBASLIKdto._IDTRANSKAYIT.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._PRIORITY.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._FIRMNMBR.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._FIRMYEAR.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._FIRSTUSER);
            sqlparams.Add((PUB_ZIMMETBASLIKdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}",PUB_ZIMMETBASLIKdto._FIRSTDATE)));
            sqlparams.Add(PUB_ZIMMETBASLIKdto._EDITUSER);
            sqlparams.Add((PUB_ZIMMETBASLIKdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}",PUB_ZIMMETBASLIKdto._EDITDATE)));

            string sqlCommand = helper.QueryCommand("PUB_ZIMMETBASLIK", Fix.CommandTypes.Insert, sqlparams);
            // SCOPE_IDENTITY is the SQL Server function returning the last identity value created
            // in the current scope. It is appended to the insert text so both run as one batch
            // through CreateScalar; run as a separate command, it would not see the insert.
            // Convert.ToInt32 turns its numeric result into an int.
            int ID = Convert.ToInt32(factory.CreateScalar(sqlCommand + "; SELECT SCOPE_IDENTITY()", false));

            // An ID of 0 or less skips the second query and leaves null. Otherwise
            // GetPUB_ZIMMETBASLIK runs a fresh Select, which may itself return null if the row is
            // not found.
            if ( ID > 0)
            {
                ReturnObject = GetPUB_ZIMMETBASLIK(ID);
            }
            return ReturnObject;
        }

        #endregion

        #region PUB_ZIMMETBASLIK SİLME
        /// <summary>
        /// Only _ID is read from the DTO and every other field is ignored, so a DTO with just _ID
        /// set is enough. Returns true when CreateNonQuery reports a count above zero; zero gives
        /// false.
        /// </summary>
        public bool PUB_ZIMMETBASLIKDelete(JalviZo.DTO.PUB_ZIMMETBASLIKDTO PUB_ZIMMETBASLIKdto)
        {
            bool ReturnObject = false;

            List<String> sqlparams = new List<String>();
            sqlparams.Add(PUB_ZIMMETBASLIKdto._ID.ToString());

            string sqlCommand = helper.QueryCommand("PUB_ZIMMETBASLIK", Fix.CommandTypes.Delete, sqlparams);

            if (factory.CreateNonQuery(sqlCommand, false) > 0)
            {
                ReturnObject = true;
            }

            return ReturnObject;
        }
        #endregion

        #region PUB_ZIMMETBASLIK GÜNCELLEME
        /// <summary>
        /// Sends the ID first, then the same 21 values in insert order, 22 in all. Every data field
        /// is sent, not only changed ones, so a DTO should be fully loaded (for instance through
        /// GetPUB_ZIMMETBASLIK) before it is passed here, or unset fields go out as their defaults.
        /// </summary>
        public bool PUB_ZIMMETBASLIKUpdate(JalviZo.DTO.PUB_ZIMMETBASLIKDTO PUB_ZIMMETBASLIKdto)
        {
            bool ReturnObject = false;

            List<String> sqlparams = new List<String>();
            // The ID leads the list here, unlike the insert, so the positions of all later values
            // are one higher than in PUB_ZIMMETBASLIKInsert.
            sqlparams.Add(PUB_ZIMMETBASLIKdto._ID.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._PIN.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._KONUM.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._ISARET.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._IMGIDX.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._IODURUM.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._BELGETIPI.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._ISEGIRISCIKIS_KAYITDAMGA);
            sqlparams.Add(PUB_ZIMMETBASLIKdto._TSMEDISEGIRISCIKIS_KAYITDAMGA);
            sqlparams.Add(string.Format("{0:d.M.yyyy}",PUB_ZIMMETBASLIKdto._TARIHI));
            sqlparams.Add(PUB_ZIMMETBASLIKdto._BELGENO.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._BELGEACIKLAMA);
            sqlparams.Add(PUB_ZIMMETBASLIKdto._KAYITDAMGA);
            sqlparams.Add(PUB_ZIMMETBASLIKdto._BAGLIDAMGA);
            sqlparams.Add(PUB_ZIMMETBASLIKdto._IDTRANSKAYIT.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._PRIORITY.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._FIRMNMBR.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._FIRMYEAR.ToString());
            sqlparams.Add(PUB_ZIMMETBASLIKdto._FIRSTUSER);
            sqlparams.Add((PUB_ZIMMETBASLIKdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}",PUB_ZIMMETBASLIKdto._FIRSTDATE)));
            sqlparams.Add(PUB_ZIMMETBASLIKdto._EDITUSER);
            sqlparams.Add((PUB_ZIMMETBASLIKdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}",PUB_ZIMMETBASLIKdto._EDITDATE)));

            string sqlCommand = helper.QueryCommand("PUB_ZIMMETBASLIK", Fix.CommandTypes.Update, sqlparams);

            // Same result rule as insert and delete: true only when CreateNonQuery returns a count
            // above zero.
            if (factory.CreateNonQuery(sqlCommand, false) > 0)
            {
                ReturnObject = true;
            }

            return ReturnObject;
        }
        #endregion

    }
}
