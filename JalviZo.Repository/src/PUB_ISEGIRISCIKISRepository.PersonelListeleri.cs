/*
 * This part reads personnel entry and exit data in two ways. One method maps the record that
 * matches a stamp into a PUB_ISEGIRISCIKISDTO. Three others build a filter fragment and return a
 * DataTable from a named custom command. The single-record reader runs the same stamp search
 * command as the list search, but it reads fewer columns and maps missing values to 0, false or
 * DateTime.MinValue instead of null. The three list methods share one way of turning
 * project-service groups and locations into IN clauses joined by AND or OR. That fragment goes in
 * as the first command parameter, and the resulting text is handed to DoldurAktifDB.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Helper;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace JalviZo.Repository
{
    public partial class PUB_ISEGIRISCIKISRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Personelin kayıt damgasına göre bilgilerini getirir
        /// </summary>
        public PUB_ISEGIRISCIKISDTO GetPUB_ISEGIRISCIKIS_isegiriscikis_kayitdamga_Object(string isegiriskayitdamga)
        {
            // Nesne stays null when the command returns no rows. Callers get null here, whereas
            // the list search returns an empty list.
            PUB_ISEGIRISCIKISDTO Nesne = null;

            List<string> Param = new List<string>();
            // The stamp is added as given, with no ToString call. A null stamp is therefore handed
            // on to QueryCommand instead of failing on this line.
            Param.Add(isegiriskayitdamga);

            // This is the same custom command name as the list search, so the same rows come back.
            // Only the field mapping below differs.
            string SqlStr = helper.QueryCommand(DBConnectionStringList.PUB_ISEGIRISCIKIS.ToString(), CommandTypes.Custom, "PUB_ISEGIRISCIKIS_kayitdamga_Search", Param);
            factory.Open();
            // The reader is kept in a local variable and closed explicitly after the loop, before
            // the connection is closed.
            DbDataReader dr = factory.CreateReader(SqlStr, false);
            if (dr.HasRows)
            {
                // Each row replaces Nesne with a new object. If several rows match, only the last
                // one read is returned; for example, three matching rows return the third.
                while (dr.Read())
                {
                    Nesne = new PUB_ISEGIRISCIKISDTO();
                    // Missing values become defaults here rather than null. A DBNull ID gives ""
                    // and so 0. For example, a pin holding 42 gives 42, and a pin holding DBNull
                    // gives 0.
                    Nesne._ID = dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0;
                    Nesne._PIN = dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0;
                    Nesne._KONUM = dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0;
                    Nesne._ISARET = dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0;
                    Nesne._IMGIDX = dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0;
                    // Flags default to false, so a caller cannot tell a stored false from a
                    // missing value.
                    Nesne._SECIM = dr["secim"].ToString() != "" ? Convert.ToBoolean(dr["secim"]) : false;
                    Nesne._PERSONEL_KAYITDAMGA = dr["personel_kayitdamga"].ToString();
                    Nesne._DOVIZCINSI = dr["dovizcinsi"].ToString() != "" ? Convert.ToInt32(dr["dovizcinsi"]) : 0;
                    Nesne._PERSONELKARTNO = dr["personelkartno"].ToString();
                    Nesne._GIRISTIPI = dr["giristipi"].ToString() != "" ? Convert.ToInt32(dr["giristipi"]) : 0;
                    Nesne._BOLUMPLANKOD = dr["bolumplankod"].ToString();
                    Nesne._PERSONELPLANKOD = dr["personelplankod"].ToString();
                    Nesne._MESLEKGRUBU = dr["meslekgrubu"].ToString() != "" ? Convert.ToInt32(dr["meslekgrubu"]) : 0;
                    Nesne._ISGOREVTANIMI = dr["isgorevtanimi"].ToString();
                    Nesne._BELBILKODU = dr["belbilkodu"].ToString();
                    Nesne._TABSIGKODU = dr["tabsigkodu"].ToString();
                    Nesne._YENITABSIGKODU = dr["yenitabsigkodu"].ToString();
                    // A DBNull date is replaced with DateTime.MinValue before the cast to
                    // DateTime?, so the field always holds a value. Callers must compare it with
                    // DateTime.MinValue; testing HasValue will not detect a missing date.
                    Nesne._TESVIKBASLATARIHI = (DateTime?)((dr["tesvikbaslatarihi"] == DBNull.Value) ? DateTime.MinValue : dr["tesvikbaslatarihi"]);
                    Nesne._ARGEDOKTORATIPI = dr["argedoktoratipi"].ToString() != "" ? Convert.ToInt32(dr["argedoktoratipi"]) : 0;
                    Nesne._ISEGIRISTARIHI = (DateTime?)((dr["isegiristarihi"] == DBNull.Value) ? DateTime.MinValue : dr["isegiristarihi"]);
                    Nesne._ISDENCIKISTARIHI = (DateTime?)((dr["isdencikistarihi"] == DBNull.Value) ? DateTime.MinValue : dr["isdencikistarihi"]);
                    Nesne._SOZLESMEBITISTARIHI = (DateTime?)((dr["sozlesmebitistarihi"] == DBNull.Value) ? DateTime.MinValue : dr["sozlesmebitistarihi"]);
                    // Money fields default to 0 when the value is empty, so a missing salary and a
                    // zero salary look the same.
                    Nesne._UCRETI = dr["ucreti"].ToString() != "" ? Convert.ToDecimal(dr["ucreti"]) : 0;
                    Nesne._DENEMESURESI = dr["denemesuresi"].ToString() != "" ? Convert.ToInt32(dr["denemesuresi"]) : 0;
                    Nesne._SONMUAYENEHANETARIHI = (DateTime?)((dr["sonmuayenehanetarihi"] == DBNull.Value) ? DateTime.MinValue : dr["sonmuayenehanetarihi"]);
                    Nesne._AYLIKUCRETI = dr["aylikucreti"].ToString() != "" ? Convert.ToDecimal(dr["aylikucreti"]) : 0;
                    Nesne._AYLIKMESAITUTARI = dr["aylikmesaitutari"].ToString() != "" ? Convert.ToDecimal(dr["aylikmesaitutari"]) : 0;
                    // An empty value gives 0. Any other text is parsed by float.Parse under the
                    // current thread culture, the same way as in the list search.
                    Nesne._AYLIKMESAISAATI = dr["aylikmesaisaati"].ToString() != "" ? float.Parse(dr["aylikmesaisaati"].ToString()) : 0;
                    Nesne._AYLIKMESAIDAGITIMTIPI = dr["aylikmesaidagitimtipi"].ToString() != "" ? Convert.ToInt32(dr["aylikmesaidagitimtipi"]) : 0;
                    Nesne._ISEGIRISDONEMINDEODENENAGI = dr["isegirisdonemindeodenenagi"].ToString() != "" ? Convert.ToDecimal(dr["isegirisdonemindeodenenagi"]) : 0;
                    Nesne._DEVIRKUMULATIFVERGIMATRAHI = dr["devirkumulatifvergimatrahi"].ToString() != "" ? Convert.ToDecimal(dr["devirkumulatifvergimatrahi"]) : 0;
                    Nesne._DEVIRKUMULATIFVERGIDONEMI = (DateTime?)((dr["devirkumulatifvergidonemi"] == DBNull.Value) ? DateTime.MinValue : dr["devirkumulatifvergidonemi"]);
                    Nesne._SAKATLIKIND = dr["sakatlikind"].ToString() != "" ? Convert.ToInt32(dr["sakatlikind"]) : 0;
                    Nesne._UCRETCINSI = dr["ucretcinsi"].ToString() != "" ? Convert.ToInt32(dr["ucretcinsi"]) : 0;
                    Nesne._AGIDAHILNETUCRETUYGULA = dr["agidahilnetucretuygula"].ToString() != "" ? Convert.ToBoolean(dr["agidahilnetucretuygula"]) : false;
                    Nesne._OZELUCRETTEAGIDAHILNETUCRETUYGULA = dr["ozelucretteagidahilnetucretuygula"].ToString() != "" ? Convert.ToBoolean(dr["ozelucretteagidahilnetucretuygula"]) : false;
                    Nesne._AGITUTARITASINSINMI = dr["agitutaritasinsinmi"].ToString() != "" ? Convert.ToBoolean(dr["agitutaritasinsinmi"]) : false;
                    Nesne._UCRETTIPI = dr["ucrettipi"].ToString() != "" ? Convert.ToInt32(dr["ucrettipi"]) : 0;
                    Nesne._AGIHESAPTIPI = dr["agihesaptipi"].ToString() != "" ? Convert.ToInt32(dr["agihesaptipi"]) : 0;
                    Nesne._PUANTAJTIPI = dr["puantajtipi"].ToString() != "" ? Convert.ToInt32(dr["puantajtipi"]) : 0;
                    Nesne._GELIRVERGISINETABI = dr["gelirvergisinetabi"].ToString() != "" ? Convert.ToBoolean(dr["gelirvergisinetabi"]) : false;
                    Nesne._DAMGAVERGISINETABI = dr["damgavergisinetabi"].ToString() != "" ? Convert.ToBoolean(dr["damgavergisinetabi"]) : false;
                    Nesne._KIDEMBASLATARIHI = (DateTime?)((dr["kidembaslatarihi"] == DBNull.Value) ? DateTime.MinValue : dr["kidembaslatarihi"]);
                    Nesne._KIDEMTAZMINATGUNU = dr["kidemtazminatgunu"].ToString() != "" ? Convert.ToInt32(dr["kidemtazminatgunu"]) : 0;
                    Nesne._KISMICALISMAGUNU = dr["kismicalismagunu"].ToString() != "" ? Convert.ToInt32(dr["kismicalismagunu"]) : 0;
                    Nesne._SABITOZELGELIRVERGIORANI = dr["sabitozelgelirvergiorani"].ToString() != "" ? Convert.ToDecimal(dr["sabitozelgelirvergiorani"]) : 0;
                    Nesne._MESAIORANGRUBU = dr["mesaiorangrubu"].ToString();
                    // vardiyakaynak is not read here, although the list search reads it. The same
                    // holds for other columns such as profil_no, tesvikgrubu, zbes_basla and
                    // izinkidem_tarihi. Those DTO fields keep whatever value a new
                    // PUB_ISEGIRISCIKISDTO starts with.
                    Nesne._VARDIYAGRUP = dr["vardiyagrup"].ToString() != "" ? Convert.ToInt32(dr["vardiyagrup"]) : 0;
                    Nesne._VARDIYANO = dr["vardiyano"].ToString() != "" ? Convert.ToInt32(dr["vardiyano"]) : 0;
                    Nesne._CALISMADUZENIGRUP = dr["calismaduzenigrup"].ToString() != "" ? Convert.ToInt32(dr["calismaduzenigrup"]) : 0;
                    Nesne._CALISMADUZENIKODU = dr["calismaduzenikodu"].ToString() != "" ? Convert.ToInt32(dr["calismaduzenikodu"]) : 0;
                    Nesne._PDKSLISTECIKAR = dr["pdkslistecikar"].ToString() != "" ? Convert.ToBoolean(dr["pdkslistecikar"]) : false;
                    Nesne._CALISMAYERI = dr["calismayeri"].ToString() != "" ? Convert.ToInt32(dr["calismayeri"]) : 0;
                    Nesne._SGKISDENCIKIS = dr["sgkisdencikis"].ToString() != "" ? Convert.ToInt32(dr["sgkisdencikis"]) : 0;
                    Nesne._ISKURISDENCIKIS = dr["iskurisdencikis"].ToString() != "" ? Convert.ToInt32(dr["iskurisdencikis"]) : 0;
                    Nesne._CALBOLISDENCIKIS = dr["calbolisdencikis"].ToString() != "" ? Convert.ToInt32(dr["calbolisdencikis"]) : 0;
                    Nesne._SGKMESLEKKODU = dr["sgkmeslekkodu"].ToString();
                    Nesne._ISKURMESLEKKODU = dr["iskurmeslekkodu"].ToString();
                    Nesne._SOZLESMEDURUMU = dr["sozlesmedurumu"].ToString() != "" ? Convert.ToInt32(dr["sozlesmedurumu"]) : 0;
                    Nesne._KANUNIDURUMU = dr["kanunidurumu"].ToString() != "" ? Convert.ToInt32(dr["kanunidurumu"]) : 0;
                    Nesne._ISTIHDAMDURUMU = dr["istihdamdurumu"].ToString() != "" ? Convert.ToInt32(dr["istihdamdurumu"]) : 0;
                    Nesne._YERALTINDACALISAN = dr["yeraltindacalisan"].ToString() != "" ? Convert.ToBoolean(dr["yeraltindacalisan"]) : false;
                    Nesne._OZELGUVENLIK = dr["ozelguvenlik"].ToString() != "" ? Convert.ToBoolean(dr["ozelguvenlik"]) : false;
                    Nesne._GRPADRES = dr["grpadres"].ToString() != "" ? Convert.ToInt32(dr["grpadres"]) : 0;
                    Nesne._GRPCARI = dr["grpcari"].ToString() != "" ? Convert.ToInt32(dr["grpcari"]) : 0;
                    Nesne._GRPDEPARTMAN = dr["grpdepartman"].ToString() != "" ? Convert.ToInt32(dr["grpdepartman"]) : 0;
                    Nesne._GRPDEPOYERI = dr["grpdepoyeri"].ToString() != "" ? Convert.ToInt32(dr["grpdepoyeri"]) : 0;
                    Nesne._GRPGELIRLER = dr["grpgelirler"].ToString() != "" ? Convert.ToInt32(dr["grpgelirler"]) : 0;
                    Nesne._GRPGENEL = dr["grpgenel"].ToString() != "" ? Convert.ToInt32(dr["grpgenel"]) : 0;
                    Nesne._GRPISTATISTIK = dr["grpistatistik"].ToString() != "" ? Convert.ToInt32(dr["grpistatistik"]) : 0;
                    Nesne._GRPKATALOG = dr["grpkatalog"].ToString() != "" ? Convert.ToInt32(dr["grpkatalog"]) : 0;
                    Nesne._GRPLISTE = dr["grpliste"].ToString() != "" ? Convert.ToInt32(dr["grpliste"]) : 0;
                    Nesne._GRPNAKLIYE = dr["grpnakliye"].ToString() != "" ? Convert.ToInt32(dr["grpnakliye"]) : 0;
                    Nesne._GRPPERSONEL = dr["grppersonel"].ToString() != "" ? Convert.ToInt32(dr["grppersonel"]) : 0;
                    Nesne._GRPPLASIYER = dr["grpplasiyer"].ToString() != "" ? Convert.ToInt32(dr["grpplasiyer"]) : 0;
                    Nesne._GRPPROJEHIZMET = dr["grpprojehizmet"].ToString() != "" ? Convert.ToInt32(dr["grpprojehizmet"]) : 0;
                    Nesne._GRPSATISYERI = dr["grpsatisyeri"].ToString() != "" ? Convert.ToInt32(dr["grpsatisyeri"]) : 0;
                    Nesne._GIRISBILDIRIMIYAP = dr["girisbildirimiyap"].ToString() != "" ? Convert.ToBoolean(dr["girisbildirimiyap"]) : false;
                    Nesne._CIKISBILDIRIMIYAP = dr["cikisbildirimiyap"].ToString() != "" ? Convert.ToBoolean(dr["cikisbildirimiyap"]) : false;
                    Nesne._FIRMABANKAPLANKOD = dr["firmabankaplankod"].ToString();
                    // When bankahesapID is missing, this field becomes 0, the same as any other
                    // integer column in this method.
                    Nesne._BANKAHESAPID = dr["bankahesapID"].ToString() != "" ? Convert.ToInt32(dr["bankahesapID"]) : 0;
                    Nesne._BANKAKOD = dr["bankakod"].ToString();
                    Nesne._BANKASUBENR = dr["bankasubenr"].ToString();
                    Nesne._BANKASUBEADI = dr["bankasubeadi"].ToString();
                    Nesne._BANKAHESAPNR = dr["bankahesapnr"].ToString();
                    Nesne._BANKAIBANNO = dr["bankaibanno"].ToString();
                    Nesne._UYEOLDUGUSENDIKA = dr["uyeoldugusendika"].ToString();
                    Nesne._SENDIKAKAYITDAMGA = dr["sendikakayitdamga"].ToString();
                    Nesne._SENDIKAGELIRGRUBU = dr["sendikagelirgrubu"].ToString() != "" ? Convert.ToInt32(dr["sendikagelirgrubu"]) : 0;
                    Nesne._SENDIKAUCRETGRUBU = dr["sendikaucretgrubu"].ToString() != "" ? Convert.ToInt32(dr["sendikaucretgrubu"]) : 0;
                    Nesne._SENDIKAIHBARGRUBU = dr["sendikaihbargrubu"].ToString() != "" ? Convert.ToInt32(dr["sendikaihbargrubu"]) : 0;
                    Nesne._SENDIKAIZINGRUBU = dr["sendikaizingrubu"].ToString() != "" ? Convert.ToInt32(dr["sendikaizingrubu"]) : 0;
                    // This date follows the MinValue rule. Its companion izinhesap_calyil, which
                    // the list search reads, is not read here.
                    Nesne._IZINHESAP_TARIHI = (DateTime?)((dr["izinhesap_tarihi"] == DBNull.Value) ? DateTime.MinValue : dr["izinhesap_tarihi"]);
                    Nesne._IZINHESAP_CALGUN = dr["izinhesap_calgun"].ToString() != "" ? Convert.ToInt32(dr["izinhesap_calgun"]) : 0;
                    Nesne._GECENYILKULLANILMAYANYILLIKIZINGUNU = dr["gecenyilkullanilmayanyillikizingunu"].ToString() != "" ? Convert.ToInt32(dr["gecenyilkullanilmayanyillikizingunu"]) : 0;
                    Nesne._IZINHESAP_BUYILHAKEDIZIN = dr["izinhesap_buyilhakedizin"].ToString() != "" ? Convert.ToInt32(dr["izinhesap_buyilhakedizin"]) : 0;
                    Nesne._IZINHESAP_HAKEDILENIZIN = dr["izinhesap_hakedilenizin"].ToString() != "" ? Convert.ToInt32(dr["izinhesap_hakedilenizin"]) : 0;
                    Nesne._IZINHESAP_KULLANILANIZIN = dr["izinhesap_kullanilanizin"].ToString() != "" ? Convert.ToInt32(dr["izinhesap_kullanilanizin"]) : 0;
                    Nesne._IZINHESAP_KALANIZIN = dr["izinhesap_kalanizin"].ToString() != "" ? Convert.ToInt32(dr["izinhesap_kalanizin"]) : 0;
                    Nesne._TAZMINATISTIRAHATGUN_GECENYIL = dr["tazminatistirahatgun_gecenyil"].ToString() != "" ? Convert.ToInt32(dr["tazminatistirahatgun_gecenyil"]) : 0;
                    Nesne._TAZMINATISTIRAHATGUN_BUYIL = dr["tazminatistirahatgun_buyil"].ToString() != "" ? Convert.ToInt32(dr["tazminatistirahatgun_buyil"]) : 0;
                    Nesne._TAZMINATISTIRAHATGUN_SONRAKIYIL = dr["tazminatistirahatgun_sonrakiyil"].ToString() != "" ? Convert.ToInt32(dr["tazminatistirahatgun_sonrakiyil"]) : 0;
                    Nesne._TEKNOPARKPROJEGOREVI = dr["teknoparkprojegorevi"].ToString();
                    Nesne._R_DEGER1 = dr["r_deger1"].ToString() != "" ? Convert.ToDecimal(dr["r_deger1"]) : 0;
                    Nesne._R_DEGER2 = dr["r_deger2"].ToString() != "" ? Convert.ToDecimal(dr["r_deger2"]) : 0;
                    Nesne._R_DEGER3 = dr["r_deger3"].ToString() != "" ? Convert.ToDecimal(dr["r_deger3"]) : 0;
                    Nesne._R_DEGER4 = dr["r_deger4"].ToString() != "" ? Convert.ToDecimal(dr["r_deger4"]) : 0;
                    Nesne._R_DEGER5 = dr["r_deger5"].ToString() != "" ? Convert.ToDecimal(dr["r_deger5"]) : 0;
                    Nesne._KAYITDAMGA = dr["kayitdamga"].ToString();
                    Nesne._BAGLIDAMGA = dr["baglidamga"].ToString();
                    Nesne._IDTRANSKAYIT = dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0;
                    Nesne._PRIORITY = dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0;
                    Nesne._FIRMNMBR = dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0;
                    Nesne._FIRMYEAR = dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0;
                    Nesne._FIRSTUSER = dr["firstuser"].ToString();
                    // Both audit dates use the MinValue rule here, whereas the list search can
                    // return null for them.
                    Nesne._FIRSTDATE = (DateTime?)((dr["firstdate"] == DBNull.Value) ? DateTime.MinValue : dr["firstdate"]);
                    Nesne._EDITUSER = dr["edituser"].ToString();
                    Nesne._EDITDATE = (DateTime?)((dr["editdate"] == DBNull.Value) ? DateTime.MinValue : dr["editdate"]);
                    Nesne._TEKNOPARK_PROJE_DAGILIM_GRUBU = dr["teknopark_proje_dagilim_grubu"].ToString() != "" ? Convert.ToInt32(dr["teknopark_proje_dagilim_grubu"]) : 0;
                    Nesne._PDKSMESAIAKTARIMTIPI = dr["pdksmesaiaktarimtipi"].ToString() != "" ? Convert.ToInt32(dr["pdksmesaiaktarimtipi"]) : 0;
                    Nesne._SENDIKA_UYE_BASLA_TARIHI = (DateTime?)((dr["sendika_uye_basla_tarihi"] == DBNull.Value) ? DateTime.MinValue : dr["sendika_uye_basla_tarihi"]);
                    Nesne._SENDIKA_UYE_BITIS_TARIHI = (DateTime?)((dr["sendika_uye_bitis_tarihi"] == DBNull.Value) ? DateTime.MinValue : dr["sendika_uye_bitis_tarihi"]);
                    // This field is read last, but its position does not matter, because every
                    // column is looked up by name.
                    Nesne._SGKTAVANMATRAHKATSAYISI = dr["sgktavanmatrahkatsayisi"].ToString() != "" ? Convert.ToDecimal(dr["sgktavanmatrahkatsayisi"]) : 0;
                }
            }
            // The reader is closed before the connection, the reverse of the order in which they
            // were opened.
            dr.Close();
            factory.Close();
            // The result is either null or the DTO for the last matching row.
            return Nesne;
        }

        /// <summary>
        /// Proje Hizmet ve Konuma göre personelleri getirir.
        /// </summary>
        public DataTable PersonelListesi(List<GRP_PROJEHIZMETDTO> Grup, List<ORT_KONUMTANIMDTO> Konum, string Baslangic, string Bitis, string ANDOR = "AND")
        {
            // Param holds WHERE fragments rather than values; the command parameters are assembled
            // separately below.
            List<string> Param = new List<string>();

            string Where = "";
            // A null or empty group list adds no clause, so it does not filter anything.
            if (Grup != null && Grup.Count != 0)
            {
                // The _KOD values are joined by commas without quotes. For example, codes 3 and 7
                // give " (GIRISCIKIS.grpprojehizmet IN (3,7))".
                Param.Add(" (GIRISCIKIS.grpprojehizmet IN (" + String.Join(",", Grup.Select(s => s._KOD).ToArray()) + "))");
            }

            if (Konum != null && Konum.Count != 0)
            {
                // The location ids are joined the same way. For example, a single id of 1 gives "
                // (GIRISCIKIS.konum IN (1))".
                Param.Add(" (GIRISCIKIS.konum IN (" + String.Join(",", Konum.Select(s => s._ID).ToArray()) + "))");
            }

            // When neither list has entries, Where stays empty, and the command receives an empty
            // string as its first parameter.
            if (Param.Count > 0)
            {
                // Only a value that trims to OR, in any letter case, selects OR. Null, empty text,
                // "and" or anything else falls back to AND; for example, " or " becomes "OR" and
                // "XOR" becomes "AND".
                ANDOR = ANDOR != null && ANDOR.Trim().Equals("OR", StringComparison.OrdinalIgnoreCase) ? "OR" : "AND";
                // Join puts the operator directly between fragments. Each fragment starts with a
                // space and ends with a parenthesis, so groups 3 and 7, location 1 and OR give
                // "AND ( (GIRISCIKIS.grpprojehizmet IN (3,7))OR (GIRISCIKIS.konum IN (1)))". With
                // only one fragment, no operator is inserted.
                Where = String.Format("AND ({0})", String.Join(ANDOR, Param.ToArray()));
            }

            // The parameter order is fixed as Where, Baslangic, Bitis. The two bounds are passed
            // on as the caller's strings, with no parsing or checking here.
            string SqlStr = helper.QueryCommand(DBConnectionStringList.PUB_ISEGIRISCIKIS.ToString(), CommandTypes.Custom, "PUB_ISEGIRISCIKIS_Personel_Listesi", new List<string>() { Where, Baslangic, Bitis });
            // The finished command text goes to DoldurAktifDB, and its DataTable is returned
            // unchanged.
            return DoldurAktifDB(SqlStr);
        }

        /// <summary>
        /// Personel özel bordro listesini getirir.
        /// </summary>
        public DataTable PersonelOzelBordro(List<GRP_PROJEHIZMETDTO> Grup, string Baslangic, string Bitis, List<ORT_KONUMTANIMDTO> Konum, string ANDOR = "AND")
        {
            // The filter is built the same way as in PersonelListesi. Only the command name and
            // the position of Konum in the signature differ.
            List<string> Param = new List<string>();

            string Where = "";
            if (Grup != null && Grup.Count != 0)
            {
                // The group clause comes first, so with OR the group filter is written before the
                // location filter, as in the other list methods.
                Param.Add(" (GIRISCIKIS.grpprojehizmet IN (" + String.Join(",", Grup.Select(s => s._KOD).ToArray()) + "))");
            }

            if (Konum != null && Konum.Count != 0)
            {
                Param.Add(" (GIRISCIKIS.konum IN (" + String.Join(",", Konum.Select(s => s._ID).ToArray()) + "))");
            }

            if (Param.Count > 0)
            {
                // The same normalisation applies: anything other than a trimmed, case-insensitive
                // OR becomes AND.
                ANDOR = ANDOR != null && ANDOR.Trim().Equals("OR", StringComparison.OrdinalIgnoreCase) ? "OR" : "AND";
                Where = String.Format("AND ({0})", String.Join(ANDOR, Param.ToArray()));
            }

            // Konum comes last in this method's signature, but the command list keeps the order
            // Where, Baslangic, Bitis. A positional call must follow the signature, while the
            // command sees the same parameters as the personnel list.
            string SqlStr = helper.QueryCommand(DBConnectionStringList.PUB_ISEGIRISCIKIS.ToString(), CommandTypes.Custom, "PUB_ISEGIRISCIKIS_OzelBordro", new List<string>() { Where, Baslangic, Bitis });
            return DoldurAktifDB(SqlStr);
        }

        /// <summary>
        /// Yeni giren personelleri
        /// </summary>
        public DataTable PersonelListesiYeniGirenler(List<GRP_PROJEHIZMETDTO> Grup, List<ORT_KONUMTANIMDTO> Konum, string ANDOR = "AND")
        {
            // This method takes no date range; the time window is written into Where below
            // instead.
            List<string> Param = new List<string>();
            string Where = "";
            if (Grup != null && Grup.Count != 0)
            {
                Param.Add(" (GIRISCIKIS.grpprojehizmet IN (" + String.Join(",", Grup.Select(s => s._KOD).ToArray()) + "))");
            }

            if (Konum != null && Konum.Count != 0)
            {
                Param.Add(" (GIRISCIKIS.konum IN (" + String.Join(",", Konum.Select(s => s._ID).ToArray()) + "))");
            }

            // As in the other methods, the group and location clauses become one "AND (...)"
            // block, or nothing when both lists are empty.
            if (Param.Count > 0)
            {
                ANDOR = ANDOR != null && ANDOR.Trim().Equals("OR", StringComparison.OrdinalIgnoreCase) ? "OR" : "AND";
                Where = String.Format("AND ({0})", String.Join(ANDOR, Param.ToArray()));
            }


            // This clause is added even when Where is empty, so the command always gets at least
            // these conditions, starting with AND. It keeps rows with no exit date whose entry
            // time is at or after the date fifteen days before the server's current date, and
            // whose entry date, with the time dropped, is today or later on the server. For
            // example, an entry later today passes, and a row with isdencikistarihi set is
            // excluded.
            Where += " AND GIRISCIKIS.isegiristarihi >= CAST(DATEADD(DAY, -15, GETDATE()) AS DATE) AND CAST(GIRISCIKIS.isegiristarihi AS DATE) >= CAST(GETDATE() AS DATE) AND GIRISCIKIS.isdencikistarihi IS NULL \n";
            // Where is the only parameter; this command receives no separate date bounds.
            string SqlStr = helper.QueryCommand(DBConnectionStringList.PUB_ISEGIRISCIKIS.ToString(), CommandTypes.Custom, "PUB_ISEGIRISCIKIS_Personel_Listesi_YeniGirenler", new List<string>() { Where });
            // The table comes from DoldurAktifDB just as in the other two list methods.
            return DoldurAktifDB(SqlStr);
        }
    }
}
