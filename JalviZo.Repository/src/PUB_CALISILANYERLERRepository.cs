/*
 * Reads and writes rows of the PUB_CALISILANYERLER table and converts between database rows and
 * PUB_CALISILANYERLERDTO objects. Each method builds a list of string values, asks
 * DbHelper.QueryCommand for the command text for the requested operation, and runs it through the
 * shared DataFactory as an adapter fill, a reader, a non-query or a scalar. Reader-based methods
 * call factory.Open before CreateReader and close the reader when done. Reads map NULL columns to
 * 0, an empty string or DateTime.MinValue. The insert-and-return method chains an insert with a
 * read by ID, so it depends on GetPUB_CALISILANYERLER.
 */
namespace JalviZo.Repository
{
    #region USING
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Web;
    using JalviZo.Common;
    using JalviZo.Data;
    using JalviZo.DTO;
    using JalviZo.Repository.Fix;
    using JalviZo.Repository.Xml;
    #endregion

    #region PUB_CALISILANYERLERRepository
    /// <summary>
    /// PUB_CALISILANYERLERRepository
    /// </summary>
    public class PUB_CALISILANYERLERRepository : JalviZo.Common.Contracts.RalvaroBaseRepository, JalviZo.Common.Contracts.IBaseRepository
    {
        /// <summary>
        /// One helper builds the SQL text for every method in this class. It is created per
        /// repository instance.
        /// </summary>
        private DbHelper helper = new DbHelper();
        /// <summary>
        /// The factory's database comes from the Current_SessionDB session value, not from the
        /// constructor arguments. This initializer runs whenever the class is instantiated, so a
        /// session must exist and hold that key. If the key is absent, ToString is called on null
        /// and construction throws.
        /// </summary>
        private DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());
        
        /// <summary>
        /// The two connection strings go only to the base repository. GetAllPUB_CALISILANYERLER
        /// uses them through base.DoldurAktifDB, while every other method uses the session-based
        /// factory.
        /// </summary>
        public PUB_CALISILANYERLERRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        { }
        
        /// <summary>
        /// Returns the rows matched by the custom query
        /// PUB_CALISILANYERLER_personel_kayitdamga_Search for one personnel stamp, as an untyped
        /// DataTable. If nothing matches, the table is empty, not null.
        /// </summary>
        public DataTable PUB_CALISILANYERLER_personel_kayitdamga_Search(string personelDamga)
        {
             DataTable dt = new DataTable();
             List<string> list = new List<string> { personelDamga };
             // The stamp is the only parameter. It is passed as the single entry of the list.
             string cmd = helper.QueryCommand("PUB_CALISILANYERLER", CommandTypes.Custom, "PUB_CALISILANYERLER_personel_kayitdamga_Search", list);
             // The adapter fills the table directly, so this method needs no explicit Open and no
             // reader to close.
             factory.CreateAdapter(cmd, false).Fill(dt);
             return dt;
        }
        /// <summary>
        /// Returns every row from a plain Select with no parameters. The DataTable is filled by the
        /// base class, not by this class's factory, so it can target a different database from the
        /// other methods.
        /// </summary>
        public DataTable GetAllPUB_CALISILANYERLER()
        {
            List<string> list = new List<string>();
            string cmd = helper.QueryCommand("PUB_CALISILANYERLER", CommandTypes.Select, list);
            // DoldurAktifDB is inherited. The only input this method contributes is the command
            // text.
            return base.DoldurAktifDB(cmd);
        }

