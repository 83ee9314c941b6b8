/*
 * Reads and writes rows of the PUB_PUANTAJSAAT table, either as PUB_PUANTAJSAATDTO objects or as
 * DataTables. Every method builds an ordered list of string values. It passes that list, with a
 * table key, a CommandTypes value and, for custom queries, a query name, to DbHelper.QueryCommand
 * to get SQL text. That text then runs either through the base class's DoldurAktifDB or through
 * the DataFactory bound to the session's database. The read methods copy each reader row column by
 * column onto a fresh DTO through eMethods converters, while the insert and update methods flatten
 * a DTO back into strings in one fixed column order. The search methods also assemble extra WHERE
 * fragments from group and location lists, and the horizontal report builds per-day column lists
 * for a date range.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using System.Data;
using JalviZo.DTO;
using JalviZo.Common;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using Ninject;
using System.Web;
using System.Globalization;

namespace JalviZo.Repository
{
    /// <summary>
    /// PUB_PUANTAJSAAT 
    /// Repository Class Tarafından Oluşturuldu.(30.05.2025 16:14:45)
    /// </summary>
    public class PUB_PUANTAJSAATRepository : RalvaroBaseRepository, IBaseRepository
    {

        /// <summary>
        /// Turns a table key, a command type and an ordered list of string values into SQL text.
        /// Every method here depends on the list order matching what QueryCommand expects for that
        /// table and command.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built from the session value Current_SessionDB when the repository is created.
        /// Constructing this class therefore needs a current HTTP request whose session holds that
        /// key, since the initializer dereferences it. All DTO-returning reads and all writes go
        /// through this factory, not through the connection strings given to the constructor.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// The two connection strings go only to the base class. In the shown code they are reached
        /// through DoldurAktifDB, which the two DataTable-returning methods use.
        /// </summary>
        public PUB_PUANTAJSAATRepository(String AktifDBConnectionString, String GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }
        #region Retrive Operations

        /// <summary>
        /// Returns every row as an untyped DataTable. An empty value list asks QueryCommand for the
        /// plain select with no filter values.
        /// </summary>
        public DataTable GetAllPUB_PUANTAJSAAT()
        {
            List<string> paramList = new List<string>();

            string queryString = helper.QueryCommand("PUB_PUANTAJSAAT", CommandTypes.Select, paramList);

            // Runs through the base class's DoldurAktifDB rather than the session-bound factory
            // used by the DTO reads.
            return DoldurAktifDB(queryString);
        }
        /// <summary>
        /// Runs the same unfiltered select as GetAllPUB_PUANTAJSAAT but turns it into DTOs one row
        /// at a time. An empty table yields an empty list, never null.
        /// </summary>
        public List<PUB_PUANTAJSAATDTO> GetPUB_PUANTAJSAATGenericList()
        {
            List<string> paramList = new List<string>();

            string queryString = helper.QueryCommand("PUB_PUANTAJSAAT", CommandTypes.Select, paramList);
            List<PUB_PUANTAJSAATDTO> _PUB_PUANTAJSAATGenericList = new List<PUB_PUANTAJSAATDTO>();
            // The shared factory is opened before the reader is created from it. Every read method
            // in this file follows the same open-then-read sequence.
            factory.Open();
            var dr = factory.CreateReader(queryString, false);

            // HasRows guards the loop, so an empty result leaves the list empty.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    var _PUB_PUANTAJSAATdto = new PUB_PUANTAJSAATDTO();
                    // Columns are read by name, and their casing differs from the DTO fields (ID,
                    // pin, IDtranskayit). The query must return every column named below, or the
                    // reader's indexer throws. Most columns use the N-suffixed eMethods
                    // converters. Only ID, konum, donem, tarih, calismayeri, calismatipi,
                    // rpr_mesaieksidk, rpr_gecikmedk and rpr_sskdk use the plain ones.
                    _PUB_PUANTAJSAATdto._ID = eMethods.toInt(dr["ID"]);
                    _PUB_PUANTAJSAATdto._PIN = eMethods.toIntN(dr["pin"]);
                    _PUB_PUANTAJSAATdto._KONUM = eMethods.toInt(dr["konum"]);
                    _PUB_PUANTAJSAATdto._ISARET = eMethods.toIntN(dr["isaret"]);
                    _PUB_PUANTAJSAATdto._IMGIDX = eMethods.toIntN(dr["imgidx"]);
                    _PUB_PUANTAJSAATdto._SECIM = eMethods.toBooleanN(dr["secim"]);
                    // Text columns use ToString directly, so a database NULL arrives as an empty
                    // string rather than null, because DBNull.ToString() returns an empty string.
                    _PUB_PUANTAJSAATdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._DONEM = eMethods.toDateTime(dr["donem"]);
                    _PUB_PUANTAJSAATdto._TARIH = eMethods.toDateTime(dr["tarih"]);
                    _PUB_PUANTAJSAATdto._KAYITYERI = eMethods.toIntN(dr["kayityeri"]);
                    _PUB_PUANTAJSAATdto._IZIN_KAYITDAMGA = dr["izin_kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._DURUMU = eMethods.toIntN(dr["durumu"]);
                    _PUB_PUANTAJSAATdto._PROFIL_NO = eMethods.toIntN(dr["profil_no"]);
                    _PUB_PUANTAJSAATdto._TABSIGKODU = dr["tabsigkodu"].ToString();
                    _PUB_PUANTAJSAATdto._ARGEDOKTORATIPI = eMethods.toIntN(dr["argedoktoratipi"]);
                    _PUB_PUANTAJSAATdto._CALISMAYERI = eMethods.toInt(dr["calismayeri"]);
                    _PUB_PUANTAJSAATdto._VARDIYANO = eMethods.toIntN(dr["vardiyano"]);
                    _PUB_PUANTAJSAATdto._HARCIRAHULKE = eMethods.toIntN(dr["harcirahulke"]);
                    // Math.Abs drops the sign, so a stored -2 is read as 2. The write methods send
                    // _CALISMATIPI back as it is, so saving such a DTO stores 2.
                    _PUB_PUANTAJSAATdto._CALISMATIPI = Math.Abs(eMethods.toInt(dr["calismatipi"]));
                    _PUB_PUANTAJSAATdto._TARIH_GIRIS = eMethods.toDateTimeN(dr["tarih_giris"]);
                    _PUB_PUANTAJSAATdto._TARIH_CIKIS = eMethods.toDateTimeN(dr["tarih_cikis"]);
                    _PUB_PUANTAJSAATdto._CALISILANSAAT = eMethods.toDateTimeN(dr["calisilansaat"]);
                    _PUB_PUANTAJSAATdto._SSKSAATI = eMethods.toDateTimeN(dr["ssksaati"]);
                    _PUB_PUANTAJSAATdto._MESAISURE = eMethods.toDateTimeN(dr["mesaisure"]);
                    _PUB_PUANTAJSAATdto._MESAIEKSI = eMethods.toDateTimeN(dr["mesaieksi"]);
                    _PUB_PUANTAJSAATdto._MESAIUCRETTIPI = eMethods.toIntN(dr["mesaiucrettipi"]);
                    _PUB_PUANTAJSAATdto._GECIKMESURE = eMethods.toDateTimeN(dr["gecikmesure"]);
                    _PUB_PUANTAJSAATdto._GECIKMEUCRETTIPI = eMethods.toIntN(dr["gecikmeucrettipi"]);
                    _PUB_PUANTAJSAATdto._MUDAHALEEDILDI = eMethods.toBooleanN(dr["mudahaleedildi"]);
                    _PUB_PUANTAJSAATdto._ACIKLAMA = dr["aciklama"].ToString();
                    _PUB_PUANTAJSAATdto._RPR_CALISILANDK = eMethods.toFloatN(dr["rpr_calisilandk"]);
                    _PUB_PUANTAJSAATdto._RPR_MESAIDK = eMethods.toFloatN(dr["rpr_mesaidk"]);
                    _PUB_PUANTAJSAATdto._RPR_MESAIEKSIDK = eMethods.toFloat(dr["rpr_mesaieksidk"]);
                    _PUB_PUANTAJSAATdto._RPR_GECIKMEDK = eMethods.toFloat(dr["rpr_gecikmedk"]);
                    _PUB_PUANTAJSAATdto._RPR_SSKDK = eMethods.toFloat(dr["rpr_sskdk"]);
                    _PUB_PUANTAJSAATdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    _PUB_PUANTAJSAATdto._IDTRANSKAYIT = eMethods.toIntN(dr["IDtranskayit"]);
                    _PUB_PUANTAJSAATdto._PRIORITY = eMethods.toIntN(dr["priority"]);
                    _PUB_PUANTAJSAATdto._FIRMNMBR = eMethods.toIntN(dr["firmnmbr"]);
                    _PUB_PUANTAJSAATdto._FIRMYEAR = eMethods.toIntN(dr["firmyear"]);
                    _PUB_PUANTAJSAATdto._FIRSTUSER = dr["firstuser"].ToString();
                    _PUB_PUANTAJSAATdto._FIRSTDATE = eMethods.toDateTimeN(dr["firstdate"]);
                    _PUB_PUANTAJSAATdto._EDITUSER = dr["edituser"].ToString();
                    _PUB_PUANTAJSAATdto._EDITDATE = eMethods.toDateTimeN(dr["editdate"]);

                    _PUB_PUANTAJSAATGenericList.Add(_PUB_PUANTAJSAATdto);
                }
            }
            // Closes the reader once the loop has consumed every row.
            dr.Close();
            return _PUB_PUANTAJSAATGenericList;
        }
        /// <summary>
        /// Looks up rows by their kayitdamga value through the custom query
        /// PUB_PUANTAJSAAT_kayitdamga_Search. Each row is mapped exactly as in the unfiltered list.
        /// </summary>
        public List<PUB_PUANTAJSAATDTO> GetPUB_PUANTAJSAAT_kayitdamga_Search_GenericList(String kayitdamga)
        {
            List<string> paramList = new List<string>();
            // Calling ToString on the argument means a null kayitdamga throws here, before any
            // query is built.
            paramList.Add(kayitdamga.ToString());
            // The Custom overload takes a query name in addition to the table key. The single list
            // entry is the value that the named query receives.
            string queryString = helper.QueryCommand("PUB_PUANTAJSAAT", CommandTypes.Custom, "PUB_PUANTAJSAAT_kayitdamga_Search", paramList);
            List<PUB_PUANTAJSAATDTO> _PUB_PUANTAJSAATGenericList = new List<PUB_PUANTAJSAATDTO>();
            factory.Open();
            var dr = factory.CreateReader(queryString, false);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    var _PUB_PUANTAJSAATdto = new PUB_PUANTAJSAATDTO();
                    _PUB_PUANTAJSAATdto._ID = eMethods.toInt(dr["ID"]);
                    _PUB_PUANTAJSAATdto._PIN = eMethods.toIntN(dr["pin"]);
                    _PUB_PUANTAJSAATdto._KONUM = eMethods.toInt(dr["konum"]);
                    _PUB_PUANTAJSAATdto._ISARET = eMethods.toIntN(dr["isaret"]);
                    _PUB_PUANTAJSAATdto._IMGIDX = eMethods.toIntN(dr["imgidx"]);
                    _PUB_PUANTAJSAATdto._SECIM = eMethods.toBooleanN(dr["secim"]);
                    _PUB_PUANTAJSAATdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._DONEM = eMethods.toDateTime(dr["donem"]);
                    _PUB_PUANTAJSAATdto._TARIH = eMethods.toDateTime(dr["tarih"]);
                    _PUB_PUANTAJSAATdto._KAYITYERI = eMethods.toIntN(dr["kayityeri"]);
                    _PUB_PUANTAJSAATdto._IZIN_KAYITDAMGA = dr["izin_kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._DURUMU = eMethods.toIntN(dr["durumu"]);
                    _PUB_PUANTAJSAATdto._PROFIL_NO = eMethods.toIntN(dr["profil_no"]);
                    _PUB_PUANTAJSAATdto._TABSIGKODU = dr["tabsigkodu"].ToString();
                    _PUB_PUANTAJSAATdto._ARGEDOKTORATIPI = eMethods.toIntN(dr["argedoktoratipi"]);
                    _PUB_PUANTAJSAATdto._CALISMAYERI = eMethods.toInt(dr["calismayeri"]);
                    _PUB_PUANTAJSAATdto._VARDIYANO = eMethods.toIntN(dr["vardiyano"]);
                    _PUB_PUANTAJSAATdto._HARCIRAHULKE = eMethods.toIntN(dr["harcirahulke"]);
                    _PUB_PUANTAJSAATdto._CALISMATIPI = Math.Abs(eMethods.toInt(dr["calismatipi"]));
                    _PUB_PUANTAJSAATdto._TARIH_GIRIS = eMethods.toDateTimeN(dr["tarih_giris"]);
                    _PUB_PUANTAJSAATdto._TARIH_CIKIS = eMethods.toDateTimeN(dr["tarih_cikis"]);
                    _PUB_PUANTAJSAATdto._CALISILANSAAT = eMethods.toDateTimeN(dr["calisilansaat"]);
                    _PUB_PUANTAJSAATdto._SSKSAATI = eMethods.toDateTimeN(dr["ssksaati"]);
                    _PUB_PUANTAJSAATdto._MESAISURE = eMethods.toDateTimeN(dr["mesaisure"]);
                    _PUB_PUANTAJSAATdto._MESAIEKSI = eMethods.toDateTimeN(dr["mesaieksi"]);
                    _PUB_PUANTAJSAATdto._MESAIUCRETTIPI = eMethods.toIntN(dr["mesaiucrettipi"]);
                    _PUB_PUANTAJSAATdto._GECIKMESURE = eMethods.toDateTimeN(dr["gecikmesure"]);
                    _PUB_PUANTAJSAATdto._GECIKMEUCRETTIPI = eMethods.toIntN(dr["gecikmeucrettipi"]);
                    _PUB_PUANTAJSAATdto._MUDAHALEEDILDI = eMethods.toBooleanN(dr["mudahaleedildi"]);
                    _PUB_PUANTAJSAATdto._ACIKLAMA = dr["aciklama"].ToString();
                    _PUB_PUANTAJSAATdto._RPR_CALISILANDK = eMethods.toFloatN(dr["rpr_calisilandk"]);
                    _PUB_PUANTAJSAATdto._RPR_MESAIDK = eMethods.toFloatN(dr["rpr_mesaidk"]);
                    _PUB_PUANTAJSAATdto._RPR_MESAIEKSIDK = eMethods.toFloat(dr["rpr_mesaieksidk"]);
                    _PUB_PUANTAJSAATdto._RPR_GECIKMEDK = eMethods.toFloat(dr["rpr_gecikmedk"]);
                    _PUB_PUANTAJSAATdto._RPR_SSKDK = eMethods.toFloat(dr["rpr_sskdk"]);
                    _PUB_PUANTAJSAATdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    _PUB_PUANTAJSAATdto._IDTRANSKAYIT = eMethods.toIntN(dr["IDtranskayit"]);
                    _PUB_PUANTAJSAATdto._PRIORITY = eMethods.toIntN(dr["priority"]);
                    _PUB_PUANTAJSAATdto._FIRMNMBR = eMethods.toIntN(dr["firmnmbr"]);
                    _PUB_PUANTAJSAATdto._FIRMYEAR = eMethods.toIntN(dr["firmyear"]);
                    _PUB_PUANTAJSAATdto._FIRSTUSER = dr["firstuser"].ToString();
                    _PUB_PUANTAJSAATdto._FIRSTDATE = eMethods.toDateTimeN(dr["firstdate"]);
                    _PUB_PUANTAJSAATdto._EDITUSER = dr["edituser"].ToString();
                    _PUB_PUANTAJSAATdto._EDITDATE = eMethods.toDateTimeN(dr["editdate"]);

                    _PUB_PUANTAJSAATGenericList.Add(_PUB_PUANTAJSAATdto);
                }
            }
            return _PUB_PUANTAJSAATGenericList;
        }

        /// <summary>
        /// Reads rows for one kayitdamga in one period through
        /// PUB_PUANTAJSAAT_isegiriscikis_kayitdamga_donem. This is the only method here that also
        /// maps the remote-work columns, so that query has to return them.
        /// </summary>
        public List<PUB_PUANTAJSAATDTO> GetPUB_PUANTAJSAAT_kayitdamgaDonem_Search_GenericList(String kayitdamga, DateTime Donem, DateTime PuantajKilitTarihi, String Where = "")
        {
            List<string> paramList = new List<string>();
            paramList.Add(kayitdamga);
            // Both dates are sent as DateTime.ToString() under the current culture, so their text
            // follows the server's culture settings. The four values stay in this order:
            // kayitdamga, period, lock date, extra clause.
            paramList.Add(Donem.ToString());
            paramList.Add(PuantajKilitTarihi.ToString());
            // Where is added verbatim as the fourth value; the default empty string passes nothing
            // extra.
            paramList.Add(Where);
            string queryString = helper.QueryCommand("PUB_PUANTAJSAAT", CommandTypes.Custom, "PUB_PUANTAJSAAT_isegiriscikis_kayitdamga_donem", paramList);
            List<PUB_PUANTAJSAATDTO> _PUB_PUANTAJSAATGenericList = new List<PUB_PUANTAJSAATDTO>();
            factory.Open();
            var dr = factory.CreateReader(queryString, false);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    var _PUB_PUANTAJSAATdto = new PUB_PUANTAJSAATDTO();
                    _PUB_PUANTAJSAATdto._ID = eMethods.toInt(dr["ID"]);
                    _PUB_PUANTAJSAATdto._PIN = eMethods.toIntN(dr["pin"]);
                    _PUB_PUANTAJSAATdto._KONUM = eMethods.toInt(dr["konum"]);
                    _PUB_PUANTAJSAATdto._ISARET = eMethods.toIntN(dr["isaret"]);
                    _PUB_PUANTAJSAATdto._IMGIDX = eMethods.toIntN(dr["imgidx"]);
                    _PUB_PUANTAJSAATdto._SECIM = eMethods.toBooleanN(dr["secim"]);
                    _PUB_PUANTAJSAATdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._DONEM = eMethods.toDateTime(dr["donem"]);
                    _PUB_PUANTAJSAATdto._TARIH = eMethods.toDateTime(dr["tarih"]);
                    _PUB_PUANTAJSAATdto._KAYITYERI = eMethods.toIntN(dr["kayityeri"]);
                    _PUB_PUANTAJSAATdto._IZIN_KAYITDAMGA = dr["izin_kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._DURUMU = eMethods.toIntN(dr["durumu"]);
                    _PUB_PUANTAJSAATdto._PROFIL_NO = eMethods.toIntN(dr["profil_no"]);
                    _PUB_PUANTAJSAATdto._TABSIGKODU = dr["tabsigkodu"].ToString();
                    _PUB_PUANTAJSAATdto._ARGEDOKTORATIPI = eMethods.toIntN(dr["argedoktoratipi"]);
                    _PUB_PUANTAJSAATdto._CALISMAYERI = eMethods.toInt(dr["calismayeri"]);
                    _PUB_PUANTAJSAATdto._VARDIYANO = eMethods.toIntN(dr["vardiyano"]);
                    _PUB_PUANTAJSAATdto._HARCIRAHULKE = eMethods.toIntN(dr["harcirahulke"]);
                    _PUB_PUANTAJSAATdto._CALISMATIPI = Math.Abs(eMethods.toInt(dr["calismatipi"]));
                    _PUB_PUANTAJSAATdto._TARIH_GIRIS = eMethods.toDateTimeN(dr["tarih_giris"]);
                    _PUB_PUANTAJSAATdto._TARIH_CIKIS = eMethods.toDateTimeN(dr["tarih_cikis"]);
                    _PUB_PUANTAJSAATdto._CALISILANSAAT = eMethods.toDateTimeN(dr["calisilansaat"]);
                    _PUB_PUANTAJSAATdto._SSKSAATI = eMethods.toDateTimeN(dr["ssksaati"]);
                    _PUB_PUANTAJSAATdto._MESAISURE = eMethods.toDateTimeN(dr["mesaisure"]);
                    _PUB_PUANTAJSAATdto._MESAIEKSI = eMethods.toDateTimeN(dr["mesaieksi"]);
                    _PUB_PUANTAJSAATdto._MESAIUCRETTIPI = eMethods.toIntN(dr["mesaiucrettipi"]);
                    _PUB_PUANTAJSAATdto._GECIKMESURE = eMethods.toDateTimeN(dr["gecikmesure"]);
                    _PUB_PUANTAJSAATdto._GECIKMEUCRETTIPI = eMethods.toIntN(dr["gecikmeucrettipi"]);
                    _PUB_PUANTAJSAATdto._MUDAHALEEDILDI = eMethods.toBooleanN(dr["mudahaleedildi"]);
                    _PUB_PUANTAJSAATdto._ACIKLAMA = dr["aciklama"].ToString();
                    _PUB_PUANTAJSAATdto._RPR_CALISILANDK = eMethods.toFloatN(dr["rpr_calisilandk"]);
                    _PUB_PUANTAJSAATdto._RPR_MESAIDK = eMethods.toFloatN(dr["rpr_mesaidk"]);
                    _PUB_PUANTAJSAATdto._RPR_MESAIEKSIDK = eMethods.toFloat(dr["rpr_mesaieksidk"]);
                    _PUB_PUANTAJSAATdto._RPR_GECIKMEDK = eMethods.toFloat(dr["rpr_gecikmedk"]);
                    _PUB_PUANTAJSAATdto._RPR_SSKDK = eMethods.toFloat(dr["rpr_sskdk"]);
                    _PUB_PUANTAJSAATdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    _PUB_PUANTAJSAATdto._IDTRANSKAYIT = eMethods.toIntN(dr["IDtranskayit"]);
                    _PUB_PUANTAJSAATdto._PRIORITY = eMethods.toIntN(dr["priority"]);
                    _PUB_PUANTAJSAATdto._FIRMNMBR = eMethods.toIntN(dr["firmnmbr"]);
                    _PUB_PUANTAJSAATdto._FIRMYEAR = eMethods.toIntN(dr["firmyear"]);
                    _PUB_PUANTAJSAATdto._FIRSTUSER = dr["firstuser"].ToString();
                    _PUB_PUANTAJSAATdto._FIRSTDATE = eMethods.toDateTimeN(dr["firstdate"]);
                    _PUB_PUANTAJSAATdto._EDITUSER = dr["edituser"].ToString();
                    _PUB_PUANTAJSAATdto._EDITDATE = eMethods.toDateTimeN(dr["editdate"]);
                    // Both remote-work flags are filled from the same _uzaktancalisma column, so
                    // right after loading, _UZAKCALISMA and _UZAKCALISMADEFAULT hold the same
                    // value.
                    _PUB_PUANTAJSAATdto._UZAKCALISMA = eMethods.toBoolean(dr["_uzaktancalisma"]);
                    _PUB_PUANTAJSAATdto._UZAKCALISMADEFAULT = eMethods.toBoolean(dr["_uzaktancalisma"]);
                    // The remote-work profile number comes from the _disarda_calisma_profil_no
                    // column. None of the other queries in this file read that column.
                    _PUB_PUANTAJSAATdto._UZAKTANCALISMAPROFIL = eMethods.toIntN(dr["_disarda_calisma_profil_no"]);

                    _PUB_PUANTAJSAATGenericList.Add(_PUB_PUANTAJSAATdto);
                }

            }
            return _PUB_PUANTAJSAATGenericList;
        }

        /// <summary>
        /// Returns the rows for one date, optionally limited to project/service groups and to
        /// locations. Each DTO also gets the person's adi, soyadi and tckimliknr columns.
        /// </summary>
        public List<PUB_PUANTAJSAATDTO> GetPUB_PUANTAJSAAT_Tarih_Search_GenericList(DateTime Tarih, List<GRP_PROJEHIZMETDTO> Grup, List<ORT_KONUMTANIMDTO> Konum, String Baslangic, String Bitis, String ANDOR = "AND")
        {
            // Stays empty when neither list has items, so the query then receives an empty string
            // as its clause value.
            String Konumlar = "";

            List<string> whereList = new List<string>();

            if (Grup != null && Grup.Count > 0)
            {
                // Group _KOD values are joined with commas as they are. For example, codes 10 and
                // 20 give " (GIRISCIKIS.grpprojehizmet IN (10,20))". A null or empty list adds
                // nothing.
                whereList.Add(" (GIRISCIKIS.grpprojehizmet IN (" + String.Join(",", Grup.Select(s => s._KOD).ToArray()) + ")" + ")");
            }

            if (Konum != null && Konum.Count > 0)
            {
                // Location IDs are joined the same way. For example, IDs 3 and 7 give "
                // (GIRISCIKIS.konum IN (3,7))".
                whereList.Add(" (GIRISCIKIS.konum IN (" + String.Join(",", Konum.Select(s => s._ID).ToArray()) + ")" + ")");
            }

            if (whereList.Count > 0)
            {
                // ANDOR decides whether a row must match both lists or either one, and the leading
                // AND attaches the group to earlier conditions. With both lists and "AND" the
                // result is "AND ( (GIRISCIKIS.grpprojehizmet IN (10,20))AND (GIRISCIKIS.konum IN
                // (3,7)))". Each fragment's leading space keeps the joining word apart on its
                // right side.
                Konumlar = "AND (" + String.Join(ANDOR, whereList.ToArray()) + ")";
            }
            // The date goes first as current-culture text and the optional clause second.
            List<string> paramList = new List<string> { Tarih.ToString(CultureInfo.CurrentCulture), Konumlar };
            // Uses the same table key as the other reads, with the custom query name
            // PUB_PUANTAJSAAT_tarih.
            string queryString = helper.QueryCommand("PUB_PUANTAJSAAT", CommandTypes.Custom, "PUB_PUANTAJSAAT_tarih", paramList);
            List<PUB_PUANTAJSAATDTO> result = new List<PUB_PUANTAJSAATDTO>();
            factory.Open();
            var reader = factory.CreateReader(queryString, false);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    var _PUB_PUANTAJSAATdto = new PUB_PUANTAJSAATDTO();

                    // No other method in this file reads these three columns, so the
                    // PUB_PUANTAJSAAT_tarih query has to return them alongside the table's own
                    // columns.
                    _PUB_PUANTAJSAATdto._ADI = reader["adi"].ToString();
                    _PUB_PUANTAJSAATdto._SOYADI = reader["soyadi"].ToString();
                    _PUB_PUANTAJSAATdto._TCKIMLIKNO = reader["tckimliknr"].ToString();

                    _PUB_PUANTAJSAATdto._ID = eMethods.toInt(reader["ID"]);
                    _PUB_PUANTAJSAATdto._PIN = eMethods.toIntN(reader["pin"]);
                    _PUB_PUANTAJSAATdto._KONUM = eMethods.toInt(reader["konum"]);
                    _PUB_PUANTAJSAATdto._ISARET = eMethods.toIntN(reader["isaret"]);
                    _PUB_PUANTAJSAATdto._IMGIDX = eMethods.toIntN(reader["imgidx"]);
                    _PUB_PUANTAJSAATdto._SECIM = eMethods.toBooleanN(reader["secim"]);
                    _PUB_PUANTAJSAATdto._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._DONEM = eMethods.toDateTime(reader["donem"]);
                    _PUB_PUANTAJSAATdto._TARIH = eMethods.toDateTime(reader["tarih"]);
                    _PUB_PUANTAJSAATdto._KAYITYERI = eMethods.toIntN(reader["kayityeri"]);
                    _PUB_PUANTAJSAATdto._IZIN_KAYITDAMGA = reader["izin_kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._DURUMU = eMethods.toIntN(reader["durumu"]);
                    _PUB_PUANTAJSAATdto._PROFIL_NO = eMethods.toIntN(reader["profil_no"]);
                    _PUB_PUANTAJSAATdto._TABSIGKODU = reader["tabsigkodu"].ToString();
                    _PUB_PUANTAJSAATdto._ARGEDOKTORATIPI = eMethods.toIntN(reader["argedoktoratipi"]);
                    _PUB_PUANTAJSAATdto._CALISMAYERI = eMethods.toInt(reader["calismayeri"]);
                    _PUB_PUANTAJSAATdto._VARDIYANO = eMethods.toIntN(reader["vardiyano"]);
                    _PUB_PUANTAJSAATdto._HARCIRAHULKE = eMethods.toIntN(reader["harcirahulke"]);
                    _PUB_PUANTAJSAATdto._CALISMATIPI = Math.Abs(eMethods.toInt(reader["calismatipi"]));
                    _PUB_PUANTAJSAATdto._TARIH_GIRIS = eMethods.toDateTimeN(reader["tarih_giris"]);
                    _PUB_PUANTAJSAATdto._TARIH_CIKIS = eMethods.toDateTimeN(reader["tarih_cikis"]);
                    _PUB_PUANTAJSAATdto._CALISILANSAAT = eMethods.toDateTimeN(reader["calisilansaat"]);
                    _PUB_PUANTAJSAATdto._SSKSAATI = eMethods.toDateTimeN(reader["ssksaati"]);
                    _PUB_PUANTAJSAATdto._MESAISURE = eMethods.toDateTimeN(reader["mesaisure"]);
                    _PUB_PUANTAJSAATdto._MESAIEKSI = eMethods.toDateTimeN(reader["mesaieksi"]);
                    _PUB_PUANTAJSAATdto._MESAIUCRETTIPI = eMethods.toIntN(reader["mesaiucrettipi"]);
                    _PUB_PUANTAJSAATdto._GECIKMESURE = eMethods.toDateTimeN(reader["gecikmesure"]);
                    _PUB_PUANTAJSAATdto._GECIKMEUCRETTIPI = eMethods.toIntN(reader["gecikmeucrettipi"]);
                    _PUB_PUANTAJSAATdto._MUDAHALEEDILDI = eMethods.toBooleanN(reader["mudahaleedildi"]);
                    _PUB_PUANTAJSAATdto._ACIKLAMA = reader["aciklama"].ToString();
                    _PUB_PUANTAJSAATdto._RPR_CALISILANDK = eMethods.toFloatN(reader["rpr_calisilandk"]);
                    _PUB_PUANTAJSAATdto._RPR_MESAIDK = eMethods.toFloatN(reader["rpr_mesaidk"]);
                    _PUB_PUANTAJSAATdto._RPR_MESAIEKSIDK = eMethods.toFloat(reader["rpr_mesaieksidk"]);
                    _PUB_PUANTAJSAATdto._RPR_GECIKMEDK = eMethods.toFloat(reader["rpr_gecikmedk"]);
                    _PUB_PUANTAJSAATdto._RPR_SSKDK = eMethods.toFloat(reader["rpr_sskdk"]);
                    _PUB_PUANTAJSAATdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    _PUB_PUANTAJSAATdto._IDTRANSKAYIT = eMethods.toIntN(reader["IDtranskayit"]);
                    _PUB_PUANTAJSAATdto._PRIORITY = eMethods.toIntN(reader["priority"]);
                    _PUB_PUANTAJSAATdto._FIRMNMBR = eMethods.toIntN(reader["firmnmbr"]);
                    _PUB_PUANTAJSAATdto._FIRMYEAR = eMethods.toIntN(reader["firmyear"]);
                    _PUB_PUANTAJSAATdto._FIRSTUSER = reader["firstuser"].ToString();
                    _PUB_PUANTAJSAATdto._FIRSTDATE = eMethods.toDateTimeN(reader["firstdate"]);
                    _PUB_PUANTAJSAATdto._EDITUSER = reader["edituser"].ToString();
                    _PUB_PUANTAJSAATdto._EDITDATE = eMethods.toDateTimeN(reader["editdate"]);
                    result.Add(_PUB_PUANTAJSAATdto);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a horizontal report whose day columns are generated from the date range Bas_Tarih
        /// to BitTarih. The result is returned as an untyped DataTable, so its column set can vary
        /// with the range.
        /// </summary>
        public DataTable GetPUANTAJSAAT_DateTime_AsVerticalGetPUB_PUANTAJSAAT_Tarih_Search_GenericList(DateTime Donem, DateTime Bas_Tarih, DateTime BitTarih, String Konumlar, List<GRP_PROJEHIZMETDTO> Grup, List<ORT_KONUMTANIMDTO> Konum, String ANDOR = "AND")
        {
            // The days come from the Range extension on DateTime. Each entry becomes one line in
            // each of the three column lists built below.
            var gunler = Bas_Tarih.Range(BitTarih).ToList();
            String Konumlar1 = "";
            if (!String.IsNullOrWhiteSpace(Konumlar))
            {
                // Konumlar is a ready comma-separated list of excluded locations, inserted as it
                // is. For example, "4,9" gives "AND GIRISCIKIS.konum NOT IN (4,9)" followed by a
                // newline. A blank or whitespace value skips the exclusion.
                Konumlar1 = "AND GIRISCIKIS.konum NOT IN (" + Konumlar + ") \n";
            }
            List<string> whereList = new List<string>();

            if (Grup != null && Grup.Count > 0)
            {
                whereList.Add(" (GIRISCIKIS.grpprojehizmet IN (" + String.Join(",", Grup.Select(s => s._KOD).ToArray()) + ")" + ")");
            }

            if (Konum != null && Konum.Count > 0)
            {
                whereList.Add(" (GIRISCIKIS.konum IN (" + String.Join(",", Konum.Select(s => s._ID).ToArray()) + ")" + ")");
            }

            if (whereList.Count > 0)
            {
                // Inclusion filters are appended after the exclusion with the same ANDOR join as
                // the daily search, so both parts can apply at once.
                Konumlar1 = Konumlar1 + "AND (" + String.Join(ANDOR, whereList.ToArray()) + ")";
            }

            // Three parallel fragments are built. ComunTarih lists the day columns. CaseTarih
            // lists each day column plus its day-type symbol. ComunTarih2 lists each day column
            // again under an M_ alias.
            String ComunTarih = "";
            String ComunTarih2 = "";
            String CaseTarih = "";
            if (gunler != null)
            {
                if (gunler.Count > 0)
                {
                    foreach (var item in gunler)
                    {
                        // The format ddMMyyy writes day and month with two digits and the year
                        // with at least three. So 5 March 2025 becomes ",[05032025]" plus a
                        // newline, and every entry starts with a comma.
                        ComunTarih += String.Format(",[{0:ddMMyyy}]\n", item);
                        CaseTarih += String.Format(",[{0:ddMMyyy}]\n", item);
                        // For the same day this adds
                        // ",ORKAGENELTANIM.dbo.fnc_GNL_CALISMAGUNTIPI([05032025],'sembol')
                        // [P_05032025]". The three-part name calls that function in schema dbo of
                        // database ORKAGENELTANIM on the day's column with 'sembol', naming the
                        // result with a P_ prefix.
                        CaseTarih += String.Format(",ORKAGENELTANIM.dbo.fnc_GNL_CALISMAGUNTIPI([{0:ddMMyyy}],'sembol') [P_{1:ddMMyyy}]\n", item, item);
                        // For the same day this gives ",[05032025] [M_05032025]", exposing the day
                        // column again under an M_ prefix.
                        ComunTarih2 += String.Format(",[{0:ddMMyyy}] [M_{1:ddMMyyy}]\n", item, item);
                    }
                }
            }

            // Seven values go in a fixed order. First come the period, start date and end date as
            // current-culture text, then the three column fragments, then the location clause. If
            // the range produces no days, the three fragments stay empty strings.
            List<string> paramList2 = new List<string> { Donem.ToString(CultureInfo.CurrentCulture), Bas_Tarih.ToString(CultureInfo.CurrentCulture), BitTarih.ToString(CultureInfo.CurrentCulture), ComunTarih, CaseTarih, ComunTarih2, Konumlar1 };
            // Uses the key PUB_PUANTAJSAAT_yatayRapor with the query name PUB_PUANTAJSAAT_tarih.
            // The daily search uses the same query name under the key PUB_PUANTAJSAAT.
            string queryString = helper.QueryCommand("PUB_PUANTAJSAAT_yatayRapor", CommandTypes.Custom, "PUB_PUANTAJSAAT_tarih", paramList2);
            // Runs through the base class like GetAllPUB_PUANTAJSAAT, not through the session
            // factory.
            return DoldurAktifDB(queryString);
        }

        /// <summary>
        /// Nested enum with explicit numbers, Default = 0 and PDKSPuantaj = 1, so each member keeps
        /// its number if members are reordered.
        /// </summary>
        public enum PuantajYeri
        {
            Default = 0,
            PDKSPuantaj = 1
        }

        /// <summary>
        /// PUB_PUANTAJSAATInsert
        /// PUB_PUANTAJSAAT
        /// </summary>
        public bool PUB_PUANTAJSAATInsert(PUB_PUANTAJSAATDTO PUB_PUANTAJSAATdto)
        {
            // Writes one new row from the DTO and reports success when the affected-row count is
            // above zero. _ID is left out of the list.
            bool insertResult = false;
            List<string> paramList = new List<string>();

            // These 44 values follow the insert's column order for QueryCommand. Adding or moving
            // one shifts every later value onto the wrong column.
            paramList.Add(PUB_PUANTAJSAATdto._PIN.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._KONUM.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._ISARET.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._IMGIDX.ToString());
            // Flags are sent as numbers through Convert.ToInt16, so true becomes "1" and false
            // becomes "0".
            paramList.Add(Convert.ToInt16(PUB_PUANTAJSAATdto._SECIM).ToString());
            paramList.Add(PUB_PUANTAJSAATdto._ISEGIRISCIKIS_KAYITDAMGA);
            // DONEM and TARIH are formatted as day.month.year without padding, so 5 March 2025
            // becomes "5.3.2025".
            paramList.Add(String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._DONEM));
            paramList.Add(String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._TARIH));
            paramList.Add(PUB_PUANTAJSAATdto._KAYITYERI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._IZIN_KAYITDAMGA);
            paramList.Add(PUB_PUANTAJSAATdto._DURUMU.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._PROFIL_NO.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._TABSIGKODU);
            paramList.Add(PUB_PUANTAJSAATdto._ARGEDOKTORATIPI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._CALISMAYERI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._VARDIYANO.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._HARCIRAHULKE.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._CALISMATIPI.ToString());
            // For each optional time a null value becomes a null list entry. Otherwise the entry
            // is the text the value's ToString() gives under the current culture.
            paramList.Add(PUB_PUANTAJSAATdto._TARIH_GIRIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._TARIH_GIRIS.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._TARIH_CIKIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._TARIH_CIKIS.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._CALISILANSAAT == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._CALISILANSAAT.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._SSKSAATI == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._SSKSAATI.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._MESAISURE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._MESAISURE.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._MESAIEKSI == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._MESAIEKSI.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._MESAIUCRETTIPI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._GECIKMESURE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._GECIKMESURE.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._GECIKMEUCRETTIPI.ToString());
            paramList.Add(Convert.ToInt16(PUB_PUANTAJSAATdto._MUDAHALEEDILDI).ToString());
            paramList.Add(PUB_PUANTAJSAATdto._ACIKLAMA);
            paramList.Add(PUB_PUANTAJSAATdto._RPR_CALISILANDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._RPR_MESAIDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._RPR_MESAIEKSIDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._RPR_GECIKMEDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._RPR_SSKDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._KAYITDAMGA);
            paramList.Add(PUB_PUANTAJSAATdto._BAGLIDAMGA);
            paramList.Add(PUB_PUANTAJSAATdto._IDTRANSKAYIT.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._PRIORITY.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._FIRMNMBR.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._FIRMYEAR.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._FIRSTUSER);
            paramList.Add(PUB_PUANTAJSAATdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._FIRSTDATE.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._EDITUSER);
            paramList.Add(PUB_PUANTAJSAATdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._EDITDATE.ToString()));

            string queryString = helper.QueryCommand("PUB_PUANTAJSAAT", CommandTypes.Insert, paramList);
            // CreateNonQuery returns the affected row count. Any positive count counts as success,
            // and zero gives false.
            if (factory.CreateNonQuery(queryString, false) > 0)
            {
                insertResult = true;
            }

            return insertResult;
        }
        /// <summary>
        /// Loads one row by ID through the SelectForParam command, whose single value is the ID.
        /// When no row matches, the result is a new DTO whose fields were never assigned, not null.
        /// </summary>
        public PUB_PUANTAJSAATDTO GetPUB_PUANTAJSAAT(int ID)
        {
            List<string> paramList = new List<string>();
            paramList.Add(ID.ToString());

            string queryString = helper.QueryCommand("PUB_PUANTAJSAAT", CommandTypes.SelectForParam, paramList);
            factory.Open();
            var dr = factory.CreateReader(queryString, false);

            // Created before the loop, so the method returns an object even when the reader has no
            // rows.
            var _PUB_PUANTAJSAATdto = new PUB_PUANTAJSAATDTO();
            if (dr.HasRows)
            {
                // Each row overwrites the same DTO, so if several rows came back the last one read
                // would be returned.
                while (dr.Read())
                {
                    _PUB_PUANTAJSAATdto._ID = eMethods.toInt(dr["ID"]);
                    _PUB_PUANTAJSAATdto._PIN = eMethods.toIntN(dr["pin"]);
                    _PUB_PUANTAJSAATdto._KONUM = eMethods.toInt(dr["konum"]);
                    _PUB_PUANTAJSAATdto._ISARET = eMethods.toIntN(dr["isaret"]);
                    _PUB_PUANTAJSAATdto._IMGIDX = eMethods.toIntN(dr["imgidx"]);
                    _PUB_PUANTAJSAATdto._SECIM = eMethods.toBooleanN(dr["secim"]);
                    _PUB_PUANTAJSAATdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._DONEM = eMethods.toDateTime(dr["donem"]);
                    _PUB_PUANTAJSAATdto._TARIH = eMethods.toDateTime(dr["tarih"]);
                    _PUB_PUANTAJSAATdto._KAYITYERI = eMethods.toIntN(dr["kayityeri"]);
                    _PUB_PUANTAJSAATdto._IZIN_KAYITDAMGA = dr["izin_kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._DURUMU = eMethods.toIntN(dr["durumu"]);
                    _PUB_PUANTAJSAATdto._PROFIL_NO = eMethods.toIntN(dr["profil_no"]);
                    _PUB_PUANTAJSAATdto._TABSIGKODU = dr["tabsigkodu"].ToString();
                    _PUB_PUANTAJSAATdto._ARGEDOKTORATIPI = eMethods.toIntN(dr["argedoktoratipi"]);
                    _PUB_PUANTAJSAATdto._CALISMAYERI = eMethods.toInt(dr["calismayeri"]);
                    _PUB_PUANTAJSAATdto._VARDIYANO = eMethods.toIntN(dr["vardiyano"]);
                    _PUB_PUANTAJSAATdto._HARCIRAHULKE = eMethods.toIntN(dr["harcirahulke"]);
                    _PUB_PUANTAJSAATdto._CALISMATIPI = Math.Abs(eMethods.toInt(dr["calismatipi"]));
                    _PUB_PUANTAJSAATdto._TARIH_GIRIS = eMethods.toDateTimeN(dr["tarih_giris"]);
                    _PUB_PUANTAJSAATdto._TARIH_CIKIS = eMethods.toDateTimeN(dr["tarih_cikis"]);
                    _PUB_PUANTAJSAATdto._CALISILANSAAT = eMethods.toDateTimeN(dr["calisilansaat"]);
                    _PUB_PUANTAJSAATdto._SSKSAATI = eMethods.toDateTimeN(dr["ssksaati"]);
                    _PUB_PUANTAJSAATdto._MESAISURE = eMethods.toDateTimeN(dr["mesaisure"]);
                    _PUB_PUANTAJSAATdto._MESAIEKSI = eMethods.toDateTimeN(dr["mesaieksi"]);
                    _PUB_PUANTAJSAATdto._MESAIUCRETTIPI = eMethods.toIntN(dr["mesaiucrettipi"]);
                    _PUB_PUANTAJSAATdto._GECIKMESURE = eMethods.toDateTimeN(dr["gecikmesure"]);
                    _PUB_PUANTAJSAATdto._GECIKMEUCRETTIPI = eMethods.toIntN(dr["gecikmeucrettipi"]);
                    _PUB_PUANTAJSAATdto._MUDAHALEEDILDI = eMethods.toBooleanN(dr["mudahaleedildi"]);
                    _PUB_PUANTAJSAATdto._ACIKLAMA = dr["aciklama"].ToString();
                    _PUB_PUANTAJSAATdto._RPR_CALISILANDK = eMethods.toFloatN(dr["rpr_calisilandk"]);
                    _PUB_PUANTAJSAATdto._RPR_MESAIDK = eMethods.toFloatN(dr["rpr_mesaidk"]);
                    _PUB_PUANTAJSAATdto._RPR_MESAIEKSIDK = eMethods.toFloat(dr["rpr_mesaieksidk"]);
                    _PUB_PUANTAJSAATdto._RPR_GECIKMEDK = eMethods.toFloat(dr["rpr_gecikmedk"]);
                    _PUB_PUANTAJSAATdto._RPR_SSKDK = eMethods.toFloat(dr["rpr_sskdk"]);
                    _PUB_PUANTAJSAATdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    _PUB_PUANTAJSAATdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    _PUB_PUANTAJSAATdto._IDTRANSKAYIT = eMethods.toIntN(dr["IDtranskayit"]);
                    _PUB_PUANTAJSAATdto._PRIORITY = eMethods.toIntN(dr["priority"]);
                    _PUB_PUANTAJSAATdto._FIRMNMBR = eMethods.toIntN(dr["firmnmbr"]);
                    _PUB_PUANTAJSAATdto._FIRMYEAR = eMethods.toIntN(dr["firmyear"]);
                    _PUB_PUANTAJSAATdto._FIRSTUSER = dr["firstuser"].ToString();
                    _PUB_PUANTAJSAATdto._FIRSTDATE = eMethods.toDateTimeN(dr["firstdate"]);
                    _PUB_PUANTAJSAATdto._EDITUSER = dr["edituser"].ToString();
                    _PUB_PUANTAJSAATdto._EDITDATE = eMethods.toDateTimeN(dr["editdate"]);
                }
            }
            dr.Close();
            return _PUB_PUANTAJSAATdto;
        }
        /// <summary>
        /// Inserts the DTO and asks for the new identity in the same command. It then reloads the
        /// row through GetPUB_PUANTAJSAAT, so the caller receives it as stored, with its assigned
        /// ID.
        /// </summary>
        public PUB_PUANTAJSAATDTO InsertedandgetGetPUB_PUANTAJSAAT(PUB_PUANTAJSAATDTO PUB_PUANTAJSAATdto)
        {
            // Stays null when no positive identity comes back.
            PUB_PUANTAJSAATDTO eklenenKayit = null;
            List<string> paramList = new List<string>();

            paramList.Add(PUB_PUANTAJSAATdto._PIN.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._KONUM.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._ISARET.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._IMGIDX.ToString());
            paramList.Add(Convert.ToInt16(PUB_PUANTAJSAATdto._SECIM).ToString());
            paramList.Add(PUB_PUANTAJSAATdto._ISEGIRISCIKIS_KAYITDAMGA);
            // Here DONEM and TARIH go through ToString() before String.Format, so each entry is
            // their current-culture date-and-time text. In PUB_PUANTAJSAATInsert the DateTime
            // itself is formatted as d.M.yyyy instead.
            paramList.Add(String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._DONEM.ToString()));
            paramList.Add(String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._TARIH.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._KAYITYERI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._IZIN_KAYITDAMGA);
            paramList.Add(PUB_PUANTAJSAATdto._DURUMU.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._PROFIL_NO.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._TABSIGKODU);
            paramList.Add(PUB_PUANTAJSAATdto._ARGEDOKTORATIPI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._CALISMAYERI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._VARDIYANO.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._HARCIRAHULKE.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._CALISMATIPI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._TARIH_GIRIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._TARIH_GIRIS.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._TARIH_CIKIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._TARIH_CIKIS.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._CALISILANSAAT == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._CALISILANSAAT.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._SSKSAATI == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._SSKSAATI.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._MESAISURE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._MESAISURE.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._MESAIEKSI == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._MESAIEKSI.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._MESAIUCRETTIPI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._GECIKMESURE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._GECIKMESURE.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._GECIKMEUCRETTIPI.ToString());
            paramList.Add(Convert.ToInt16(PUB_PUANTAJSAATdto._MUDAHALEEDILDI).ToString());
            paramList.Add(PUB_PUANTAJSAATdto._ACIKLAMA);
            paramList.Add(PUB_PUANTAJSAATdto._RPR_CALISILANDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._RPR_MESAIDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._RPR_MESAIEKSIDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._RPR_GECIKMEDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._RPR_SSKDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._KAYITDAMGA);
            paramList.Add(PUB_PUANTAJSAATdto._BAGLIDAMGA);
            paramList.Add(PUB_PUANTAJSAATdto._IDTRANSKAYIT.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._PRIORITY.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._FIRMNMBR.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._FIRMYEAR.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._FIRSTUSER);
            paramList.Add(PUB_PUANTAJSAATdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._FIRSTDATE.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._EDITUSER);
            paramList.Add(PUB_PUANTAJSAATdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._EDITDATE.ToString()));

            string queryString = helper.QueryCommand("PUB_PUANTAJSAAT", CommandTypes.Insert, paramList);
            // Appending "; SELECT SCOPE_IDENTITY()" makes the same batch return the identity
            // created by this insert in this scope on SQL Server. CreateScalar yields that first
            // value, and Convert.ToInt32 turns it into the new ID.
            int newIdentity = Convert.ToInt32(factory.CreateScalar(queryString + "; SELECT SCOPE_IDENTITY()", false));
            // Only a positive ID triggers the reload, which opens the factory and runs a second
            // query.
            if (newIdentity > 0)
            {
                eklenenKayit = GetPUB_PUANTAJSAAT(newIdentity);
            }
            return eklenenKayit;
        }



        /// <summary>
        /// Deletes by the DTO's _ID alone, ignoring every other field. It returns false when no row
        /// was affected, for example when the ID was already removed.
        /// </summary>
        public bool PUB_PUANTAJSAATDelete(PUB_PUANTAJSAATDTO PUB_PUANTAJSAATdto)
        {
            bool deleteResult = false;
            List<string> paramList = new List<string>();
            paramList.Add(PUB_PUANTAJSAATdto._ID.ToString());

            string queryString = helper.QueryCommand("PUB_PUANTAJSAAT", CommandTypes.Delete, paramList);
            if (factory.CreateNonQuery(queryString, false) > 0)
            {
                deleteResult = true;
            }

            return deleteResult;
        }

        /// <summary>
        /// Rewrites every column of the row identified by _ID with the DTO's values, so fields left
        /// at their defaults in the DTO overwrite the stored data too.
        /// </summary>
        public bool PUB_PUANTAJSAATUpdate(PUB_PUANTAJSAATDTO PUB_PUANTAJSAATdto)
        {
            bool updateResult = false;

            List<string> paramList = new List<string>();
            // The ID goes first, followed by the same 44 values in the same order as the insert,
            // giving 45 entries for the Update command.
            paramList.Add(PUB_PUANTAJSAATdto._ID.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._PIN.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._KONUM.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._ISARET.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._IMGIDX.ToString());
            paramList.Add(Convert.ToInt16(PUB_PUANTAJSAATdto._SECIM).ToString());
            paramList.Add(PUB_PUANTAJSAATdto._ISEGIRISCIKIS_KAYITDAMGA);
            // Same ToString()-then-format handling as in InsertedandgetGetPUB_PUANTAJSAAT, so
            // these entries carry current-culture text.
            paramList.Add(String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._DONEM.ToString()));
            paramList.Add(String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._TARIH.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._KAYITYERI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._IZIN_KAYITDAMGA);
            paramList.Add(PUB_PUANTAJSAATdto._DURUMU.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._PROFIL_NO.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._TABSIGKODU);
            paramList.Add(PUB_PUANTAJSAATdto._ARGEDOKTORATIPI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._CALISMAYERI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._VARDIYANO.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._HARCIRAHULKE.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._CALISMATIPI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._TARIH_GIRIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._TARIH_GIRIS.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._TARIH_CIKIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._TARIH_CIKIS.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._CALISILANSAAT == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._CALISILANSAAT.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._SSKSAATI == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._SSKSAATI.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._MESAISURE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._MESAISURE.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._MESAIEKSI == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._MESAIEKSI.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._MESAIUCRETTIPI.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._GECIKMESURE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._GECIKMESURE.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._GECIKMEUCRETTIPI.ToString());
            paramList.Add(Convert.ToInt16(PUB_PUANTAJSAATdto._MUDAHALEEDILDI).ToString());
            paramList.Add(PUB_PUANTAJSAATdto._ACIKLAMA);
            paramList.Add(PUB_PUANTAJSAATdto._RPR_CALISILANDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._RPR_MESAIDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._RPR_MESAIEKSIDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._RPR_GECIKMEDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._RPR_SSKDK.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._KAYITDAMGA);
            paramList.Add(PUB_PUANTAJSAATdto._BAGLIDAMGA);
            paramList.Add(PUB_PUANTAJSAATdto._IDTRANSKAYIT.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._PRIORITY.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._FIRMNMBR.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._FIRMYEAR.ToString());
            paramList.Add(PUB_PUANTAJSAATdto._FIRSTUSER);
            paramList.Add(PUB_PUANTAJSAATdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._FIRSTDATE.ToString()));
            paramList.Add(PUB_PUANTAJSAATdto._EDITUSER);
            paramList.Add(PUB_PUANTAJSAATdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATdto._EDITDATE.ToString()));

            string queryString = helper.QueryCommand("PUB_PUANTAJSAAT", CommandTypes.Update, paramList);
            // True only when at least one row changed; an _ID with no matching row gives false.
            if (factory.CreateNonQuery(queryString, false) > 0)
            {
                updateResult = true;
            }

            return updateResult;
        }

        #endregion
    }
}
