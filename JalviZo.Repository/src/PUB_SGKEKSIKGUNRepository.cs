/*
 * Reads and writes rows of the PUB_SGKEKSIKGUN table, mapping each row to and from a
 * PUB_SGKEKSIKGUNDTO. Query text is built by helper.QueryCommand from the table name, a command
 * type and an ordered list of string values. That text is then run through a DataFactory whose
 * connection key comes from the web session when the repository is created; GetAllPUB_SGKEKSIKGUN
 * instead goes through the base class. The three reader-based methods share one column-to-field
 * mapping, which turns null or empty columns into 0, false, an empty string or DateTime.MinValue.
 * Insert, update and delete report success by affected row count, and
 * InsertedandgetGetPUB_SGKEKSIKGUN reads the new row back by its returned identity.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace JalviZo.Repository
{
    /// <summary>
    /// Two connection strings go to the base class, but every method except GetAllPUB_SGKEKSIKGUN
    /// runs its SQL through the session-bound factory field, so the two paths can reach different
    /// databases.
    /// </summary>
    public class PUB_SGKEKSIKGUNRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Turns a table name, a command type and a positional list of string values into SQL text;
        /// the lists carry no column names, so the order of each Add call below is the only link
        /// between a value and its column.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Field initializers run before the constructor body, so creating this repository requires
        /// a current HttpContext whose Session holds "Current_SessionDB"; without it, Current,
        /// Session or the stored value is null and construction throws NullReferenceException. The
        /// factory is then fixed to that session value for the object's lifetime.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Only forwards both connection strings to the base class; the factory field is already
        /// set from the session by the time this body runs.
        /// </summary>
        public PUB_SGKEKSIKGUNRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        /// <summary>
        /// Returns every row as an untyped DataTable, with column names and types as the database
        /// delivers them and no DTO mapping or default substitution.
        /// </summary>
        public DataTable GetAllPUB_SGKEKSIKGUN()
        {
            // An empty parameter list with CommandTypes.Select asks the helper for the unfiltered
            // select of the table.
            string query = helper.QueryCommand("PUB_SGKEKSIKGUN", CommandTypes.Select, new List<string>());
            // Runs through the base class against the active-database connection string given to
            // the constructor, not through the session factory.
            return base.DoldurAktifDB(query);
        }

        /// <summary>
        /// Same unfiltered select as GetAllPUB_SGKEKSIKGUN, but mapped into DTOs; an empty table
        /// yields an empty list, never null.
        /// </summary>
        public List<PUB_SGKEKSIKGUNDTO> GetPUB_SGKEKSIKGUNGenericList()
        {
            List<string> param = new List<string>();
            string query = helper.QueryCommand("PUB_SGKEKSIKGUN", CommandTypes.Select, param);
            List<PUB_SGKEKSIKGUNDTO> result_List = new List<PUB_SGKEKSIKGUNDTO>();
            // The factory must be open before CreateReader; this method opens it but does not
            // close it, so the connection's later state depends on DataFactory.
            factory.Open();
            PUB_SGKEKSIKGUNDTO PUB_SGKEKSIKGUNdto = null;
            // The using covers the whole if block, so the reader is disposed after the loop
            // finishes or when a conversion throws mid-row.
            using (DbDataReader reader = factory.CreateReader(query, false))
            if (reader.HasRows)
            {

                while (reader.Read())
                {
                    // A fresh DTO per row, so the list holds independent objects rather than one
                    // instance overwritten.
                    PUB_SGKEKSIKGUNdto = new PUB_SGKEKSIKGUNDTO();
                    // The ?? binds tighter than ?:, so the false branch is ((int?)null ?? 0),
                    // which is 0. A DBNull column prints as "", so a null ID becomes 0; a value
                    // like 17 takes the true branch and stays 17. Every integer column below
                    // follows this pattern.
                    PUB_SGKEKSIKGUNdto._ID = Convert.ToInt32(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._PIN = Convert.ToInt32(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._KONUM = Convert.ToInt32(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._ISARET = Convert.ToInt32(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._IMGIDX = Convert.ToInt32(reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : (int?)null ?? 0);
                    // String columns use ToString directly, so a DBNull value becomes an empty
                    // string rather than null.
                    PUB_SGKEKSIKGUNdto._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
                    // Null dates become DateTime.MinValue, so a DTO from this method never carries
                    // a null date; callers cannot tell a missing date from MinValue.
                    PUB_SGKEKSIKGUNdto._DONEM = (DateTime?)(reader["donem"] == DBNull.Value ? DateTime.MinValue : reader["donem"]);
                    PUB_SGKEKSIKGUNdto._PROFIL_NO = Convert.ToInt32(reader["profil_no"].ToString() != "" ? Convert.ToInt32(reader["profil_no"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._TABSIGKODU = reader["tabsigkodu"].ToString();
                    PUB_SGKEKSIKGUNdto._CALISILANGUN = Convert.ToInt32(reader["calisilangun"].ToString() != "" ? Convert.ToInt32(reader["calisilangun"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._SSKGUN = Convert.ToInt32(reader["sskgun"].ToString() != "" ? Convert.ToInt32(reader["sskgun"]) : (int?)null ?? 0);
                    // Float columns go through their text and float.Parse, which reads it with the
                    // current thread culture; an empty text takes the ((float?)null ?? 0) branch
                    // and gives 0.
                    PUB_SGKEKSIKGUNdto._HESAPGUN = Convert.ToSingle(reader["hesapgun"].ToString() != "" ? float.Parse(reader["hesapgun"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._EKSIKGUN = Convert.ToInt32(reader["eksikgun"].ToString() != "" ? Convert.ToInt32(reader["eksikgun"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._EKSIKGUNNEDENI = Convert.ToInt32(reader["eksikgunnedeni"].ToString() != "" ? Convert.ToInt32(reader["eksikgunnedeni"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._RAPORCALISMADI = Convert.ToInt32(reader["raporcalismadi"].ToString() != "" ? Convert.ToInt32(reader["raporcalismadi"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._SSKSAATI = Convert.ToSingle(reader["ssksaati"].ToString() != "" ? float.Parse(reader["ssksaati"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._CALISILANSAAT = Convert.ToSingle(reader["calisilansaat"].ToString() != "" ? float.Parse(reader["calisilansaat"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._SAATLI_SSKSAATI = Convert.ToSingle(reader["saatli_ssksaati"].ToString() != "" ? float.Parse(reader["saatli_ssksaati"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._SAATLI_CALISILANSAAT = Convert.ToSingle(reader["saatli_calisilansaat"].ToString() != "" ? float.Parse(reader["saatli_calisilansaat"].ToString()) : (float?)null ?? 0);
                    // A null bit column prints as "" and yields false; otherwise Convert.ToBoolean
                    // turns the column value into true or false.
                    PUB_SGKEKSIKGUNdto._PERSONELSEC = Convert.ToBoolean(reader["personelsec"].ToString() != "" ? Convert.ToBoolean(reader["personelsec"]) : (bool?)null ?? false);
                    PUB_SGKEKSIKGUNdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    PUB_SGKEKSIKGUNdto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    PUB_SGKEKSIKGUNdto._IDTRANSKAYIT = Convert.ToInt32(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._PRIORITY = Convert.ToInt32(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._FIRMNMBR = Convert.ToInt32(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._FIRMYEAR = Convert.ToInt32(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._FIRSTUSER = reader["firstuser"].ToString();
                    PUB_SGKEKSIKGUNdto._FIRSTDATE = (DateTime?)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    PUB_SGKEKSIKGUNdto._EDITUSER = reader["edituser"].ToString();
                    PUB_SGKEKSIKGUNdto._EDITDATE = (DateTime?)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                    // Added only after all 32 fields are filled, so a conversion exception on any
                    // column stops the loop and no partial row enters the list.
                    result_List.Add(PUB_SGKEKSIKGUNdto);
                }
            }
            // Holds rows in the order the reader returned them; this method adds no sorting of its
            // own.
            return result_List;
        }

        /// <summary>
        /// Filters by the kayitdamga value through a named custom query; kayitdamga must not be
        /// null, since ToString on it would throw NullReferenceException before any query is built.
        /// </summary>
        public List<PUB_SGKEKSIKGUNDTO> GetPUB_SGKEKSIKGUN_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> param = new List<string>();
            // The single list entry fills the custom query's one parameter.
            param.Add(kayitdamga.ToString());
            // CommandTypes.Custom with the name "PUB_SGKEKSIKGUN_kayitdamga_Search" makes the
            // helper build that named query instead of a generic select; the returned rows are
            // mapped exactly as in GetPUB_SGKEKSIKGUNGenericList.
            string query = helper.QueryCommand("PUB_SGKEKSIKGUN", CommandTypes.Custom, "PUB_SGKEKSIKGUN_kayitdamga_Search", param);
            List<PUB_SGKEKSIKGUNDTO> result_List = new List<PUB_SGKEKSIKGUNDTO>();
            factory.Open();
            PUB_SGKEKSIKGUNDTO PUB_SGKEKSIKGUNdto = null;
            using (DbDataReader reader = factory.CreateReader(query, false))
            if (reader.HasRows)
            {

                while (reader.Read())
                {
                    PUB_SGKEKSIKGUNdto = new PUB_SGKEKSIKGUNDTO();
                    // Mapping is identical to the unfiltered list method; a column added to the
                    // DTO must be added to all three reading methods to stay consistent.
                    PUB_SGKEKSIKGUNdto._ID = Convert.ToInt32(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._PIN = Convert.ToInt32(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._KONUM = Convert.ToInt32(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._ISARET = Convert.ToInt32(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._IMGIDX = Convert.ToInt32(reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
                    PUB_SGKEKSIKGUNdto._DONEM = (DateTime?)(reader["donem"] == DBNull.Value ? DateTime.MinValue : reader["donem"]);
                    PUB_SGKEKSIKGUNdto._PROFIL_NO = Convert.ToInt32(reader["profil_no"].ToString() != "" ? Convert.ToInt32(reader["profil_no"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._TABSIGKODU = reader["tabsigkodu"].ToString();
                    PUB_SGKEKSIKGUNdto._CALISILANGUN = Convert.ToInt32(reader["calisilangun"].ToString() != "" ? Convert.ToInt32(reader["calisilangun"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._SSKGUN = Convert.ToInt32(reader["sskgun"].ToString() != "" ? Convert.ToInt32(reader["sskgun"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._HESAPGUN = Convert.ToSingle(reader["hesapgun"].ToString() != "" ? float.Parse(reader["hesapgun"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._EKSIKGUN = Convert.ToInt32(reader["eksikgun"].ToString() != "" ? Convert.ToInt32(reader["eksikgun"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._EKSIKGUNNEDENI = Convert.ToInt32(reader["eksikgunnedeni"].ToString() != "" ? Convert.ToInt32(reader["eksikgunnedeni"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._RAPORCALISMADI = Convert.ToInt32(reader["raporcalismadi"].ToString() != "" ? Convert.ToInt32(reader["raporcalismadi"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._SSKSAATI = Convert.ToSingle(reader["ssksaati"].ToString() != "" ? float.Parse(reader["ssksaati"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._CALISILANSAAT = Convert.ToSingle(reader["calisilansaat"].ToString() != "" ? float.Parse(reader["calisilansaat"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._SAATLI_SSKSAATI = Convert.ToSingle(reader["saatli_ssksaati"].ToString() != "" ? float.Parse(reader["saatli_ssksaati"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._SAATLI_CALISILANSAAT = Convert.ToSingle(reader["saatli_calisilansaat"].ToString() != "" ? float.Parse(reader["saatli_calisilansaat"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._PERSONELSEC = Convert.ToBoolean(reader["personelsec"].ToString() != "" ? Convert.ToBoolean(reader["personelsec"]) : (bool?)null ?? false);
                    PUB_SGKEKSIKGUNdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    PUB_SGKEKSIKGUNdto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    PUB_SGKEKSIKGUNdto._IDTRANSKAYIT = Convert.ToInt32(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._PRIORITY = Convert.ToInt32(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._FIRMNMBR = Convert.ToInt32(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._FIRMYEAR = Convert.ToInt32(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._FIRSTUSER = reader["firstuser"].ToString();
                    PUB_SGKEKSIKGUNdto._FIRSTDATE = (DateTime?)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    PUB_SGKEKSIKGUNdto._EDITUSER = reader["edituser"].ToString();
                    PUB_SGKEKSIKGUNdto._EDITDATE = (DateTime?)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                    result_List.Add(PUB_SGKEKSIKGUNdto);
                }
            }
            return result_List;
        }

        /// <summary>
        /// Inserts one row from the DTO and returns true when the statement affects at least one
        /// row, false otherwise.
        /// </summary>
        public bool PUB_SGKEKSIKGUNInsert(PUB_SGKEKSIKGUNDTO PUB_SGKEKSIKGUNdto)
        {
            bool result = false;

            // The list holds 28 values in column order and omits _ID, so the database supplies the
            // key; PUB_SGKEKSIKGUNUpdate uses the same order with _ID prepended.
            var param = new List<string>();
            param.Add(PUB_SGKEKSIKGUNdto._PIN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._KONUM.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._ISARET.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._IMGIDX.ToString());
            // String fields are added as they are, so a null string in the DTO enters the list as
            // null.
            param.Add(PUB_SGKEKSIKGUNdto._ISEGIRISCIKIS_KAYITDAMGA);
            // A null _DONEM is sent as a null entry; a DTO read from this repository instead
            // carries DateTime.MinValue, which is not null and is sent as text.
            param.Add(PUB_SGKEKSIKGUNdto._DONEM == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_SGKEKSIKGUNdto._DONEM.ToString()));
            param.Add(PUB_SGKEKSIKGUNdto._PROFIL_NO.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._TABSIGKODU);
            param.Add(PUB_SGKEKSIKGUNdto._CALISILANGUN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._SSKGUN.ToString());
            // Float fields are turned to text with the current thread culture, the same culture
            // float.Parse uses when reading them back.
            param.Add(PUB_SGKEKSIKGUNdto._HESAPGUN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._EKSIKGUN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._EKSIKGUNNEDENI.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._RAPORCALISMADI.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._SSKSAATI.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._CALISILANSAAT.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._SAATLI_SSKSAATI.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._SAATLI_CALISILANSAAT.ToString());
            // The boolean is sent as "1" for true or "0" for false, since Convert.ToInt16 maps
            // true to 1 and false to 0.
            param.Add(Convert.ToInt16(PUB_SGKEKSIKGUNdto._PERSONELSEC).ToString());
            param.Add(PUB_SGKEKSIKGUNdto._KAYITDAMGA);
            param.Add(PUB_SGKEKSIKGUNdto._BAGLIDAMGA);
            param.Add(PUB_SGKEKSIKGUNdto._IDTRANSKAYIT.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._PRIORITY.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._FIRMNMBR.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._FIRMYEAR.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._FIRSTUSER);
            param.Add(PUB_SGKEKSIKGUNdto._FIRSTDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_SGKEKSIKGUNdto._FIRSTDATE.ToString()));
            param.Add(PUB_SGKEKSIKGUNdto._EDITUSER);
            param.Add(PUB_SGKEKSIKGUNdto._EDITDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_SGKEKSIKGUNdto._EDITDATE.ToString()));

            string query = helper.QueryCommand("PUB_SGKEKSIKGUN", CommandTypes.Insert, param);
            // CreateNonQuery returns the affected row count; any count above zero counts as
            // success.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Loads the row whose ID matches, or returns null when the query returns no rows.
        /// </summary>
        public PUB_SGKEKSIKGUNDTO GetPUB_SGKEKSIKGUN(int ID)
        {
            PUB_SGKEKSIKGUNDTO PUB_SGKEKSIKGUNdto = null;

            var param = new List<string>();
            // The ID is the only value passed, filling the filter of the SelectForParam query.
            param.Add(ID.ToString());

            string query = helper.QueryCommand("PUB_SGKEKSIKGUN", CommandTypes.SelectForParam, param);
            // Opened here as well, because PUB_SGKEKSIKGUN calls this method right after its
            // scalar insert and needs an open factory for the reader.
            factory.Open();
            using (DbDataReader reader = factory.CreateReader(query, false))
            if (reader.HasRows)
            {
                // Each row read replaces the previous DTO, so if several rows came back the last
                // one read would be returned.
                while (reader.Read())
                {
                    // Created only when a row is read, which is what leaves the result null for a
                    // missing ID.
                    PUB_SGKEKSIKGUNdto = new PUB_SGKEKSIKGUNDTO();
                    PUB_SGKEKSIKGUNdto._ID = Convert.ToInt32(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._PIN = Convert.ToInt32(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._KONUM = Convert.ToInt32(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._ISARET = Convert.ToInt32(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._IMGIDX = Convert.ToInt32(reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
                    PUB_SGKEKSIKGUNdto._DONEM = (DateTime?)(reader["donem"] == DBNull.Value ? DateTime.MinValue : reader["donem"]);
                    PUB_SGKEKSIKGUNdto._PROFIL_NO = Convert.ToInt32(reader["profil_no"].ToString() != "" ? Convert.ToInt32(reader["profil_no"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._TABSIGKODU = reader["tabsigkodu"].ToString();
                    PUB_SGKEKSIKGUNdto._CALISILANGUN = Convert.ToInt32(reader["calisilangun"].ToString() != "" ? Convert.ToInt32(reader["calisilangun"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._SSKGUN = Convert.ToInt32(reader["sskgun"].ToString() != "" ? Convert.ToInt32(reader["sskgun"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._HESAPGUN = Convert.ToSingle(reader["hesapgun"].ToString() != "" ? float.Parse(reader["hesapgun"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._EKSIKGUN = Convert.ToInt32(reader["eksikgun"].ToString() != "" ? Convert.ToInt32(reader["eksikgun"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._EKSIKGUNNEDENI = Convert.ToInt32(reader["eksikgunnedeni"].ToString() != "" ? Convert.ToInt32(reader["eksikgunnedeni"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._RAPORCALISMADI = Convert.ToInt32(reader["raporcalismadi"].ToString() != "" ? Convert.ToInt32(reader["raporcalismadi"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._SSKSAATI = Convert.ToSingle(reader["ssksaati"].ToString() != "" ? float.Parse(reader["ssksaati"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._CALISILANSAAT = Convert.ToSingle(reader["calisilansaat"].ToString() != "" ? float.Parse(reader["calisilansaat"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._SAATLI_SSKSAATI = Convert.ToSingle(reader["saatli_ssksaati"].ToString() != "" ? float.Parse(reader["saatli_ssksaati"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._SAATLI_CALISILANSAAT = Convert.ToSingle(reader["saatli_calisilansaat"].ToString() != "" ? float.Parse(reader["saatli_calisilansaat"].ToString()) : (float?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._PERSONELSEC = Convert.ToBoolean(reader["personelsec"].ToString() != "" ? Convert.ToBoolean(reader["personelsec"]) : (bool?)null ?? false);
                    PUB_SGKEKSIKGUNdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    PUB_SGKEKSIKGUNdto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    PUB_SGKEKSIKGUNdto._IDTRANSKAYIT = Convert.ToInt32(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._PRIORITY = Convert.ToInt32(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._FIRMNMBR = Convert.ToInt32(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._FIRMYEAR = Convert.ToInt32(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : (int?)null ?? 0);
                    PUB_SGKEKSIKGUNdto._FIRSTUSER = reader["firstuser"].ToString();
                    PUB_SGKEKSIKGUNdto._FIRSTDATE = (DateTime?)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    PUB_SGKEKSIKGUNdto._EDITUSER = reader["edituser"].ToString();
                    PUB_SGKEKSIKGUNdto._EDITDATE = (DateTime?)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);

                }

            }
            // Either the mapped row or null; callers must check for null before using the DTO.
            return PUB_SGKEKSIKGUNdto;
        }

        /// <summary>
        /// Inserts the DTO and returns the stored row as the database now holds it, including its
        /// new ID and any values the database fills in; returns null when no positive identity
        /// comes back.
        /// </summary>
        public PUB_SGKEKSIKGUNDTO InsertedandgetGetPUB_SGKEKSIKGUN(PUB_SGKEKSIKGUNDTO PUB_SGKEKSIKGUNdto)
        {
            PUB_SGKEKSIKGUNDTO result = null;

            // Same 28 values in the same order as PUB_SGKEKSIKGUNInsert, so both insert paths must
            // change together if the column list changes.
            var param = new List<string>();
            param.Add(PUB_SGKEKSIKGUNdto._PIN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._KONUM.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._ISARET.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._IMGIDX.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._ISEGIRISCIKIS_KAYITDAMGA);
            param.Add(PUB_SGKEKSIKGUNdto._DONEM == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_SGKEKSIKGUNdto._DONEM.ToString()));
            param.Add(PUB_SGKEKSIKGUNdto._PROFIL_NO.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._TABSIGKODU);
            param.Add(PUB_SGKEKSIKGUNdto._CALISILANGUN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._SSKGUN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._HESAPGUN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._EKSIKGUN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._EKSIKGUNNEDENI.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._RAPORCALISMADI.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._SSKSAATI.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._CALISILANSAAT.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._SAATLI_SSKSAATI.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._SAATLI_CALISILANSAAT.ToString());
            param.Add(Convert.ToInt16(PUB_SGKEKSIKGUNdto._PERSONELSEC).ToString());
            param.Add(PUB_SGKEKSIKGUNdto._KAYITDAMGA);
            param.Add(PUB_SGKEKSIKGUNdto._BAGLIDAMGA);
            param.Add(PUB_SGKEKSIKGUNdto._IDTRANSKAYIT.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._PRIORITY.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._FIRMNMBR.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._FIRMYEAR.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._FIRSTUSER);
            param.Add(PUB_SGKEKSIKGUNdto._FIRSTDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_SGKEKSIKGUNdto._FIRSTDATE.ToString()));
            param.Add(PUB_SGKEKSIKGUNdto._EDITUSER);
            param.Add(PUB_SGKEKSIKGUNdto._EDITDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_SGKEKSIKGUNdto._EDITDATE.ToString()));

            string query = helper.QueryCommand("PUB_SGKEKSIKGUN", CommandTypes.Insert, param);
            // Appending SELECT SCOPE_IDENTITY() runs the insert and returns the identity value it
            // generated, a SQL Server function, in one round trip. CreateScalar yields that value
            // and Convert.ToInt32 turns it into the new ID, for example 42, despite the variable's
            // name.
            int instertedrows = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()", false));
            // Identities are taken as positive here, so zero or less is treated as "nothing
            // inserted" and the method returns null.
            if (instertedrows > 0)
            {
                // Re-reads the new row, for example ID 42, through the normal select-by-ID path so
                // the returned DTO gets the same default mapping as every other read.
                result = GetPUB_SGKEKSIKGUN(instertedrows);
            }

            return result;
        }

        /// <summary>
        /// Deletes by the DTO's _ID alone; every other field in the DTO is ignored.
        /// </summary>
        public bool PUB_SGKEKSIKGUNDelete(PUB_SGKEKSIKGUNDTO PUB_SGKEKSIKGUNdto)
        {
            bool result = false;

            var param = new List<string>();
            // A DTO whose _ID is 0, such as a new DTO or one read from a row with a null ID,
            // matches no row unless one has ID 0, and the method then returns false.
            param.Add(PUB_SGKEKSIKGUNdto._ID.ToString());

            string query = helper.QueryCommand("PUB_SGKEKSIKGUN", CommandTypes.Delete, param);
            // True only when at least one row was removed; deleting an ID that is already gone
            // returns false instead of throwing.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Overwrites all 28 data columns of the row with the DTO's _ID and returns true when at
        /// least one row was changed.
        /// </summary>
        public bool PUB_SGKEKSIKGUNUpdate(PUB_SGKEKSIKGUNDTO PUB_SGKEKSIKGUNdto)
        {
            bool result = false;

            // Unlike the inserts, _ID leads the list so the helper can match the row; the other 28
            // values follow in the same order as the inserts.
            var param = new List<string>();
            param.Add(PUB_SGKEKSIKGUNdto._ID.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._PIN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._KONUM.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._ISARET.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._IMGIDX.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._ISEGIRISCIKIS_KAYITDAMGA);
            // Every field is written, not only changed ones, so a DTO built from scratch would
            // replace stored values with nulls, zeros or defaults.
            param.Add(PUB_SGKEKSIKGUNdto._DONEM == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_SGKEKSIKGUNdto._DONEM.ToString()));
            param.Add(PUB_SGKEKSIKGUNdto._PROFIL_NO.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._TABSIGKODU);
            param.Add(PUB_SGKEKSIKGUNdto._CALISILANGUN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._SSKGUN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._HESAPGUN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._EKSIKGUN.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._EKSIKGUNNEDENI.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._RAPORCALISMADI.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._SSKSAATI.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._CALISILANSAAT.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._SAATLI_SSKSAATI.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._SAATLI_CALISILANSAAT.ToString());
            // Same 1/0 encoding as on insert, so a value read back as true is written back as "1".
            param.Add(Convert.ToInt16(PUB_SGKEKSIKGUNdto._PERSONELSEC).ToString());
            param.Add(PUB_SGKEKSIKGUNdto._KAYITDAMGA);
            param.Add(PUB_SGKEKSIKGUNdto._BAGLIDAMGA);
            param.Add(PUB_SGKEKSIKGUNdto._IDTRANSKAYIT.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._PRIORITY.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._FIRMNMBR.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._FIRMYEAR.ToString());
            param.Add(PUB_SGKEKSIKGUNdto._FIRSTUSER);
            param.Add(PUB_SGKEKSIKGUNdto._FIRSTDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_SGKEKSIKGUNdto._FIRSTDATE.ToString()));
            param.Add(PUB_SGKEKSIKGUNdto._EDITUSER);
            param.Add(PUB_SGKEKSIKGUNdto._EDITDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", PUB_SGKEKSIKGUNdto._EDITDATE.ToString()));

            string query = helper.QueryCommand("PUB_SGKEKSIKGUN", CommandTypes.Update, param);
            // A zero count means no row had this ID; the method then returns false and adds
            // nothing.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }

            return result;
        }
    }
}
