/*
 * Reads and writes rows of the PUB_ODEMEBASLIK payment header table, returning them either as
 * DataTables or as PUB_ODEMEBASLIKDTO objects. Command text always comes from
 * DbHelper.QueryCommand, except in the approval update. QueryCommand is given the table name, a
 * CommandTypes value, sometimes a named custom query, and a list of string values. Most commands
 * run on a DataFactory built from the web session's database setting; two methods go through the
 * base class's DoldurAktifDB instead. The filter methods build a SQL fragment from group codes,
 * location ids and other criteria and pass it as one value. The insert and update methods send
 * every DTO field as text in one fixed order, and one insert variant reads the new identity back
 * and reloads the stored row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalviZo.Common.Contracts;
using System.Data;
using JalviZo.DTO;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;
using System.Data.Common;
using JalviZo.Data;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// Instances can only be built inside a web request that has a session, because the factory
    /// field reads the session as the object is created. The helper and factory fields are created
    /// once per instance and are shared by every method below.
    /// </summary>
    public class PUB_ODEMEBASLIKRepository : RalvaroBaseRepository, IBaseRepository
    {




        /// <summary>
        /// Used here only for QueryCommand, which returns command text as a string; the factory or
        /// the base class then runs that text.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Field initializers run before the base constructor. This lookup therefore happens on
        /// every construction. If HttpContext.Current, its Session or the "Current_SessionDB" key
        /// is missing, construction throws NullReferenceException before the constructor body runs.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());



        /// <summary>
        /// Both connection strings go to RalvaroBaseRepository. The factory field is not built from
        /// either of them but from the session value, so factory calls and DoldurAktifDB calls take
        /// their connection setting from different places.
        /// </summary>
        public PUB_ODEMEBASLIKRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) :
            base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }
        /// <summary>
        /// Runs the plain Select for the whole table with an empty value list.
        /// </summary>
        public DataTable GetAllPUB_ODEMEBASLIK()
        {
            var cmd = helper.QueryCommand("PUB_ODEMEBASLIK", CommandTypes.Select, new List<string>());
            // Filled through the base class's DoldurAktifDB rather than through the session-based
            // factory used by the DTO readers below.
            return this.DoldurAktifDB(cmd);
        }

        /// <summary>
        /// Bekleyen Ödemeleri basditçe listeler
        /// </summary>
        /// <param name="ANDOR"></param>
        /// <returns></returns>
        public DataTable OnaybekleyenOdemeler(string Personel_Rol_Id, string onayDurumu, List<GRP_PROJEHIZMETDTO> Grup, List<ORT_KONUMTANIMDTO> Konum, string ANDOR = "AND")
        {
            // Each entry is one bracketed condition that starts with a space. The entries are
            // joined with ANDOR, so with ANDOR set to "OR" a row passes when it matches either the
            // group list or the location list.
            List<string> kosullar = new List<string>();
            string sorgu = "";
            // A null or empty group list adds no condition at all; it does not filter out every
            // row.
            if (Grup != null && Grup.Count > 0)
            {
                // Group codes go into the IN list comma-separated and without quotes. For example,
                // codes 3 and 7 give " (GIRISCIKISgrpprojehizmet IN (3,7))".
                kosullar.Add(" (GIRISCIKISgrpprojehizmet IN (" + String.Join(",", Grup.Select(s => s._KOD).ToArray()) + "))");
            }
            if (Konum != null && Konum.Count > 0)
            {
                // Locations are matched on their _ID, not a code. For example, ids 12 and 15 give
                // " (GIRISCIKISkonum IN (12,15))".
                kosullar.Add(" (GIRISCIKISkonum IN (" + String.Join(",", Konum.Select(s => s._ID).ToArray()) + "))");
            }
            // With neither list given, sorgu stays an empty string and the named query gets no
            // extra filter.
            if (kosullar.Count > 0)
            {
                // String.Join inserts ANDOR without spaces; each piece already starts with a
                // space. The two examples above therefore give "AND ( (GIRISCIKISgrpprojehizmet IN
                // (3,7))AND (GIRISCIKISkonum IN (12,15)))". The fragment starts with AND, so it
                // only reads as SQL when placed after an existing condition.
                sorgu = "AND (" + String.Join(ANDOR, kosullar.ToArray()) + ")";
            }

            // The role id, the approval state and the fragment are passed, in that order, to the
            // custom query PUB_ODEMEBASLIK_CheckSearch_custom. All three travel as plain strings
            // in the same list.
            var cmd = helper.QueryCommand("PUB_ODEMEBASLIK", CommandTypes.Custom, "PUB_ODEMEBASLIK_CheckSearch_custom",
                                          new List<string>() { Personel_Rol_Id, onayDurumu, sorgu }
                                          );

            // As in GetAllPUB_ODEMEBASLIK, the result comes through DoldurAktifDB, not through the
            // factory.
            return this.DoldurAktifDB(cmd);
        }


        /// <summary>
        /// Ödemenin Onay Durumunu Günceller.
        /// </summary>
        public bool PUB_ODEMEBASLIKWebOnay(string damga)
        {

            // Starts as false and becomes true only when the update reports at least one changed
            // row.
            bool donus = false;
            // Sets web_onaydurumu to 1 on every row whose kayitdamga equals the stamp. A null
            // stamp becomes an empty string. Each single quote is doubled so the value stays
            // inside the SQL literal; for example, ab'c is written as 'ab''c'.
            string StrSQL = "UPDATE PUB_ODEMEBASLIK SET web_onaydurumu = 1 WHERE kayitdamga = '" + (damga ?? "").Replace("'", "''") + "'";

            // Runs directly on the session-based factory without DbHelper, so this statement text
            // is built entirely in this method.
            var sonuc = this.factory.CreateNonQuery(StrSQL);

            // Several matching rows still give true. No matching row gives 0 and false.
            if (sonuc > 0)
            {
                donus = true;
            }
            return donus;
        }



        /// <summary>
        /// Runs the same plain Select as GetAllPUB_ODEMEBASLIK, but through the factory, and maps
        /// each row into a DTO instead of returning a DataTable.
        /// </summary>
        public List<PUB_ODEMEBASLIKDTO> GetPUB_ODEMEBASLIKGenericList()
        {
            List<string> parameterList = new List<string>();

            // The value list stays empty because the Select command takes no filter.
            string cmd = helper.QueryCommand("PUB_ODEMEBASLIK", CommandTypes.Select, parameterList);

            List<PUB_ODEMEBASLIKDTO> addlist = new List<PUB_ODEMEBASLIKDTO>();

            // The factory is opened before the reader is created. Only the reader is closed below,
            // in the finally block.
            factory.Open();
            // A new DTO is created for each row. This variable holds only the current one, while
            // addlist keeps them all. An empty table returns an empty list, never null.
            PUB_ODEMEBASLIKDTO result = null;
            DbDataReader dr = factory.CreateReader(cmd);
            try
            {
            // With no rows, both HasRows and Read skip the mapping, and the empty list is
            // returned.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    result = new PUB_ODEMEBASLIKDTO();
                    // Numeric columns use the empty-text test. DBNull.ToString() returns an empty
                    // string, so a NULL column becomes 0. A non-empty value that Convert cannot
                    // turn into the target type throws FormatException or InvalidCastException,
                    // and the whole list is lost.
                    result._ID = (dr["ID"].ToString() != "") ? Convert.ToInt32(dr["ID"]) : 0;
                    result._PIN = (dr["pin"].ToString() != "") ? Convert.ToInt32(dr["pin"]) : 0;
                    result._KONUM = (dr["konum"].ToString() != "") ? Convert.ToInt32(dr["konum"]) : 0;
                    result._ISARET = (dr["isaret"].ToString() != "") ? Convert.ToInt32(dr["isaret"]) : 0;
                    result._IMGIDX = (dr["imgidx"].ToString() != "") ? Convert.ToInt32(dr["imgidx"]) : 0;
                    // Text columns are copied through ToString(), so a NULL column arrives as an
                    // empty string, not as null.
                    result._TOPLU_ISLEM_UQ = (dr["toplu_islem_UQ"].ToString());
                    // Bit columns use the same empty-text test and become false when NULL.
                    result._SECIM = (dr["secim"].ToString() != "") ? Convert.ToBoolean(dr["secim"]) : false;
                    result._ISEGIRISCIKIS_KAYITDAMGA = (dr["isegiriscikis_kayitdamga"].ToString());
                    result._ICRA_KAYITDAMGA = (dr["icra_kayitdamga"].ToString());
                    // Date columns test for DBNull instead, and a NULL date becomes
                    // DateTime.MinValue. A non-NULL value that is not already a DateTime makes the
                    // cast throw InvalidCastException.
                    result._BORDRODONEMI = (DateTime)(dr["bordrodonemi"] == DBNull.Value ? DateTime.MinValue : dr["bordrodonemi"]);
                    result._BORCALACAK = (dr["borcalacak"].ToString() != "") ? Convert.ToInt32(dr["borcalacak"]) : 0;
                    result._KAYITYERI = (dr["kayityeri"].ToString() != "") ? Convert.ToInt32(dr["kayityeri"]) : 0;
                    result._ISLEMTIPI = (dr["islemtipi"].ToString() != "") ? Convert.ToInt32(dr["islemtipi"]) : 0;
                    result._KESINTITURU = (dr["kesintituru"].ToString() != "") ? Convert.ToInt32(dr["kesintituru"]) : 0;
                    result._TALEPTARIHI = (DateTime)(dr["taleptarihi"] == DBNull.Value ? DateTime.MinValue : dr["taleptarihi"]);
                    // belgeno is the only integer column read as Int64; the other whole-number
                    // columns use Int32.
                    result._BELGENO = (dr["belgeno"].ToString() != "") ? Convert.ToInt64(dr["belgeno"]) : 0;
                    result._ACIKLAMA = (dr["aciklama"].ToString());
                    result._DOVIZCINSI = (dr["dovizcinsi"].ToString() != "") ? Convert.ToInt32(dr["dovizcinsi"]) : 0;
                    // The rate and the amounts are read as decimal. A NULL amount becomes 0, so it
                    // cannot be told apart from a stored zero.
                    result._DOVIZKURU = (dr["dovizkuru"].ToString() != "") ? Convert.ToDecimal(dr["dovizkuru"]) : 0;
                    result._DOVIZTUTARI = (dr["doviztutari"].ToString() != "") ? Convert.ToDecimal(dr["doviztutari"]) : 0;
                    result._ODEMETUTARI = (dr["odemetutari"].ToString() != "") ? Convert.ToDecimal(dr["odemetutari"]) : 0;
                    result._TAKSITSAYISI = (dr["taksitsayisi"].ToString() != "") ? Convert.ToInt32(dr["taksitsayisi"]) : 0;
                    result._TLTAKSITTUTARI = (dr["tltaksittutari"].ToString() != "") ? Convert.ToDecimal(dr["tltaksittutari"]) : 0;
                    result._DVTAKSITTUTARI = (dr["dvtaksittutari"].ToString() != "") ? Convert.ToDecimal(dr["dvtaksittutari"]) : 0;
                    result._ILKKESINTIDONEMI = (DateTime)(dr["ilkkesintidonemi"] == DBNull.Value ? DateTime.MinValue : dr["ilkkesintidonemi"]);
                    result._BORCVERGIIST = (dr["borcvergiist"].ToString() != "") ? Convert.ToDecimal(dr["borcvergiist"]) : 0;
                    result._ODEMEPLANKOD = (dr["odemeplankod"].ToString());
                    result._PERSONELPLANKOD = (dr["personelplankod"].ToString());
                    // The approval flag follows the bit rule, so a NULL odemeonayi reads as false,
                    // the same as an explicit 0.
                    result._ODEMEONAYI = (dr["odemeonayi"].ToString() != "") ? Convert.ToBoolean(dr["odemeonayi"]) : false;
                    result._ODEMETARIHI = (DateTime)(dr["odemetarihi"] == DBNull.Value ? DateTime.MinValue : dr["odemetarihi"]); 
                    // web_onaydurumu is the column that PUB_ODEMEBASLIKWebOnay sets to 1. It is
                    // read as an int, not as a bool.
                    result._WEB_ONAYDURUMU = (dr["web_onaydurumu"].ToString() != "") ? Convert.ToInt32(dr["web_onaydurumu"]) : 0;
                    result._BORDROILISKILI = (dr["bordroiliskili"].ToString() != "") ? Convert.ToBoolean(dr["bordroiliskili"]) : false;
                    result._MUHENTEGRE = (dr["muhentegre"].ToString() != "") ? Convert.ToBoolean(dr["muhentegre"]) : false;
                    result._IDFISBASLIK = (dr["IDfisbaslik"].ToString() != "") ? Convert.ToInt32(dr["IDfisbaslik"]) : 0;
                    result._GRPADRES = (dr["grpadres"].ToString() != "") ? Convert.ToInt32(dr["grpadres"]) : 0;
                    result._GRPCARI = (dr["grpcari"].ToString() != "") ? Convert.ToInt32(dr["grpcari"]) : 0;
                    result._GRPDEPARTMAN = (dr["grpdepartman"].ToString() != "") ? Convert.ToInt32(dr["grpdepartman"]) : 0;
                    result._GRPGELIRLER = (dr["grpgelirler"].ToString() != "") ? Convert.ToInt32(dr["grpgelirler"]) : 0;
                    result._GRPGENEL = (dr["grpgenel"].ToString() != "") ? Convert.ToInt32(dr["grpgenel"]) : 0;
                    result._GRPISTATISTIK = (dr["grpistatistik"].ToString() != "") ? Convert.ToInt32(dr["grpistatistik"]) : 0;
                    result._GRPKATALOG = (dr["grpkatalog"].ToString() != "") ? Convert.ToInt32(dr["grpkatalog"]) : 0;
                    result._GRPLISTE = (dr["grpliste"].ToString() != "") ? Convert.ToInt32(dr["grpliste"]) : 0;
                    result._GRPNAKLIYE = (dr["grpnakliye"].ToString() != "") ? Convert.ToInt32(dr["grpnakliye"]) : 0;
                    result._GRPPERSONEL = (dr["grppersonel"].ToString() != "") ? Convert.ToInt32(dr["grppersonel"]) : 0;
                    result._GRPPLASIYER = (dr["grpplasiyer"].ToString() != "") ? Convert.ToInt32(dr["grpplasiyer"]) : 0;
                    result._GRPPROJEHIZMET = (dr["grpprojehizmet"].ToString() != "") ? Convert.ToInt32(dr["grpprojehizmet"]) : 0;
                    result._KAYITDAMGA = (dr["kayitdamga"].ToString());
                    result._BAGLIDAMGA = (dr["baglidamga"].ToString());
                    result._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "") ? Convert.ToInt32(dr["IDtranskayit"]) : 0;
                    result._PRIORITY = (dr["priority"].ToString() != "") ? Convert.ToInt32(dr["priority"]) : 0;
                    result._FIRMNMBR = (dr["firmnmbr"].ToString() != "") ? Convert.ToInt32(dr["firmnmbr"]) : 0;
                    result._FIRMYEAR = (dr["firmyear"].ToString() != "") ? Convert.ToInt32(dr["firmyear"]) : 0;
                    result._FIRSTUSER = (dr["firstuser"].ToString());
                    result._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]); ;
                    result._EDITUSER = (dr["edituser"].ToString());
                    result._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]); ;

                    // Rows are added in the order the reader returns them; nothing is sorted here.
                    addlist.Add(result);
                }
            }

            }
            finally
            {
                // The finally block closes the reader even when a column conversion throws partway
                // through the rows.
                dr.Close();
            }

            return addlist;
        }



        /// <summary>
        /// Uses the same mapping as GetPUB_ODEMEBASLIKGenericList, restricted through the custom
        /// query PUB_ODEMEBASLIK_kayitdamga_Search with the stamp as its only value. It returns a
        /// list, so any number of matching rows, including none, is handled.
        /// </summary>
        public List<PUB_ODEMEBASLIKDTO> GetPUB_ODEMEBASLIK_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> parameterList = new List<string>();
            // Calling ToString() on a null kayitdamga throws NullReferenceException, so callers
            // must pass a string.
            parameterList.Add(kayitdamga.ToString());

            string cmd = helper.QueryCommand("PUB_ODEMEBASLIK", CommandTypes.Custom, "PUB_ODEMEBASLIK_kayitdamga_Search", parameterList);

            List<PUB_ODEMEBASLIKDTO> addlist = new List<PUB_ODEMEBASLIKDTO>();

            // Opens the factory before creating the reader, in the same order as the full-table
            // reader.
            factory.Open();
            PUB_ODEMEBASLIKDTO result = null;
            DbDataReader dr = factory.CreateReader(cmd);
            try
            {
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    result = new PUB_ODEMEBASLIKDTO();
                    // Column names, target types and NULL defaults match
                    // GetPUB_ODEMEBASLIKGenericList field for field. This class holds three such
                    // mapping blocks, so a column added to the DTO has to be added to all of them.
                    result._ID = (dr["ID"].ToString() != "") ? Convert.ToInt32(dr["ID"]) : 0;
                    result._PIN = (dr["pin"].ToString() != "") ? Convert.ToInt32(dr["pin"]) : 0;
                    result._KONUM = (dr["konum"].ToString() != "") ? Convert.ToInt32(dr["konum"]) : 0;
                    result._ISARET = (dr["isaret"].ToString() != "") ? Convert.ToInt32(dr["isaret"]) : 0;
                    result._IMGIDX = (dr["imgidx"].ToString() != "") ? Convert.ToInt32(dr["imgidx"]) : 0;
                    result._TOPLU_ISLEM_UQ = (dr["toplu_islem_UQ"].ToString());
                    result._SECIM = (dr["secim"].ToString() != "") ? Convert.ToBoolean(dr["secim"]) : false;
                    result._ISEGIRISCIKIS_KAYITDAMGA = (dr["isegiriscikis_kayitdamga"].ToString());
                    result._ICRA_KAYITDAMGA = (dr["icra_kayitdamga"].ToString());
                    result._BORDRODONEMI = (DateTime)(dr["bordrodonemi"] == DBNull.Value ? DateTime.MinValue : dr["bordrodonemi"]);
                    result._BORCALACAK = (dr["borcalacak"].ToString() != "") ? Convert.ToInt32(dr["borcalacak"]) : 0;
                    result._KAYITYERI = (dr["kayityeri"].ToString() != "") ? Convert.ToInt32(dr["kayityeri"]) : 0;
                    result._ISLEMTIPI = (dr["islemtipi"].ToString() != "") ? Convert.ToInt32(dr["islemtipi"]) : 0;
                    result._KESINTITURU = (dr["kesintituru"].ToString() != "") ? Convert.ToInt32(dr["kesintituru"]) : 0;
                    result._TALEPTARIHI = (DateTime)(dr["taleptarihi"] == DBNull.Value ? DateTime.MinValue : dr["taleptarihi"]);
                    result._BELGENO = (dr["belgeno"].ToString() != "") ? Convert.ToInt64(dr["belgeno"]) : 0;
                    result._ACIKLAMA = (dr["aciklama"].ToString());
                    result._DOVIZCINSI = (dr["dovizcinsi"].ToString() != "") ? Convert.ToInt32(dr["dovizcinsi"]) : 0;
                    result._DOVIZKURU = (dr["dovizkuru"].ToString() != "") ? Convert.ToDecimal(dr["dovizkuru"]) : 0;
                    result._DOVIZTUTARI = (dr["doviztutari"].ToString() != "") ? Convert.ToDecimal(dr["doviztutari"]) : 0;
                    result._ODEMETUTARI = (dr["odemetutari"].ToString() != "") ? Convert.ToDecimal(dr["odemetutari"]) : 0;
                    result._TAKSITSAYISI = (dr["taksitsayisi"].ToString() != "") ? Convert.ToInt32(dr["taksitsayisi"]) : 0;
                    result._TLTAKSITTUTARI = (dr["tltaksittutari"].ToString() != "") ? Convert.ToDecimal(dr["tltaksittutari"]) : 0;
                    result._DVTAKSITTUTARI = (dr["dvtaksittutari"].ToString() != "") ? Convert.ToDecimal(dr["dvtaksittutari"]) : 0;
                    result._ILKKESINTIDONEMI = (DateTime)(dr["ilkkesintidonemi"] == DBNull.Value ? DateTime.MinValue : dr["ilkkesintidonemi"]);
                    result._BORCVERGIIST = (dr["borcvergiist"].ToString() != "") ? Convert.ToDecimal(dr["borcvergiist"]) : 0;
                    result._ODEMEPLANKOD = (dr["odemeplankod"].ToString());
                    result._PERSONELPLANKOD = (dr["personelplankod"].ToString());
                    result._ODEMEONAYI = (dr["odemeonayi"].ToString() != "") ? Convert.ToBoolean(dr["odemeonayi"]) : false;
                    result._ODEMETARIHI = (DateTime)(dr["odemetarihi"] == DBNull.Value ? DateTime.MinValue : dr["odemetarihi"]);
                    result._WEB_ONAYDURUMU = (dr["web_onaydurumu"].ToString() != "") ? Convert.ToInt32(dr["web_onaydurumu"]) : 0;
                    result._BORDROILISKILI = (dr["bordroiliskili"].ToString() != "") ? Convert.ToBoolean(dr["bordroiliskili"]) : false;
                    result._MUHENTEGRE = (dr["muhentegre"].ToString() != "") ? Convert.ToBoolean(dr["muhentegre"]) : false;
                    result._IDFISBASLIK = (dr["IDfisbaslik"].ToString() != "") ? Convert.ToInt32(dr["IDfisbaslik"]) : 0;
                    result._GRPADRES = (dr["grpadres"].ToString() != "") ? Convert.ToInt32(dr["grpadres"]) : 0;
                    result._GRPCARI = (dr["grpcari"].ToString() != "") ? Convert.ToInt32(dr["grpcari"]) : 0;
                    result._GRPDEPARTMAN = (dr["grpdepartman"].ToString() != "") ? Convert.ToInt32(dr["grpdepartman"]) : 0;
                    result._GRPGELIRLER = (dr["grpgelirler"].ToString() != "") ? Convert.ToInt32(dr["grpgelirler"]) : 0;
                    result._GRPGENEL = (dr["grpgenel"].ToString() != "") ? Convert.ToInt32(dr["grpgenel"]) : 0;
                    result._GRPISTATISTIK = (dr["grpistatistik"].ToString() != "") ? Convert.ToInt32(dr["grpistatistik"]) : 0;
                    result._GRPKATALOG = (dr["grpkatalog"].ToString() != "") ? Convert.ToInt32(dr["grpkatalog"]) : 0;
                    result._GRPLISTE = (dr["grpliste"].ToString() != "") ? Convert.ToInt32(dr["grpliste"]) : 0;
                    result._GRPNAKLIYE = (dr["grpnakliye"].ToString() != "") ? Convert.ToInt32(dr["grpnakliye"]) : 0;
                    result._GRPPERSONEL = (dr["grppersonel"].ToString() != "") ? Convert.ToInt32(dr["grppersonel"]) : 0;
                    result._GRPPLASIYER = (dr["grpplasiyer"].ToString() != "") ? Convert.ToInt32(dr["grpplasiyer"]) : 0;
                    result._GRPPROJEHIZMET = (dr["grpprojehizmet"].ToString() != "") ? Convert.ToInt32(dr["grpprojehizmet"]) : 0;
                    result._KAYITDAMGA = (dr["kayitdamga"].ToString());
                    result._BAGLIDAMGA = (dr["baglidamga"].ToString());
                    result._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "") ? Convert.ToInt32(dr["IDtranskayit"]) : 0;
                    result._PRIORITY = (dr["priority"].ToString() != "") ? Convert.ToInt32(dr["priority"]) : 0;
                    result._FIRMNMBR = (dr["firmnmbr"].ToString() != "") ? Convert.ToInt32(dr["firmnmbr"]) : 0;
                    result._FIRMYEAR = (dr["firmyear"].ToString() != "") ? Convert.ToInt32(dr["firmyear"]) : 0;
                    result._FIRSTUSER = (dr["firstuser"].ToString());
                    result._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]); ;
                    result._EDITUSER = (dr["edituser"].ToString());
                    result._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]); ;

                    addlist.Add(result);
                }
            }

            }
            finally
            {
                // The reader is released here whether the loop finishes or a conversion throws.
                dr.Close();
            }

            // No matching stamp gives an empty list.
            return addlist;
        }


        /// <summary>
        /// Ödeme Raporu
        /// </summary>
        /// <returns></returns>
        public DataTable Odeme_Raporu(List<GRP_PROJEHIZMETDTO> Grup, List<ORT_KONUMTANIMDTO> Konum, string personelkayitdamga, string Ise_Giris_Baslangic, string Isten_Cikis_Bitis, string ANDOR = "AND", string Sorgulanacak_Durum="",string TarihFiltre="")
        {
            // The report table is filled through factory.CreateAdapter rather than DoldurAktifDB.
            DataTable dt = new DataTable();
            List<string> kosullar = new List<string>();
            string sorgu = "";

            // The group and location conditions are built exactly as in OnaybekleyenOdemeler, with
            // the same ANDOR join and the same leading AND.
            if (Grup != null && Grup.Count > 0)
            {
                kosullar.Add(" (GIRISCIKISgrpprojehizmet IN (" + String.Join(",", Grup.Select(s => s._KOD).ToArray()) + "))");
            }
            if (Konum != null && Konum.Count > 0)
            {
                kosullar.Add(" (GIRISCIKISkonum IN (" + String.Join(",", Konum.Select(s => s._ID).ToArray()) + "))");
            }
            if (kosullar.Count > 0)
            {
                sorgu = "AND (" + String.Join(ANDOR, kosullar.ToArray()) + ")";
            }

            // A person's stamp adds an equality test, with single quotes doubled. It carries its
            // own leading AND, so it always combines with the group and location block by AND,
            // whatever ANDOR is. For example, stamp X1 gives " AND (GIRISCIKISkayitdamga = 'X1')".
            if (!String.IsNullOrEmpty(personelkayitdamga))
            {
                sorgu = sorgu + " AND (GIRISCIKISkayitdamga = '" + personelkayitdamga.Replace("'", "''") + "')";
            }




            // Sorgulanacak_Durum is placed as it is between the IN brackets, so it has to be a
            // comma-separated list already. For example, "0,2" gives " AND (onay_durumu IN
            // (0,2))". An empty value adds nothing.
            if (!String.IsNullOrEmpty(Sorgulanacak_Durum))
            {
                sorgu = sorgu + " AND (onay_durumu IN (" + Sorgulanacak_Durum + "))";
            }


            // TarihFiltre is appended verbatim, with no space or AND added, so the caller supplies
            // the whole condition, including its leading " AND ".
            if (!string.IsNullOrEmpty(TarihFiltre))
            {       
                    sorgu = sorgu + TarihFiltre ;              
            }




            // Here the fragment comes first, followed by the two date strings.
            // OnaybekleyenOdemeler puts its fragment last, so each list follows its own named
            // query. The dates are passed on exactly as the caller wrote them.
            var cmd = helper.QueryCommand("PUB_ODEMEBASLIK", CommandTypes.Custom, "PUB_ODEMEBASLIK_Rapor",
                                          new List<string>() { sorgu, Ise_Giris_Baslangic, Isten_Cikis_Bitis}
                                          );
            // Fill adds one DataTable row per result row.
            factory.CreateAdapter(cmd).Fill(dt);

            // An empty result returns a DataTable with no rows, never null.
            return dt;
        }




        /// <summary>
        /// INSERT EDİLEN DTO DEĞERİNE AİT ALANLARA KARŞILIK GELEN VERİLERİ GERİ DÖNDÜRME
        /// </summary>
        /// <param name="PUB_ODEMEBASLIKdto"></param>
        /// <returns></returns>
        public PUB_ODEMEBASLIKDTO InsertedandgetGetPUB_ODEMEBASLIK(PUB_ODEMEBASLIKDTO PUB_ODEMEBASLIKdto)
        {
            // Stays null unless the insert returns a positive identity, so a null return means no
            // new row was reloaded.
            PUB_ODEMEBASLIKDTO result = null;

            // ID is not in this list. Values follow the column order from pin through editdate.
            // PUB_ODEMEBASLIKInsert uses the same order, and PUB_ODEMEBASLIKUpdate uses it after
            // its leading ID. A new column therefore has to go in at the same position in all
            // three lists.
            List<string> parameterList = new List<string>();

            parameterList.Add(PUB_ODEMEBASLIKdto._PIN.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._KONUM.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ISARET.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._IMGIDX.ToString());
            // String fields are added unchanged, so a null DTO string enters the list as null.
            parameterList.Add(PUB_ODEMEBASLIKdto._TOPLU_ISLEM_UQ);
            // Booleans become "1" or "0" through Convert.ToInt16. These match the bit columns that
            // the readers turn back into bool.
            parameterList.Add(Convert.ToInt16(PUB_ODEMEBASLIKdto._SECIM).ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameterList.Add(PUB_ODEMEBASLIKdto._ICRA_KAYITDAMGA);
            // ToString() runs before String.Format, so the d.M.yyyy pattern is applied to a
            // string, which ignores it. The text sent is DateTime.ToString() in the current
            // culture, including the time. An unset date sends the text of DateTime.MinValue.
            parameterList.Add(String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._BORDRODONEMI.ToString()));
            parameterList.Add(PUB_ODEMEBASLIKdto._BORCALACAK.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._KAYITYERI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ISLEMTIPI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._KESINTITURU.ToString());
            parameterList.Add(String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._TALEPTARIHI.ToString()));
            // The Int64 document number is sent as its plain decimal digits.
            parameterList.Add(PUB_ODEMEBASLIKdto._BELGENO.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ACIKLAMA);
            parameterList.Add(PUB_ODEMEBASLIKdto._DOVIZCINSI.ToString());
            // Decimals are also formatted by ToString() in the current culture, so a rate of 1.5
            // is written as "1,5" under a culture that uses a comma as the decimal separator.
            parameterList.Add(PUB_ODEMEBASLIKdto._DOVIZKURU.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._DOVIZTUTARI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ODEMETUTARI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._TAKSITSAYISI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._TLTAKSITTUTARI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._DVTAKSITTUTARI.ToString());
            parameterList.Add(String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._ILKKESINTIDONEMI.ToString()));
            parameterList.Add(PUB_ODEMEBASLIKdto._BORCVERGIIST.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ODEMEPLANKOD);
            parameterList.Add(PUB_ODEMEBASLIKdto._PERSONELPLANKOD);
            parameterList.Add(Convert.ToInt16(PUB_ODEMEBASLIKdto._ODEMEONAYI).ToString());
            parameterList.Add((PUB_ODEMEBASLIKdto._ODEMETARIHI == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._ODEMETARIHI.ToString())));
            parameterList.Add(PUB_ODEMEBASLIKdto._WEB_ONAYDURUMU.ToString());
            parameterList.Add(Convert.ToInt16(PUB_ODEMEBASLIKdto._BORDROILISKILI).ToString());
            parameterList.Add(Convert.ToInt16(PUB_ODEMEBASLIKdto._MUHENTEGRE).ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._IDFISBASLIK.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPADRES.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPCARI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPDEPARTMAN.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPGELIRLER.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPGENEL.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPISTATISTIK.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPKATALOG.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPLISTE.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPNAKLIYE.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPPERSONEL.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPPLASIYER.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPPROJEHIZMET.ToString());
            // The record stamp is sent as given. PUB_ODEMEBASLIKWebOnay and
            // GetPUB_ODEMEBASLIK_kayitdamga_Search_GenericList later find the row by this value.
            parameterList.Add(PUB_ODEMEBASLIKdto._KAYITDAMGA);
            parameterList.Add(PUB_ODEMEBASLIKdto._BAGLIDAMGA);
            parameterList.Add(PUB_ODEMEBASLIKdto._IDTRANSKAYIT.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._PRIORITY.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._FIRMNMBR.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._FIRMYEAR.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._FIRSTUSER);
            parameterList.Add((PUB_ODEMEBASLIKdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._FIRSTDATE.ToString())));
            parameterList.Add(PUB_ODEMEBASLIKdto._EDITUSER);
            parameterList.Add((PUB_ODEMEBASLIKdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._EDITDATE.ToString())));


            // CommandTypes.Insert yields the insert statement for the table from this value list.
            string cmd = helper.QueryCommand("PUB_ODEMEBASLIK", CommandTypes.Insert, parameterList);

            // Appending SELECT SCOPE_IDENTITY() makes the same batch return the identity value
            // that SQL Server generated for this insert in the current scope. CreateScalar's
            // result is converted to Int32; for example, a new row 4812 gives ilkideger 4812.
            int ilkideger = Convert.ToInt32(factory.CreateScalar(cmd + "; SELECT SCOPE_IDENTITY()"));

            // Zero or a negative value skips the reload and leaves result null.
            if (ilkideger > 0)
            {
                // Reloads the row by its new ID, so the DTO returned holds the stored values
                // rather than the object that was passed in.
                result = GetPUB_ODEMEBASLIK(ilkideger);
            }

            return result;
        }
        /// <summary>
        /// Loads one row by ID through the SelectForParam command, with the same column rules as
        /// GetPUB_ODEMEBASLIKGenericList. It returns null when no row matches. Each pass of the
        /// loop replaces result, so if several rows came back, only the last one read would be
        /// returned.
        /// </summary>
        public PUB_ODEMEBASLIKDTO GetPUB_ODEMEBASLIK(Int32 ID)
        {
            PUB_ODEMEBASLIKDTO result = null;

            List<string> parameterList = new List<string>();
            parameterList.Add(ID.ToString());

            string cmd = helper.QueryCommand("PUB_ODEMEBASLIK", CommandTypes.SelectForParam, parameterList);

            // Opens the factory before creating the reader, as the list readers do.
            factory.Open();
            DbDataReader dr = factory.CreateReader(cmd);
            try
            {
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    result = new PUB_ODEMEBASLIKDTO();
                    result._ID = (dr["ID"].ToString() != "") ? Convert.ToInt32(dr["ID"]) : 0;
                    result._PIN = (dr["pin"].ToString() != "") ? Convert.ToInt32(dr["pin"]) : 0;
                    result._KONUM = (dr["konum"].ToString() != "") ? Convert.ToInt32(dr["konum"]) : 0;
                    result._ISARET = (dr["isaret"].ToString() != "") ? Convert.ToInt32(dr["isaret"]) : 0;
                    result._IMGIDX = (dr["imgidx"].ToString() != "") ? Convert.ToInt32(dr["imgidx"]) : 0;
                    result._TOPLU_ISLEM_UQ = (dr["toplu_islem_UQ"].ToString());
                    result._SECIM = (dr["secim"].ToString() != "") ? Convert.ToBoolean(dr["secim"]) : false;
                    result._ISEGIRISCIKIS_KAYITDAMGA = (dr["isegiriscikis_kayitdamga"].ToString());
                    result._ICRA_KAYITDAMGA = (dr["icra_kayitdamga"].ToString());
                    result._BORDRODONEMI = (DateTime)(dr["bordrodonemi"] == DBNull.Value ? DateTime.MinValue : dr["bordrodonemi"]);
                    result._BORCALACAK = (dr["borcalacak"].ToString() != "") ? Convert.ToInt32(dr["borcalacak"]) : 0;
                    result._KAYITYERI = (dr["kayityeri"].ToString() != "") ? Convert.ToInt32(dr["kayityeri"]) : 0;
                    result._ISLEMTIPI = (dr["islemtipi"].ToString() != "") ? Convert.ToInt32(dr["islemtipi"]) : 0;
                    result._KESINTITURU = (dr["kesintituru"].ToString() != "") ? Convert.ToInt32(dr["kesintituru"]) : 0;
                    result._TALEPTARIHI = (DateTime)(dr["taleptarihi"] == DBNull.Value ? DateTime.MinValue : dr["taleptarihi"]);
                    result._BELGENO = (dr["belgeno"].ToString() != "") ? Convert.ToInt64(dr["belgeno"]) : 0;
                    result._ACIKLAMA = (dr["aciklama"].ToString());
                    result._DOVIZCINSI = (dr["dovizcinsi"].ToString() != "") ? Convert.ToInt32(dr["dovizcinsi"]) : 0;
                    result._DOVIZKURU = (dr["dovizkuru"].ToString() != "") ? Convert.ToDecimal(dr["dovizkuru"]) : 0;
                    result._DOVIZTUTARI = (dr["doviztutari"].ToString() != "") ? Convert.ToDecimal(dr["doviztutari"]) : 0;
                    result._ODEMETUTARI = (dr["odemetutari"].ToString() != "") ? Convert.ToDecimal(dr["odemetutari"]) : 0;
                    result._TAKSITSAYISI = (dr["taksitsayisi"].ToString() != "") ? Convert.ToInt32(dr["taksitsayisi"]) : 0;
                    result._TLTAKSITTUTARI = (dr["tltaksittutari"].ToString() != "") ? Convert.ToDecimal(dr["tltaksittutari"]) : 0;
                    result._DVTAKSITTUTARI = (dr["dvtaksittutari"].ToString() != "") ? Convert.ToDecimal(dr["dvtaksittutari"]) : 0;
                    result._ILKKESINTIDONEMI = (DateTime)(dr["ilkkesintidonemi"] == DBNull.Value ? DateTime.MinValue : dr["ilkkesintidonemi"]);
                    result._BORCVERGIIST = (dr["borcvergiist"].ToString() != "") ? Convert.ToDecimal(dr["borcvergiist"]) : 0;
                    result._ODEMEPLANKOD = (dr["odemeplankod"].ToString());
                    result._PERSONELPLANKOD = (dr["personelplankod"].ToString());
                    result._ODEMEONAYI = (dr["odemeonayi"].ToString() != "") ? Convert.ToBoolean(dr["odemeonayi"]) : false;
                    result._ODEMETARIHI = (DateTime)(dr["odemetarihi"] == DBNull.Value ? DateTime.MinValue : dr["odemetarihi"]); 
                    result._WEB_ONAYDURUMU = (dr["web_onaydurumu"].ToString() != "") ? Convert.ToInt32(dr["web_onaydurumu"]) : 0;
                    result._BORDROILISKILI = (dr["bordroiliskili"].ToString() != "") ? Convert.ToBoolean(dr["bordroiliskili"]) : false;
                    result._MUHENTEGRE = (dr["muhentegre"].ToString() != "") ? Convert.ToBoolean(dr["muhentegre"]) : false;
                    result._IDFISBASLIK = (dr["IDfisbaslik"].ToString() != "") ? Convert.ToInt32(dr["IDfisbaslik"]) : 0;
                    result._GRPADRES = (dr["grpadres"].ToString() != "") ? Convert.ToInt32(dr["grpadres"]) : 0;
                    result._GRPCARI = (dr["grpcari"].ToString() != "") ? Convert.ToInt32(dr["grpcari"]) : 0;
                    result._GRPDEPARTMAN = (dr["grpdepartman"].ToString() != "") ? Convert.ToInt32(dr["grpdepartman"]) : 0;
                    result._GRPGELIRLER = (dr["grpgelirler"].ToString() != "") ? Convert.ToInt32(dr["grpgelirler"]) : 0;
                    result._GRPGENEL = (dr["grpgenel"].ToString() != "") ? Convert.ToInt32(dr["grpgenel"]) : 0;
                    result._GRPISTATISTIK = (dr["grpistatistik"].ToString() != "") ? Convert.ToInt32(dr["grpistatistik"]) : 0;
                    result._GRPKATALOG = (dr["grpkatalog"].ToString() != "") ? Convert.ToInt32(dr["grpkatalog"]) : 0;
                    result._GRPLISTE = (dr["grpliste"].ToString() != "") ? Convert.ToInt32(dr["grpliste"]) : 0;
                    result._GRPNAKLIYE = (dr["grpnakliye"].ToString() != "") ? Convert.ToInt32(dr["grpnakliye"]) : 0;
                    result._GRPPERSONEL = (dr["grppersonel"].ToString() != "") ? Convert.ToInt32(dr["grppersonel"]) : 0;
                    result._GRPPLASIYER = (dr["grpplasiyer"].ToString() != "") ? Convert.ToInt32(dr["grpplasiyer"]) : 0;
                    result._GRPPROJEHIZMET = (dr["grpprojehizmet"].ToString() != "") ? Convert.ToInt32(dr["grpprojehizmet"]) : 0;
                    result._KAYITDAMGA = (dr["kayitdamga"].ToString());
                    result._BAGLIDAMGA = (dr["baglidamga"].ToString());
                    result._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "") ? Convert.ToInt32(dr["IDtranskayit"]) : 0;
                    result._PRIORITY = (dr["priority"].ToString() != "") ? Convert.ToInt32(dr["priority"]) : 0;
                    result._FIRMNMBR = (dr["firmnmbr"].ToString() != "") ? Convert.ToInt32(dr["firmnmbr"]) : 0;
                    result._FIRMYEAR = (dr["firmyear"].ToString() != "") ? Convert.ToInt32(dr["firmyear"]) : 0;
                    result._FIRSTUSER = (dr["firstuser"].ToString());
                    result._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]); ;
                    result._EDITUSER = (dr["edituser"].ToString());
                    result._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]); ;
                }

            }

            }
            finally
            {
                // The reader is closed even when mapping throws; the exception then leaves this
                // method with no result.
                dr.Close();
            }

            return result;

        }
        /// <summary>
        /// Inserts one row with the same value list as InsertedandgetGetPUB_ODEMEBASLIK, without
        /// reading back the identity. The DTO's _ID is neither sent nor filled in afterwards.
        /// </summary>
        public bool PUB_ODEMEBASLIKInsert(PUB_ODEMEBASLIKDTO PUB_ODEMEBASLIKdto)
        {
            bool donus = false;

            List<string> parameterList = new List<string>();
            // Same order and the same conversions as the read-back insert: booleans as "1"/"0",
            // dates through DateTime.ToString(), strings unchanged.
            parameterList.Add(PUB_ODEMEBASLIKdto._PIN.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._KONUM.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ISARET.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._IMGIDX.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._TOPLU_ISLEM_UQ);
            parameterList.Add(Convert.ToInt16(PUB_ODEMEBASLIKdto._SECIM).ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameterList.Add(PUB_ODEMEBASLIKdto._ICRA_KAYITDAMGA);
            parameterList.Add(String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._BORDRODONEMI.ToString()));
            parameterList.Add(PUB_ODEMEBASLIKdto._BORCALACAK.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._KAYITYERI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ISLEMTIPI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._KESINTITURU.ToString());
            parameterList.Add(String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._TALEPTARIHI.ToString()));
            parameterList.Add(PUB_ODEMEBASLIKdto._BELGENO.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ACIKLAMA);
            parameterList.Add(PUB_ODEMEBASLIKdto._DOVIZCINSI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._DOVIZKURU.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._DOVIZTUTARI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ODEMETUTARI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._TAKSITSAYISI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._TLTAKSITTUTARI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._DVTAKSITTUTARI.ToString());
            parameterList.Add(String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._ILKKESINTIDONEMI.ToString()));
            parameterList.Add(PUB_ODEMEBASLIKdto._BORCVERGIIST.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ODEMEPLANKOD);
            parameterList.Add(PUB_ODEMEBASLIKdto._PERSONELPLANKOD);
            parameterList.Add(Convert.ToInt16(PUB_ODEMEBASLIKdto._ODEMEONAYI).ToString());
            parameterList.Add((PUB_ODEMEBASLIKdto._ODEMETARIHI == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._ODEMETARIHI.ToString())));
            parameterList.Add(PUB_ODEMEBASLIKdto._WEB_ONAYDURUMU.ToString());
            parameterList.Add(Convert.ToInt16(PUB_ODEMEBASLIKdto._BORDROILISKILI).ToString());
            parameterList.Add(Convert.ToInt16(PUB_ODEMEBASLIKdto._MUHENTEGRE).ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._IDFISBASLIK.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPADRES.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPCARI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPDEPARTMAN.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPGELIRLER.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPGENEL.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPISTATISTIK.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPKATALOG.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPLISTE.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPNAKLIYE.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPPERSONEL.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPPLASIYER.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPPROJEHIZMET.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._KAYITDAMGA);
            parameterList.Add(PUB_ODEMEBASLIKdto._BAGLIDAMGA);
            parameterList.Add(PUB_ODEMEBASLIKdto._IDTRANSKAYIT.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._PRIORITY.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._FIRMNMBR.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._FIRMYEAR.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._FIRSTUSER);
            parameterList.Add((PUB_ODEMEBASLIKdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._FIRSTDATE.ToString())));
            parameterList.Add(PUB_ODEMEBASLIKdto._EDITUSER);
            parameterList.Add((PUB_ODEMEBASLIKdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._EDITDATE.ToString())));

            // Produces the same Insert command text as the read-back variant, but it is run as a
            // non-query rather than a scalar.
            string cmd = helper.QueryCommand("PUB_ODEMEBASLIK", CommandTypes.Insert, parameterList);

            var sonuc = this.factory.CreateNonQuery(cmd);

            // True means the factory reported at least one affected row. Exceptions from the
            // factory are not caught here and reach the caller.
            if (sonuc > 0)
            {
                donus = true;
            }

            return donus;
        }

        /// <summary>
        /// Deletes by _ID alone and ignores every other DTO field. It returns false when no row has
        /// that ID; a DTO whose _ID was never set sends "0".
        /// </summary>
        public bool PUB_ODEMEBASLIKDelete(PUB_ODEMEBASLIKDTO PUB_ODEMEBASLIKdto)
        {

            bool donus = false;

            List<string> parameterList = new List<string>();
            parameterList.Add(PUB_ODEMEBASLIKdto._ID.ToString());

            // CommandTypes.Delete receives a one-value list holding only the ID.
            string cmd = helper.QueryCommand("PUB_ODEMEBASLIK", CommandTypes.Delete, parameterList);


            var sonuc = this.factory.CreateNonQuery(cmd);

            // A positive affected-row count is the only condition for returning true.
            if (sonuc > 0)
            {
                donus = true;
            }
            return donus;


        }

        /// <summary>
        /// Writes every DTO field back to the row named by _ID. A DTO loaded by one of the readers
        /// sends its NULL columns as 0, false, empty text or the text of DateTime.MinValue, because
        /// those are the defaults the readers put in their place.
        /// </summary>
        public bool PUB_ODEMEBASLIKUpdate(PUB_ODEMEBASLIKDTO PUB_ODEMEBASLIKdto)
        {



            bool donus = false;

            List<string> parameterList = new List<string>();
            // _ID comes first as the row key. The remaining values keep exactly the insert order,
            // so both lists change together.
            parameterList.Add(PUB_ODEMEBASLIKdto._ID.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._PIN.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._KONUM.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ISARET.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._IMGIDX.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._TOPLU_ISLEM_UQ);
            parameterList.Add(Convert.ToInt16(PUB_ODEMEBASLIKdto._SECIM).ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameterList.Add(PUB_ODEMEBASLIKdto._ICRA_KAYITDAMGA);
            // Dates are formatted as in the insert lists, through DateTime.ToString() in the
            // current culture.
            parameterList.Add(String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._BORDRODONEMI.ToString()));
            parameterList.Add(PUB_ODEMEBASLIKdto._BORCALACAK.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._KAYITYERI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ISLEMTIPI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._KESINTITURU.ToString());
            parameterList.Add(String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._TALEPTARIHI.ToString()));
            parameterList.Add(PUB_ODEMEBASLIKdto._BELGENO.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ACIKLAMA);
            parameterList.Add(PUB_ODEMEBASLIKdto._DOVIZCINSI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._DOVIZKURU.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._DOVIZTUTARI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ODEMETUTARI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._TAKSITSAYISI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._TLTAKSITTUTARI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._DVTAKSITTUTARI.ToString());
            parameterList.Add(String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._ILKKESINTIDONEMI.ToString()));
            parameterList.Add(PUB_ODEMEBASLIKdto._BORCVERGIIST.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._ODEMEPLANKOD);
            parameterList.Add(PUB_ODEMEBASLIKdto._PERSONELPLANKOD);
            parameterList.Add(Convert.ToInt16(PUB_ODEMEBASLIKdto._ODEMEONAYI).ToString());
            parameterList.Add((PUB_ODEMEBASLIKdto._ODEMETARIHI == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._ODEMETARIHI.ToString())));
            parameterList.Add(PUB_ODEMEBASLIKdto._WEB_ONAYDURUMU.ToString());
            parameterList.Add(Convert.ToInt16(PUB_ODEMEBASLIKdto._BORDROILISKILI).ToString());
            parameterList.Add(Convert.ToInt16(PUB_ODEMEBASLIKdto._MUHENTEGRE).ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._IDFISBASLIK.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPADRES.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPCARI.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPDEPARTMAN.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPGELIRLER.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPGENEL.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPISTATISTIK.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPKATALOG.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPLISTE.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPNAKLIYE.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPPERSONEL.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPPLASIYER.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._GRPPROJEHIZMET.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._KAYITDAMGA);
            parameterList.Add(PUB_ODEMEBASLIKdto._BAGLIDAMGA);
            parameterList.Add(PUB_ODEMEBASLIKdto._IDTRANSKAYIT.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._PRIORITY.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._FIRMNMBR.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._FIRMYEAR.ToString());
            parameterList.Add(PUB_ODEMEBASLIKdto._FIRSTUSER);
            parameterList.Add((PUB_ODEMEBASLIKdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._FIRSTDATE.ToString())));
            parameterList.Add(PUB_ODEMEBASLIKdto._EDITUSER);
            parameterList.Add((PUB_ODEMEBASLIKdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMEBASLIKdto._EDITDATE.ToString())));

            // CommandTypes.Update receives the ID followed by every column value.
            string cmd = helper.QueryCommand("PUB_ODEMEBASLIK", CommandTypes.Update, parameterList);


            var sonuc = this.factory.CreateNonQuery(cmd);

            // Returns true when at least one row was updated; an ID with no row gives 0 and false.
            if (sonuc > 0)
            {
                donus = true;
            }


            return donus;
        }



    }
}
