/*
 * Reads and writes rows of the PUB_KIMLIKLER table and builds several DataTable reports that join
 * it with PUB_ISEGIRISCIKIS. Most query text comes from DbHelper.QueryCommand, which receives the
 * table name, a command type, an optional named custom query and an ordered list of string values.
 * The order of that list is what the helper works from. Rows come back either through the
 * session-bound DataFactory reader, mapped column by column into PUB_KIMLIKLERDTO with fixed
 * defaults for NULL, or as DataTables through the base class's DoldurAktifDB. Write methods turn
 * each DTO field into text, sending DateTime.MinValue dates as null and flags as 1 or 0, so data
 * read with the mapping rules goes back in a matching form.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Linq;
using JalviZo.Repository.Xml;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Common.Contracts;
using System.Web.UI;

namespace JalviZo.Repository
{
    /// <summary>
    /// Serves one table through two paths. DTO-returning methods open the session-selected
    /// DataFactory and map each reader row by hand. DataTable-returning methods hand SQL text to
    /// DoldurAktifDB or SorguCalistir from RalvaroBaseRepository. The column names in the readers
    /// and the order of values in the write lists both follow the PUB_KIMLIKLER layout. Adding or
    /// renaming a column therefore means editing every mapping block, and every write list in the
    /// same position.
    /// </summary>
    public class PUB_KIMLIKLERRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Produces the SQL text for the generic and named commands used below from a table name, a
        /// CommandTypes value, an optional custom query name and an ordered List&lt;string&gt;. A
        /// separate helper is created for each repository instance.
        /// </summary>
        private DbHelper helper = new DbHelper();
        /// <summary>
        /// Built while the object is constructed, from the Current_SessionDB entry of the current
        /// ASP.NET session. The repository can therefore only be created during a request whose
        /// session holds that entry. With no HttpContext, or with the entry missing, the ToString
        /// call throws before the constructor body runs. The reader methods and the insert, update
        /// and delete methods all go through this one factory, so they act on whatever the session
        /// entry names, not on the strings passed to the constructor.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Both connection strings are passed to the base class only; this class keeps neither of
        /// them. The methods that call DoldurAktifDB and SorguCalistir depend on what the base does
        /// with them. The factory field above follows the session value instead.
        /// </summary>
        public PUB_KIMLIKLERRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {

        }
        /// <summary>
        /// Returns every row of PUB_KIMLIKLER as an untyped DataTable. It builds the Select command
        /// with an empty value list and fills the table through the base DoldurAktifDB. Column
        /// types and NULLs arrive as the database delivers them, without the substitutions the DTO
        /// readers apply.
        /// </summary>
        public System.Data.DataTable GetAllPUB_KIMLIKLER()
        {
            // An empty list asks the helper for the plain table select with no values filled in.
            string query = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Select, new List<string>()); return DoldurAktifDB(query);
        }

        /// <summary>
        /// Loads every row of PUB_KIMLIKLER into a new list of DTOs. It uses the same Select
        /// command as GetAllPUB_KIMLIKLER, but reads it through the session factory and applies the
        /// per-column defaults below. An empty table gives an empty list rather than null.
        /// </summary>
        public List<PUB_KIMLIKLERDTO> GetPUB_KIMLIKLERGenericList()
        {
            List<string> param = new List<string>();


            // Same command text as GetAllPUB_KIMLIKLER. Only the way the rows are consumed
            // differs.
            string query = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Select, param);
            List<PUB_KIMLIKLERDTO> _list = new List<PUB_KIMLIKLERDTO>();
            // Each method here that creates a reader calls Open on the factory just before
            // CreateReader.
            factory.Open();
            PUB_KIMLIKLERDTO dtoType = null;
            var dr = factory.CreateReader(query, false);
            // When the result has no rows, the loop is skipped and the method returns _list still
            // empty.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // A new DTO is created for every row. The list stores references, so reusing
                    // one instance would leave every entry showing the last row's values.
                    dtoType = new PUB_KIMLIKLERDTO();
                    // Integer rule used throughout. A NULL column is DBNull, whose ToString is the
                    // empty string, so it maps to 0 instead of reaching Convert.ToInt32 and
                    // throwing. A stored 0 and a NULL look the same in the DTO afterwards. When
                    // that DTO is written back, the value goes out as the text 0, not as null.
                    dtoType._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    dtoType._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    dtoType._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    dtoType._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    dtoType._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    // String rule: the value goes through ToString, so a NULL column becomes the
                    // empty string rather than null. Code reading these fields can call string
                    // methods without a null check, but cannot tell NULL from an empty value.
                    dtoType._TOPLU_ISLEM_UQ = dr["toplu_islem_UQ"].ToString();
                    dtoType._KIMLIKTIPI = (dr["kimliktipi"].ToString() != "" ? Convert.ToInt32(dr["kimliktipi"]) : 0);
                    // Float rule: the column value is turned into text and parsed back with
                    // float.Parse. Both steps use the current thread culture, so under a
                    // comma-decimal culture a stored 1.5 becomes the text 1,5 and parses back to
                    // 1.5. Empty text, which comes from NULL, maps to 0.
                    dtoType._ORKAPROGRAMNO = (dr["orkaprogramno"].ToString() != "" ? float.Parse(dr["orkaprogramno"].ToString()) : 0);
                    dtoType._ORKAYAKINTIPI = (dr["orkayakintipi"].ToString() != "" ? Convert.ToInt32(dr["orkayakintipi"]) : 0);
                    dtoType._TCKIMLIKNR = dr["tckimliknr"].ToString();
                    dtoType._SERINO = dr["serino"].ToString();
                    dtoType._SIRANO = dr["sirano"].ToString();
                    dtoType._ADI = dr["adi"].ToString();
                    dtoType._SOYADI = dr["soyadi"].ToString();
                    dtoType._ONCEKISOYADI = dr["oncekisoyadi"].ToString();
                    dtoType._BABAADI = dr["babaadi"].ToString();
                    dtoType._ANAADI = dr["anaadi"].ToString();
                    dtoType._CINSIYETI = (dr["cinsiyeti"].ToString() != "" ? Convert.ToInt32(dr["cinsiyeti"]) : 0);
                    dtoType._KANGRUBU = dr["kangrubu"].ToString();
                    dtoType._DOGUMYERI = dr["dogumyeri"].ToString();
                    // Date rule: DBNull becomes DateTime.MinValue. The cast requires any non-null
                    // value to be a boxed DateTime, so a column of another type would throw
                    // InvalidCastException here. The write methods send MinValue back as null, so
                    // a NULL date survives a read-and-update cycle.
                    dtoType._DOGUMTARIHI = (DateTime)(dr["dogumtarihi"] == DBNull.Value ? DateTime.MinValue : dr["dogumtarihi"]);
                    dtoType._OLUMTARIHI = (DateTime)(dr["olumtarihi"] == DBNull.Value ? DateTime.MinValue : dr["olumtarihi"]);
                    dtoType._YASI = (dr["yasi"].ToString() != "" ? Convert.ToInt32(dr["yasi"]) : 0);
                    dtoType._MEDENIHALI = (dr["medenihali"].ToString() != "" ? Convert.ToInt32(dr["medenihali"]) : 0);
                    dtoType._EVLENMETARIHI = (DateTime)(dr["evlenmetarihi"] == DBNull.Value ? DateTime.MinValue : dr["evlenmetarihi"]);
                    dtoType._BOSANMATARIHI = (DateTime)(dr["bosanmatarihi"] == DBNull.Value ? DateTime.MinValue : dr["bosanmatarihi"]);
                    dtoType._UYRUGU = dr["uyrugu"].ToString();
                    dtoType._DOGUMILCEKODU = (dr["dogumilcekodu"].ToString() != "" ? Convert.ToInt32(dr["dogumilcekodu"]) : 0);
                    dtoType._DOGUMIL = dr["dogumil"].ToString();
                    dtoType._DOGUMILCE = dr["dogumilce"].ToString();
                    dtoType._DOGUMMAHALLEKOY = dr["dogummahallekoy"].ToString();
                    dtoType._CILTNO = dr["ciltno"].ToString();
                    dtoType._AILESIRANO = dr["ailesirano"].ToString();
                    dtoType._KUTUKNO = dr["kutukno"].ToString();
                    dtoType._DINI = dr["dini"].ToString();
                    dtoType._VERILDIGIYER = dr["verildigiyer"].ToString();
                    dtoType._VERILISNEDENI = dr["verilisnedeni"].ToString();
                    dtoType._KAYITTARIHI = (DateTime)(dr["kayittarihi"] == DBNull.Value ? DateTime.MinValue : dr["kayittarihi"]);
                    dtoType._KAYITNO = dr["kayitno"].ToString();
                    dtoType._EMEKLIOLDUGUKURUM = dr["emeklioldugukurum"].ToString();
                    dtoType._EMEKLILIKTARIHI = (DateTime)(dr["emekliliktarihi"] == DBNull.Value ? DateTime.MinValue : dr["emekliliktarihi"]);
                    dtoType._EMEKLINO = dr["emeklino"].ToString();
                    dtoType._ESKISGKSICILNO = dr["eskisgksicilno"].ToString();
                    dtoType._CD = dr["cd"].ToString();
                    dtoType._VERGIDAIREKOD = (dr["vergidairekod"].ToString() != "" ? Convert.ToInt32(dr["vergidairekod"]) : 0);
                    dtoType._VERGIDAIRESI = dr["vergidairesi"].ToString();
                    dtoType._VERGINO = dr["vergino"].ToString();
                    dtoType._EHLIYETTARIHI = (DateTime)(dr["ehliyettarihi"] == DBNull.Value ? DateTime.MinValue : dr["ehliyettarihi"]);
                    dtoType._EHLIYETNO = dr["ehliyetno"].ToString();
                    dtoType._EHLIYETSINIFI = dr["ehliyetsinifi"].ToString();
                    dtoType._ASKERLIKDURUMU = dr["askerlikdurumu"].ToString();
                    dtoType._ASKERLIKBASTARIHI = (DateTime)(dr["askerlikbastarihi"] == DBNull.Value ? DateTime.MinValue : dr["askerlikbastarihi"]);
                    dtoType._ASKERLIKBITTARIHI = (DateTime)(dr["askerlikbittarihi"] == DBNull.Value ? DateTime.MinValue : dr["askerlikbittarihi"]);
                    dtoType._NOT1 = dr["not1"].ToString();
                    dtoType._NOT2 = dr["not2"].ToString();
                    dtoType._RESIMDOSYADI = dr["resimdosyadi"].ToString();
                    // Boolean rule: a non-empty value goes through Convert.ToBoolean, which
                    // returns a boxed bool as it is and maps a number to true when it is non-zero.
                    // NULL maps to false, so NULL and false cannot be told apart after reading.
                    // The write methods send these flags as 1 or 0.
                    dtoType._EVSIZEMIAIT = (dr["evsizemiait"].ToString() != "" ? Convert.ToBoolean(dr["evsizemiait"]) : false);
                    dtoType._TASINDIGINIZTARIH = (DateTime)(dr["tasindiginiztarih"] == DBNull.Value ? DateTime.MinValue : dr["tasindiginiztarih"]);
                    dtoType._ARACINIZVARMI = (dr["aracinizvarmi"].ToString() != "" ? Convert.ToBoolean(dr["aracinizvarmi"]) : false);
                    dtoType._ARACPLAKASI = dr["aracplakasi"].ToString();
                    dtoType._SACRENGI = dr["sacrengi"].ToString();
                    dtoType._GOZRENGI = dr["gozrengi"].ToString();
                    dtoType._BEDEN = dr["beden"].ToString();
                    // These six columns follow the float rule, so each value is also narrowed to
                    // float precision. A value with more significant digits than float keeps comes
                    // back rounded.
                    dtoType._BOYU = (dr["boyu"].ToString() != "" ? float.Parse(dr["boyu"].ToString()) : 0);
                    dtoType._AYAKKABINO = (dr["ayakkabino"].ToString() != "" ? float.Parse(dr["ayakkabino"].ToString()) : 0);
                    dtoType._KILO = (dr["kilo"].ToString() != "" ? float.Parse(dr["kilo"].ToString()) : 0);
                    dtoType._BEDENOLCUGOGUS = (dr["bedenolcugogus"].ToString() != "" ? float.Parse(dr["bedenolcugogus"].ToString()) : 0);
                    dtoType._BEDENOLCUBEL = (dr["bedenolcubel"].ToString() != "" ? float.Parse(dr["bedenolcubel"].ToString()) : 0);
                    dtoType._BEDENOLCUBASEN = (dr["bedenolcubasen"].ToString() != "" ? float.Parse(dr["bedenolcubasen"].ToString()) : 0);
                    dtoType._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dtoType._BAGLIDAMGA = dr["baglidamga"].ToString();
                    // The column is looked up by name in exactly this form. Every query that feeds
                    // these readers must supply each column read in the block, or the lookup of
                    // the missing name fails before the DTO is added.
                    dtoType._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    dtoType._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    dtoType._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    dtoType._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    dtoType._FIRSTUSER = dr["firstuser"].ToString();
                    // A row with no firstdate or editdate comes back with DateTime.MinValue in
                    // these fields, never with a null.
                    dtoType._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    dtoType._EDITUSER = dr["edituser"].ToString();
                    dtoType._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);

                    // The DTO is added only after all of its fields are assigned. A conversion
                    // exception on any column stops the loop before that row reaches the list, and
                    // the method returns no list at all.
                    _list.Add(dtoType);
                }
            }

            // Closing the reader ends this read before the list is handed to the caller.
            dr.Close();
            return _list;
        }

        /// <summary>
        /// Looks up one DTO through the named custom query PUB_KIMLIKLER_eposta_Search, with the
        /// mail as its only value. Returns null when no row matches. When several rows match, each
        /// loop pass replaces dtoType, so the row the query returns last is the one returned.
        /// </summary>
        public PUB_KIMLIKLERDTO GetPUB_KIMLIKLER_mail(string mail)
        {
            PUB_KIMLIKLERDTO dtoType = null;
            List<string> param = new List<string>();
            // Calling ToString on a null mail throws NullReferenceException, so callers must pass
            // a non-null value. The same holds for the other single-value lookups below.
            param.Add(mail.ToString());

            // The CommandTypes.Custom overload takes a query name. That named query must return
            // all the columns this block reads.
            string query = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Custom, "PUB_KIMLIKLER_eposta_Search", param);
            factory.Open();
            var dr = factory.CreateReader(query, false);
            if (dr.HasRows)
            {
                // Each pass overwrites dtoType with a fresh DTO. With two matching rows, the
                // second one read is returned and the first is dropped.
                while (dr.Read())
                {
                    dtoType = new PUB_KIMLIKLERDTO();
                    dtoType._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    dtoType._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    dtoType._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    dtoType._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    dtoType._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    // This block does not read toplu_islem_UQ, so the returned DTO's
                    // _TOPLU_ISLEM_UQ keeps whatever value the DTO starts with rather than the
                    // stored one.
                    dtoType._KIMLIKTIPI = (dr["kimliktipi"].ToString() != "" ? Convert.ToInt32(dr["kimliktipi"]) : 0);
                    dtoType._ORKAPROGRAMNO = (dr["orkaprogramno"].ToString() != "" ? float.Parse(dr["orkaprogramno"].ToString()) : 0);
                    dtoType._ORKAYAKINTIPI = (dr["orkayakintipi"].ToString() != "" ? Convert.ToInt32(dr["orkayakintipi"]) : 0);
                    dtoType._SERINO = dr["serino"].ToString();
                    dtoType._SIRANO = dr["sirano"].ToString();
                    dtoType._TCKIMLIKNR = dr["tckimliknr"].ToString();
                    dtoType._ADI = dr["adi"].ToString();
                    dtoType._SOYADI = dr["soyadi"].ToString();
                    dtoType._BABAADI = dr["babaadi"].ToString();
                    dtoType._ANAADI = dr["anaadi"].ToString();
                    dtoType._DOGUMYERI = dr["dogumyeri"].ToString();
                    dtoType._DOGUMTARIHI = (DateTime)(dr["dogumtarihi"] == DBNull.Value ? DateTime.MinValue : dr["dogumtarihi"]);
                    dtoType._OLUMTARIHI = (DateTime)(dr["olumtarihi"] == DBNull.Value ? DateTime.MinValue : dr["olumtarihi"]);
                    dtoType._EVLENMETARIHI = (DateTime)(dr["evlenmetarihi"] == DBNull.Value ? DateTime.MinValue : dr["evlenmetarihi"]);
                    dtoType._BOSANMATARIHI = (DateTime)(dr["bosanmatarihi"] == DBNull.Value ? DateTime.MinValue : dr["bosanmatarihi"]);
                    dtoType._YASI = (dr["yasi"].ToString() != "" ? Convert.ToInt32(dr["yasi"]) : 0);
                    dtoType._MEDENIHALI = (dr["medenihali"].ToString() != "" ? Convert.ToInt32(dr["medenihali"]) : 0);
                    dtoType._ONCEKISOYADI = dr["oncekisoyadi"].ToString();
                    dtoType._CINSIYETI = (dr["cinsiyeti"].ToString() != "" ? Convert.ToInt32(dr["cinsiyeti"]) : 0);
                    dtoType._DINI = dr["dini"].ToString();
                    dtoType._KANGRUBU = dr["kangrubu"].ToString();
                    dtoType._DOGUMILCEKODU = (dr["dogumilcekodu"].ToString() != "" ? Convert.ToInt32(dr["dogumilcekodu"]) : 0);
                    dtoType._DOGUMIL = dr["dogumil"].ToString();
                    dtoType._DOGUMILCE = dr["dogumilce"].ToString();
                    dtoType._DOGUMMAHALLEKOY = dr["dogummahallekoy"].ToString();
                    dtoType._CILTNO = dr["ciltno"].ToString();
                    dtoType._AILESIRANO = dr["ailesirano"].ToString();
                    dtoType._KUTUKNO = dr["kutukno"].ToString();
                    dtoType._VERILDIGIYER = dr["verildigiyer"].ToString();
                    dtoType._VERILISNEDENI = dr["verilisnedeni"].ToString();
                    dtoType._KAYITTARIHI = (DateTime)(dr["kayittarihi"] == DBNull.Value ? DateTime.MinValue : dr["kayittarihi"]);
                    dtoType._KAYITNO = dr["kayitno"].ToString();
                    dtoType._UYRUGU = dr["uyrugu"].ToString();
                    dtoType._VERGIDAIREKOD = (dr["vergidairekod"].ToString() != "" ? Convert.ToInt32(dr["vergidairekod"]) : 0);
                    dtoType._VERGIDAIRESI = dr["vergidairesi"].ToString();
                    dtoType._VERGINO = dr["vergino"].ToString();
                    dtoType._EHLIYETTARIHI = (DateTime)(dr["ehliyettarihi"] == DBNull.Value ? DateTime.MinValue : dr["ehliyettarihi"]);
                    dtoType._EHLIYETNO = dr["ehliyetno"].ToString();
                    dtoType._EHLIYETSINIFI = dr["ehliyetsinifi"].ToString();
                    dtoType._ASKERLIKDURUMU = dr["askerlikdurumu"].ToString();
                    dtoType._ASKERLIKBASTARIHI = (DateTime)(dr["askerlikbastarihi"] == DBNull.Value ? DateTime.MinValue : dr["askerlikbastarihi"]);
                    dtoType._ASKERLIKBITTARIHI = (DateTime)(dr["askerlikbittarihi"] == DBNull.Value ? DateTime.MinValue : dr["askerlikbittarihi"]);
                    dtoType._ESKISGKSICILNO = dr["eskisgksicilno"].ToString();
                    dtoType._CD = dr["cd"].ToString();
                    dtoType._EMEKLIOLDUGUKURUM = dr["emeklioldugukurum"].ToString();
                    dtoType._EMEKLILIKTARIHI = (DateTime)(dr["emekliliktarihi"] == DBNull.Value ? DateTime.MinValue : dr["emekliliktarihi"]);
                    dtoType._EMEKLINO = dr["emeklino"].ToString();
                    dtoType._NOT1 = dr["not1"].ToString();
                    dtoType._NOT2 = dr["not2"].ToString();
                    dtoType._RESIMDOSYADI = dr["resimdosyadi"].ToString();
                    dtoType._SACRENGI = dr["sacrengi"].ToString();
                    dtoType._GOZRENGI = dr["gozrengi"].ToString();
                    dtoType._BOYU = (dr["boyu"].ToString() != "" ? float.Parse(dr["boyu"].ToString()) : 0);
                    dtoType._AYAKKABINO = (dr["ayakkabino"].ToString() != "" ? float.Parse(dr["ayakkabino"].ToString()) : 0);
                    dtoType._KILO = (dr["kilo"].ToString() != "" ? float.Parse(dr["kilo"].ToString()) : 0);
                    dtoType._EVSIZEMIAIT = (dr["evsizemiait"].ToString() != "" ? Convert.ToBoolean(dr["evsizemiait"]) : false);
                    dtoType._TASINDIGINIZTARIH = (DateTime)(dr["tasindiginiztarih"] == DBNull.Value ? DateTime.MinValue : dr["tasindiginiztarih"]);
                    dtoType._ARACINIZVARMI = (dr["aracinizvarmi"].ToString() != "" ? Convert.ToBoolean(dr["aracinizvarmi"]) : false);
                    dtoType._ARACPLAKASI = dr["aracplakasi"].ToString();
                    dtoType._BEDENOLCUGOGUS = (dr["bedenolcugogus"].ToString() != "" ? float.Parse(dr["bedenolcugogus"].ToString()) : 0);
                    dtoType._BEDENOLCUBEL = (dr["bedenolcubel"].ToString() != "" ? float.Parse(dr["bedenolcubel"].ToString()) : 0);
                    dtoType._BEDENOLCUBASEN = (dr["bedenolcubasen"].ToString() != "" ? float.Parse(dr["bedenolcubasen"].ToString()) : 0);
                    dtoType._BEDEN = dr["beden"].ToString();
                    dtoType._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dtoType._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dtoType._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    dtoType._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    dtoType._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    dtoType._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    dtoType._FIRSTUSER = dr["firstuser"].ToString();
                    dtoType._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    dtoType._EDITUSER = dr["edituser"].ToString();
                    dtoType._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);
                }
            }

            dr.Close();
            // Null here means no row matched, and callers must check for it before use.
            return dtoType;
        }


        /// <summary>
        /// Single-row lookup like the mail version, but the value goes to the named query
        /// PUB_KIMLIKLER_tckimliknr_Search. Returns null when nothing matches and the last row when
        /// several do.
        /// </summary>
        public PUB_KIMLIKLERDTO GetPUB_KIMLIKLER_TCKimlikNo(string TCKimlik)
        {
            PUB_KIMLIKLERDTO dtoType = null;
            List<string> param = new List<string>();
            param.Add(TCKimlik.ToString());

            // Only the query name and the value differ from the mail lookup. The mapping block
            // below reads the same columns in the same order.
            string query = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Custom, "PUB_KIMLIKLER_tckimliknr_Search", param);
            factory.Open();
            var dr = factory.CreateReader(query, false);
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dtoType = new PUB_KIMLIKLERDTO();
                    dtoType._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    dtoType._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    dtoType._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    dtoType._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    dtoType._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    // As in the mail lookup, toplu_islem_UQ is skipped, so _TOPLU_ISLEM_UQ is not
                    // filled from the database here.
                    dtoType._KIMLIKTIPI = (dr["kimliktipi"].ToString() != "" ? Convert.ToInt32(dr["kimliktipi"]) : 0);
                    dtoType._ORKAPROGRAMNO = (dr["orkaprogramno"].ToString() != "" ? float.Parse(dr["orkaprogramno"].ToString()) : 0);
                    dtoType._ORKAYAKINTIPI = (dr["orkayakintipi"].ToString() != "" ? Convert.ToInt32(dr["orkayakintipi"]) : 0);
                    dtoType._SERINO = dr["serino"].ToString();
                    dtoType._SIRANO = dr["sirano"].ToString();
                    dtoType._TCKIMLIKNR = dr["tckimliknr"].ToString();
                    dtoType._ADI = dr["adi"].ToString();
                    dtoType._SOYADI = dr["soyadi"].ToString();
                    dtoType._BABAADI = dr["babaadi"].ToString();
                    dtoType._ANAADI = dr["anaadi"].ToString();
                    dtoType._DOGUMYERI = dr["dogumyeri"].ToString();
                    dtoType._DOGUMTARIHI = (DateTime)(dr["dogumtarihi"] == DBNull.Value ? DateTime.MinValue : dr["dogumtarihi"]);
                    dtoType._OLUMTARIHI = (DateTime)(dr["olumtarihi"] == DBNull.Value ? DateTime.MinValue : dr["olumtarihi"]);
                    dtoType._EVLENMETARIHI = (DateTime)(dr["evlenmetarihi"] == DBNull.Value ? DateTime.MinValue : dr["evlenmetarihi"]);
                    dtoType._BOSANMATARIHI = (DateTime)(dr["bosanmatarihi"] == DBNull.Value ? DateTime.MinValue : dr["bosanmatarihi"]);
                    dtoType._YASI = (dr["yasi"].ToString() != "" ? Convert.ToInt32(dr["yasi"]) : 0);
                    dtoType._MEDENIHALI = (dr["medenihali"].ToString() != "" ? Convert.ToInt32(dr["medenihali"]) : 0);
                    dtoType._ONCEKISOYADI = dr["oncekisoyadi"].ToString();
                    dtoType._CINSIYETI = (dr["cinsiyeti"].ToString() != "" ? Convert.ToInt32(dr["cinsiyeti"]) : 0);
                    dtoType._DINI = dr["dini"].ToString();
                    dtoType._KANGRUBU = dr["kangrubu"].ToString();
                    dtoType._DOGUMILCEKODU = (dr["dogumilcekodu"].ToString() != "" ? Convert.ToInt32(dr["dogumilcekodu"]) : 0);
                    dtoType._DOGUMIL = dr["dogumil"].ToString();
                    dtoType._DOGUMILCE = dr["dogumilce"].ToString();
                    dtoType._DOGUMMAHALLEKOY = dr["dogummahallekoy"].ToString();
                    dtoType._CILTNO = dr["ciltno"].ToString();
                    dtoType._AILESIRANO = dr["ailesirano"].ToString();
                    dtoType._KUTUKNO = dr["kutukno"].ToString();
                    dtoType._VERILDIGIYER = dr["verildigiyer"].ToString();
                    dtoType._VERILISNEDENI = dr["verilisnedeni"].ToString();
                    dtoType._KAYITTARIHI = (DateTime)(dr["kayittarihi"] == DBNull.Value ? DateTime.MinValue : dr["kayittarihi"]);
                    dtoType._KAYITNO = dr["kayitno"].ToString();
                    dtoType._UYRUGU = dr["uyrugu"].ToString();
                    dtoType._VERGIDAIREKOD = (dr["vergidairekod"].ToString() != "" ? Convert.ToInt32(dr["vergidairekod"]) : 0);
                    dtoType._VERGIDAIRESI = dr["vergidairesi"].ToString();
                    dtoType._VERGINO = dr["vergino"].ToString();
                    dtoType._EHLIYETTARIHI = (DateTime)(dr["ehliyettarihi"] == DBNull.Value ? DateTime.MinValue : dr["ehliyettarihi"]);
                    dtoType._EHLIYETNO = dr["ehliyetno"].ToString();
                    dtoType._EHLIYETSINIFI = dr["ehliyetsinifi"].ToString();
                    dtoType._ASKERLIKDURUMU = dr["askerlikdurumu"].ToString();
                    dtoType._ASKERLIKBASTARIHI = (DateTime)(dr["askerlikbastarihi"] == DBNull.Value ? DateTime.MinValue : dr["askerlikbastarihi"]);
                    dtoType._ASKERLIKBITTARIHI = (DateTime)(dr["askerlikbittarihi"] == DBNull.Value ? DateTime.MinValue : dr["askerlikbittarihi"]);
                    dtoType._ESKISGKSICILNO = dr["eskisgksicilno"].ToString();
                    dtoType._CD = dr["cd"].ToString();
                    dtoType._EMEKLIOLDUGUKURUM = dr["emeklioldugukurum"].ToString();
                    dtoType._EMEKLILIKTARIHI = (DateTime)(dr["emekliliktarihi"] == DBNull.Value ? DateTime.MinValue : dr["emekliliktarihi"]);
                    dtoType._EMEKLINO = dr["emeklino"].ToString();
                    dtoType._NOT1 = dr["not1"].ToString();
                    dtoType._NOT2 = dr["not2"].ToString();
                    dtoType._RESIMDOSYADI = dr["resimdosyadi"].ToString();
                    dtoType._SACRENGI = dr["sacrengi"].ToString();
                    dtoType._GOZRENGI = dr["gozrengi"].ToString();
                    dtoType._BOYU = (dr["boyu"].ToString() != "" ? float.Parse(dr["boyu"].ToString()) : 0);
                    dtoType._AYAKKABINO = (dr["ayakkabino"].ToString() != "" ? float.Parse(dr["ayakkabino"].ToString()) : 0);
                    dtoType._KILO = (dr["kilo"].ToString() != "" ? float.Parse(dr["kilo"].ToString()) : 0);
                    dtoType._EVSIZEMIAIT = (dr["evsizemiait"].ToString() != "" ? Convert.ToBoolean(dr["evsizemiait"]) : false);
                    dtoType._TASINDIGINIZTARIH = (DateTime)(dr["tasindiginiztarih"] == DBNull.Value ? DateTime.MinValue : dr["tasindiginiztarih"]);
                    dtoType._ARACINIZVARMI = (dr["aracinizvarmi"].ToString() != "" ? Convert.ToBoolean(dr["aracinizvarmi"]) : false);
                    dtoType._ARACPLAKASI = dr["aracplakasi"].ToString();
                    dtoType._BEDENOLCUGOGUS = (dr["bedenolcugogus"].ToString() != "" ? float.Parse(dr["bedenolcugogus"].ToString()) : 0);
                    dtoType._BEDENOLCUBEL = (dr["bedenolcubel"].ToString() != "" ? float.Parse(dr["bedenolcubel"].ToString()) : 0);
                    dtoType._BEDENOLCUBASEN = (dr["bedenolcubasen"].ToString() != "" ? float.Parse(dr["bedenolcubasen"].ToString()) : 0);
                    dtoType._BEDEN = dr["beden"].ToString();
                    dtoType._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dtoType._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dtoType._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    dtoType._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    dtoType._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    dtoType._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    dtoType._FIRSTUSER = dr["firstuser"].ToString();
                    dtoType._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    dtoType._EDITUSER = dr["edituser"].ToString();
                    dtoType._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);
                }
            }

            dr.Close();
            // Returns null for no match and otherwise the final row the reader produced.
            return dtoType;
        }

        /// <summary>
        /// Single-row lookup through PUB_KIMLIKLER_kayitdamga_Search, the same named query
        /// GetPUB_KIMLIKLER_kayitdamga_Search_GenericList uses. When the value matches several
        /// rows, this method keeps only the last one, while the list version keeps them all.
        /// </summary>
        public PUB_KIMLIKLERDTO GetPUB_KIMLIKLER_KayitDamga(string KayitDamga)
        {
            PUB_KIMLIKLERDTO dtoType = null;
            List<string> param = new List<string>();
            param.Add(KayitDamga.ToString());

            string query = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Custom, "PUB_KIMLIKLER_kayitdamga_Search", param);
            // Opening the factory here follows the same order as the other readers: open, create
            // the reader, map, close the reader.
            factory.Open();
            var dr = factory.CreateReader(query, false);
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dtoType = new PUB_KIMLIKLERDTO();
                    dtoType._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    dtoType._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    dtoType._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    dtoType._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    dtoType._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    // This block also leaves out toplu_islem_UQ. A DTO from here and one from the
                    // list version below can differ in _TOPLU_ISLEM_UQ for the same row.
                    dtoType._KIMLIKTIPI = (dr["kimliktipi"].ToString() != "" ? Convert.ToInt32(dr["kimliktipi"]) : 0);
                    dtoType._ORKAPROGRAMNO = (dr["orkaprogramno"].ToString() != "" ? float.Parse(dr["orkaprogramno"].ToString()) : 0);
                    dtoType._ORKAYAKINTIPI = (dr["orkayakintipi"].ToString() != "" ? Convert.ToInt32(dr["orkayakintipi"]) : 0);
                    dtoType._SERINO = dr["serino"].ToString();
                    dtoType._SIRANO = dr["sirano"].ToString();
                    dtoType._TCKIMLIKNR = dr["tckimliknr"].ToString();
                    dtoType._ADI = dr["adi"].ToString();
                    dtoType._SOYADI = dr["soyadi"].ToString();
                    dtoType._BABAADI = dr["babaadi"].ToString();
                    dtoType._ANAADI = dr["anaadi"].ToString();
                    dtoType._DOGUMYERI = dr["dogumyeri"].ToString();
                    dtoType._DOGUMTARIHI = (DateTime)(dr["dogumtarihi"] == DBNull.Value ? DateTime.MinValue : dr["dogumtarihi"]);
                    dtoType._OLUMTARIHI = (DateTime)(dr["olumtarihi"] == DBNull.Value ? DateTime.MinValue : dr["olumtarihi"]);
                    dtoType._EVLENMETARIHI = (DateTime)(dr["evlenmetarihi"] == DBNull.Value ? DateTime.MinValue : dr["evlenmetarihi"]);
                    dtoType._BOSANMATARIHI = (DateTime)(dr["bosanmatarihi"] == DBNull.Value ? DateTime.MinValue : dr["bosanmatarihi"]);
                    dtoType._YASI = (dr["yasi"].ToString() != "" ? Convert.ToInt32(dr["yasi"]) : 0);
                    dtoType._MEDENIHALI = (dr["medenihali"].ToString() != "" ? Convert.ToInt32(dr["medenihali"]) : 0);
                    dtoType._ONCEKISOYADI = dr["oncekisoyadi"].ToString();
                    dtoType._CINSIYETI = (dr["cinsiyeti"].ToString() != "" ? Convert.ToInt32(dr["cinsiyeti"]) : 0);
                    dtoType._DINI = dr["dini"].ToString();
                    dtoType._KANGRUBU = dr["kangrubu"].ToString();
                    dtoType._DOGUMILCEKODU = (dr["dogumilcekodu"].ToString() != "" ? Convert.ToInt32(dr["dogumilcekodu"]) : 0);
                    dtoType._DOGUMIL = dr["dogumil"].ToString();
                    dtoType._DOGUMILCE = dr["dogumilce"].ToString();
                    dtoType._DOGUMMAHALLEKOY = dr["dogummahallekoy"].ToString();
                    dtoType._CILTNO = dr["ciltno"].ToString();
                    dtoType._AILESIRANO = dr["ailesirano"].ToString();
                    dtoType._KUTUKNO = dr["kutukno"].ToString();
                    dtoType._VERILDIGIYER = dr["verildigiyer"].ToString();
                    dtoType._VERILISNEDENI = dr["verilisnedeni"].ToString();
                    dtoType._KAYITTARIHI = (DateTime)(dr["kayittarihi"] == DBNull.Value ? DateTime.MinValue : dr["kayittarihi"]);
                    dtoType._KAYITNO = dr["kayitno"].ToString();
                    dtoType._UYRUGU = dr["uyrugu"].ToString();
                    dtoType._VERGIDAIREKOD = (dr["vergidairekod"].ToString() != "" ? Convert.ToInt32(dr["vergidairekod"]) : 0);
                    dtoType._VERGIDAIRESI = dr["vergidairesi"].ToString();
                    dtoType._VERGINO = dr["vergino"].ToString();
                    dtoType._EHLIYETTARIHI = (DateTime)(dr["ehliyettarihi"] == DBNull.Value ? DateTime.MinValue : dr["ehliyettarihi"]);
                    dtoType._EHLIYETNO = dr["ehliyetno"].ToString();
                    dtoType._EHLIYETSINIFI = dr["ehliyetsinifi"].ToString();
                    dtoType._ASKERLIKDURUMU = dr["askerlikdurumu"].ToString();
                    dtoType._ASKERLIKBASTARIHI = (DateTime)(dr["askerlikbastarihi"] == DBNull.Value ? DateTime.MinValue : dr["askerlikbastarihi"]);
                    dtoType._ASKERLIKBITTARIHI = (DateTime)(dr["askerlikbittarihi"] == DBNull.Value ? DateTime.MinValue : dr["askerlikbittarihi"]);
                    dtoType._ESKISGKSICILNO = dr["eskisgksicilno"].ToString();
                    dtoType._CD = dr["cd"].ToString();
                    dtoType._EMEKLIOLDUGUKURUM = dr["emeklioldugukurum"].ToString();
                    dtoType._EMEKLILIKTARIHI = (DateTime)(dr["emekliliktarihi"] == DBNull.Value ? DateTime.MinValue : dr["emekliliktarihi"]);
                    dtoType._EMEKLINO = dr["emeklino"].ToString();
                    dtoType._NOT1 = dr["not1"].ToString();
                    dtoType._NOT2 = dr["not2"].ToString();
                    dtoType._RESIMDOSYADI = dr["resimdosyadi"].ToString();
                    dtoType._SACRENGI = dr["sacrengi"].ToString();
                    dtoType._GOZRENGI = dr["gozrengi"].ToString();
                    dtoType._BOYU = (dr["boyu"].ToString() != "" ? float.Parse(dr["boyu"].ToString()) : 0);
                    dtoType._AYAKKABINO = (dr["ayakkabino"].ToString() != "" ? float.Parse(dr["ayakkabino"].ToString()) : 0);
                    dtoType._KILO = (dr["kilo"].ToString() != "" ? float.Parse(dr["kilo"].ToString()) : 0);
                    dtoType._EVSIZEMIAIT = (dr["evsizemiait"].ToString() != "" ? Convert.ToBoolean(dr["evsizemiait"]) : false);
                    dtoType._TASINDIGINIZTARIH = (DateTime)(dr["tasindiginiztarih"] == DBNull.Value ? DateTime.MinValue : dr["tasindiginiztarih"]);
                    dtoType._ARACINIZVARMI = (dr["aracinizvarmi"].ToString() != "" ? Convert.ToBoolean(dr["aracinizvarmi"]) : false);
                    dtoType._ARACPLAKASI = dr["aracplakasi"].ToString();
                    dtoType._BEDENOLCUGOGUS = (dr["bedenolcugogus"].ToString() != "" ? float.Parse(dr["bedenolcugogus"].ToString()) : 0);
                    dtoType._BEDENOLCUBEL = (dr["bedenolcubel"].ToString() != "" ? float.Parse(dr["bedenolcubel"].ToString()) : 0);
                    dtoType._BEDENOLCUBASEN = (dr["bedenolcubasen"].ToString() != "" ? float.Parse(dr["bedenolcubasen"].ToString()) : 0);
                    dtoType._BEDEN = dr["beden"].ToString();
                    dtoType._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dtoType._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dtoType._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    dtoType._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    dtoType._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    dtoType._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    dtoType._FIRSTUSER = dr["firstuser"].ToString();
                    dtoType._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    dtoType._EDITUSER = dr["edituser"].ToString();
                    dtoType._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);
                }
            }

            dr.Close();
            return dtoType;
        }
        /// <summary>
        /// Returns every row matched by PUB_KIMLIKLER_kayitdamga_Search for the given value, mapped
        /// with the full column set including toplu_islem_UQ. No match yields an empty list. A null
        /// kayitdamga throws at the ToString call before any query runs.
        /// </summary>
        public List<PUB_KIMLIKLERDTO> GetPUB_KIMLIKLER_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> param = new List<string>();
            param.Add(kayitdamga.ToString());


            // Same named query and single value as GetPUB_KIMLIKLER_KayitDamga. Only the handling
            // of multiple rows differs.
            string query = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Custom, "PUB_KIMLIKLER_kayitdamga_Search", param);
            List<PUB_KIMLIKLERDTO> _list = new List<PUB_KIMLIKLERDTO>();
            factory.Open();
            PUB_KIMLIKLERDTO dtoType = null;
            var dr = factory.CreateReader(query, false);
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dtoType = new PUB_KIMLIKLERDTO();
                    dtoType._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    dtoType._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    dtoType._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    dtoType._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    dtoType._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    // Unlike the single-row kayitdamga lookup, this reader fills _TOPLU_ISLEM_UQ
                    // from the column.
                    dtoType._TOPLU_ISLEM_UQ = dr["toplu_islem_UQ"].ToString();
                    dtoType._KIMLIKTIPI = (dr["kimliktipi"].ToString() != "" ? Convert.ToInt32(dr["kimliktipi"]) : 0);
                    dtoType._ORKAPROGRAMNO = (dr["orkaprogramno"].ToString() != "" ? float.Parse(dr["orkaprogramno"].ToString()) : 0);
                    dtoType._ORKAYAKINTIPI = (dr["orkayakintipi"].ToString() != "" ? Convert.ToInt32(dr["orkayakintipi"]) : 0);
                    dtoType._TCKIMLIKNR = dr["tckimliknr"].ToString();
                    dtoType._SERINO = dr["serino"].ToString();
                    dtoType._SIRANO = dr["sirano"].ToString();
                    dtoType._ADI = dr["adi"].ToString();
                    dtoType._SOYADI = dr["soyadi"].ToString();
                    dtoType._ONCEKISOYADI = dr["oncekisoyadi"].ToString();
                    dtoType._BABAADI = dr["babaadi"].ToString();
                    dtoType._ANAADI = dr["anaadi"].ToString();
                    dtoType._CINSIYETI = (dr["cinsiyeti"].ToString() != "" ? Convert.ToInt32(dr["cinsiyeti"]) : 0);
                    dtoType._KANGRUBU = dr["kangrubu"].ToString();
                    dtoType._DOGUMYERI = dr["dogumyeri"].ToString();
                    dtoType._DOGUMTARIHI = (DateTime)(dr["dogumtarihi"] == DBNull.Value ? DateTime.MinValue : dr["dogumtarihi"]);
                    dtoType._OLUMTARIHI = (DateTime)(dr["olumtarihi"] == DBNull.Value ? DateTime.MinValue : dr["olumtarihi"]);
                    dtoType._YASI = (dr["yasi"].ToString() != "" ? Convert.ToInt32(dr["yasi"]) : 0);
                    dtoType._MEDENIHALI = (dr["medenihali"].ToString() != "" ? Convert.ToInt32(dr["medenihali"]) : 0);
                    dtoType._EVLENMETARIHI = (DateTime)(dr["evlenmetarihi"] == DBNull.Value ? DateTime.MinValue : dr["evlenmetarihi"]);
                    dtoType._BOSANMATARIHI = (DateTime)(dr["bosanmatarihi"] == DBNull.Value ? DateTime.MinValue : dr["bosanmatarihi"]);
                    dtoType._UYRUGU = dr["uyrugu"].ToString();
                    dtoType._DOGUMILCEKODU = (dr["dogumilcekodu"].ToString() != "" ? Convert.ToInt32(dr["dogumilcekodu"]) : 0);
                    dtoType._DOGUMIL = dr["dogumil"].ToString();
                    dtoType._DOGUMILCE = dr["dogumilce"].ToString();
                    dtoType._DOGUMMAHALLEKOY = dr["dogummahallekoy"].ToString();
                    dtoType._CILTNO = dr["ciltno"].ToString();
                    dtoType._AILESIRANO = dr["ailesirano"].ToString();
                    dtoType._KUTUKNO = dr["kutukno"].ToString();
                    dtoType._DINI = dr["dini"].ToString();
                    dtoType._VERILDIGIYER = dr["verildigiyer"].ToString();
                    dtoType._VERILISNEDENI = dr["verilisnedeni"].ToString();
                    dtoType._KAYITTARIHI = (DateTime)(dr["kayittarihi"] == DBNull.Value ? DateTime.MinValue : dr["kayittarihi"]);
                    dtoType._KAYITNO = dr["kayitno"].ToString();
                    dtoType._EMEKLIOLDUGUKURUM = dr["emeklioldugukurum"].ToString();
                    dtoType._EMEKLILIKTARIHI = (DateTime)(dr["emekliliktarihi"] == DBNull.Value ? DateTime.MinValue : dr["emekliliktarihi"]);
                    dtoType._EMEKLINO = dr["emeklino"].ToString();
                    dtoType._ESKISGKSICILNO = dr["eskisgksicilno"].ToString();
                    dtoType._CD = dr["cd"].ToString();
                    dtoType._VERGIDAIREKOD = (dr["vergidairekod"].ToString() != "" ? Convert.ToInt32(dr["vergidairekod"]) : 0);
                    dtoType._VERGIDAIRESI = dr["vergidairesi"].ToString();
                    dtoType._VERGINO = dr["vergino"].ToString();
                    dtoType._EHLIYETTARIHI = (DateTime)(dr["ehliyettarihi"] == DBNull.Value ? DateTime.MinValue : dr["ehliyettarihi"]);
                    dtoType._EHLIYETNO = dr["ehliyetno"].ToString();
                    dtoType._EHLIYETSINIFI = dr["ehliyetsinifi"].ToString();
                    dtoType._ASKERLIKDURUMU = dr["askerlikdurumu"].ToString();
                    dtoType._ASKERLIKBASTARIHI = (DateTime)(dr["askerlikbastarihi"] == DBNull.Value ? DateTime.MinValue : dr["askerlikbastarihi"]);
                    dtoType._ASKERLIKBITTARIHI = (DateTime)(dr["askerlikbittarihi"] == DBNull.Value ? DateTime.MinValue : dr["askerlikbittarihi"]);
                    dtoType._NOT1 = dr["not1"].ToString();
                    dtoType._NOT2 = dr["not2"].ToString();
                    dtoType._RESIMDOSYADI = dr["resimdosyadi"].ToString();
                    dtoType._EVSIZEMIAIT = (dr["evsizemiait"].ToString() != "" ? Convert.ToBoolean(dr["evsizemiait"]) : false);
                    dtoType._TASINDIGINIZTARIH = (DateTime)(dr["tasindiginiztarih"] == DBNull.Value ? DateTime.MinValue : dr["tasindiginiztarih"]);
                    dtoType._ARACINIZVARMI = (dr["aracinizvarmi"].ToString() != "" ? Convert.ToBoolean(dr["aracinizvarmi"]) : false);
                    dtoType._ARACPLAKASI = dr["aracplakasi"].ToString();
                    dtoType._SACRENGI = dr["sacrengi"].ToString();
                    dtoType._GOZRENGI = dr["gozrengi"].ToString();
                    dtoType._BEDEN = dr["beden"].ToString();
                    dtoType._BOYU = (dr["boyu"].ToString() != "" ? float.Parse(dr["boyu"].ToString()) : 0);
                    dtoType._AYAKKABINO = (dr["ayakkabino"].ToString() != "" ? float.Parse(dr["ayakkabino"].ToString()) : 0);
                    dtoType._KILO = (dr["kilo"].ToString() != "" ? float.Parse(dr["kilo"].ToString()) : 0);
                    dtoType._BEDENOLCUGOGUS = (dr["bedenolcugogus"].ToString() != "" ? float.Parse(dr["bedenolcugogus"].ToString()) : 0);
                    dtoType._BEDENOLCUBEL = (dr["bedenolcubel"].ToString() != "" ? float.Parse(dr["bedenolcubel"].ToString()) : 0);
                    dtoType._BEDENOLCUBASEN = (dr["bedenolcubasen"].ToString() != "" ? float.Parse(dr["bedenolcubasen"].ToString()) : 0);
                    dtoType._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dtoType._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dtoType._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    dtoType._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    dtoType._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    dtoType._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    dtoType._FIRSTUSER = dr["firstuser"].ToString();
                    dtoType._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    dtoType._EDITUSER = dr["edituser"].ToString();
                    dtoType._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);

                    // Each matched row adds one DTO, in the order the query returns them.
                    _list.Add(dtoType);
                }
            }

            dr.Close();
            return _list;
        }

        /// <summary>
        /// Inserts one row built from the DTO and returns true when the command reports at least
        /// one affected row. DbHelper receives the values as an ordered list, so the order here
        /// must match the column order that CommandTypes.Insert expects for this table.
        /// </summary>
        public bool PUB_KIMLIKLERInsert(PUB_KIMLIKLERDTO PUB_KIMLIKLERdto)
        {
            bool result = false;
            List<string> param = new List<string>();

            // The list starts at _PIN. _ID is left out of inserts, while PUB_KIMLIKLERUpdate puts
            // it first.
            param.Add(PUB_KIMLIKLERdto._PIN.ToString());
            param.Add(PUB_KIMLIKLERdto._KONUM.ToString());
            param.Add(PUB_KIMLIKLERdto._ISARET.ToString());
            param.Add(PUB_KIMLIKLERdto._IMGIDX.ToString());
            // String fields are added as they are, so a null string on the DTO becomes a null
            // entry in the list. What gets written for a null entry is decided inside
            // QueryCommand.
            param.Add(PUB_KIMLIKLERdto._TOPLU_ISLEM_UQ);
            param.Add(PUB_KIMLIKLERdto._KIMLIKTIPI.ToString());
            // float.ToString uses the current culture, matching how the readers parse these
            // values. Under a comma-decimal culture, 1.5 is sent as the text 1,5.
            param.Add(PUB_KIMLIKLERdto._ORKAPROGRAMNO.ToString());
            param.Add(PUB_KIMLIKLERdto._ORKAYAKINTIPI.ToString());
            param.Add(PUB_KIMLIKLERdto._TCKIMLIKNR);
            param.Add(PUB_KIMLIKLERdto._SERINO);
            param.Add(PUB_KIMLIKLERdto._SIRANO);
            param.Add(PUB_KIMLIKLERdto._ADI);
            param.Add(PUB_KIMLIKLERdto._SOYADI);
            param.Add(PUB_KIMLIKLERdto._ONCEKISOYADI);
            param.Add(PUB_KIMLIKLERdto._BABAADI);
            param.Add(PUB_KIMLIKLERdto._ANAADI);
            param.Add(PUB_KIMLIKLERdto._CINSIYETI.ToString());
            param.Add(PUB_KIMLIKLERdto._KANGRUBU);
            param.Add(PUB_KIMLIKLERdto._DOGUMYERI);
            // Date rule for writes: DateTime.MinValue, which the readers use for NULL, is sent as
            // a null entry. Any other date uses the custom format d.M.yyyy. In that format the
            // dots are literal characters, day and month get no leading zero, and the time of day
            // is dropped, so day 5 of month 3 starts with 5.3 followed by the four-digit year.
            param.Add(PUB_KIMLIKLERdto._DOGUMTARIHI == null || PUB_KIMLIKLERdto._DOGUMTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._DOGUMTARIHI));
            param.Add(PUB_KIMLIKLERdto._OLUMTARIHI == null || PUB_KIMLIKLERdto._OLUMTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._OLUMTARIHI));
            param.Add(PUB_KIMLIKLERdto._YASI.ToString());
            param.Add(PUB_KIMLIKLERdto._MEDENIHALI.ToString());
            param.Add(PUB_KIMLIKLERdto._EVLENMETARIHI == null || PUB_KIMLIKLERdto._EVLENMETARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._EVLENMETARIHI));
            param.Add(PUB_KIMLIKLERdto._BOSANMATARIHI == null || PUB_KIMLIKLERdto._BOSANMATARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._BOSANMATARIHI));
            param.Add(PUB_KIMLIKLERdto._UYRUGU);
            param.Add(PUB_KIMLIKLERdto._DOGUMILCEKODU.ToString());
            param.Add(PUB_KIMLIKLERdto._DOGUMIL);
            param.Add(PUB_KIMLIKLERdto._DOGUMILCE);
            param.Add(PUB_KIMLIKLERdto._DOGUMMAHALLEKOY);
            param.Add(PUB_KIMLIKLERdto._CILTNO);
            param.Add(PUB_KIMLIKLERdto._AILESIRANO);
            param.Add(PUB_KIMLIKLERdto._KUTUKNO);
            param.Add(PUB_KIMLIKLERdto._DINI);
            param.Add(PUB_KIMLIKLERdto._VERILDIGIYER);
            param.Add(PUB_KIMLIKLERdto._VERILISNEDENI);
            param.Add(PUB_KIMLIKLERdto._KAYITTARIHI == null || PUB_KIMLIKLERdto._KAYITTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._KAYITTARIHI));
            param.Add(PUB_KIMLIKLERdto._KAYITNO);
            param.Add(PUB_KIMLIKLERdto._EMEKLIOLDUGUKURUM);
            param.Add(PUB_KIMLIKLERdto._EMEKLILIKTARIHI == null || PUB_KIMLIKLERdto._EMEKLILIKTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._EMEKLILIKTARIHI));
            param.Add(PUB_KIMLIKLERdto._EMEKLINO);
            param.Add(PUB_KIMLIKLERdto._ESKISGKSICILNO);
            param.Add(PUB_KIMLIKLERdto._CD);
            param.Add(PUB_KIMLIKLERdto._VERGIDAIREKOD.ToString());
            param.Add(PUB_KIMLIKLERdto._VERGIDAIRESI);
            param.Add(PUB_KIMLIKLERdto._VERGINO);
            param.Add(PUB_KIMLIKLERdto._EHLIYETTARIHI == null || PUB_KIMLIKLERdto._EHLIYETTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._EHLIYETTARIHI));
            param.Add(PUB_KIMLIKLERdto._EHLIYETNO);
            param.Add(PUB_KIMLIKLERdto._EHLIYETSINIFI);
            param.Add(PUB_KIMLIKLERdto._ASKERLIKDURUMU);
            param.Add(PUB_KIMLIKLERdto._ASKERLIKBASTARIHI == null || PUB_KIMLIKLERdto._ASKERLIKBASTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._ASKERLIKBASTARIHI));
            param.Add(PUB_KIMLIKLERdto._ASKERLIKBITTARIHI == null || PUB_KIMLIKLERdto._ASKERLIKBITTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._ASKERLIKBITTARIHI));
            param.Add(PUB_KIMLIKLERdto._NOT1);
            param.Add(PUB_KIMLIKLERdto._NOT2);
            param.Add(PUB_KIMLIKLERdto._RESIMDOSYADI);
            // Convert.ToInt16 turns true into 1 and false into 0, so the flag is sent as the text
            // 1 or 0. Convert.ToBoolean reads that form back as true or false when the column
            // holds a number or bit.
            param.Add((Convert.ToInt16(PUB_KIMLIKLERdto._EVSIZEMIAIT)).ToString());
            param.Add(PUB_KIMLIKLERdto._TASINDIGINIZTARIH == null || PUB_KIMLIKLERdto._TASINDIGINIZTARIH == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._TASINDIGINIZTARIH));
            param.Add((Convert.ToInt16(PUB_KIMLIKLERdto._ARACINIZVARMI)).ToString());
            param.Add(PUB_KIMLIKLERdto._ARACPLAKASI);
            param.Add(PUB_KIMLIKLERdto._SACRENGI);
            param.Add(PUB_KIMLIKLERdto._GOZRENGI);
            param.Add(PUB_KIMLIKLERdto._BEDEN);
            param.Add(PUB_KIMLIKLERdto._BOYU.ToString());
            param.Add(PUB_KIMLIKLERdto._AYAKKABINO.ToString());
            param.Add(PUB_KIMLIKLERdto._KILO.ToString());
            param.Add(PUB_KIMLIKLERdto._BEDENOLCUGOGUS.ToString());
            param.Add(PUB_KIMLIKLERdto._BEDENOLCUBEL.ToString());
            param.Add(PUB_KIMLIKLERdto._BEDENOLCUBASEN.ToString());
            param.Add(PUB_KIMLIKLERdto._KAYITDAMGA);
            param.Add(PUB_KIMLIKLERdto._BAGLIDAMGA);
            param.Add(PUB_KIMLIKLERdto._IDTRANSKAYIT.ToString());
            param.Add(PUB_KIMLIKLERdto._PRIORITY.ToString());
            param.Add(PUB_KIMLIKLERdto._FIRMNMBR.ToString());
            param.Add(PUB_KIMLIKLERdto._FIRMYEAR.ToString());
            param.Add(PUB_KIMLIKLERdto._FIRSTUSER);
            // Like every date in this list, firstdate and editdate are written date-only, so any
            // time of day set on these DTO fields is not sent.
            param.Add(PUB_KIMLIKLERdto._FIRSTDATE == null || PUB_KIMLIKLERdto._FIRSTDATE == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._FIRSTDATE));
            param.Add(PUB_KIMLIKLERdto._EDITUSER);
            param.Add(PUB_KIMLIKLERdto._EDITDATE == null || PUB_KIMLIKLERdto._EDITDATE == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._EDITDATE));

            // The command is built from the table name and this ordered list. Any change to the
            // list's length or order has to match what QueryCommand does with CommandTypes.Insert.
            string query = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Insert, param);

            // CreateNonQuery returns a count, and only a count above zero sets result to true.
            // Zero affected rows gives false without an exception.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;

        }

        /// <summary>
        /// Loads one row by ID through the SelectForParam command, reading the full column set
        /// including toplu_islem_UQ. Returns null when no row has that ID.
        /// InsertedandgetGetPUB_KIMLIKLER calls this to return the row it has just written.
        /// </summary>
        public PUB_KIMLIKLERDTO GetPUB_KIMLIKLER(int ID)
        {
            PUB_KIMLIKLERDTO dtoType = null;
            List<string> param = new List<string>();
            param.Add(ID.ToString());

            // The ID is the only value, converted to text with int.ToString.
            string query = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.SelectForParam, param);
            factory.Open();
            var dr = factory.CreateReader(query, false);
            if (dr.HasRows)
            {
                // If the ID matched more than one row, the loop would keep the last one, as the
                // other single-row lookups do.
                while (dr.Read())
                {
                    dtoType = new PUB_KIMLIKLERDTO();
                    dtoType._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    dtoType._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    dtoType._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    dtoType._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    dtoType._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    dtoType._TOPLU_ISLEM_UQ = dr["toplu_islem_UQ"].ToString();
                    dtoType._KIMLIKTIPI = (dr["kimliktipi"].ToString() != "" ? Convert.ToInt32(dr["kimliktipi"]) : 0);
                    dtoType._ORKAPROGRAMNO = (dr["orkaprogramno"].ToString() != "" ? float.Parse(dr["orkaprogramno"].ToString()) : 0);
                    dtoType._ORKAYAKINTIPI = (dr["orkayakintipi"].ToString() != "" ? Convert.ToInt32(dr["orkayakintipi"]) : 0);
                    dtoType._TCKIMLIKNR = dr["tckimliknr"].ToString();
                    dtoType._SERINO = dr["serino"].ToString();
                    dtoType._SIRANO = dr["sirano"].ToString();
                    dtoType._ADI = dr["adi"].ToString();
                    dtoType._SOYADI = dr["soyadi"].ToString();
                    dtoType._ONCEKISOYADI = dr["oncekisoyadi"].ToString();
                    dtoType._BABAADI = dr["babaadi"].ToString();
                    dtoType._ANAADI = dr["anaadi"].ToString();
                    dtoType._CINSIYETI = (dr["cinsiyeti"].ToString() != "" ? Convert.ToInt32(dr["cinsiyeti"]) : 0);
                    dtoType._KANGRUBU = dr["kangrubu"].ToString();
                    dtoType._DOGUMYERI = dr["dogumyeri"].ToString();
                    dtoType._DOGUMTARIHI = (DateTime)(dr["dogumtarihi"] == DBNull.Value ? DateTime.MinValue : dr["dogumtarihi"]);
                    dtoType._OLUMTARIHI = (DateTime)(dr["olumtarihi"] == DBNull.Value ? DateTime.MinValue : dr["olumtarihi"]);
                    dtoType._YASI = (dr["yasi"].ToString() != "" ? Convert.ToInt32(dr["yasi"]) : 0);
                    dtoType._MEDENIHALI = (dr["medenihali"].ToString() != "" ? Convert.ToInt32(dr["medenihali"]) : 0);
                    dtoType._EVLENMETARIHI = (DateTime)(dr["evlenmetarihi"] == DBNull.Value ? DateTime.MinValue : dr["evlenmetarihi"]);
                    dtoType._BOSANMATARIHI = (DateTime)(dr["bosanmatarihi"] == DBNull.Value ? DateTime.MinValue : dr["bosanmatarihi"]);
                    dtoType._UYRUGU = dr["uyrugu"].ToString();
                    dtoType._DOGUMILCEKODU = (dr["dogumilcekodu"].ToString() != "" ? Convert.ToInt32(dr["dogumilcekodu"]) : 0);
                    dtoType._DOGUMIL = dr["dogumil"].ToString();
                    dtoType._DOGUMILCE = dr["dogumilce"].ToString();
                    dtoType._DOGUMMAHALLEKOY = dr["dogummahallekoy"].ToString();
                    dtoType._CILTNO = dr["ciltno"].ToString();
                    dtoType._AILESIRANO = dr["ailesirano"].ToString();
                    dtoType._KUTUKNO = dr["kutukno"].ToString();
                    dtoType._DINI = dr["dini"].ToString();
                    dtoType._VERILDIGIYER = dr["verildigiyer"].ToString();
                    dtoType._VERILISNEDENI = dr["verilisnedeni"].ToString();
                    dtoType._KAYITTARIHI = (DateTime)(dr["kayittarihi"] == DBNull.Value ? DateTime.MinValue : dr["kayittarihi"]);
                    dtoType._KAYITNO = dr["kayitno"].ToString();
                    dtoType._EMEKLIOLDUGUKURUM = dr["emeklioldugukurum"].ToString();
                    dtoType._EMEKLILIKTARIHI = (DateTime)(dr["emekliliktarihi"] == DBNull.Value ? DateTime.MinValue : dr["emekliliktarihi"]);
                    dtoType._EMEKLINO = dr["emeklino"].ToString();
                    dtoType._ESKISGKSICILNO = dr["eskisgksicilno"].ToString();
                    dtoType._CD = dr["cd"].ToString();
                    dtoType._VERGIDAIREKOD = (dr["vergidairekod"].ToString() != "" ? Convert.ToInt32(dr["vergidairekod"]) : 0);
                    dtoType._VERGIDAIRESI = dr["vergidairesi"].ToString();
                    dtoType._VERGINO = dr["vergino"].ToString();
                    dtoType._EHLIYETTARIHI = (DateTime)(dr["ehliyettarihi"] == DBNull.Value ? DateTime.MinValue : dr["ehliyettarihi"]);
                    dtoType._EHLIYETNO = dr["ehliyetno"].ToString();
                    dtoType._EHLIYETSINIFI = dr["ehliyetsinifi"].ToString();
                    dtoType._ASKERLIKDURUMU = dr["askerlikdurumu"].ToString();
                    dtoType._ASKERLIKBASTARIHI = (DateTime)(dr["askerlikbastarihi"] == DBNull.Value ? DateTime.MinValue : dr["askerlikbastarihi"]);
                    dtoType._ASKERLIKBITTARIHI = (DateTime)(dr["askerlikbittarihi"] == DBNull.Value ? DateTime.MinValue : dr["askerlikbittarihi"]);
                    dtoType._NOT1 = dr["not1"].ToString();
                    dtoType._NOT2 = dr["not2"].ToString();
                    dtoType._RESIMDOSYADI = dr["resimdosyadi"].ToString();
                    dtoType._EVSIZEMIAIT = (dr["evsizemiait"].ToString() != "" ? Convert.ToBoolean(dr["evsizemiait"]) : false);
                    dtoType._TASINDIGINIZTARIH = (DateTime)(dr["tasindiginiztarih"] == DBNull.Value ? DateTime.MinValue : dr["tasindiginiztarih"]);
                    dtoType._ARACINIZVARMI = (dr["aracinizvarmi"].ToString() != "" ? Convert.ToBoolean(dr["aracinizvarmi"]) : false);
                    dtoType._ARACPLAKASI = dr["aracplakasi"].ToString();
                    dtoType._SACRENGI = dr["sacrengi"].ToString();
                    dtoType._GOZRENGI = dr["gozrengi"].ToString();
                    dtoType._BEDEN = dr["beden"].ToString();
                    dtoType._BOYU = (dr["boyu"].ToString() != "" ? float.Parse(dr["boyu"].ToString()) : 0);
                    dtoType._AYAKKABINO = (dr["ayakkabino"].ToString() != "" ? float.Parse(dr["ayakkabino"].ToString()) : 0);
                    dtoType._KILO = (dr["kilo"].ToString() != "" ? float.Parse(dr["kilo"].ToString()) : 0);
                    dtoType._BEDENOLCUGOGUS = (dr["bedenolcugogus"].ToString() != "" ? float.Parse(dr["bedenolcugogus"].ToString()) : 0);
                    dtoType._BEDENOLCUBEL = (dr["bedenolcubel"].ToString() != "" ? float.Parse(dr["bedenolcubel"].ToString()) : 0);
                    dtoType._BEDENOLCUBASEN = (dr["bedenolcubasen"].ToString() != "" ? float.Parse(dr["bedenolcubasen"].ToString()) : 0);
                    dtoType._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dtoType._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dtoType._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    dtoType._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    dtoType._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    dtoType._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    dtoType._FIRSTUSER = dr["firstuser"].ToString();
                    dtoType._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    dtoType._EDITUSER = dr["edituser"].ToString();
                    dtoType._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);
                }
            }

            dr.Close();
            return dtoType;
        }


        /// <summary>
        ///PUB_KIMLIKLER tablosu için insert sorgusu çalıştıktan sonra güncel kaydı bulur. Başarılı ise geriye PUB_KIMLIKLERDTO, değilse null döner.
        ///</summary>
        ///<param name="PUB_KIMLIKLERdto"> PUB_KIMLIKLER tablosundan DTO tipinde nesne.</param>    
        public PUB_KIMLIKLERDTO InsertedandgetGetPUB_KIMLIKLER(PUB_KIMLIKLERDTO PUB_KIMLIKLERdto)
        {
            // Stays null unless the insert yields a positive identity and the follow-up lookup
            // finds that row.
            PUB_KIMLIKLERDTO result = null;
            List<string> param = new List<string>();

            // This list must match PUB_KIMLIKLERInsert entry for entry, because both feed
            // CommandTypes.Insert. Changing one without the other makes the two methods write
            // different values to the same columns.
            param.Add(PUB_KIMLIKLERdto._PIN.ToString());
            param.Add(PUB_KIMLIKLERdto._KONUM.ToString());
            param.Add(PUB_KIMLIKLERdto._ISARET.ToString());
            param.Add(PUB_KIMLIKLERdto._IMGIDX.ToString());
            param.Add(PUB_KIMLIKLERdto._TOPLU_ISLEM_UQ);
            param.Add(PUB_KIMLIKLERdto._KIMLIKTIPI.ToString());
            param.Add(PUB_KIMLIKLERdto._ORKAPROGRAMNO.ToString());
            param.Add(PUB_KIMLIKLERdto._ORKAYAKINTIPI.ToString());
            param.Add(PUB_KIMLIKLERdto._TCKIMLIKNR);
            param.Add(PUB_KIMLIKLERdto._SERINO);
            param.Add(PUB_KIMLIKLERdto._SIRANO);
            param.Add(PUB_KIMLIKLERdto._ADI);
            param.Add(PUB_KIMLIKLERdto._SOYADI);
            param.Add(PUB_KIMLIKLERdto._ONCEKISOYADI);
            param.Add(PUB_KIMLIKLERdto._BABAADI);
            param.Add(PUB_KIMLIKLERdto._ANAADI);
            param.Add(PUB_KIMLIKLERdto._CINSIYETI.ToString());
            param.Add(PUB_KIMLIKLERdto._KANGRUBU);
            param.Add(PUB_KIMLIKLERdto._DOGUMYERI);
            param.Add(PUB_KIMLIKLERdto._DOGUMTARIHI == null || PUB_KIMLIKLERdto._DOGUMTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._DOGUMTARIHI));
            param.Add(PUB_KIMLIKLERdto._OLUMTARIHI == null || PUB_KIMLIKLERdto._OLUMTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._OLUMTARIHI));
            param.Add(PUB_KIMLIKLERdto._YASI.ToString());
            param.Add(PUB_KIMLIKLERdto._MEDENIHALI.ToString());
            param.Add(PUB_KIMLIKLERdto._EVLENMETARIHI == null || PUB_KIMLIKLERdto._EVLENMETARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._EVLENMETARIHI));
            param.Add(PUB_KIMLIKLERdto._BOSANMATARIHI == null || PUB_KIMLIKLERdto._BOSANMATARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._BOSANMATARIHI));
            param.Add(PUB_KIMLIKLERdto._UYRUGU);
            param.Add(PUB_KIMLIKLERdto._DOGUMILCEKODU.ToString());
            param.Add(PUB_KIMLIKLERdto._DOGUMIL);
            param.Add(PUB_KIMLIKLERdto._DOGUMILCE);
            param.Add(PUB_KIMLIKLERdto._DOGUMMAHALLEKOY);
            param.Add(PUB_KIMLIKLERdto._CILTNO);
            param.Add(PUB_KIMLIKLERdto._AILESIRANO);
            param.Add(PUB_KIMLIKLERdto._KUTUKNO);
            param.Add(PUB_KIMLIKLERdto._DINI);
            param.Add(PUB_KIMLIKLERdto._VERILDIGIYER);
            param.Add(PUB_KIMLIKLERdto._VERILISNEDENI);
            param.Add(PUB_KIMLIKLERdto._KAYITTARIHI == null || PUB_KIMLIKLERdto._KAYITTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._KAYITTARIHI));
            param.Add(PUB_KIMLIKLERdto._KAYITNO);
            param.Add(PUB_KIMLIKLERdto._EMEKLIOLDUGUKURUM);
            param.Add(PUB_KIMLIKLERdto._EMEKLILIKTARIHI == null || PUB_KIMLIKLERdto._EMEKLILIKTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._EMEKLILIKTARIHI));
            param.Add(PUB_KIMLIKLERdto._EMEKLINO);
            param.Add(PUB_KIMLIKLERdto._ESKISGKSICILNO);
            param.Add(PUB_KIMLIKLERdto._CD);
            param.Add(PUB_KIMLIKLERdto._VERGIDAIREKOD.ToString());
            param.Add(PUB_KIMLIKLERdto._VERGIDAIRESI);
            param.Add(PUB_KIMLIKLERdto._VERGINO);
            param.Add(PUB_KIMLIKLERdto._EHLIYETTARIHI == null || PUB_KIMLIKLERdto._EHLIYETTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._EHLIYETTARIHI));
            param.Add(PUB_KIMLIKLERdto._EHLIYETNO);
            param.Add(PUB_KIMLIKLERdto._EHLIYETSINIFI);
            param.Add(PUB_KIMLIKLERdto._ASKERLIKDURUMU);
            param.Add(PUB_KIMLIKLERdto._ASKERLIKBASTARIHI == null || PUB_KIMLIKLERdto._ASKERLIKBASTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._ASKERLIKBASTARIHI));
            param.Add(PUB_KIMLIKLERdto._ASKERLIKBITTARIHI == null || PUB_KIMLIKLERdto._ASKERLIKBITTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._ASKERLIKBITTARIHI));
            param.Add(PUB_KIMLIKLERdto._NOT1);
            param.Add(PUB_KIMLIKLERdto._NOT2);
            param.Add(PUB_KIMLIKLERdto._RESIMDOSYADI);
            param.Add((Convert.ToInt16(PUB_KIMLIKLERdto._EVSIZEMIAIT)).ToString());
            param.Add(PUB_KIMLIKLERdto._TASINDIGINIZTARIH == null || PUB_KIMLIKLERdto._TASINDIGINIZTARIH == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._TASINDIGINIZTARIH));
            param.Add((Convert.ToInt16(PUB_KIMLIKLERdto._ARACINIZVARMI)).ToString());
            param.Add(PUB_KIMLIKLERdto._ARACPLAKASI);
            param.Add(PUB_KIMLIKLERdto._SACRENGI);
            param.Add(PUB_KIMLIKLERdto._GOZRENGI);
            param.Add(PUB_KIMLIKLERdto._BEDEN);
            param.Add(PUB_KIMLIKLERdto._BOYU.ToString());
            param.Add(PUB_KIMLIKLERdto._AYAKKABINO.ToString());
            param.Add(PUB_KIMLIKLERdto._KILO.ToString());
            param.Add(PUB_KIMLIKLERdto._BEDENOLCUGOGUS.ToString());
            param.Add(PUB_KIMLIKLERdto._BEDENOLCUBEL.ToString());
            param.Add(PUB_KIMLIKLERdto._BEDENOLCUBASEN.ToString());
            param.Add(PUB_KIMLIKLERdto._KAYITDAMGA);
            param.Add(PUB_KIMLIKLERdto._BAGLIDAMGA);
            param.Add(PUB_KIMLIKLERdto._IDTRANSKAYIT.ToString());
            param.Add(PUB_KIMLIKLERdto._PRIORITY.ToString());
            param.Add(PUB_KIMLIKLERdto._FIRMNMBR.ToString());
            param.Add(PUB_KIMLIKLERdto._FIRMYEAR.ToString());
            param.Add(PUB_KIMLIKLERdto._FIRSTUSER);
            param.Add(PUB_KIMLIKLERdto._FIRSTDATE == null || PUB_KIMLIKLERdto._FIRSTDATE == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._FIRSTDATE));
            param.Add(PUB_KIMLIKLERdto._EDITUSER);
            param.Add(PUB_KIMLIKLERdto._EDITDATE == null || PUB_KIMLIKLERdto._EDITDATE == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._EDITDATE));

            // Same Insert command text as PUB_KIMLIKLERInsert. The identity query is appended to
            // it afterwards.
            string query = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Insert, param);

            // SELECT SCOPE_IDENTITY() is appended as a second statement. In SQL Server it returns
            // the identity value the insert created in the same scope. CreateScalar yields that
            // single value, which Convert.ToInt32 turns into an int. If the scalar arrives as
            // DBNull, the conversion throws instead of returning 0.
            int ID = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()", false));
            // Only a positive ID triggers the re-read; zero or a negative value leaves the result
            // null.
            if (ID > 0)
            {
                // Reading the row back returns what the database stored, including the new ID and
                // any values the table fills itself, rather than echoing the DTO passed in.
                result = GetPUB_KIMLIKLER(ID);
            }
            return result;
        }

        /// <summary>
        /// Deletes by _ID alone and ignores every other DTO field. Returns true when at least one
        /// row was removed and false when no row had that ID.
        /// </summary>
        public bool PUB_KIMLIKLERDelete(PUB_KIMLIKLERDTO PUB_KIMLIKLERdto)
        {
            bool result = false;
            List<string> param = new List<string>();
            // Only _ID goes into the list, so the Delete command needs just this one value.
            param.Add(PUB_KIMLIKLERdto._ID.ToString());

            string query = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Delete, param);
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Rewrites every column of the row identified by _ID from the DTO and returns true when at
        /// least one row was affected. Fields the caller never set go out from their current
        /// values: numbers as 0, MinValue dates as null and false flags as 0.
        /// </summary>
        public bool PUB_KIMLIKLERUpdate(PUB_KIMLIKLERDTO PUB_KIMLIKLERdto)
        {
            bool result = false;
            List<string> param = new List<string>();
            // _ID leads the list here, followed by the same sequence used for inserts. The order
            // must fit what CommandTypes.Update expects for this table.
            param.Add(PUB_KIMLIKLERdto._ID.ToString());
            param.Add(PUB_KIMLIKLERdto._PIN.ToString());
            param.Add(PUB_KIMLIKLERdto._KONUM.ToString());
            param.Add(PUB_KIMLIKLERdto._ISARET.ToString());
            param.Add(PUB_KIMLIKLERdto._IMGIDX.ToString());
            param.Add(PUB_KIMLIKLERdto._TOPLU_ISLEM_UQ);
            param.Add(PUB_KIMLIKLERdto._KIMLIKTIPI.ToString());
            param.Add(PUB_KIMLIKLERdto._ORKAPROGRAMNO.ToString());
            param.Add(PUB_KIMLIKLERdto._ORKAYAKINTIPI.ToString());
            param.Add(PUB_KIMLIKLERdto._TCKIMLIKNR);
            param.Add(PUB_KIMLIKLERdto._SERINO);
            param.Add(PUB_KIMLIKLERdto._SIRANO);
            param.Add(PUB_KIMLIKLERdto._ADI);
            param.Add(PUB_KIMLIKLERdto._SOYADI);
            param.Add(PUB_KIMLIKLERdto._ONCEKISOYADI);
            param.Add(PUB_KIMLIKLERdto._BABAADI);
            param.Add(PUB_KIMLIKLERdto._ANAADI);
            param.Add(PUB_KIMLIKLERdto._CINSIYETI.ToString());
            param.Add(PUB_KIMLIKLERdto._KANGRUBU);
            param.Add(PUB_KIMLIKLERdto._DOGUMYERI);
            param.Add(PUB_KIMLIKLERdto._DOGUMTARIHI == null || PUB_KIMLIKLERdto._DOGUMTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._DOGUMTARIHI));
            param.Add(PUB_KIMLIKLERdto._OLUMTARIHI == null || PUB_KIMLIKLERdto._OLUMTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._OLUMTARIHI));
            param.Add(PUB_KIMLIKLERdto._YASI.ToString());
            param.Add(PUB_KIMLIKLERdto._MEDENIHALI.ToString());
            param.Add(PUB_KIMLIKLERdto._EVLENMETARIHI == null || PUB_KIMLIKLERdto._EVLENMETARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._EVLENMETARIHI));
            param.Add(PUB_KIMLIKLERdto._BOSANMATARIHI == null || PUB_KIMLIKLERdto._BOSANMATARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._BOSANMATARIHI));
            param.Add(PUB_KIMLIKLERdto._UYRUGU);
            param.Add(PUB_KIMLIKLERdto._DOGUMILCEKODU.ToString());
            param.Add(PUB_KIMLIKLERdto._DOGUMIL);
            param.Add(PUB_KIMLIKLERdto._DOGUMILCE);
            param.Add(PUB_KIMLIKLERdto._DOGUMMAHALLEKOY);
            param.Add(PUB_KIMLIKLERdto._CILTNO);
            param.Add(PUB_KIMLIKLERdto._AILESIRANO);
            param.Add(PUB_KIMLIKLERdto._KUTUKNO);
            param.Add(PUB_KIMLIKLERdto._DINI);
            param.Add(PUB_KIMLIKLERdto._VERILDIGIYER);
            param.Add(PUB_KIMLIKLERdto._VERILISNEDENI);
            param.Add(PUB_KIMLIKLERdto._KAYITTARIHI == null || PUB_KIMLIKLERdto._KAYITTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._KAYITTARIHI));
            param.Add(PUB_KIMLIKLERdto._KAYITNO);
            param.Add(PUB_KIMLIKLERdto._EMEKLIOLDUGUKURUM);
            param.Add(PUB_KIMLIKLERdto._EMEKLILIKTARIHI == null || PUB_KIMLIKLERdto._EMEKLILIKTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._EMEKLILIKTARIHI));
            param.Add(PUB_KIMLIKLERdto._EMEKLINO);
            param.Add(PUB_KIMLIKLERdto._ESKISGKSICILNO);
            param.Add(PUB_KIMLIKLERdto._CD);
            param.Add(PUB_KIMLIKLERdto._VERGIDAIREKOD.ToString());
            param.Add(PUB_KIMLIKLERdto._VERGIDAIRESI);
            param.Add(PUB_KIMLIKLERdto._VERGINO);
            param.Add(PUB_KIMLIKLERdto._EHLIYETTARIHI == null || PUB_KIMLIKLERdto._EHLIYETTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._EHLIYETTARIHI));
            param.Add(PUB_KIMLIKLERdto._EHLIYETNO);
            param.Add(PUB_KIMLIKLERdto._EHLIYETSINIFI);
            param.Add(PUB_KIMLIKLERdto._ASKERLIKDURUMU);
            param.Add(PUB_KIMLIKLERdto._ASKERLIKBASTARIHI == null || PUB_KIMLIKLERdto._ASKERLIKBASTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._ASKERLIKBASTARIHI));
            param.Add(PUB_KIMLIKLERdto._ASKERLIKBITTARIHI == null || PUB_KIMLIKLERdto._ASKERLIKBITTARIHI == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._ASKERLIKBITTARIHI));
            param.Add(PUB_KIMLIKLERdto._NOT1);
            param.Add(PUB_KIMLIKLERdto._NOT2);
            param.Add(PUB_KIMLIKLERdto._RESIMDOSYADI);
            param.Add((Convert.ToInt16(PUB_KIMLIKLERdto._EVSIZEMIAIT)).ToString());
            param.Add(PUB_KIMLIKLERdto._TASINDIGINIZTARIH == null || PUB_KIMLIKLERdto._TASINDIGINIZTARIH == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._TASINDIGINIZTARIH));
            param.Add((Convert.ToInt16(PUB_KIMLIKLERdto._ARACINIZVARMI)).ToString());
            param.Add(PUB_KIMLIKLERdto._ARACPLAKASI);
            param.Add(PUB_KIMLIKLERdto._SACRENGI);
            param.Add(PUB_KIMLIKLERdto._GOZRENGI);
            param.Add(PUB_KIMLIKLERdto._BEDEN);
            param.Add(PUB_KIMLIKLERdto._BOYU.ToString());
            param.Add(PUB_KIMLIKLERdto._AYAKKABINO.ToString());
            param.Add(PUB_KIMLIKLERdto._KILO.ToString());
            param.Add(PUB_KIMLIKLERdto._BEDENOLCUGOGUS.ToString());
            param.Add(PUB_KIMLIKLERdto._BEDENOLCUBEL.ToString());
            param.Add(PUB_KIMLIKLERdto._BEDENOLCUBASEN.ToString());
            param.Add(PUB_KIMLIKLERdto._KAYITDAMGA);
            param.Add(PUB_KIMLIKLERdto._BAGLIDAMGA);
            param.Add(PUB_KIMLIKLERdto._IDTRANSKAYIT.ToString());
            param.Add(PUB_KIMLIKLERdto._PRIORITY.ToString());
            param.Add(PUB_KIMLIKLERdto._FIRMNMBR.ToString());
            param.Add(PUB_KIMLIKLERdto._FIRMYEAR.ToString());
            param.Add(PUB_KIMLIKLERdto._FIRSTUSER);
            param.Add(PUB_KIMLIKLERdto._FIRSTDATE == null || PUB_KIMLIKLERdto._FIRSTDATE == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._FIRSTDATE));
            param.Add(PUB_KIMLIKLERdto._EDITUSER);
            param.Add(PUB_KIMLIKLERdto._EDITDATE == null || PUB_KIMLIKLERdto._EDITDATE == DateTime.MinValue ? null : string.Format("{0:d.M.yyyy}", PUB_KIMLIKLERdto._EDITDATE));

            // Built like the insert command, but with CommandTypes.Update and the list that begins
            // with _ID.
            string query = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Update, param);

            // As with insert, success means a positive affected-row count, so updating an ID that
            // matches no row returns false.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Runs the named custom query PUBKimlikPDKSTransferi with no values and returns its result
        /// as a DataTable through the base class. The columns are whatever that query selects.
        /// </summary>
        public DataTable PUB_KIMLIKLER_PDKSTransferi()
        {
            string query = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Custom, "PUBKimlikPDKSTransferi", new List<string>());
            return DoldurAktifDB(query);

        }

        /// <summary>
        /// Builds an optional filter fragment from Grup codes and Konum IDs and passes it as the
        /// only value to the named query PUBKimlikDOGUM_TarihRaporu, returning the result as a
        /// DataTable. Null or empty lists add no condition. When both lists add one, the two
        /// conditions are joined by the text in ANDOR, which defaults to AND.
        /// </summary>
        public DataTable PUB_KIMLIKLER_DogumGunleri(List<GRP_PROJEHIZMETDTO> Grup, List<ORT_KONUMTANIMDTO> Konum, string ANDOR = "AND")
        {
            List<string> STWhere = new List<string>();
            // stWhere keeps its initial value when neither list adds a condition, and that value
            // is passed unchanged.
            string stWhere = "";

            if (Grup != null && Grup.Count() > 0)
            {
                // The _KOD values are joined with commas and inserted without quotes, so codes 3
                // and 7 give GIRISCIKIS.grpprojehizmet IN (3,7). The named query must provide the
                // GIRISCIKIS alias for this fragment to work.
                STWhere.Add(" (GIRISCIKIS.grpprojehizmet IN (" + String.Join(",", Grup.Select(s => s._KOD).ToArray()) + "))");
            }

            if (Konum != null && Konum.Count() > 0)
            {
                // Konum adds its _ID values the same way, matched against GIRISCIKIS.konum.
                STWhere.Add(" (GIRISCIKIS.konum IN (" + String.Join(",", Konum.Select(s => s._ID).ToArray()) + "))");
            }


            if (STWhere.Count() > 0)
            {
                // The fragment starts with AND so it can follow an existing condition. With codes
                // 3,7 and location 2 it reads AND ( (GIRISCIKIS.grpprojehizmet IN (3,7))AND
                // (GIRISCIKIS.konum IN (2))). ANDOR is inserted with no padding, so an argument
                // such as OR relies on the parentheses around each condition to stay a separate
                // token.
                stWhere = "AND (" + String.Join(ANDOR, STWhere.ToArray()) + ")";

            }

            // The fragment goes in as the single list value. Where it lands in the final SQL is
            // set by the named query inside DbHelper.
            string query = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Custom, "PUBKimlikDOGUM_TarihRaporu", new List<string>() { stWhere });
            return DoldurAktifDB(query);
        }

        /// <summary>
        /// Returns, as a DataTable, the rows of ORKARESIMLER.dbo.RESIMLER whose tablo column is
        /// 60018 and whose kayitdamga equals the argument. The SQL is written here rather than
        /// taken from DbHelper.
        /// </summary>
        public System.Data.DataTable GetAllPUB_KIMLIKLERResimli(string kayitdamga)
        {
            // A null kayitdamga is treated as empty text. Each single quote in it is doubled so
            // the value stays inside the SQL string literal; for example, ab'c is written as
            // 'ab''c'.
            return DoldurAktifDB("SELECT * FROM ORKARESIMLER.dbo.RESIMLER WITH(NOLOCK) WHERE tablo = 60018 and kayitdamga = '" + (kayitdamga ?? "").Replace("'", "''") + "'");
        }

        /// <summary>
        /// Counts PUB_ISEGIRISCIKIS rows, joined to PUB_KIMLIKLER by kayitdamga, split into
        /// cinsiyeti equal to 1 and other non-null values. It keeps only rows with no
        /// isdencikistarihi or one on or after Cikis_Donemi. Optional Grup and Konum lists filter
        /// the rows and add grouping and name columns. With neither list, the result is a single
        /// row labelled GENEL.
        /// </summary>
        public DataTable Personel_Cinsiyet_Raporu(List<GRP_PROJEHIZMETDTO> Grup, List<ORT_KONUMTANIMDTO> Konum, DateTime Cikis_Donemi)
        {
            List<string> STWhere = new List<string>();
            List<string> STGroupBy = new List<string>();
            List<string> STSelect = new List<string>();
            // Rows with cinsiyeti = 1 add 1 to erkektoplam. For NULL, the comparison is unknown in
            // SQL and the CASE falls to 0, so rows with no matching PUB_KIMLIKLER row after the
            // right join count in neither sum.
            STSelect.Add("SUM(CASE WHEN cinsiyeti = 1 THEN 1 ELSE 0 END)  AS erkektoplam" + ASC10);
            // cinsiyeti <> 1 takes every other non-null value, so any code besides 1 lands in
            // kadintoplam, not just one specific code.
            STSelect.Add("SUM(CASE WHEN cinsiyeti <> 1 THEN 1 ELSE 0 END)  AS kadintoplam" + ASC10);

            string stWhere = "";
            if (Grup != null && Grup.Count() > 0)
            {
                // Grup codes are joined unquoted, as in PUB_KIMLIKLER_DogumGunleri. A list that is
                // given also adds its column to GROUP BY and a name column to SELECT, so the sums
                // split per group.
                STWhere.Add(" (GIRISCIKIS.grpprojehizmet IN (" + String.Join(",", Grup.Select(s => s._KOD).ToArray()) + "))" + ASC10);
                STGroupBy.Add("GIRISCIKIS.grpprojehizmet" + ASC10);
                // proje_adi is computed by dbo.fnc_grp_projehizmetadi from
                // GIRISCIKIS.grpprojehizmet. That works inside the aggregate query because the
                // argument is a GROUP BY column.
                STSelect.Add("dbo.fnc_grp_projehizmetadi(GIRISCIKIS.grpprojehizmet) proje_adi" + ASC10);
            }

            if (Konum != null && Konum.Count() > 0)
            {
                STWhere.Add(" (GIRISCIKIS.konum IN (" + String.Join(",", Konum.Select(s => s._ID).ToArray()) + "))" + ASC10);
                STGroupBy.Add("GIRISCIKIS.konum" + ASC10);
                // sube_adi is produced the same way from the konum column through
                // dbo.fnc_ort_subebilgi.
                STSelect.Add("dbo.fnc_ort_subebilgi(GIRISCIKIS.konum, 'subekisaadi') sube_adi" + ASC10);
            }

            if (STWhere.Count() > 0)
            {
                // Here the Grup and Konum conditions are joined with OR, unlike the ANDOR argument
                // of PUB_KIMLIKLER_DogumGunleri. A row passes if it matches either list, so with
                // both lists given, a row in a listed group but at an unlisted location is still
                // counted.
                stWhere = "AND (" + String.Join("OR", STWhere.ToArray()) + ")";
            }
            else
            {
                // With no filter there is no GROUP BY, so the sums collapse into one row. The
                // constant GENEL fills sube_adi so that column still exists in the result.
                STSelect.Add("'GENEL' sube_adi" + ASC10);

            }



            // The statement is assembled piece by piece below, and ASC10 is appended after each
            // fragment added to the lists.
            string stSQL = "";

            stSQL += "SELECT ";

            // The SELECT list follows the order items were added: the two sums, then proje_adi if
            // Grup was given, then sube_adi from Konum or the GENEL constant. When only Grup is
            // given, the result has no sube_adi column.
            stSQL += String.Join(",", STSelect.Select(s => s));
            stSQL += " FROM PUB_KIMLIKLER KIMLIKLER WITH(NOLOCK)  " + ASC10;
            // RIGHT JOIN keeps every PUB_ISEGIRISCIKIS row even when no PUB_KIMLIKLER row has a
            // matching kayitdamga, and WHERE 1=1 lets each following condition begin with AND.
            // Cikis_Donemi is inserted with String.Format's default DateTime text for the current
            // culture, and CONVERT style 103 reads it in day/month/year order. The culture's
            // default text must therefore put the day first.
            stSQL += "   RIGHT JOIN PUB_ISEGIRISCIKIS  GIRISCIKIS WITH(NOLOCK) ON GIRISCIKIS.personel_kayitdamga = KIMLIKLER.kayitdamga " + ASC10 + " WHERE 1=1   AND" + String.Format(" (GIRISCIKIS.isdencikistarihi IS NULL OR  (GIRISCIKIS.isdencikistarihi >= CONVERT(DATETIME,'{0}',103))) ", Cikis_Donemi);
            // stWhere is either empty or starts with AND, so it can follow the date condition
            // directly.
            stSQL += stWhere;


            // GROUP BY is added only when a list was given, and it uses the same columns the name
            // functions in SELECT read.
            if (STGroupBy.Count() > 0)
            {
                stSQL += "  GROUP BY " + String.Join(",", STGroupBy.Select(s => s));
            }





            // The assembled text is run through the base DoldurAktifDB.
            return DoldurAktifDB(stSQL);
        }


        /// <summary>
        /// Counts rows per cinsiyeti value, with the same join, date filter and optional Grup and
        /// Konum lists as Personel_Cinsiyet_Raporu, and labels each value through
        /// ORKAGENELTANIM.[dbo].[fnc_GNL_KISATANIMLAMALAR]. The result has one row per cinsiyeti
        /// value, multiplied by each group or location when those lists are given. Employment rows
        /// with no matching PUB_KIMLIKLER row form their own NULL group.
        /// </summary>
        public DataTable Personel_Cinsiyet_Raporu_Toplamlar(List<GRP_PROJEHIZMETDTO> Grup, List<ORT_KONUMTANIMDTO> Konum, DateTime Cikis_Donemi)
        {
            List<string> STWhere = new List<string>();
            List<string> STGroupBy = new List<string>();
            // cinsiyeti is always in STGroupBy, so the GROUP BY clause further down is added
            // without a check and is never empty.
            STGroupBy.Add("cinsiyeti" + ASC10);
            List<string> STSelect = new List<string>();
            // COUNT(*) counts joined rows, so each PUB_ISEGIRISCIKIS row that passes the filters
            // counts once in its cinsiyeti group. With both lists given, each row counts in the
            // group for its grpprojehizmet and konum pair.
            STSelect.Add("COUNT(*) AS toplam" + ASC10);
            // The label column is aliased cinsiyeti, so in the result the raw code is replaced by
            // the text the function returns for the __Cinsiyeti__ category.
            STSelect.Add("ORKAGENELTANIM.[dbo].[fnc_GNL_KISATANIMLAMALAR]('__Cinsiyeti__', cinsiyeti, 'aciklama') cinsiyeti" + ASC10);

            string stWhere = "";
            if (Grup != null && Grup.Count() > 0)
            {
                STWhere.Add(" (GIRISCIKIS.grpprojehizmet IN (" + String.Join(",", Grup.Select(s => s._KOD).ToArray()) + "))" + ASC10);
                STGroupBy.Add("GIRISCIKIS.grpprojehizmet" + ASC10);
                STSelect.Add("dbo.fnc_grp_projehizmetadi(GIRISCIKIS.grpprojehizmet) proje_adi" + ASC10);
            }

            if (Konum != null && Konum.Count() > 0)
            {
                STWhere.Add(" (GIRISCIKIS.konum IN (" + String.Join(",", Konum.Select(s => s._ID).ToArray()) + "))" + ASC10);
                STGroupBy.Add("GIRISCIKIS.konum" + ASC10);
                STSelect.Add("dbo.fnc_ort_subebilgi(GIRISCIKIS.konum, 'subekisaadi') sube_adi" + ASC10);
            }

            if (STWhere.Count() > 0)
            {
                // The conditions are OR-joined as in the other report, so matching either list is
                // enough.
                stWhere = "AND (" + String.Join("OR", STWhere.ToArray()) + ")";
            }
            else
            {
                // The GENEL label only fills sube_adi. Unlike the other report, the rows are still
                // split by cinsiyeti.
                STSelect.Add("'GENEL' sube_adi" + ASC10);

            }



            // The statement is assembled the same way as in Personel_Cinsiyet_Raporu, with
            // COUNT(*) and the label column in place of the two sums.
            string stSQL = "";

            stSQL += "SELECT ";

            stSQL += String.Join(",", STSelect.Select(s => s));
            // Same join and date filter as Personel_Cinsiyet_Raporu, so the default text of
            // Cikis_Donemi must again put the day first.
            stSQL += " FROM PUB_KIMLIKLER KIMLIKLER WITH(NOLOCK)  " + ASC10 + "   RIGHT JOIN PUB_ISEGIRISCIKIS  GIRISCIKIS WITH(NOLOCK) ON GIRISCIKIS.personel_kayitdamga = KIMLIKLER.kayitdamga " + ASC10 + " WHERE 1=1   AND" + String.Format(" (GIRISCIKIS.isdencikistarihi IS NULL OR  (GIRISCIKIS.isdencikistarihi >= CONVERT(DATETIME,'{0}',103))) ", Cikis_Donemi);
            // ASC10 is appended after stWhere here, so it follows the filter even when stWhere is
            // empty.
            stSQL += stWhere + ASC10;

            // STGroupBy always holds at least cinsiyeti, so this clause is valid even without Grup
            // or Konum.
            stSQL += "  GROUP BY " + String.Join(",", STGroupBy.Select(s => s));


            return DoldurAktifDB(stSQL);
        }

        /// <summary>
        /// Runs the named custom command PUBKIMLIKLER_EksikPersoneller_Update, then returns the
        /// rows of PUBKIMLIKLER_EksikPersoneller_Listesi as a DataTable. Both commands come from
        /// DbHelper with empty value lists.
        /// </summary>
        public DataTable KullaniciHesaplari_Eksik_Personeller()
        {

            string stSQL = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Custom, "PUBKIMLIKLER_EksikPersoneller_Update", new List<string>());
            // The update runs before the listing, so the returned table already reflects its
            // changes. Its return value is not examined, and the list is fetched whether or not
            // the update changed anything.
            SorguCalistir(stSQL, false);
            stSQL = helper.QueryCommand("PUB_KIMLIKLER", CommandTypes.Custom, "PUBKIMLIKLER_EksikPersoneller_Listesi", new List<string>());
            return DoldurAktifDB(stSQL);
        }
    }
}
