/*
 * Reads and writes rows of the PUB_PDKSGRUPLAR table. Each method builds a command through
 * DbHelper.QueryCommand from the table name, a command kind and an ordered list of string values,
 * then runs it on a DataFactory. The three reading methods that build DTOs share the same
 * column-to-field mapping, in which empty values turn into 0 or DateTime.MinValue. The insert and
 * update methods add field values in the same fixed order, with update putting ID first.
 * InsertedandgetGetPUB_PDKSGRUPLAR chains an insert with GetPUB_PDKSGRUPLAR to return the stored
 * row.
 */
namespace JalviZo.Repository
{
    using DevExpress.DataAccess;
    using JalviZo.Common.Contracts;
    using JalviZo.Data;
    using JalviZo.DTO;
    using JalviZo.Repository.Fix;
    using JalviZo.Repository.Xml;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    /// <summary>
    /// Every query and command except GetAllPUB_PDKSGRUPLAR runs through the factory field rather
    /// than through the connection strings given to the constructor.
    /// </summary>
    public class PUB_PDKSGRUPLARRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Shared command builder; each method passes it the table name, a CommandTypes value and
        /// the ordered parameter strings.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built from the session value "Current_SessionDB" while the object is being constructed,
        /// so an instance can only be created during an HTTP request whose session holds that key.
        /// Otherwise HttpContext.Current, the Session entry or its ToString call throws. The
        /// instance is reused by every method.
        /// </summary>
        JalviZo.Data.DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());
        #region Tüm fonksiyonlar 
        /// <summary>
        /// Both connection strings go only to the base class; the factory field does not use them.
        /// </summary>
        public PUB_PDKSGRUPLARRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }
        /// <summary>
        /// Runs a Select with no parameters and fills the result through the base class's
        /// DoldurAktifDB instead of the session-based factory.
        /// </summary>
        public DataTable GetAllPUB_PDKSGRUPLAR()
        {
            var q = helper.QueryCommand("PUB_PDKSGRUPLAR", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(q);
        }
        /// <summary>
        /// Returns an empty list, not null, when the select yields no rows.
        /// </summary>
        public List<JalviZo.DTO.PUB_PDKSGRUPLARDTO> GetPUB_PDKSGRUPLARGenericList()
        {
            List<string> param = new List<string>();
            var q = helper.QueryCommand("PUB_PDKSGRUPLAR", CommandTypes.Select, param);
            List<JalviZo.DTO.PUB_PDKSGRUPLARDTO> items = new List<JalviZo.DTO.PUB_PDKSGRUPLARDTO>();
            factory.Open();
            JalviZo.DTO.PUB_PDKSGRUPLARDTO item = null;
            // The second argument, false, is passed the same way in every factory call here.
            var recdr = factory.CreateReader(q, false);
            if (recdr.HasRows)
            {
                while (recdr.Read())
                {
                    item = new JalviZo.DTO.PUB_PDKSGRUPLARDTO();
                    // An empty ToString result, which DBNull gives, maps to 0; otherwise
                    // Convert.ToInt32 parses the value. For example, a DBNull ID gives 0 and a
                    // stored 42 gives 42. A value that is not an integer throws.
                    item._ID = string.IsNullOrEmpty(recdr["ID"].ToString()) ? 0 : Convert.ToInt32(recdr["ID"]);
                    item._PIN = string.IsNullOrEmpty(recdr["pin"].ToString()) ? 0 : Convert.ToInt32(recdr["pin"]);
                    item._KONUM = string.IsNullOrEmpty(recdr["konum"].ToString()) ? 0 : Convert.ToInt32(recdr["konum"]);
                    item._ISARET = string.IsNullOrEmpty(recdr["isaret"].ToString()) ? 0 : Convert.ToInt32(recdr["isaret"]);
                    item._IMGIDX = string.IsNullOrEmpty(recdr["imgidx"].ToString()) ? 0 : Convert.ToInt32(recdr["imgidx"]);
                    item._GRUP = string.IsNullOrEmpty(recdr["grup"].ToString()) ? 0 : Convert.ToInt32(recdr["grup"]);
                    item._KOD = string.IsNullOrEmpty(recdr["kod"].ToString()) ? 0 : Convert.ToInt32(recdr["kod"]);
                    // Text columns keep DBNull as an empty string, because DBNull.ToString()
                    // returns "".
                    item._ACIKLAMA = recdr["aciklama"].ToString();
                    item._KAYITDAMGA = recdr["kayitdamga"].ToString();
                    item._BAGLIDAMGA = recdr["baglidamga"].ToString();
                    item._IDTRANSKAYIT = string.IsNullOrEmpty(recdr["IDtranskayit"].ToString()) ? 0 : Convert.ToInt32(recdr["IDtranskayit"]);
                    item._PRIORITY = string.IsNullOrEmpty(recdr["priority"].ToString()) ? 0 : Convert.ToInt32(recdr["priority"]);
                    item._FIRMNMBR = string.IsNullOrEmpty(recdr["firmnmbr"].ToString()) ? 0 : Convert.ToInt32(recdr["firmnmbr"]);
                    item._FIRMYEAR = string.IsNullOrEmpty(recdr["firmyear"].ToString()) ? 0 : Convert.ToInt32(recdr["firmyear"]);
                    item._FIRSTUSER = recdr["firstuser"].ToString();
                    // A DBNull date becomes DateTime.MinValue. Any other value is cast straight to
                    // DateTime, so a non-date column type throws InvalidCastException.
                    item._FIRSTDATE = (DateTime)(recdr["firstdate"] == DBNull.Value ? DateTime.MinValue : recdr["firstdate"]);
                    item._EDITUSER = recdr["edituser"].ToString();
                    item._EDITDATE = (DateTime)(recdr["editdate"] == DBNull.Value ? DateTime.MinValue : recdr["editdate"]);
                    items.Add(item);
                }
            }
            // Closing the reader happens only after the loop finishes, so an exception while
            // mapping a row skips this line.
            recdr.Close();
            return items;
        }
        /// <summary>
        /// Calling ToString on a null kayitdamga throws NullReferenceException before any query is
        /// built.
        /// </summary>
        public List<PUB_PDKSGRUPLARDTO> GetPUB_PDKSGRUPLAR_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> param = new List<string>();
            param.Add(kayitdamga.ToString());
            // Uses the Custom command kind with the named command
            // "PUB_PDKSGRUPLAR_kayitdamga_Search", and kayitdamga is its single parameter.
            var q = helper.QueryCommand("PUB_PDKSGRUPLAR", CommandTypes.Custom, "PUB_PDKSGRUPLAR_kayitdamga_Search", param);
            List<PUB_PDKSGRUPLARDTO> items = new List<PUB_PDKSGRUPLARDTO>();
            factory.Open();
            PUB_PDKSGRUPLARDTO item = null;
            var recdr = factory.CreateReader(q, false);
            // Rows are mapped exactly as in GetPUB_PDKSGRUPLARGenericList; a change to one mapping
            // has to be repeated in the other two readers.
            if (recdr.HasRows)
            {
                while (recdr.Read())
                {
                    item = new PUB_PDKSGRUPLARDTO();
                    item._ID = string.IsNullOrEmpty(recdr["ID"].ToString()) ? 0 : Convert.ToInt32(recdr["ID"]);
                    item._PIN = string.IsNullOrEmpty(recdr["pin"].ToString()) ? 0 : Convert.ToInt32(recdr["pin"]);
                    item._KONUM = string.IsNullOrEmpty(recdr["konum"].ToString()) ? 0 : Convert.ToInt32(recdr["konum"]);
                    item._ISARET = string.IsNullOrEmpty(recdr["isaret"].ToString()) ? 0 : Convert.ToInt32(recdr["isaret"]);
                    item._IMGIDX = string.IsNullOrEmpty(recdr["imgidx"].ToString()) ? 0 : Convert.ToInt32(recdr["imgidx"]);
                    item._GRUP = string.IsNullOrEmpty(recdr["grup"].ToString()) ? 0 : Convert.ToInt32(recdr["grup"]);
                    item._KOD = string.IsNullOrEmpty(recdr["kod"].ToString()) ? 0 : Convert.ToInt32(recdr["kod"]);
                    item._ACIKLAMA = recdr["aciklama"].ToString();
                    item._KAYITDAMGA = recdr["kayitdamga"].ToString();
                    item._BAGLIDAMGA = recdr["baglidamga"].ToString();
                    item._IDTRANSKAYIT = string.IsNullOrEmpty(recdr["IDtranskayit"].ToString()) ? 0 : Convert.ToInt32(recdr["IDtranskayit"]);
                    item._PRIORITY = string.IsNullOrEmpty(recdr["priority"].ToString()) ? 0 : Convert.ToInt32(recdr["priority"]);
                    item._FIRMNMBR = string.IsNullOrEmpty(recdr["firmnmbr"].ToString()) ? 0 : Convert.ToInt32(recdr["firmnmbr"]);
                    item._FIRMYEAR = string.IsNullOrEmpty(recdr["firmyear"].ToString()) ? 0 : Convert.ToInt32(recdr["firmyear"]);
                    item._FIRSTUSER = recdr["firstuser"].ToString();
                    item._FIRSTDATE = (DateTime)(recdr["firstdate"] == DBNull.Value ? DateTime.MinValue : recdr["firstdate"]);
                    item._EDITUSER = recdr["edituser"].ToString();
                    item._EDITDATE = (DateTime)(recdr["editdate"] == DBNull.Value ? DateTime.MinValue : recdr["editdate"]);
                    items.Add(item);
                }
            }
            recdr.Close();
            return items;
        }
        /// <summary>
        /// Returns true only when CreateNonQuery reports a count above zero. It does not return the
        /// new ID; InsertedandgetGetPUB_PDKSGRUPLAR does that.
        /// </summary>
        public bool PUB_PDKSGRUPLARInsert(PUB_PDKSGRUPLARDTO PUB_PDKSGRUPLARdto)
        {
            bool result = false;
            // ? koyduğum yere sıralı gelecek liste
            List<string> param = new List<string>();
            // The 17 values follow the column order from pin to editdate and leave out ID. Moving,
            // adding or dropping an entry shifts every later value into a different placeholder.
            param.Add(PUB_PDKSGRUPLARdto._PIN.ToString());
            param.Add(PUB_PDKSGRUPLARdto._KONUM.ToString());
            param.Add(PUB_PDKSGRUPLARdto._ISARET.ToString());
            param.Add(PUB_PDKSGRUPLARdto._IMGIDX.ToString());
            param.Add(PUB_PDKSGRUPLARdto._GRUP.ToString());
            param.Add(PUB_PDKSGRUPLARdto._KOD.ToString());
            // String fields are added as they are, so a null DTO field goes into the list as null.
            param.Add(PUB_PDKSGRUPLARdto._ACIKLAMA);
            param.Add(PUB_PDKSGRUPLARdto._KAYITDAMGA);
            param.Add(PUB_PDKSGRUPLARdto._BAGLIDAMGA);
            param.Add(PUB_PDKSGRUPLARdto._IDTRANSKAYIT.ToString());
            param.Add(PUB_PDKSGRUPLARdto._PRIORITY.ToString());
            param.Add(PUB_PDKSGRUPLARdto._FIRMNMBR.ToString());
            param.Add(PUB_PDKSGRUPLARdto._FIRMYEAR.ToString());
            param.Add(PUB_PDKSGRUPLARdto._FIRSTUSER);
            // A date is written with the pattern d.M.yyyy: dot-separated, with no leading zeros on
            // day or month and a four-digit year. The time of day is dropped.
            param.Add(!(PUB_PDKSGRUPLARdto._FIRSTDATE == null) ? string.Format("{0:d.M.yyyy}", PUB_PDKSGRUPLARdto._FIRSTDATE) : null);
            param.Add(PUB_PDKSGRUPLARdto._EDITUSER);
            param.Add(!(PUB_PDKSGRUPLARdto._EDITDATE == null) ? string.Format("{0:d.M.yyyy}", PUB_PDKSGRUPLARdto._EDITDATE) : null);
            var query = helper.QueryCommand("PUB_PDKSGRUPLAR", CommandTypes.Insert, param);
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// If the select returns more than one row, each row overwrites item, so the last row read
        /// is returned. If no rows come back, the method returns null.
        /// </summary>
        public JalviZo.DTO.PUB_PDKSGRUPLARDTO GetPUB_PDKSGRUPLAR(int ID)
        {
            JalviZo.DTO.PUB_PDKSGRUPLARDTO item = null;
            List<string> param = new List<string>();
            param.Add(ID.ToString());
            // SelectForParam gets a single value, the ID as a decimal string.
            var q = helper.QueryCommand("PUB_PDKSGRUPLAR", CommandTypes.SelectForParam, param);
            factory.Open();
            var recdr = factory.CreateReader(q, false);
            if (recdr.HasRows)
            {
                while (recdr.Read())
                {
                    item = new JalviZo.DTO.PUB_PDKSGRUPLARDTO();
                    item._ID = string.IsNullOrEmpty(recdr["ID"].ToString()) ? 0 : Convert.ToInt32(recdr["ID"]);
                    item._PIN = string.IsNullOrEmpty(recdr["pin"].ToString()) ? 0 : Convert.ToInt32(recdr["pin"]);
                    item._KONUM = string.IsNullOrEmpty(recdr["konum"].ToString()) ? 0 : Convert.ToInt32(recdr["konum"]);
                    item._ISARET = string.IsNullOrEmpty(recdr["isaret"].ToString()) ? 0 : Convert.ToInt32(recdr["isaret"]);
                    item._IMGIDX = string.IsNullOrEmpty(recdr["imgidx"].ToString()) ? 0 : Convert.ToInt32(recdr["imgidx"]);
                    item._GRUP = string.IsNullOrEmpty(recdr["grup"].ToString()) ? 0 : Convert.ToInt32(recdr["grup"]);
                    item._KOD = string.IsNullOrEmpty(recdr["kod"].ToString()) ? 0 : Convert.ToInt32(recdr["kod"]);
                    item._ACIKLAMA = recdr["aciklama"].ToString();
                    item._KAYITDAMGA = recdr["kayitdamga"].ToString();
                    item._BAGLIDAMGA = recdr["baglidamga"].ToString();
                    item._IDTRANSKAYIT = string.IsNullOrEmpty(recdr["IDtranskayit"].ToString()) ? 0 : Convert.ToInt32(recdr["IDtranskayit"]);
                    item._PRIORITY = string.IsNullOrEmpty(recdr["priority"].ToString()) ? 0 : Convert.ToInt32(recdr["priority"]);
                    item._FIRMNMBR = string.IsNullOrEmpty(recdr["firmnmbr"].ToString()) ? 0 : Convert.ToInt32(recdr["firmnmbr"]);
                    item._FIRMYEAR = string.IsNullOrEmpty(recdr["firmyear"].ToString()) ? 0 : Convert.ToInt32(recdr["firmyear"]);
                    item._FIRSTUSER = recdr["firstuser"].ToString();
                    // Missing dates come back as DateTime.MinValue, not null.
                    item._FIRSTDATE = (DateTime)(recdr["firstdate"] == DBNull.Value ? DateTime.MinValue : recdr["firstdate"]);
                    item._EDITUSER = recdr["edituser"].ToString();
                    item._EDITDATE = (DateTime)(recdr["editdate"] == DBNull.Value ? DateTime.MinValue : recdr["editdate"]);
                }
            }
            recdr.Close();
            return item;
        }
        /// <summary>
        /// Builds the same 17-value Insert as PUB_PDKSGRUPLARInsert, so the two lists have to stay
        /// in step.
        /// </summary>
        public JalviZo.DTO.PUB_PDKSGRUPLARDTO InsertedandgetGetPUB_PDKSGRUPLAR(JalviZo.DTO.PUB_PDKSGRUPLARDTO PUB_PDKSGRUPLARdto)
        {
            JalviZo.DTO.PUB_PDKSGRUPLARDTO item = null;
            // ? koyduğum yere sıralı gelecek liste
            List<string> param = new List<string>();
            param.Add(PUB_PDKSGRUPLARdto._PIN.ToString());
            param.Add(PUB_PDKSGRUPLARdto._KONUM.ToString());
            param.Add(PUB_PDKSGRUPLARdto._ISARET.ToString());
            param.Add(PUB_PDKSGRUPLARdto._IMGIDX.ToString());
            param.Add(PUB_PDKSGRUPLARdto._GRUP.ToString());
            param.Add(PUB_PDKSGRUPLARdto._KOD.ToString());
            param.Add(PUB_PDKSGRUPLARdto._ACIKLAMA);
            param.Add(PUB_PDKSGRUPLARdto._KAYITDAMGA);
            param.Add(PUB_PDKSGRUPLARdto._BAGLIDAMGA);
            param.Add(PUB_PDKSGRUPLARdto._IDTRANSKAYIT.ToString());
            param.Add(PUB_PDKSGRUPLARdto._PRIORITY.ToString());
            param.Add(PUB_PDKSGRUPLARdto._FIRMNMBR.ToString());
            param.Add(PUB_PDKSGRUPLARdto._FIRMYEAR.ToString());
            param.Add(PUB_PDKSGRUPLARdto._FIRSTUSER);
            param.Add(!(PUB_PDKSGRUPLARdto._FIRSTDATE == null) ? string.Format("{0:d.M.yyyy}", PUB_PDKSGRUPLARdto._FIRSTDATE) : null);
            param.Add(PUB_PDKSGRUPLARdto._EDITUSER);
            param.Add(!(PUB_PDKSGRUPLARdto._EDITDATE == null) ? string.Format("{0:d.M.yyyy}", PUB_PDKSGRUPLARdto._EDITDATE) : null);
            var query = helper.QueryCommand("PUB_PDKSGRUPLAR", CommandTypes.Insert, param);
            // The new row's identity (SCOPE_IDENTITY) is passed straight to GetPUB_PDKSGRUPLAR as the
            // ID.
            var InsertedID = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()", false));
            // A result of zero or below returns null without running the follow-up read.
            if (InsertedID > 0)
            {
                // Re-reading the stored row gives back the database's values, including ID,
                // instead of the DTO that was passed in.
                item = GetPUB_PDKSGRUPLAR(InsertedID);
            }
            return item;
        }
        /// <summary>
        /// Only _ID from the DTO is used; the other fields are ignored.
        /// </summary>
        public bool PUB_PDKSGRUPLARDelete(JalviZo.DTO.PUB_PDKSGRUPLARDTO PUB_PDKSGRUPLARdto)
        {
            bool result = false;
            List<string> param = new List<string>();
            param.Add(PUB_PDKSGRUPLARdto._ID.ToString());
            var query = helper.QueryCommand("PUB_PDKSGRUPLAR", CommandTypes.Delete, param);
            // Returns true only when CreateNonQuery reports a count above zero.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Returns true only when CreateNonQuery reports a count above zero.
        /// </summary>
        public bool PUB_PDKSGRUPLARUpdate(PUB_PDKSGRUPLARDTO PUB_PDKSGRUPLARdto)
        {
            bool result = false;
            List<string> param = new List<string>();
            // ID comes first here, followed by the same 17 values in the order the insert methods
            // use, 18 entries in all.
            param.Add(PUB_PDKSGRUPLARdto._ID.ToString());
            param.Add(PUB_PDKSGRUPLARdto._PIN.ToString());
            param.Add(PUB_PDKSGRUPLARdto._KONUM.ToString());
            param.Add(PUB_PDKSGRUPLARdto._ISARET.ToString());
            param.Add(PUB_PDKSGRUPLARdto._IMGIDX.ToString());
            param.Add(PUB_PDKSGRUPLARdto._GRUP.ToString());
            param.Add(PUB_PDKSGRUPLARdto._KOD.ToString());
            param.Add(PUB_PDKSGRUPLARdto._ACIKLAMA);
            param.Add(PUB_PDKSGRUPLARdto._KAYITDAMGA);
            param.Add(PUB_PDKSGRUPLARdto._BAGLIDAMGA);
            param.Add(PUB_PDKSGRUPLARdto._IDTRANSKAYIT.ToString());
            param.Add(PUB_PDKSGRUPLARdto._PRIORITY.ToString());
            param.Add(PUB_PDKSGRUPLARdto._FIRMNMBR.ToString());
            param.Add(PUB_PDKSGRUPLARdto._FIRMYEAR.ToString());
            param.Add(PUB_PDKSGRUPLARdto._FIRSTUSER);
            // Dates are formatted with the same d.M.yyyy pattern as on insert, so an update also
            // drops any time of day.
            param.Add(!(PUB_PDKSGRUPLARdto._FIRSTDATE == null) ? string.Format("{0:d.M.yyyy}", PUB_PDKSGRUPLARdto._FIRSTDATE) : null);
            param.Add(PUB_PDKSGRUPLARdto._EDITUSER);
            param.Add(!(PUB_PDKSGRUPLARdto._EDITDATE == null) ? string.Format("{0:d.M.yyyy}", PUB_PDKSGRUPLARdto._EDITDATE) : null);
            var query = helper.QueryCommand("PUB_PDKSGRUPLAR", CommandTypes.Update, param);
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }
        #endregion
    }
}