        /// <summary>
        /// Runs the same parameterless Select as GetAllPUB_CALISILANYERLER but returns typed DTOs.
        /// It reads through the session factory, so the two methods can read different databases.
        /// </summary>
        public List<PUB_CALISILANYERLERDTO> GetPUB_CALISILANYERLERGenericList()
        {
            List<string> list = new List<string>();
            string cmd = helper.QueryCommand("PUB_CALISILANYERLER", CommandTypes.Select, list);
            List<PUB_CALISILANYERLERDTO> result = new List<PUB_CALISILANYERLERDTO>();

            // The factory is opened before the reader is created. The reader needs an open
            // connection.
            factory.Open();
            DbDataReader dr;
            PUB_CALISILANYERLERDTO PUB_CALISILANYERLERdto = null;
            dr = factory.CreateReader(cmd, false);
            // When there are no rows, the loop is skipped and an empty list is returned, never
            // null.
            if (dr.HasRows)
            {
            // A new DTO is built for each row and appended, so the list keeps the order the reader
            // returns rows in.
            while (dr.Read())
            {
            // Integer columns use ToString() as a NULL test, because DBNull renders as an empty
            // string, and fall back to 0. For example, a NULL pin gives _PIN 0, and a pin of 42
            // gives 42. Date columns compare against DBNull.Value and use DateTime.MinValue for
            // NULL; other values are cast directly, so a non-date column type would throw here.
            // String columns become "" when NULL.
            PUB_CALISILANYERLERdto = new PUB_CALISILANYERLERDTO()
            {
            _ID = Convert.ToInt32(dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0),
            _PIN = Convert.ToInt32(dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0),
            _KONUM = Convert.ToInt32(dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0),
            _ISARET = Convert.ToInt32(dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0),
            _IMGIDX = Convert.ToInt32(dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0),
            _PERSONEL_KAYITDAMGA = dr["personel_kayitdamga"].ToString(),
            _ISYERIADI = dr["isyeriadi"].ToString(),
            _BASLANGICTARIHI = (dr["baslangictarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["baslangictarihi"]),
            _BITISTARIHI = (dr["bitistarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["bitistarihi"]),
            _REFERANS1ADI = dr["referans1adi"].ToString(),
            _REFERANS2ADI = dr["referans2adi"].ToString(),
            _REFERANS1TELNO = dr["referans1telno"].ToString(),
            _REFERANS2TELNO = dr["referans2telno"].ToString(),
            _WEBADRESI = dr["webadresi"].ToString(),
            _SONUCRETI = Convert.ToDecimal(dr["sonucreti"].ToString() != "" ? Convert.ToDecimal(dr["sonucreti"]) : decimal.Zero),
            _KAYITDAMGA = dr["kayitdamga"].ToString(),
            _BAGLIDAMGA = dr["baglidamga"].ToString(),
            _IDTRANSKAYIT = Convert.ToInt32(dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0),
            _PRIORITY = Convert.ToInt32(dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0),
            _FIRMNMBR = Convert.ToInt32(dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0),
            _FIRMYEAR = Convert.ToInt32(dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0),
            _FIRSTUSER = dr["firstuser"].ToString(),
            _FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]),
            _EDITUSER = dr["edituser"].ToString(),
            _EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]),
            };

            result.Add(PUB_CALISILANYERLERdto);
            }
            }
            // The reader is closed only on the normal path. An exception while mapping a row
            // leaves it open.
            dr.Close();
            return result;
        }
        /// <summary>
        /// Returns DTOs for the rows matched by the custom query
        /// PUB_CALISILANYERLER_kayitdamga_Search on the record stamp. The row mapping is identical
        /// to GetPUB_CALISILANYERLERGenericList.
        /// </summary>
        public List<PUB_CALISILANYERLERDTO> GetPUB_CALISILANYERLER_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> list = new List<string>();
            // Calling ToString on the string argument throws NullReferenceException when
            // kayitdamga is null. The method therefore needs a non-null stamp.
            list.Add(kayitdamga.ToString());
            // The Custom command type takes the query name as an extra argument, and the list
            // supplies its one value.
            string cmd = helper.QueryCommand("PUB_CALISILANYERLER", CommandTypes.Custom,"PUB_CALISILANYERLER_kayitdamga_Search", list);
            List<PUB_CALISILANYERLERDTO> result = new List<PUB_CALISILANYERLERDTO>();

