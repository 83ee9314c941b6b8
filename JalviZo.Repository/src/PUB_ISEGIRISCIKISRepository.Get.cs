/*
 * Loads one PUB_ISEGIRISCIKIS row by its integer ID and copies each column it reads into a new
 * PUB_ISEGIRISCIKISDTO. The ID is turned into a one-item string list and passed to
 * helper.QueryCommand, which builds the select command. The factory member then opens the
 * connection and returns a DbDataReader over that command. Each column is converted according to
 * its target type: numbers become 0 and booleans false when the value prints as empty, strings
 * keep their printed text, and dates become DateTime.MinValue on DBNull. The factory must be
 * opened before the reader is created, and the reader is closed before the factory.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Common;
using JalviZo.Data;
using JalviZo.Common.Contracts;


namespace JalviZo.Repository
{
    public partial class PUB_ISEGIRISCIKISRepository : RalvaroBaseRepository, IBaseRepository
    {


        #region PUB_ISEGIRISCIKIS list table
        /// <summary>
        /// Selects the PUB_ISEGIRISCIKIS record for the given ID
        /// </summary>
        /// <param name="ID">The ID</param>
        /// <returns>PUB_ISEGIRISCIKISDTO for the given ID, or null when no row is found</returns>
        public PUB_ISEGIRISCIKISDTO GetPUB_ISEGIRISCIKIS(int ID)
        {
            // Stays null unless at least one row is read, so a caller asking for an ID with no
            // matching row gets null back rather than an empty DTO with zeroed fields.
            PUB_ISEGIRISCIKISDTO nDTO = null;


            // QueryCommand takes its parameter values as strings, so even the integer key travels
            // as text; for example ID 42 becomes the single entry "42".
            List<String> parameters = new List<string>();
            parameters.Add(ID.ToString());
            // The table name and CommandTypes.SelectForParam choose the kind of statement, and the
            // list supplies its values; the single list entry is the only value this method
            // provides.
            var command = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.SelectForParam, parameters);
            // The factory connection is opened here; the reader and the connection are closed
            // after the loop.
            factory.Open();
            // The reader is created only after factory.Open, because it reads over the connection
            // that call opens; reversing the two steps would leave the command without an open
            // connection.
            DbDataReader oReader = factory.CreateReader(command, false);
            // When the query matches nothing, both the guard and the loop are skipped, and the
            // method goes straight to closing and returns the null set above.
            if (oReader.HasRows)
            {
                // Each row read replaces nDTO with a newly filled object, so if the command ever
                // returned two rows, the DTO for the second row is the one returned and the first
                // is discarded.
                while (oReader.Read())
                {
                    // A fresh instance per row means no field value carries over from an earlier
                    // row, even for columns that come back null.
                    nDTO = new PUB_ISEGIRISCIKISDTO();
                    
                    // DBNull prints as an empty string, so a NULL column yields 0 here instead of
                    // Convert.ToInt32 failing on DBNull. Any non-empty value goes to
                    // Convert.ToInt32, and text that is not a whole number makes it throw.
                    nDTO._ID = (oReader["ID"].ToString() == "" ? 0 : Convert.ToInt32(oReader["ID"]));
                    
                    // Same null-to-zero rule as ID: a NULL pin and a stored 0 both read back as 0
                    // and cannot be told apart from the DTO alone.
                    nDTO._PIN = (oReader["pin"].ToString() == "" ? 0 : Convert.ToInt32(oReader["pin"]));

                    nDTO._KONUM = (oReader["konum"].ToString() == "" ? 0 : Convert.ToInt32(oReader["konum"]));

                    nDTO._ISARET = (oReader["isaret"].ToString() == "" ? 0 : Convert.ToInt32(oReader["isaret"]));

                    nDTO._IMGIDX = (oReader["imgidx"].ToString() == "" ? 0 : Convert.ToInt32(oReader["imgidx"]));

                    // Boolean columns use the same empty-string test, so a NULL secim reads back
                    // as false; a stored true becomes true through Convert.ToBoolean.
                    nDTO._SECIM = (oReader["secim"].ToString() == "" ? false : Convert.ToBoolean(oReader["secim"]));

                    // String columns are copied with ToString, so a NULL value becomes an empty
                    // string and these DTO fields are never null after reading.
                    nDTO._TOPLU_ISLEM_UQ = oReader["toplu_islem_UQ"].ToString();

                    nDTO._GIRISTIPI = (oReader["giristipi"].ToString() == "" ? 0 : Convert.ToInt32(oReader["giristipi"]));

                    nDTO._PERSONEL_KAYITDAMGA = oReader["personel_kayitdamga"].ToString();

                    nDTO._PERSONELKARTNO = oReader["personelkartno"].ToString();

                    nDTO._BOLUMPLANKOD = oReader["bolumplankod"].ToString();

                    nDTO._PERSONELPLANKOD = oReader["personelplankod"].ToString();

                    nDTO._PROFIL_NO = (oReader["profil_no"].ToString() == "" ? 0 : Convert.ToInt32(oReader["profil_no"]));
                    
                    nDTO._BELBILKODU = oReader["belbilkodu"].ToString();

                    nDTO._TABSIGKODU = oReader["tabsigkodu"].ToString();

                    // Date columns are tested against DBNull.Value directly instead of by their
                    // printed text. DateTime.MinValue is boxed to object so that both branches of
                    // the conditional share one type, and the outer cast then unboxes the value.
                    // If the column held something other than a DateTime, the cast would throw
                    // InvalidCastException.
                    nDTO._TESVIKBASLATARIHI = (DateTime)(oReader["tesvikbaslatarihi"] == DBNull.Value ? (object)DateTime.MinValue : oReader["tesvikbaslatarihi"]);

                    nDTO._YENITABSIGKODU = oReader["yenitabsigkodu"].ToString();

                    // Decimal columns follow the integer pattern through Convert.ToDecimal, so a
                    // NULL sgktavanmatrahkatsayisi becomes 0m and a stored value such as 1.5 keeps
                    // its fractional part.
                    nDTO._SGKTAVANMATRAHKATSAYISI = (oReader["sgktavanmatrahkatsayisi"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["sgktavanmatrahkatsayisi"]));

                    nDTO._ISEGIRISTARIHI = (DateTime)(oReader["isegiristarihi"] == DBNull.Value ? (object)DateTime.MinValue : oReader["isegiristarihi"]);

                    // Like secim, a NULL girisbildirimiyap and a stored false both map to false.
                    nDTO._GIRISBILDIRIMIYAP = (oReader["girisbildirimiyap"].ToString() == "" ? false : Convert.ToBoolean(oReader["girisbildirimiyap"]));

                    nDTO._ISDENCIKISTARIHI = (DateTime)(oReader["isdencikistarihi"] == DBNull.Value ? (object)DateTime.MinValue : oReader["isdencikistarihi"]);

                    nDTO._NAKILGELENISYERISGKKODU = oReader["nakilgelenisyerisgkkodu"].ToString();

                    nDTO._CIKISBILDIRIMIYAP = (oReader["cikisbildirimiyap"].ToString() == "" ? false : Convert.ToBoolean(oReader["cikisbildirimiyap"]));

                    // The three exit code columns on this and the next two lines share the integer
                    // rule, so a NULL in any one of them becomes 0 on its own, with no check
                    // across the others.
                    nDTO._SGKISDENCIKIS = (oReader["sgkisdencikis"].ToString() == "" ? 0 : Convert.ToInt32(oReader["sgkisdencikis"]));

                    nDTO._ISKURISDENCIKIS = (oReader["iskurisdencikis"].ToString() == "" ? 0 : Convert.ToInt32(oReader["iskurisdencikis"]));

                    nDTO._CALBOLISDENCIKIS = (oReader["calbolisdencikis"].ToString() == "" ? 0 : Convert.ToInt32(oReader["calbolisdencikis"]));

                    nDTO._NAKILISYERISGKKODU = oReader["nakilisyerisgkkodu"].ToString();

                    nDTO._SGKGIRISCIKISKTRL = (oReader["sgkgiriscikisktrl"].ToString() == "" ? 0 : Convert.ToInt32(oReader["sgkgiriscikisktrl"]));

                    nDTO._GELIRVERGISINETABI = (oReader["gelirvergisinetabi"].ToString() == "" ? false : Convert.ToBoolean(oReader["gelirvergisinetabi"]));

                    nDTO._DAMGAVERGISINETABI = (oReader["damgavergisinetabi"].ToString() == "" ? false : Convert.ToBoolean(oReader["damgavergisinetabi"]));

                    nDTO._DEVIRKUMULATIFVERGIDONEMI = (DateTime)(oReader["devirkumulatifvergidonemi"] == DBNull.Value ? (object)DateTime.MinValue : oReader["devirkumulatifvergidonemi"]);

                    // A NULL devirkumulatifvergimatrahi becomes 0m, while a NULL
                    // devirkumulatifvergidonemi just above becomes DateTime.MinValue, so the two
                    // do not share one null marker.
                    nDTO._DEVIRKUMULATIFVERGIMATRAHI = (oReader["devirkumulatifvergimatrahi"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["devirkumulatifvergimatrahi"]));

                    nDTO._CALISMAYERI = (oReader["calismayeri"].ToString() == "" ? 0 : Convert.ToInt32(oReader["calismayeri"]));

                    nDTO._ARGEDOKTORATIPI = (oReader["argedoktoratipi"].ToString() == "" ? 0 : Convert.ToInt32(oReader["argedoktoratipi"]));

                    nDTO._SAKATLIKIND = (oReader["sakatlikind"].ToString() == "" ? 0 : Convert.ToInt32(oReader["sakatlikind"]));

                    nDTO._SABITOZELGELIRVERGIORANI = (oReader["sabitozelgelirvergiorani"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["sabitozelgelirvergiorani"]));

                    nDTO._TESVIKGRUBU = (oReader["tesvikgrubu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["tesvikgrubu"]));

                    nDTO._SAKATLIKORANI = (oReader["sakatlikorani"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["sakatlikorani"]));

                    nDTO._GELIRDAGITIMTIPI = (oReader["gelirdagitimtipi"].ToString() == "" ? 0 : Convert.ToInt32(oReader["gelirdagitimtipi"]));

                    nDTO._MUHTASARKOD = (oReader["muhtasarkod"].ToString() == "" ? 0 : Convert.ToInt32(oReader["muhtasarkod"]));

                    nDTO._AGIHESAPTIPI = (oReader["agihesaptipi"].ToString() == "" ? 0 : Convert.ToInt32(oReader["agihesaptipi"]));

                    nDTO._ISEGIRISDONEMINDEODENENAGI = (oReader["isegirisdonemindeodenenagi"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["isegirisdonemindeodenenagi"]));

                    nDTO._AGITUTARITASINSINMI = (oReader["agitutaritasinsinmi"].ToString() == "" ? false : Convert.ToBoolean(oReader["agitutaritasinsinmi"]));

                    nDTO._AYLIK_UCRET_GELIRKODU = (oReader["aylik_ucret_gelirkodu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["aylik_ucret_gelirkodu"]));

                    nDTO._AGIDAHILNETUCRETUYGULA = (oReader["agidahilnetucretuygula"].ToString() == "" ? false : Convert.ToBoolean(oReader["agidahilnetucretuygula"]));

                    nDTO._OZELUCRETTEAGIDAHILNETUCRETUYGULA = (oReader["ozelucretteagidahilnetucretuygula"].ToString() == "" ? false : Convert.ToBoolean(oReader["ozelucretteagidahilnetucretuygula"]));

                    nDTO._UCRETTIPI = (oReader["ucrettipi"].ToString() == "" ? 0 : Convert.ToInt32(oReader["ucrettipi"]));

                    nDTO._AYLIKUCRETI = (oReader["aylikucreti"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["aylikucreti"]));

                    nDTO._DOVIZCINSI = (oReader["dovizcinsi"].ToString() == "" ? 0 : Convert.ToInt32(oReader["dovizcinsi"]));

                    nDTO._UCRETCINSI = (oReader["ucretcinsi"].ToString() == "" ? 0 : Convert.ToInt32(oReader["ucretcinsi"]));

                    nDTO._AYLIKMESAIDAGITIMTIPI = (oReader["aylikmesaidagitimtipi"].ToString() == "" ? 0 : Convert.ToInt32(oReader["aylikmesaidagitimtipi"]));

                    nDTO._AYLIKMESAITUTARI = (oReader["aylikmesaitutari"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["aylikmesaitutari"]));

                    // This is the only column parsed with float.Parse on its printed text rather
                    // than through Convert. ToString and float.Parse both use the current culture,
                    // so a value such as 7.5 prints and parses back with the same decimal
                    // separator. The float field keeps less precision than the decimal fields
                    // around it.
                    nDTO._AYLIKMESAISAATI = (oReader["aylikmesaisaati"].ToString() == "" ? 0 : float.Parse(oReader["aylikmesaisaati"].ToString()));

                    // mesaiorangrubu is read as text even though the other group columns nearby
                    // are integers, so a NULL here gives an empty string, not 0.
                    nDTO._MESAIORANGRUBU = oReader["mesaiorangrubu"].ToString();

                    nDTO._MAXICRA_UCRETALANI = (oReader["maxicra_ucretalani"].ToString() == "" ? 0 : Convert.ToInt32(oReader["maxicra_ucretalani"]));

                    nDTO._MAXICRAORANI = (oReader["maxicraorani"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["maxicraorani"]));

                    nDTO._SONMUAYENEHANETARIHI = (DateTime)(oReader["sonmuayenehanetarihi"] == DBNull.Value ? (object)DateTime.MinValue : oReader["sonmuayenehanetarihi"]);

                    nDTO._PUANTAJTIPI = (oReader["puantajtipi"].ToString() == "" ? 0 : Convert.ToInt32(oReader["puantajtipi"]));

                    nDTO._VARDIYAKAYNAK = (oReader["vardiyakaynak"].ToString() == "" ? 0 : Convert.ToInt32(oReader["vardiyakaynak"]));

                    nDTO._VARDIYAGRUP = (oReader["vardiyagrup"].ToString() == "" ? 0 : Convert.ToInt32(oReader["vardiyagrup"]));

                    nDTO._VARDIYANO = (oReader["vardiyano"].ToString() == "" ? 0 : Convert.ToInt32(oReader["vardiyano"]));

                    nDTO._CALISMADUZENIGRUP = (oReader["calismaduzenigrup"].ToString() == "" ? 0 : Convert.ToInt32(oReader["calismaduzenigrup"]));

                    nDTO._CALISMADUZENIKODU = (oReader["calismaduzenikodu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["calismaduzenikodu"]));

                    nDTO._PDKSLISTECIKAR = (oReader["pdkslistecikar"].ToString() == "" ? false : Convert.ToBoolean(oReader["pdkslistecikar"]));

                    nDTO._PDKSMESAIAKTARIMTIPI = (oReader["pdksmesaiaktarimtipi"].ToString() == "" ? 0 : Convert.ToInt32(oReader["pdksmesaiaktarimtipi"]));

                    // A NULL kidembaslatarihi reads as DateTime.MinValue; code that works out
                    // seniority from this field needs to check for that value first, or it will
                    // measure from year 1.
                    nDTO._KIDEMBASLATARIHI = (DateTime)(oReader["kidembaslatarihi"] == DBNull.Value ? (object)DateTime.MinValue : oReader["kidembaslatarihi"]);

                    nDTO._KIDEMTAZMINATGUNU = (oReader["kidemtazminatgunu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["kidemtazminatgunu"]));

                    nDTO._TAZMINATISTIRAHATGUN_GECENYIL = (oReader["tazminatistirahatgun_gecenyil"].ToString() == "" ? 0 : Convert.ToInt32(oReader["tazminatistirahatgun_gecenyil"]));

                    nDTO._TAZMINATISTIRAHATGUN_BUYIL = (oReader["tazminatistirahatgun_buyil"].ToString() == "" ? 0 : Convert.ToInt32(oReader["tazminatistirahatgun_buyil"]));

                    nDTO._TAZMINATISTIRAHATGUN_SONRAKIYIL = (oReader["tazminatistirahatgun_sonrakiyil"].ToString() == "" ? 0 : Convert.ToInt32(oReader["tazminatistirahatgun_sonrakiyil"]));

                    nDTO._SGKMESLEKKODU = oReader["sgkmeslekkodu"].ToString();

                    nDTO._ISKURMESLEKKODU = oReader["iskurmeslekkodu"].ToString();

                    nDTO._MESLEKGRUBU = (oReader["meslekgrubu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["meslekgrubu"]));

                    nDTO._ISGOREVTANIMI = oReader["isgorevtanimi"].ToString();

                    nDTO._SGKGOREVKODU = (oReader["sgkgorevkodu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["sgkgorevkodu"]));

                    nDTO._SOZLESMEDURUMU = (oReader["sozlesmedurumu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["sozlesmedurumu"]));

                    // As with every date in this method, a NULL sozlesmebitistarihi is stored as
                    // DateTime.MinValue, and that is the value to test for "no end date".
                    nDTO._SOZLESMEBITISTARIHI = (DateTime)(oReader["sozlesmebitistarihi"] == DBNull.Value ? (object)DateTime.MinValue : oReader["sozlesmebitistarihi"]);

                    nDTO._UCRETI = (oReader["ucreti"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["ucreti"]));

                    nDTO._DENEMESURESI = (oReader["denemesuresi"].ToString() == "" ? 0 : Convert.ToInt32(oReader["denemesuresi"]));

                    nDTO._KANUNIDURUMU = (oReader["kanunidurumu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["kanunidurumu"]));

                    nDTO._ISTIHDAMDURUMU = (oReader["istihdamdurumu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["istihdamdurumu"]));

                    nDTO._KISMICALISMAGUNU = (oReader["kismicalismagunu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["kismicalismagunu"]));

                    nDTO._YERALTINDACALISAN = (oReader["yeraltindacalisan"].ToString() == "" ? false : Convert.ToBoolean(oReader["yeraltindacalisan"]));

                    nDTO._OZELGUVENLIK = (oReader["ozelguvenlik"].ToString() == "" ? false : Convert.ToBoolean(oReader["ozelguvenlik"]));

                    nDTO._MESAIDAHILAYLIKUCRETI = (oReader["mesaidahilaylikucreti"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["mesaidahilaylikucreti"]));

                    // The grp columns from here through grpsatisyeri all use the integer rule, so
                    // any group that is unset in the row reads as 0.
                    nDTO._GRPADRES = (oReader["grpadres"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grpadres"]));

                    nDTO._GRPCARI = (oReader["grpcari"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grpcari"]));

                    nDTO._GRPDEPARTMAN = (oReader["grpdepartman"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grpdepartman"]));

                    nDTO._GRPDEPOYERI = (oReader["grpdepoyeri"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grpdepoyeri"]));

                    nDTO._GRPGELIRLER = (oReader["grpgelirler"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grpgelirler"]));

                    nDTO._GRPGENEL = (oReader["grpgenel"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grpgenel"]));

                    nDTO._GRPISTATISTIK = (oReader["grpistatistik"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grpistatistik"]));

                    nDTO._GRPKATALOG = (oReader["grpkatalog"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grpkatalog"]));

                    nDTO._GRPLISTE = (oReader["grpliste"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grpliste"]));

                    nDTO._GRPNAKLIYE = (oReader["grpnakliye"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grpnakliye"]));

                    nDTO._GRPPERSONEL = (oReader["grppersonel"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grppersonel"]));

                    nDTO._GRPPLASIYER = (oReader["grpplasiyer"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grpplasiyer"]));

                    nDTO._GRPPROJEHIZMET = (oReader["grpprojehizmet"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grpprojehizmet"]));

                    nDTO._GRPSATISYERI = (oReader["grpsatisyeri"].ToString() == "" ? 0 : Convert.ToInt32(oReader["grpsatisyeri"]));

                    nDTO._TEKNOPARK_PROJE_DAGILIM_GRUBU = (oReader["teknopark_proje_dagilim_grubu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["teknopark_proje_dagilim_grubu"]));

                    nDTO._TEKNOPARKPROJEGOREVI = oReader["teknoparkprojegorevi"].ToString();

                    nDTO._FIRMABANKAPLANKOD = oReader["firmabankaplankod"].ToString();

                    // The column name mixes cases ("bankahesapID"), while the DTO field is all
                    // capitals; each lookup string here must match the column name the reader
                    // exposes, and a name it does not find makes the indexer throw.
                    nDTO._BANKAHESAPID = (oReader["bankahesapID"].ToString() == "" ? 0 : Convert.ToInt32(oReader["bankahesapID"]));
                    
                    nDTO._BANKAKOD = oReader["bankakod"].ToString();

                    nDTO._BANKASUBENR = oReader["bankasubenr"].ToString();

                    nDTO._BANKASUBEADI = oReader["bankasubeadi"].ToString();

                    nDTO._BANKAHESAPNR = oReader["bankahesapnr"].ToString();

                    // Bank identifiers such as the IBAN are kept as plain text with no format
                    // check; a NULL becomes an empty string.
                    nDTO._BANKAIBANNO = oReader["bankaibanno"].ToString();

                    nDTO._SENDIKAKAYITDAMGA = oReader["sendikakayitdamga"].ToString();

                    nDTO._SENDIKAGELIRGRUBU = (oReader["sendikagelirgrubu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["sendikagelirgrubu"]));

                    nDTO._SENDIKAUCRETGRUBU = (oReader["sendikaucretgrubu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["sendikaucretgrubu"]));

                    nDTO._SENDIKAIHBARGRUBU = (oReader["sendikaihbargrubu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["sendikaihbargrubu"]));

                    nDTO._SENDIKAIZINGRUBU = (oReader["sendikaizingrubu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["sendikaizingrubu"]));

                    // Membership start and end dates are read on their own, so either may be
                    // DateTime.MinValue while the other holds a real date.
                    nDTO._SENDIKA_UYE_BASLA_TARIHI = (DateTime)(oReader["sendika_uye_basla_tarihi"] == DBNull.Value ? (object)DateTime.MinValue : oReader["sendika_uye_basla_tarihi"]);

                    nDTO._SENDIKA_UYE_BITIS_TARIHI = (DateTime)(oReader["sendika_uye_bitis_tarihi"] == DBNull.Value ? (object)DateTime.MinValue : oReader["sendika_uye_bitis_tarihi"]);

                    nDTO._UYEOLDUGUSENDIKA = oReader["uyeoldugusendika"].ToString();

                    nDTO._IZINKIDEM_TARIHI = (DateTime)(oReader["izinkidem_tarihi"] == DBNull.Value ? (object)DateTime.MinValue : oReader["izinkidem_tarihi"]);

                    nDTO._IZINHESAP_TARIHI = (DateTime)(oReader["izinhesap_tarihi"] == DBNull.Value ? (object)DateTime.MinValue : oReader["izinhesap_tarihi"]);

                    // The izinhesap integer counts each map NULL to 0; nothing here checks that,
                    // for example, used plus remaining equals earned, so the values are copied as
                    // stored.
                    nDTO._IZINHESAP_CALYIL = (oReader["izinhesap_calyil"].ToString() == "" ? 0 : Convert.ToInt32(oReader["izinhesap_calyil"]));

                    nDTO._IZINHESAP_CALGUN = (oReader["izinhesap_calgun"].ToString() == "" ? 0 : Convert.ToInt32(oReader["izinhesap_calgun"]));

                    nDTO._GECENYILKULLANILMAYANYILLIKIZINGUNU = (oReader["gecenyilkullanilmayanyillikizingunu"].ToString() == "" ? 0 : Convert.ToInt32(oReader["gecenyilkullanilmayanyillikizingunu"]));

                    nDTO._IZINHESAP_BUYILHAKEDIZIN = (oReader["izinhesap_buyilhakedizin"].ToString() == "" ? 0 : Convert.ToInt32(oReader["izinhesap_buyilhakedizin"]));

                    nDTO._IZINHESAP_HAKEDILENIZIN = (oReader["izinhesap_hakedilenizin"].ToString() == "" ? 0 : Convert.ToInt32(oReader["izinhesap_hakedilenizin"]));

                    nDTO._IZINHESAP_KULLANILANIZIN = (oReader["izinhesap_kullanilanizin"].ToString() == "" ? 0 : Convert.ToInt32(oReader["izinhesap_kullanilanizin"]));

                    nDTO._IZINHESAP_KALANIZIN = (oReader["izinhesap_kalanizin"].ToString() == "" ? 0 : Convert.ToInt32(oReader["izinhesap_kalanizin"]));

                    nDTO._EKIZINHAKKI_340 = (oReader["ekizinhakki_340"].ToString() == "" ? 0 : Convert.ToInt32(oReader["ekizinhakki_340"]));

                    // zbes_basla and zbes_bitis follow the same DBNull-to-MinValue rule as the
                    // other dates.
                    nDTO._ZBES_BASLA = (DateTime)(oReader["zbes_basla"] == DBNull.Value ? (object)DateTime.MinValue : oReader["zbes_basla"]);

                    nDTO._ZBES_BITIS = (DateTime)(oReader["zbes_bitis"] == DBNull.Value ? (object)DateTime.MinValue : oReader["zbes_bitis"]);

                    nDTO._ZBES_HESAPLAMATIPI = (oReader["zbes_hesaplamatipi"].ToString() == "" ? 0 : Convert.ToInt32(oReader["zbes_hesaplamatipi"]));

                    // The five r_deger columns are decimals read one by one; a NULL in any of them
                    // becomes 0m.
                    nDTO._R_DEGER1 = (oReader["r_deger1"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["r_deger1"]));

                    nDTO._R_DEGER2 = (oReader["r_deger2"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["r_deger2"]));

                    nDTO._R_DEGER3 = (oReader["r_deger3"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["r_deger3"]));

                    nDTO._R_DEGER4 = (oReader["r_deger4"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["r_deger4"]));

                    nDTO._R_DEGER5 = (oReader["r_deger5"].ToString() == "" ? 0 : Convert.ToDecimal(oReader["r_deger5"]));
                    
                    // kayitdamga and baglidamga are copied as text, and NULL becomes an empty
                    // string, as with the other string columns.
                    nDTO._KAYITDAMGA = oReader["kayitdamga"].ToString();

                    nDTO._BAGLIDAMGA = oReader["baglidamga"].ToString();

                    nDTO._IDTRANSKAYIT = (oReader["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(oReader["IDtranskayit"]));

                    nDTO._PRIORITY = (oReader["priority"].ToString() == "" ? 0 : Convert.ToInt32(oReader["priority"]));

                    // firmnmbr and firmyear come back as integers with the usual NULL-to-0 rule.
                    nDTO._FIRMNMBR = (oReader["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(oReader["firmnmbr"]));

                    nDTO._FIRMYEAR = (oReader["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(oReader["firmyear"]));

                    nDTO._FIRSTUSER = oReader["firstuser"].ToString();

                    // firstdate and editdate are the last date fields filled; when NULL they read
                    // as DateTime.MinValue, which callers can test for to tell an unset stamp from
                    // a real one.
                    nDTO._FIRSTDATE = (DateTime)(oReader["firstdate"] == DBNull.Value ? (object)DateTime.MinValue : oReader["firstdate"]);

                    nDTO._EDITUSER = oReader["edituser"].ToString();

                    nDTO._EDITDATE = (DateTime)(oReader["editdate"] == DBNull.Value ? (object)DateTime.MinValue : oReader["editdate"]);


                }
                
            }
            // The reader is closed before the factory connection it reads from, and this happens
            // whether or not any row was found.
            oReader.Close();
            factory.Close();

            // Returns the DTO for the last row read, or null when the query returned no rows.
            return nDTO;
        }

        #endregion

    }
}
