/*
 * Runs a select query for PUB_ISEGIRISCIKIS and turns every returned row into a
 * PUB_ISEGIRISCIKISDTO, giving back all rows as a list. The SQL text comes from
 * helper.QueryCommand, and factory then opens, reads and closes, so the call order is
 * QueryCommand, Open, CreateReader, the read loop, Reader.Close and factory.Close. Inside the loop
 * each named column is copied into the DTO field of the same name. Empty or null values become 0,
 * false, an empty string or DateTime.MinValue, depending on the field type. The class's helper and
 * factory members carry the query building and connection handling, so this method keeps no state
 * of its own between calls.
 */
using System.Data.Common;
using JalviZo.Common.Contracts;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using System;
using System.Data;
using System.Collections.Generic;

namespace JalviZo.Repository
{
    public partial class PUB_ISEGIRISCIKISRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Builds a new list on every call and fills it with one DTO per row, in the order the
        /// reader returns them. With no rows the result is an empty list, never null. Any
        /// conversion failure or missing column throws out of the method, and the rows already read
        /// are lost with the local list.
        /// </summary>
        public List<PUB_ISEGIRISCIKISDTO> GetPUB_ISEGIRISCIKISGenericList()
        {
            // The parameter list stays empty, so nothing is handed to QueryCommand to narrow the
            // select, and the query runs with only the table name and the select command type.
            List<string> paramArray = new List<string>();
            // QueryCommand runs before factory.Open, so building the SQL text needs no open
            // connection.
            string sql = helper.QueryCommand(@"PUB_ISEGIRISCIKIS", CommandTypes.Select, paramArray);
            // The list exists before any reading starts, which is why a result with no rows still
            // returns an empty list rather than null.
            List<PUB_ISEGIRISCIKISDTO> pUB_ISEGIRISCIKISList = new List<PUB_ISEGIRISCIKISDTO>();

            // Open has to run before CreateReader, because the reader is created through the same
            // factory that this call opens.
            factory.Open();
            // Declared outside the loop only as a holder. A fresh instance is assigned on every
            // row, so each list entry is its own object.
            PUB_ISEGIRISCIKISDTO pUB_ISEGIRISCIKISDTO = null;
            DbDataReader Reader = factory.CreateReader(sql, false);
            // When the result has no rows the loop is skipped entirely, and execution goes
            // straight to closing the reader and the factory.
            if (Reader.HasRows)
            {
                // Read advances one row at a time and returns false after the last one, which ends
                // the loop. Each pass reads only the current row's columns.
                while (Reader.Read())
                {
                    // A new DTO per row matters: reusing one instance would leave every list entry
                    // pointing at the same object, holding the last row's values.
                    pUB_ISEGIRISCIKISDTO = new PUB_ISEGIRISCIKISDTO();
                    // Integer pattern used throughout: ToString on a DBNull value gives an empty
                    // string, so a null ID becomes 0, while a stored 42 goes through
                    // Convert.ToInt32 and becomes 42. Text that is not a number makes Convert
                    // throw a FormatException. A value outside the Int32 range throws an
                    // OverflowException. A non-integer number such as 3.6 is rounded to 4 rather
                    // than cut off.
                    pUB_ISEGIRISCIKISDTO._ID = (Reader["ID"].ToString() != "" ? Convert.ToInt32(Reader["ID"]) : 0);
                    pUB_ISEGIRISCIKISDTO._PIN = (Reader["pin"].ToString() != "" ? Convert.ToInt32(Reader["pin"]) : 0);
                    pUB_ISEGIRISCIKISDTO._KONUM = (Reader["konum"].ToString() != "" ? Convert.ToInt32(Reader["konum"]) : 0);
                    pUB_ISEGIRISCIKISDTO._ISARET = (Reader["isaret"].ToString() != "" ? Convert.ToInt32(Reader["isaret"]) : 0);
                    pUB_ISEGIRISCIKISDTO._IMGIDX = (Reader["imgidx"].ToString() != "" ? Convert.ToInt32(Reader["imgidx"]) : 0);
                    // Boolean pattern: null becomes false. Convert.ToBoolean turns a numeric 0
                    // into false and any other number into true. A string value only converts if
                    // it reads True or False, ignoring case, so text such as 1 throws a
                    // FormatException.
                    pUB_ISEGIRISCIKISDTO._SECIM = (Reader["secim"].ToString() != "" ? Convert.ToBoolean(Reader["secim"]) : false);
                    // Text columns take no null check: DBNull.ToString gives an empty string, so a
                    // null value and an empty string end up the same in the DTO.
                    pUB_ISEGIRISCIKISDTO._TOPLU_ISLEM_UQ = Reader["toplu_islem_UQ"].ToString();
                    pUB_ISEGIRISCIKISDTO._GIRISTIPI = (Reader["giristipi"].ToString() != "" ? Convert.ToInt32(Reader["giristipi"]) : 0);
                    pUB_ISEGIRISCIKISDTO._PERSONEL_KAYITDAMGA = Reader["personel_kayitdamga"].ToString();
                    pUB_ISEGIRISCIKISDTO._PERSONELKARTNO = Reader["personelkartno"].ToString();
                    pUB_ISEGIRISCIKISDTO._BOLUMPLANKOD = Reader["bolumplankod"].ToString();
                    pUB_ISEGIRISCIKISDTO._PERSONELPLANKOD = Reader["personelplankod"].ToString();
                    pUB_ISEGIRISCIKISDTO._PROFIL_NO = (Reader["profil_no"].ToString() != "" ? Convert.ToInt32(Reader["profil_no"]) : 0);
                    pUB_ISEGIRISCIKISDTO._BELBILKODU = Reader["belbilkodu"].ToString();
                    pUB_ISEGIRISCIKISDTO._TABSIGKODU = Reader["tabsigkodu"].ToString();
                    // Date pattern: the raw value is compared with DBNull.Value directly, not
                    // through ToString, and null becomes DateTime.MinValue. Any other value is
                    // unboxed by the (DateTime) cast, so a column whose value is not a DateTime
                    // throws an InvalidCastException here instead of being converted.
                    pUB_ISEGIRISCIKISDTO._TESVIKBASLATARIHI = (DateTime)(Reader["tesvikbaslatarihi"] == DBNull.Value ? DateTime.MinValue : Reader["tesvikbaslatarihi"]);
                    pUB_ISEGIRISCIKISDTO._YENITABSIGKODU = Reader["yenitabsigkodu"].ToString();
                    // Decimal pattern: the literal 0 in the false branch is widened to decimal, so
                    // a null coefficient becomes 0m. A stored value goes through
                    // Convert.ToDecimal, which accepts numeric values such as double and rejects
                    // text that is not a number.
                    pUB_ISEGIRISCIKISDTO._SGKTAVANMATRAHKATSAYISI = (Reader["sgktavanmatrahkatsayisi"].ToString() != "" ? Convert.ToDecimal(Reader["sgktavanmatrahkatsayisi"]) : 0);
                    pUB_ISEGIRISCIKISDTO._ISEGIRISTARIHI = (DateTime)(Reader["isegiristarihi"] == DBNull.Value ? DateTime.MinValue : Reader["isegiristarihi"]);
                    pUB_ISEGIRISCIKISDTO._GIRISBILDIRIMIYAP = (Reader["girisbildirimiyap"].ToString() != "" ? Convert.ToBoolean(Reader["girisbildirimiyap"]) : false);
                    pUB_ISEGIRISCIKISDTO._ISDENCIKISTARIHI = (DateTime)(Reader["isdencikistarihi"] == DBNull.Value ? DateTime.MinValue : Reader["isdencikistarihi"]);
                    pUB_ISEGIRISCIKISDTO._NAKILGELENISYERISGKKODU = Reader["nakilgelenisyerisgkkodu"].ToString();
                    pUB_ISEGIRISCIKISDTO._CIKISBILDIRIMIYAP = (Reader["cikisbildirimiyap"].ToString() != "" ? Convert.ToBoolean(Reader["cikisbildirimiyap"]) : false);
                    pUB_ISEGIRISCIKISDTO._SGKISDENCIKIS = (Reader["sgkisdencikis"].ToString() != "" ? Convert.ToInt32(Reader["sgkisdencikis"]) : 0);
                    pUB_ISEGIRISCIKISDTO._ISKURISDENCIKIS = (Reader["iskurisdencikis"].ToString() != "" ? Convert.ToInt32(Reader["iskurisdencikis"]) : 0);
                    pUB_ISEGIRISCIKISDTO._CALBOLISDENCIKIS = (Reader["calbolisdencikis"].ToString() != "" ? Convert.ToInt32(Reader["calbolisdencikis"]) : 0);
                    pUB_ISEGIRISCIKISDTO._NAKILISYERISGKKODU = Reader["nakilisyerisgkkodu"].ToString();
                    pUB_ISEGIRISCIKISDTO._SGKGIRISCIKISKTRL = (Reader["sgkgiriscikisktrl"].ToString() != "" ? Convert.ToInt32(Reader["sgkgiriscikisktrl"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GELIRVERGISINETABI = (Reader["gelirvergisinetabi"].ToString() != "" ? Convert.ToBoolean(Reader["gelirvergisinetabi"]) : false);
                    pUB_ISEGIRISCIKISDTO._DAMGAVERGISINETABI = (Reader["damgavergisinetabi"].ToString() != "" ? Convert.ToBoolean(Reader["damgavergisinetabi"]) : false);
                    // Same null-to-MinValue rule as the other dates, so a missing period cannot be
                    // told apart from a stored DateTime.MinValue.
                    pUB_ISEGIRISCIKISDTO._DEVIRKUMULATIFVERGIDONEMI = (DateTime)(Reader["devirkumulatifvergidonemi"] == DBNull.Value ? DateTime.MinValue : Reader["devirkumulatifvergidonemi"]);
                    pUB_ISEGIRISCIKISDTO._DEVIRKUMULATIFVERGIMATRAHI = (Reader["devirkumulatifvergimatrahi"].ToString() != "" ? Convert.ToDecimal(Reader["devirkumulatifvergimatrahi"]) : 0);
                    pUB_ISEGIRISCIKISDTO._CALISMAYERI = (Reader["calismayeri"].ToString() != "" ? Convert.ToInt32(Reader["calismayeri"]) : 0);
                    pUB_ISEGIRISCIKISDTO._ARGEDOKTORATIPI = (Reader["argedoktoratipi"].ToString() != "" ? Convert.ToInt32(Reader["argedoktoratipi"]) : 0);
                    pUB_ISEGIRISCIKISDTO._SAKATLIKIND = (Reader["sakatlikind"].ToString() != "" ? Convert.ToInt32(Reader["sakatlikind"]) : 0);
                    // Rates and amounts such as this one stay decimal, which keeps stored
                    // fractions exact, unlike the single float field further down.
                    pUB_ISEGIRISCIKISDTO._SABITOZELGELIRVERGIORANI = (Reader["sabitozelgelirvergiorani"].ToString() != "" ? Convert.ToDecimal(Reader["sabitozelgelirvergiorani"]) : 0);
                    pUB_ISEGIRISCIKISDTO._TESVIKGRUBU = (Reader["tesvikgrubu"].ToString() != "" ? Convert.ToInt32(Reader["tesvikgrubu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._SAKATLIKORANI = (Reader["sakatlikorani"].ToString() != "" ? Convert.ToDecimal(Reader["sakatlikorani"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GELIRDAGITIMTIPI = (Reader["gelirdagitimtipi"].ToString() != "" ? Convert.ToInt32(Reader["gelirdagitimtipi"]) : 0);
                    pUB_ISEGIRISCIKISDTO._MUHTASARKOD = (Reader["muhtasarkod"].ToString() != "" ? Convert.ToInt32(Reader["muhtasarkod"]) : 0);
                    pUB_ISEGIRISCIKISDTO._AGIHESAPTIPI = (Reader["agihesaptipi"].ToString() != "" ? Convert.ToInt32(Reader["agihesaptipi"]) : 0);
                    pUB_ISEGIRISCIKISDTO._ISEGIRISDONEMINDEODENENAGI = (Reader["isegirisdonemindeodenenagi"].ToString() != "" ? Convert.ToDecimal(Reader["isegirisdonemindeodenenagi"]) : 0);
                    pUB_ISEGIRISCIKISDTO._AGITUTARITASINSINMI = (Reader["agitutaritasinsinmi"].ToString() != "" ? Convert.ToBoolean(Reader["agitutaritasinsinmi"]) : false);
                    pUB_ISEGIRISCIKISDTO._AYLIK_UCRET_GELIRKODU = (Reader["aylik_ucret_gelirkodu"].ToString() != "" ? Convert.ToInt32(Reader["aylik_ucret_gelirkodu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._AGIDAHILNETUCRETUYGULA = (Reader["agidahilnetucretuygula"].ToString() != "" ? Convert.ToBoolean(Reader["agidahilnetucretuygula"]) : false);
                    pUB_ISEGIRISCIKISDTO._OZELUCRETTEAGIDAHILNETUCRETUYGULA = (Reader["ozelucretteagidahilnetucretuygula"].ToString() != "" ? Convert.ToBoolean(Reader["ozelucretteagidahilnetucretuygula"]) : false);
                    pUB_ISEGIRISCIKISDTO._UCRETTIPI = (Reader["ucrettipi"].ToString() != "" ? Convert.ToInt32(Reader["ucrettipi"]) : 0);
                    pUB_ISEGIRISCIKISDTO._AYLIKUCRETI = (Reader["aylikucreti"].ToString() != "" ? Convert.ToDecimal(Reader["aylikucreti"]) : 0);
                    pUB_ISEGIRISCIKISDTO._DOVIZCINSI = (Reader["dovizcinsi"].ToString() != "" ? Convert.ToInt32(Reader["dovizcinsi"]) : 0);
                    pUB_ISEGIRISCIKISDTO._UCRETCINSI = (Reader["ucretcinsi"].ToString() != "" ? Convert.ToInt32(Reader["ucretcinsi"]) : 0);
                    pUB_ISEGIRISCIKISDTO._AYLIKMESAIDAGITIMTIPI = (Reader["aylikmesaidagitimtipi"].ToString() != "" ? Convert.ToInt32(Reader["aylikmesaidagitimtipi"]) : 0);
                    pUB_ISEGIRISCIKISDTO._AYLIKMESAITUTARI = (Reader["aylikmesaitutari"].ToString() != "" ? Convert.ToDecimal(Reader["aylikmesaitutari"]) : 0);
                    // Unlike the other numbers, this value goes through text: the value is
                    // formatted with ToString and parsed back with float.Parse, both under the
                    // current culture. A stored 7.5 comes back as 7.5 in any one culture. The
                    // result is a float, so a value like 173.3333 becomes the nearest float and
                    // may not match the stored decimal exactly.
                    pUB_ISEGIRISCIKISDTO._AYLIKMESAISAATI = (Reader["aylikmesaisaati"].ToString() != "" ? float.Parse(Reader["aylikmesaisaati"].ToString()) : 0);
                    pUB_ISEGIRISCIKISDTO._MESAIORANGRUBU = Reader["mesaiorangrubu"].ToString();
                    pUB_ISEGIRISCIKISDTO._MAXICRA_UCRETALANI = (Reader["maxicra_ucretalani"].ToString() != "" ? Convert.ToInt32(Reader["maxicra_ucretalani"]) : 0);
                    pUB_ISEGIRISCIKISDTO._MAXICRAORANI = (Reader["maxicraorani"].ToString() != "" ? Convert.ToDecimal(Reader["maxicraorani"]) : 0);
                    // Null becomes DateTime.MinValue here as well, so code that reads this field
                    // should test for that value rather than for null.
                    pUB_ISEGIRISCIKISDTO._SONMUAYENEHANETARIHI = (DateTime)(Reader["sonmuayenehanetarihi"] == DBNull.Value ? DateTime.MinValue : Reader["sonmuayenehanetarihi"]);
                    pUB_ISEGIRISCIKISDTO._PUANTAJTIPI = (Reader["puantajtipi"].ToString() != "" ? Convert.ToInt32(Reader["puantajtipi"]) : 0);
                    pUB_ISEGIRISCIKISDTO._VARDIYAKAYNAK = (Reader["vardiyakaynak"].ToString() != "" ? Convert.ToInt32(Reader["vardiyakaynak"]) : 0);
                    pUB_ISEGIRISCIKISDTO._VARDIYAGRUP = (Reader["vardiyagrup"].ToString() != "" ? Convert.ToInt32(Reader["vardiyagrup"]) : 0);
                    pUB_ISEGIRISCIKISDTO._VARDIYANO = (Reader["vardiyano"].ToString() != "" ? Convert.ToInt32(Reader["vardiyano"]) : 0);
                    pUB_ISEGIRISCIKISDTO._CALISMADUZENIGRUP = (Reader["calismaduzenigrup"].ToString() != "" ? Convert.ToInt32(Reader["calismaduzenigrup"]) : 0);
                    pUB_ISEGIRISCIKISDTO._CALISMADUZENIKODU = (Reader["calismaduzenikodu"].ToString() != "" ? Convert.ToInt32(Reader["calismaduzenikodu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._PDKSLISTECIKAR = (Reader["pdkslistecikar"].ToString() != "" ? Convert.ToBoolean(Reader["pdkslistecikar"]) : false);
                    pUB_ISEGIRISCIKISDTO._PDKSMESAIAKTARIMTIPI = (Reader["pdksmesaiaktarimtipi"].ToString() != "" ? Convert.ToInt32(Reader["pdksmesaiaktarimtipi"]) : 0);
                    // Dates that feed seniority and leave figures follow the same unboxing rule,
                    // so the column must hold a real date value for the cast to succeed.
                    pUB_ISEGIRISCIKISDTO._KIDEMBASLATARIHI = (DateTime)(Reader["kidembaslatarihi"] == DBNull.Value ? DateTime.MinValue : Reader["kidembaslatarihi"]);
                    pUB_ISEGIRISCIKISDTO._KIDEMTAZMINATGUNU = (Reader["kidemtazminatgunu"].ToString() != "" ? Convert.ToInt32(Reader["kidemtazminatgunu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._TAZMINATISTIRAHATGUN_GECENYIL = (Reader["tazminatistirahatgun_gecenyil"].ToString() != "" ? Convert.ToInt32(Reader["tazminatistirahatgun_gecenyil"]) : 0);
                    pUB_ISEGIRISCIKISDTO._TAZMINATISTIRAHATGUN_BUYIL = (Reader["tazminatistirahatgun_buyil"].ToString() != "" ? Convert.ToInt32(Reader["tazminatistirahatgun_buyil"]) : 0);
                    pUB_ISEGIRISCIKISDTO._TAZMINATISTIRAHATGUN_SONRAKIYIL = (Reader["tazminatistirahatgun_sonrakiyil"].ToString() != "" ? Convert.ToInt32(Reader["tazminatistirahatgun_sonrakiyil"]) : 0);
                    pUB_ISEGIRISCIKISDTO._SGKMESLEKKODU = Reader["sgkmeslekkodu"].ToString();
                    pUB_ISEGIRISCIKISDTO._ISKURMESLEKKODU = Reader["iskurmeslekkodu"].ToString();
                    pUB_ISEGIRISCIKISDTO._MESLEKGRUBU = (Reader["meslekgrubu"].ToString() != "" ? Convert.ToInt32(Reader["meslekgrubu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._ISGOREVTANIMI = Reader["isgorevtanimi"].ToString();
                    pUB_ISEGIRISCIKISDTO._SGKGOREVKODU = (Reader["sgkgorevkodu"].ToString() != "" ? Convert.ToInt32(Reader["sgkgorevkodu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._SOZLESMEDURUMU = (Reader["sozlesmedurumu"].ToString() != "" ? Convert.ToInt32(Reader["sozlesmedurumu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._SOZLESMEBITISTARIHI = (DateTime)(Reader["sozlesmebitistarihi"] == DBNull.Value ? DateTime.MinValue : Reader["sozlesmebitistarihi"]);
                    pUB_ISEGIRISCIKISDTO._UCRETI = (Reader["ucreti"].ToString() != "" ? Convert.ToDecimal(Reader["ucreti"]) : 0);
                    pUB_ISEGIRISCIKISDTO._DENEMESURESI = (Reader["denemesuresi"].ToString() != "" ? Convert.ToInt32(Reader["denemesuresi"]) : 0);
                    pUB_ISEGIRISCIKISDTO._KANUNIDURUMU = (Reader["kanunidurumu"].ToString() != "" ? Convert.ToInt32(Reader["kanunidurumu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._ISTIHDAMDURUMU = (Reader["istihdamdurumu"].ToString() != "" ? Convert.ToInt32(Reader["istihdamdurumu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._KISMICALISMAGUNU = (Reader["kismicalismagunu"].ToString() != "" ? Convert.ToInt32(Reader["kismicalismagunu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._YERALTINDACALISAN = (Reader["yeraltindacalisan"].ToString() != "" ? Convert.ToBoolean(Reader["yeraltindacalisan"]) : false);
                    pUB_ISEGIRISCIKISDTO._OZELGUVENLIK = (Reader["ozelguvenlik"].ToString() != "" ? Convert.ToBoolean(Reader["ozelguvenlik"]) : false);
                    pUB_ISEGIRISCIKISDTO._MESAIDAHILAYLIKUCRETI = (Reader["mesaidahilaylikucreti"].ToString() != "" ? Convert.ToDecimal(Reader["mesaidahilaylikucreti"]) : 0);
                    // The grp columns from here to grpsatisyeri all use the integer pattern, so a
                    // null group code is stored as 0 and cannot be told apart from a real group 0.
                    pUB_ISEGIRISCIKISDTO._GRPADRES = (Reader["grpadres"].ToString() != "" ? Convert.ToInt32(Reader["grpadres"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GRPCARI = (Reader["grpcari"].ToString() != "" ? Convert.ToInt32(Reader["grpcari"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GRPDEPARTMAN = (Reader["grpdepartman"].ToString() != "" ? Convert.ToInt32(Reader["grpdepartman"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GRPDEPOYERI = (Reader["grpdepoyeri"].ToString() != "" ? Convert.ToInt32(Reader["grpdepoyeri"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GRPGELIRLER = (Reader["grpgelirler"].ToString() != "" ? Convert.ToInt32(Reader["grpgelirler"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GRPGENEL = (Reader["grpgenel"].ToString() != "" ? Convert.ToInt32(Reader["grpgenel"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GRPISTATISTIK = (Reader["grpistatistik"].ToString() != "" ? Convert.ToInt32(Reader["grpistatistik"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GRPKATALOG = (Reader["grpkatalog"].ToString() != "" ? Convert.ToInt32(Reader["grpkatalog"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GRPLISTE = (Reader["grpliste"].ToString() != "" ? Convert.ToInt32(Reader["grpliste"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GRPNAKLIYE = (Reader["grpnakliye"].ToString() != "" ? Convert.ToInt32(Reader["grpnakliye"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GRPPERSONEL = (Reader["grppersonel"].ToString() != "" ? Convert.ToInt32(Reader["grppersonel"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GRPPLASIYER = (Reader["grpplasiyer"].ToString() != "" ? Convert.ToInt32(Reader["grpplasiyer"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GRPPROJEHIZMET = (Reader["grpprojehizmet"].ToString() != "" ? Convert.ToInt32(Reader["grpprojehizmet"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GRPSATISYERI = (Reader["grpsatisyeri"].ToString() != "" ? Convert.ToInt32(Reader["grpsatisyeri"]) : 0);
                    pUB_ISEGIRISCIKISDTO._TEKNOPARK_PROJE_DAGILIM_GRUBU = (Reader["teknopark_proje_dagilim_grubu"].ToString() != "" ? Convert.ToInt32(Reader["teknopark_proje_dagilim_grubu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._TEKNOPARKPROJEGOREVI = Reader["teknoparkprojegorevi"].ToString();
                    pUB_ISEGIRISCIKISDTO._FIRMABANKAPLANKOD = Reader["firmabankaplankod"].ToString();
                    // The column is looked up by the name bankahesapID exactly as written here. A
                    // name that the result does not contain makes the reader's indexer throw,
                    // which ends the whole call.
                    pUB_ISEGIRISCIKISDTO._BANKAHESAPID = (Reader["bankahesapID"].ToString() != "" ? Convert.ToInt32(Reader["bankahesapID"]) : 0);
                    pUB_ISEGIRISCIKISDTO._BANKAKOD = Reader["bankakod"].ToString();
                    pUB_ISEGIRISCIKISDTO._BANKASUBENR = Reader["bankasubenr"].ToString();
                    pUB_ISEGIRISCIKISDTO._BANKASUBEADI = Reader["bankasubeadi"].ToString();
                    pUB_ISEGIRISCIKISDTO._BANKAHESAPNR = Reader["bankahesapnr"].ToString();
                    // Text fields such as this one keep the stored text unchanged, apart from null
                    // becoming an empty string.
                    pUB_ISEGIRISCIKISDTO._BANKAIBANNO = Reader["bankaibanno"].ToString();
                    pUB_ISEGIRISCIKISDTO._SENDIKAKAYITDAMGA = Reader["sendikakayitdamga"].ToString();
                    pUB_ISEGIRISCIKISDTO._SENDIKAGELIRGRUBU = (Reader["sendikagelirgrubu"].ToString() != "" ? Convert.ToInt32(Reader["sendikagelirgrubu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._SENDIKAUCRETGRUBU = (Reader["sendikaucretgrubu"].ToString() != "" ? Convert.ToInt32(Reader["sendikaucretgrubu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._SENDIKAIHBARGRUBU = (Reader["sendikaihbargrubu"].ToString() != "" ? Convert.ToInt32(Reader["sendikaihbargrubu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._SENDIKAIZINGRUBU = (Reader["sendikaizingrubu"].ToString() != "" ? Convert.ToInt32(Reader["sendikaizingrubu"]) : 0);
                    // The two membership dates are read separately, and either can be
                    // DateTime.MinValue on its own when only one is null.
                    pUB_ISEGIRISCIKISDTO._SENDIKA_UYE_BASLA_TARIHI = (DateTime)(Reader["sendika_uye_basla_tarihi"] == DBNull.Value ? DateTime.MinValue : Reader["sendika_uye_basla_tarihi"]);
                    pUB_ISEGIRISCIKISDTO._SENDIKA_UYE_BITIS_TARIHI = (DateTime)(Reader["sendika_uye_bitis_tarihi"] == DBNull.Value ? DateTime.MinValue : Reader["sendika_uye_bitis_tarihi"]);
                    pUB_ISEGIRISCIKISDTO._UYEOLDUGUSENDIKA = Reader["uyeoldugusendika"].ToString();
                    pUB_ISEGIRISCIKISDTO._IZINKIDEM_TARIHI = (DateTime)(Reader["izinkidem_tarihi"] == DBNull.Value ? DateTime.MinValue : Reader["izinkidem_tarihi"]);
                    pUB_ISEGIRISCIKISDTO._IZINHESAP_TARIHI = (DateTime)(Reader["izinhesap_tarihi"] == DBNull.Value ? DateTime.MinValue : Reader["izinhesap_tarihi"]);
                    // The leave fields up to ekizinhakki_340 are plain integer copies. The method
                    // does no checks between them, such as used days not exceeding earned days.
                    pUB_ISEGIRISCIKISDTO._IZINHESAP_CALYIL = (Reader["izinhesap_calyil"].ToString() != "" ? Convert.ToInt32(Reader["izinhesap_calyil"]) : 0);
                    pUB_ISEGIRISCIKISDTO._IZINHESAP_CALGUN = (Reader["izinhesap_calgun"].ToString() != "" ? Convert.ToInt32(Reader["izinhesap_calgun"]) : 0);
                    pUB_ISEGIRISCIKISDTO._GECENYILKULLANILMAYANYILLIKIZINGUNU = (Reader["gecenyilkullanilmayanyillikizingunu"].ToString() != "" ? Convert.ToInt32(Reader["gecenyilkullanilmayanyillikizingunu"]) : 0);
                    pUB_ISEGIRISCIKISDTO._IZINHESAP_BUYILHAKEDIZIN = (Reader["izinhesap_buyilhakedizin"].ToString() != "" ? Convert.ToInt32(Reader["izinhesap_buyilhakedizin"]) : 0);
                    pUB_ISEGIRISCIKISDTO._IZINHESAP_HAKEDILENIZIN = (Reader["izinhesap_hakedilenizin"].ToString() != "" ? Convert.ToInt32(Reader["izinhesap_hakedilenizin"]) : 0);
                    pUB_ISEGIRISCIKISDTO._IZINHESAP_KULLANILANIZIN = (Reader["izinhesap_kullanilanizin"].ToString() != "" ? Convert.ToInt32(Reader["izinhesap_kullanilanizin"]) : 0);
                    pUB_ISEGIRISCIKISDTO._IZINHESAP_KALANIZIN = (Reader["izinhesap_kalanizin"].ToString() != "" ? Convert.ToInt32(Reader["izinhesap_kalanizin"]) : 0);
                    pUB_ISEGIRISCIKISDTO._EKIZINHAKKI_340 = (Reader["ekizinhakki_340"].ToString() != "" ? Convert.ToInt32(Reader["ekizinhakki_340"]) : 0);
                    // Both zbes dates fall back to DateTime.MinValue independently, so a row can
                    // have a start date with no end date.
                    pUB_ISEGIRISCIKISDTO._ZBES_BASLA = (DateTime)(Reader["zbes_basla"] == DBNull.Value ? DateTime.MinValue : Reader["zbes_basla"]);
                    pUB_ISEGIRISCIKISDTO._ZBES_BITIS = (DateTime)(Reader["zbes_bitis"] == DBNull.Value ? DateTime.MinValue : Reader["zbes_bitis"]);
                    pUB_ISEGIRISCIKISDTO._ZBES_HESAPLAMATIPI = (Reader["zbes_hesaplamatipi"].ToString() != "" ? Convert.ToInt32(Reader["zbes_hesaplamatipi"]) : 0);
                    // The five r_deger fields are decimal copies with null read as 0. A stored 0
                    // and a missing value look the same afterwards.
                    pUB_ISEGIRISCIKISDTO._R_DEGER1 = (Reader["r_deger1"].ToString() != "" ? Convert.ToDecimal(Reader["r_deger1"]) : 0);
                    pUB_ISEGIRISCIKISDTO._R_DEGER2 = (Reader["r_deger2"].ToString() != "" ? Convert.ToDecimal(Reader["r_deger2"]) : 0);
                    pUB_ISEGIRISCIKISDTO._R_DEGER3 = (Reader["r_deger3"].ToString() != "" ? Convert.ToDecimal(Reader["r_deger3"]) : 0);
                    pUB_ISEGIRISCIKISDTO._R_DEGER4 = (Reader["r_deger4"].ToString() != "" ? Convert.ToDecimal(Reader["r_deger4"]) : 0);
                    pUB_ISEGIRISCIKISDTO._R_DEGER5 = (Reader["r_deger5"].ToString() != "" ? Convert.ToDecimal(Reader["r_deger5"]) : 0);
                    pUB_ISEGIRISCIKISDTO._KAYITDAMGA = Reader["kayitdamga"].ToString();
                    pUB_ISEGIRISCIKISDTO._BAGLIDAMGA = Reader["baglidamga"].ToString();
                    // Like every column here, IDtranskayit is read twice, once for the empty check
                    // and once for the conversion. Each read is a lookup by name on the current
                    // row.
                    pUB_ISEGIRISCIKISDTO._IDTRANSKAYIT = (Reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(Reader["IDtranskayit"]) : 0);
                    pUB_ISEGIRISCIKISDTO._PRIORITY = (Reader["priority"].ToString() != "" ? Convert.ToInt32(Reader["priority"]) : 0);
                    // firmnmbr and firmyear go through the same integer pattern, so a row with
                    // null in either appears as firm or year 0 in the list.
                    pUB_ISEGIRISCIKISDTO._FIRMNMBR = (Reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(Reader["firmnmbr"]) : 0);
                    pUB_ISEGIRISCIKISDTO._FIRMYEAR = (Reader["firmyear"].ToString() != "" ? Convert.ToInt32(Reader["firmyear"]) : 0);
                    pUB_ISEGIRISCIKISDTO._FIRSTUSER = Reader["firstuser"].ToString();
                    // The audit dates firstdate and editdate use the same DBNull check. A record
                    // that was never edited comes back with editdate set to DateTime.MinValue and
                    // edituser set to an empty string.
                    pUB_ISEGIRISCIKISDTO._FIRSTDATE = (DateTime)(Reader["firstdate"] == DBNull.Value ? DateTime.MinValue : Reader["firstdate"]);
                    pUB_ISEGIRISCIKISDTO._EDITUSER = Reader["edituser"].ToString();
                    pUB_ISEGIRISCIKISDTO._EDITDATE = (DateTime)(Reader["editdate"] == DBNull.Value ? DateTime.MinValue : Reader["editdate"]);

                    // The DTO is added only after every field has been assigned, so a row that
                    // throws during conversion is never half added. The exception still ends the
                    // loop, however, and the method returns nothing.
                    pUB_ISEGIRISCIKISList.Add(pUB_ISEGIRISCIKISDTO);
                }

            }
            // The reader is closed before factory.Close, so reading is finished before the factory
            // that created the reader is closed. These two calls run only when the loop completes
            // without an exception.
            Reader.Close();
            factory.Close();
            // The list holds one DTO per row that was read, in reader order. It is empty when
            // HasRows was false.
            return pUB_ISEGIRISCIKISList;
        }
    }
}