            factory.Open();
            DbDataReader dr;
            PUB_CALISILANYERLERDTO PUB_CALISILANYERLERdto = null;
            dr = factory.CreateReader(cmd, false);
            if (dr.HasRows)
            {
            while (dr.Read())
            {
            // Column names and NULL fallbacks here must be kept in step with the other two mapping
            // blocks in this class.
            PUB_CALISILANYERLERdto = new PUB_CALISILANYERLERDTO()
            {
            _ID = Convert.ToInt32(dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0),
            _PIN = Convert.ToInt32(dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0),
            _KONUM = Convert.ToInt32(dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0),
            _ISARET = Convert.ToInt32(dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0),
            _IMGIDX = Convert.ToInt32(dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0),
            _PERSONEL_KAYITDAMGA = dr["personel_kayitdamga"].ToString(),
            _ISYERIADI = dr["isyeriadi"].ToString(),
            _BASLANGICTARIHI = (dr["baslangictarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["baslangictarihi"]),
            _BITISTARIHI = (dr["bitistarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["bitistarihi"]),
            _REFERANS1ADI = dr["referans1adi"].ToString(),
            _REFERANS2ADI = dr["referans2adi"].ToString(),
            _REFERANS1TELNO = dr["referans1telno"].ToString(),
            _REFERANS2TELNO = dr["referans2telno"].ToString(),
            _WEBADRESI = dr["webadresi"].ToString(),
            _SONUCRETI = Convert.ToDecimal(dr["sonucreti"].ToString() != "" ? Convert.ToDecimal(dr["sonucreti"]) : decimal.Zero),
            _KAYITDAMGA = dr["kayitdamga"].ToString(),
            _BAGLIDAMGA = dr["baglidamga"].ToString(),
            _IDTRANSKAYIT = Convert.ToInt32(dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0),
            _PRIORITY = Convert.ToInt32(dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0),
            _FIRMNMBR = Convert.ToInt32(dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0),
            _FIRMYEAR = Convert.ToInt32(dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0),
            _FIRSTUSER = dr["firstuser"].ToString(),
            _FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]),
            _EDITUSER = dr["edituser"].ToString(),
            _EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]),
            };

            result.Add(PUB_CALISILANYERLERdto);
            }
            }
            dr.Close();
            return result;
        }

        /// <summary>
        /// Inserts one row built from the DTO and reports whether at least one row was affected.
        /// _ID is not sent, so the database supplies the key.
        /// </summary>
        public bool PUB_CALISILANYERLERInsert(PUB_CALISILANYERLERDTO PUB_CALISILANYERLERdto)
        {
            bool results = false;

            // A List<string> carries no column names, so the position of each value is all that
            // ties it to a column. This order matches the Update method's list after its leading
            // _ID.
            List<string> list = new List<string>();
            list.Add(PUB_CALISILANYERLERdto._PIN.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._KONUM.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._ISARET.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._IMGIDX.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._PERSONEL_KAYITDAMGA); 
            list.Add(PUB_CALISILANYERLERdto._ISYERIADI); 
            // Dates are formatted as day, month, then four-digit year, separated by dots, with no
            // leading zeros. For example, the ninth day of the first month becomes "9.1." followed
            // by the year. A DateTime.MinValue read from a NULL column is sent as that minimum
            // date, not as NULL.
            list.Add(PUB_CALISILANYERLERdto._BASLANGICTARIHI == null ? null :
                string.Format("{0:d.M.yyyy}", PUB_CALISILANYERLERdto._BASLANGICTARIHI));
            list.Add(PUB_CALISILANYERLERdto._BITISTARIHI == null ? null :
                string.Format("{0:d.M.yyyy}", PUB_CALISILANYERLERdto._BITISTARIHI));
            list.Add(PUB_CALISILANYERLERdto._REFERANS1ADI); 
            list.Add(PUB_CALISILANYERLERdto._REFERANS2ADI); 
            list.Add(PUB_CALISILANYERLERdto._REFERANS1TELNO); 
            list.Add(PUB_CALISILANYERLERdto._REFERANS2TELNO); 
            list.Add(PUB_CALISILANYERLERdto._WEBADRESI); 
            // Decimal ToString uses the current culture. Under a culture with a comma separator,
            // 1234.5 is sent as "1234,5", so the text passed on depends on the server's culture
            // settings.
            list.Add(PUB_CALISILANYERLERdto._SONUCRETI.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._KAYITDAMGA); 
            list.Add(PUB_CALISILANYERLERdto._BAGLIDAMGA); 
            list.Add(PUB_CALISILANYERLERdto._IDTRANSKAYIT.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._PRIORITY.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._FIRMNMBR.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._FIRMYEAR.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._FIRSTUSER); 
            list.Add(PUB_CALISILANYERLERdto._FIRSTDATE == null ? null :
                string.Format("{0:d.M.yyyy}", PUB_CALISILANYERLERdto._FIRSTDATE)); 
            list.Add(PUB_CALISILANYERLERdto._EDITUSER); 
            list.Add(PUB_CALISILANYERLERdto._EDITDATE == null ? null :
                string.Format("{0:d.M.yyyy}", PUB_CALISILANYERLERdto._EDITDATE));

            // The helper turns the ordered values into the Insert command text for this table.
            string cmd = helper.QueryCommand("PUB_CALISILANYERLER", CommandTypes.Insert, list);
            int resultcount = factory.CreateNonQuery(cmd, false);
            // A count of zero or less, such as when nothing was inserted, returns false. Failures
            // inside the factory are not caught here.
            if (resultcount > 0)
            {
                results = true;
            }
            return results;
        }
        /// <summary>
        /// Fetches the row whose ID matches, or null if there is none.
        /// InsertedandgetGetPUB_CALISILANYERLER also uses it to reread a row it has just inserted.
        /// </summary>
        public PUB_CALISILANYERLERDTO GetPUB_CALISILANYERLER(int ID)
        {
            PUB_CALISILANYERLERDTO results = null;

            List<string> list = new List<string>();
            list.Add(ID.ToString()); 
            // SelectForParam with the ID as the single list entry produces the keyed select.
            string cmd = helper.QueryCommand("PUB_CALISILANYERLER", CommandTypes.SelectForParam, list);
            factory.Open();
            DbDataReader dr;
            dr = factory.CreateReader(cmd, false);
            if (dr.HasRows)
            {
                // Each iteration replaces results. If the query returned several rows, the last
                // one read would be returned.
                while (dr.Read())
                {
                    // The mapping follows the same rules as the list methods: NULL integers become
                    // 0, NULL dates become DateTime.MinValue, and NULL strings become "".
                    results = new PUB_CALISILANYERLERDTO()
                    {
                        _ID = Convert.ToInt32(dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0), 
                        _PIN = Convert.ToInt32(dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0), 
                        _KONUM = Convert.ToInt32(dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0), 
                        _ISARET = Convert.ToInt32(dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0), 
                        _IMGIDX = Convert.ToInt32(dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0), 
                        _PERSONEL_KAYITDAMGA = dr["personel_kayitdamga"].ToString(), 
                        _ISYERIADI = dr["isyeriadi"].ToString(), 
                        _BASLANGICTARIHI = (dr["baslangictarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["baslangictarihi"]), 
                        _BITISTARIHI = (dr["bitistarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["bitistarihi"]), 
                        _REFERANS1ADI = dr["referans1adi"].ToString(), 
                        _REFERANS2ADI = dr["referans2adi"].ToString(), 
                        _REFERANS1TELNO = dr["referans1telno"].ToString(), 
                        _REFERANS2TELNO = dr["referans2telno"].ToString(), 
                        _WEBADRESI = dr["webadresi"].ToString(), 
                        _SONUCRETI = Convert.ToDecimal(dr["sonucreti"].ToString() != "" ? Convert.ToDecimal(dr["sonucreti"]) : decimal.Zero), 
                        _KAYITDAMGA = dr["kayitdamga"].ToString(), 
                        _BAGLIDAMGA = dr["baglidamga"].ToString(), 
                        _IDTRANSKAYIT = Convert.ToInt32(dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0), 
                        _PRIORITY = Convert.ToInt32(dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0), 
                        _FIRMNMBR = Convert.ToInt32(dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0), 
                        _FIRMYEAR = Convert.ToInt32(dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0), 
                        _FIRSTUSER = dr["firstuser"].ToString(), 
                        _FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]), 
                        _EDITUSER = dr["edituser"].ToString(), 
                        _EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]), 
                    };
                }
            }
            // The reader is closed before returning whether or not a row was found.
            dr.Close();
            return results;
        }
        /// <summary>
        /// Inserts the DTO's values and returns the stored row as the database now holds it,
        /// including its new ID. It returns null when no positive identity comes back.
        /// </summary>
        public PUB_CALISILANYERLERDTO InsertedandgetGetPUB_CALISILANYERLER(PUB_CALISILANYERLERDTO PUB_CALISILANYERLERdto)
        {
            PUB_CALISILANYERLERDTO results = null;

            List<string> list = new List<string>();
            list.Add(PUB_CALISILANYERLERdto._PIN.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._KONUM.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._ISARET.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._IMGIDX.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._PERSONEL_KAYITDAMGA); 
            list.Add(PUB_CALISILANYERLERdto._ISYERIADI); 
            list.Add(PUB_CALISILANYERLERdto._BASLANGICTARIHI == null ? null :
                string.Format("{0:d.M.yyyy}", PUB_CALISILANYERLERdto._BASLANGICTARIHI)); 
            list.Add(PUB_CALISILANYERLERdto._BITISTARIHI == null ? null :
                string.Format("{0:d.M.yyyy}", PUB_CALISILANYERLERdto._BITISTARIHI)); 
            list.Add(PUB_CALISILANYERLERdto._REFERANS1ADI); 
            list.Add(PUB_CALISILANYERLERdto._REFERANS2ADI); 
            list.Add(PUB_CALISILANYERLERdto._REFERANS1TELNO); 
            list.Add(PUB_CALISILANYERLERdto._REFERANS2TELNO); 
            list.Add(PUB_CALISILANYERLERdto._WEBADRESI); 
            list.Add(PUB_CALISILANYERLERdto._SONUCRETI.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._KAYITDAMGA); 
            list.Add(PUB_CALISILANYERLERdto._BAGLIDAMGA); 
            list.Add(PUB_CALISILANYERLERdto._IDTRANSKAYIT.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._PRIORITY.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._FIRMNMBR.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._FIRMYEAR.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._FIRSTUSER); 
            list.Add(PUB_CALISILANYERLERdto._FIRSTDATE == null ? null :
                string.Format("{0:d.M.yyyy}", PUB_CALISILANYERLERdto._FIRSTDATE)); 
            list.Add(PUB_CALISILANYERLERdto._EDITUSER); 
            list.Add(PUB_CALISILANYERLERdto._EDITDATE == null ? null :
                string.Format("{0:d.M.yyyy}", PUB_CALISILANYERLERdto._EDITDATE));

            string cmd = helper.QueryCommand("PUB_CALISILANYERLER", CommandTypes.Insert, list);
            // SQL Server's SCOPE_IDENTITY is appended to the insert text, so the scalar returned
            // is the identity generated by this insert, not a row count. For example, a new row
            // with ID 57 yields 57. A null scalar converts to 0.
            int resultcount = Convert.ToInt32(factory.CreateScalar(cmd + "; SELECT SCOPE_IDENTITY()", false));
            // Identities are taken to be positive, so 0 or less is treated as no row inserted and
            // no reread happens.
            if (resultcount > 0)
            {
              // A second round trip reloads the row by the new ID. The returned DTO reflects
              // database defaults and the stored formatting, not just the values that were sent.
              results = GetPUB_CALISILANYERLER(resultcount);
            }
            return results;
        }
        /// <summary>
        /// Deletes by key only. Every field of the DTO except _ID is ignored.
        /// </summary>
        public bool PUB_CALISILANYERLERDelete(PUB_CALISILANYERLERDTO PUB_CALISILANYERLERdto)
        {
            bool results = false;

            List<string> list = new List<string>();
            // An unset _ID of 0 is sent as "0". When no row matches it, the delete affects nothing
            // and the method returns false.
            list.Add(PUB_CALISILANYERLERdto._ID.ToString());

            string cmd = helper.QueryCommand("PUB_CALISILANYERLER", CommandTypes.Delete, list);
            // The affected row count decides the result. A delete that finds no matching row
            // returns false rather than throwing.
            int resultcount = factory.CreateNonQuery(cmd, false);
            if (resultcount > 0)
            {
                results = true;
            }
            return results;
        }
        /// <summary>
        /// Updates the row identified by _ID with every other DTO field. Fields left at defaults
        /// overwrite stored values, such as 0 for integers, "" or null for strings, and the minimum
        /// date for dates.
        /// </summary>
        public bool PUB_CALISILANYERLERUpdate(PUB_CALISILANYERLERDTO PUB_CALISILANYERLERdto)
        {
            bool results = false;

            List<string> list = new List<string>();
            // _ID comes first, followed by the same value order used by the Insert method.
            list.Add(PUB_CALISILANYERLERdto._ID.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._PIN.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._KONUM.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._ISARET.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._IMGIDX.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._PERSONEL_KAYITDAMGA); 
            list.Add(PUB_CALISILANYERLERdto._ISYERIADI); 
            // Date formatting matches the insert path. Reads and writes therefore both rely on the
            // database accepting this day-first text form.
            list.Add(PUB_CALISILANYERLERdto._BASLANGICTARIHI == null ? null :
                string.Format("{0:d.M.yyyy}", PUB_CALISILANYERLERdto._BASLANGICTARIHI));
            list.Add(PUB_CALISILANYERLERdto._BITISTARIHI == null ? null :
                string.Format("{0:d.M.yyyy}", PUB_CALISILANYERLERdto._BITISTARIHI));
            list.Add(PUB_CALISILANYERLERdto._REFERANS1ADI); 
            list.Add(PUB_CALISILANYERLERdto._REFERANS2ADI); 
            list.Add(PUB_CALISILANYERLERdto._REFERANS1TELNO); 
            list.Add(PUB_CALISILANYERLERdto._REFERANS2TELNO); 
            list.Add(PUB_CALISILANYERLERdto._WEBADRESI); 
            list.Add(PUB_CALISILANYERLERdto._SONUCRETI.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._KAYITDAMGA); 
            list.Add(PUB_CALISILANYERLERdto._BAGLIDAMGA); 
            list.Add(PUB_CALISILANYERLERdto._IDTRANSKAYIT.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._PRIORITY.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._FIRMNMBR.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._FIRMYEAR.ToString()); 
            list.Add(PUB_CALISILANYERLERdto._FIRSTUSER); 
            list.Add(PUB_CALISILANYERLERdto._FIRSTDATE == null ? null :
                string.Format("{0:d.M.yyyy}", PUB_CALISILANYERLERdto._FIRSTDATE)); 
            list.Add(PUB_CALISILANYERLERdto._EDITUSER); 
            list.Add(PUB_CALISILANYERLERdto._EDITDATE == null ? null :
                string.Format("{0:d.M.yyyy}", PUB_CALISILANYERLERdto._EDITDATE));

            // The Update command type builds the statement from the ordered list, with the key
            // leading.
            string cmd = helper.QueryCommand("PUB_CALISILANYERLER", CommandTypes.Update, list);          
            int resultcount = factory.CreateNonQuery(cmd, false);
            // True means at least one row changed. An _ID with no matching row gives false.
            if (resultcount > 0)
            {
                results = true;
            }
            
            return results;
        }

    }


    #endregion
}
