/*
 * Looks up the PUB_ISEGIRISCIKIS rows that match one stamp string and maps each row into a new
 * PUB_ISEGIRISCIKISDTO. The stamp becomes the only parameter of a named custom command. The helper
 * member turns that into command text, and the factory member opens the connection, runs the text
 * through a reader and closes the connection. The calls go in a fixed order: build the text, open,
 * read every row, close. Each column is converted by one of three rules: a conversion extension,
 * an empty-string test followed by Convert, or a DBNull test followed by a cast. Whether a field
 * can come back null therefore depends on which rule its own line uses.
 */
using JalviZo.DTO;
using System;
using System.Collections.Generic;
using JalviZo.Common;

namespace JalviZo.Repository
{
    #region PUB_ISEGIRISCIKIS
    /// <summary>
    /// This class contains specific crud about PUB_ISEGIRISCIKIS database object.
    /// </summary>
    public partial class PUB_ISEGIRISCIKISRepository : JalviZo.Common.Contracts.RalvaroBaseRepository, JalviZo.Common.Contracts.IBaseRepository
    {

        #region Methods

		#region PUB_ISEGIRISCIKIS_kayitdamga_Search
		/// <summary>
        /// This function gets PUB_ISEGIRISCIKIS_kayitdamga_Search.
        /// </summary>
        public List<PUB_ISEGIRISCIKISDTO> GetPUB_ISEGIRISCIKIS_kayitdamga_Search_GenericList(
			string kayitdamga)
        {
			// The stamp is passed as the only query parameter; the helper builds the SQL text from
			// the "PUB_ISEGIRISCIKIS_kayitdamga_Search" custom command, so the list order must
			// match what that command expects.
			List<string> Params = new List<string>();
			// ToString is called on the argument itself, so a null stamp throws
			// NullReferenceException here, before the connection is opened. An empty stamp is
			// passed on as an empty string, and the method still runs the command with it.
			Params.Add(kayitdamga.ToString());
            // The returned string is the complete command text handed to the reader below, with
            // the parameter values already placed in it.
            string commandText = helper.QueryCommand("PUB_ISEGIRISCIKIS",
			Fix.CommandTypes.Custom, "PUB_ISEGIRISCIKIS_kayitdamga_Search", Params);
            // The list is created before any database work. When the command returns no rows, the
            // caller gets this same empty instance back, and it is only filled inside the read
            // loop.
            List<PUB_ISEGIRISCIKISDTO> Result = new List<PUB_ISEGIRISCIKISDTO>();
            // The connection is opened here and closed after the read; the reader is disposed on
            // exit.
            factory.Open();
            // This variable only holds the row being filled. It gets a fresh object at the top of
            // each pass, so once the loop ends it refers to the last DTO added to Result.
            PUB_ISEGIRISCIKISDTO item = null;
            // The reader runs the finished command text. The second argument is passed as false,
            // and CreateReader decides what that means.
            using (System.Data.Common.DbDataReader reader = factory.CreateReader(commandText, false))
            {
            // With no matching rows the loop is skipped and an empty list is returned, never null.
            if (reader.HasRows)
            {
                // Each column below is fetched by name. If a column is missing from the result
                // set, its line throws, and the list built so far is never returned to the caller.
                while (reader.Read())
                {
                    // A new instance per row is required; reusing one object would make every list
                    // entry point to the last row read.
                    item = new PUB_ISEGIRISCIKISDTO();
					// ID and konum are read with the non-nullable conversion; the nullable fields
					// use the nullable one, so a missing value comes back as null.
					item._ID = reader["ID"].toInt();
					item._PIN = reader["pin"].toIntN();
					item._KONUM = reader["konum"].toInt();
					item._ISARET = reader["isaret"].toIntN();
					item._IMGIDX = reader["imgidx"].toIntN();
					item._SECIM = reader["secim"].toBooleanN();
					item._TOPLU_ISLEM_UQ = reader["toplu_islem_UQ"].ToString();
					item._GIRISTIPI = reader["giristipi"].toIntN();
					item._PERSONEL_KAYITDAMGA = reader["personel_kayitdamga"].ToString();
					item._PERSONELKARTNO = reader["personelkartno"].ToString();
					item._BOLUMPLANKOD = reader["bolumplankod"].ToString();
					item._PERSONELPLANKOD = reader["personelplankod"].ToString();
					item._PROFIL_NO = reader["profil_no"].toIntN();
					item._BELBILKODU = reader["belbilkodu"].ToString();
					item._TABSIGKODU = reader["tabsigkodu"].ToString();
					// Dates read with toDateTimeN go through that extension, while the later date
					// columns use an explicit DBNull test. A change to one conversion rule does
					// not reach the other group.
					item._TESVIKBASLATARIHI = reader["tesvikbaslatarihi"].toDateTimeN();
					item._YENITABSIGKODU = reader["yenitabsigkodu"].ToString();
					// This decimal goes through the toDecimalN extension, unlike the later decimal
					// columns, which use the empty-string test with Convert.ToDecimal.
					item._SGKTAVANMATRAHKATSAYISI = reader["sgktavanmatrahkatsayisi"].toDecimalN();
					item._ISEGIRISTARIHI = reader["isegiristarihi"].toDateTimeN();
					item._GIRISBILDIRIMIYAP = reader["girisbildirimiyap"].toBooleanN();
					item._ISDENCIKISTARIHI = reader["isdencikistarihi"].toDateTimeN();
					item._NAKILGELENISYERISGKKODU = reader["nakilgelenisyerisgkkodu"].ToString();
					item._CIKISBILDIRIMIYAP = reader["cikisbildirimiyap"].toBooleanN();
					// From here on most numeric and boolean columns follow one rule: a value whose
					// string form is empty, which includes DBNull, becomes null. Any other text
					// that does not parse throws a FormatException and aborts the whole read.
					item._SGKISDENCIKIS = (Int32?)(reader["sgkisdencikis"].ToString() != "" ? Convert.ToInt32(reader["sgkisdencikis"]) : null);
					item._ISKURISDENCIKIS = (Int32?)(reader["iskurisdencikis"].ToString() != "" ? Convert.ToInt32(reader["iskurisdencikis"]) : null);
					item._CALBOLISDENCIKIS = (Int32?)(reader["calbolisdencikis"].ToString() != "" ? Convert.ToInt32(reader["calbolisdencikis"]) : null);
					item._NAKILISYERISGKKODU = reader["nakilisyerisgkkodu"].ToString();
					// Convert.ToInt32 also accepts wider numeric column types. It throws
					// OverflowException when the value falls outside the Int32 range, for example
					// 3000000000.
					item._SGKGIRISCIKISKTRL = (Int32?)(reader["sgkgiriscikisktrl"].ToString() != "" ? Convert.ToInt32(reader["sgkgiriscikisktrl"]) : null);
					// Convert.ToBoolean accepts a bit column or the strings "True" and "False"; a
					// string such as "1" throws.
					item._GELIRVERGISINETABI = (Boolean?)(reader["gelirvergisinetabi"].ToString() != "" ? Convert.ToBoolean(reader["gelirvergisinetabi"]) : null);
					item._DAMGAVERGISINETABI = (Boolean?)(reader["damgavergisinetabi"].ToString() != "" ? Convert.ToBoolean(reader["damgavergisinetabi"]) : null);
					// The date columns below test DBNull directly and map it to null. A non-date
					// value that is not DBNull fails the cast and throws InvalidCastException.
					item._DEVIRKUMULATIFVERGIDONEMI = (DateTime?)(reader["devirkumulatifvergidonemi"] == DBNull.Value ? null : reader["devirkumulatifvergidonemi"]);
					// Convert.ToDecimal takes a numeric column value as it is. Only when the
					// column arrives as text is the value parsed, and then with the current
					// culture.
					item._DEVIRKUMULATIFVERGIMATRAHI = (Decimal?)(reader["devirkumulatifvergimatrahi"].ToString() != "" ? Convert.ToDecimal(reader["devirkumulatifvergimatrahi"]) : null);
					item._CALISMAYERI = (Int32?)(reader["calismayeri"].ToString() != "" ? Convert.ToInt32(reader["calismayeri"]) : null);
					item._ARGEDOKTORATIPI = (Int32?)(reader["argedoktoratipi"].ToString() != "" ? Convert.ToInt32(reader["argedoktoratipi"]) : null);
					item._SAKATLIKIND = (Int32?)(reader["sakatlikind"].ToString() != "" ? Convert.ToInt32(reader["sakatlikind"]) : null);
					item._SABITOZELGELIRVERGIORANI = (Decimal?)(reader["sabitozelgelirvergiorani"].ToString() != "" ? Convert.ToDecimal(reader["sabitozelgelirvergiorani"]) : null);
					item._TESVIKGRUBU = (Int32?)(reader["tesvikgrubu"].ToString() != "" ? Convert.ToInt32(reader["tesvikgrubu"]) : null);
					item._SAKATLIKORANI = (Decimal?)(reader["sakatlikorani"].ToString() != "" ? Convert.ToDecimal(reader["sakatlikorani"]) : null);
					item._GELIRDAGITIMTIPI = (Int32?)(reader["gelirdagitimtipi"].ToString() != "" ? Convert.ToInt32(reader["gelirdagitimtipi"]) : null);
					item._MUHTASARKOD = (Int32?)(reader["muhtasarkod"].ToString() != "" ? Convert.ToInt32(reader["muhtasarkod"]) : null);
					item._AGIHESAPTIPI = (Int32?)(reader["agihesaptipi"].ToString() != "" ? Convert.ToInt32(reader["agihesaptipi"]) : null);
					item._ISEGIRISDONEMINDEODENENAGI = (Decimal?)(reader["isegirisdonemindeodenenagi"].ToString() != "" ? Convert.ToDecimal(reader["isegirisdonemindeodenenagi"]) : null);
					item._AGITUTARITASINSINMI = (Boolean?)(reader["agitutaritasinsinmi"].ToString() != "" ? Convert.ToBoolean(reader["agitutaritasinsinmi"]) : null);
					item._AYLIK_UCRET_GELIRKODU = (Int32?)(reader["aylik_ucret_gelirkodu"].ToString() != "" ? Convert.ToInt32(reader["aylik_ucret_gelirkodu"]) : null);
					item._AGIDAHILNETUCRETUYGULA = (Boolean?)(reader["agidahilnetucretuygula"].ToString() != "" ? Convert.ToBoolean(reader["agidahilnetucretuygula"]) : null);
					item._OZELUCRETTEAGIDAHILNETUCRETUYGULA = (Boolean?)(reader["ozelucretteagidahilnetucretuygula"].ToString() != "" ? Convert.ToBoolean(reader["ozelucretteagidahilnetucretuygula"]) : null);
					item._UCRETTIPI = (Int32?)(reader["ucrettipi"].ToString() != "" ? Convert.ToInt32(reader["ucrettipi"]) : null);
					// An amount from a decimal column keeps its full precision, because the value
					// goes straight into Convert.ToDecimal and is not turned into a string first.
					item._AYLIKUCRETI = (Decimal?)(reader["aylikucreti"].ToString() != "" ? Convert.ToDecimal(reader["aylikucreti"]) : null);
					item._DOVIZCINSI = (Int32?)(reader["dovizcinsi"].ToString() != "" ? Convert.ToInt32(reader["dovizcinsi"]) : null);
					item._UCRETCINSI = (Int32?)(reader["ucretcinsi"].ToString() != "" ? Convert.ToInt32(reader["ucretcinsi"]) : null);
					item._AYLIKMESAIDAGITIMTIPI = (Int32?)(reader["aylikmesaidagitimtipi"].ToString() != "" ? Convert.ToInt32(reader["aylikmesaidagitimtipi"]) : null);
					item._AYLIKMESAITUTARI = (Decimal?)(reader["aylikmesaitutari"].ToString() != "" ? Convert.ToDecimal(reader["aylikmesaitutari"]) : null);
					// The float is parsed from the value's string form using the current culture,
					// so a thread culture that uses a comma as the decimal separator changes how
					// the number is read. For example, "7.5" is read as 75 under a comma culture.
					item._AYLIKMESAISAATI = (float?)(reader["aylikmesaisaati"].ToString() != "" ? float.Parse(reader["aylikmesaisaati"].ToString()) : null);
					// Text columns use ToString, so DBNull becomes an empty string, never null.
					item._MESAIORANGRUBU = reader["mesaiorangrubu"].ToString();
					// This is the same empty-string rule as the integers above. The empty test
					// only guards against DBNull and empty text, not against text that is merely
					// blank.
					item._MAXICRA_UCRETALANI = (Int32?)(reader["maxicra_ucretalani"].ToString() != "" ? Convert.ToInt32(reader["maxicra_ucretalani"]) : null);
					item._MAXICRAORANI = (Decimal?)(reader["maxicraorani"].ToString() != "" ? Convert.ToDecimal(reader["maxicraorani"]) : null);
					// Only DBNull maps to null for the date fields that use this pattern. A column
					// value that is an empty string is not DBNull, so it reaches the DateTime?
					// cast.
					item._SONMUAYENEHANETARIHI = (DateTime?)(reader["sonmuayenehanetarihi"] == DBNull.Value ? null : reader["sonmuayenehanetarihi"]);
					item._PUANTAJTIPI = (Int32?)(reader["puantajtipi"].ToString() != "" ? Convert.ToInt32(reader["puantajtipi"]) : null);
					item._VARDIYAKAYNAK = (Int32?)(reader["vardiyakaynak"].ToString() != "" ? Convert.ToInt32(reader["vardiyakaynak"]) : null);
					item._VARDIYAGRUP = (Int32?)(reader["vardiyagrup"].ToString() != "" ? Convert.ToInt32(reader["vardiyagrup"]) : null);
					item._VARDIYANO = (Int32?)(reader["vardiyano"].ToString() != "" ? Convert.ToInt32(reader["vardiyano"]) : null);
					item._CALISMADUZENIGRUP = (Int32?)(reader["calismaduzenigrup"].ToString() != "" ? Convert.ToInt32(reader["calismaduzenigrup"]) : null);
					item._CALISMADUZENIKODU = (Int32?)(reader["calismaduzenikodu"].ToString() != "" ? Convert.ToInt32(reader["calismaduzenikodu"]) : null);
					item._PDKSLISTECIKAR = (Boolean?)(reader["pdkslistecikar"].ToString() != "" ? Convert.ToBoolean(reader["pdkslistecikar"]) : null);
					item._PDKSMESAIAKTARIMTIPI = (Int32?)(reader["pdksmesaiaktarimtipi"].ToString() != "" ? Convert.ToInt32(reader["pdksmesaiaktarimtipi"]) : null);
					item._KIDEMBASLATARIHI = (DateTime?)(reader["kidembaslatarihi"] == DBNull.Value ? null : reader["kidembaslatarihi"]);
					item._KIDEMTAZMINATGUNU = (Int32?)(reader["kidemtazminatgunu"].ToString() != "" ? Convert.ToInt32(reader["kidemtazminatgunu"]) : null);
					item._TAZMINATISTIRAHATGUN_GECENYIL = (Int32?)(reader["tazminatistirahatgun_gecenyil"].ToString() != "" ? Convert.ToInt32(reader["tazminatistirahatgun_gecenyil"]) : null);
					item._TAZMINATISTIRAHATGUN_BUYIL = (Int32?)(reader["tazminatistirahatgun_buyil"].ToString() != "" ? Convert.ToInt32(reader["tazminatistirahatgun_buyil"]) : null);
					item._TAZMINATISTIRAHATGUN_SONRAKIYIL = (Int32?)(reader["tazminatistirahatgun_sonrakiyil"].ToString() != "" ? Convert.ToInt32(reader["tazminatistirahatgun_sonrakiyil"]) : null);
					item._SGKMESLEKKODU = reader["sgkmeslekkodu"].ToString();
					item._ISKURMESLEKKODU = reader["iskurmeslekkodu"].ToString();
					item._MESLEKGRUBU = (Int32?)(reader["meslekgrubu"].ToString() != "" ? Convert.ToInt32(reader["meslekgrubu"]) : null);
					item._ISGOREVTANIMI = reader["isgorevtanimi"].ToString();
					item._SGKGOREVKODU = (Int32?)(reader["sgkgorevkodu"].ToString() != "" ? Convert.ToInt32(reader["sgkgorevkodu"]) : null);
					item._SOZLESMEDURUMU = (Int32?)(reader["sozlesmedurumu"].ToString() != "" ? Convert.ToInt32(reader["sozlesmedurumu"]) : null);
					item._SOZLESMEBITISTARIHI = (DateTime?)(reader["sozlesmebitistarihi"] == DBNull.Value ? null : reader["sozlesmebitistarihi"]);
					item._UCRETI = (Decimal?)(reader["ucreti"].ToString() != "" ? Convert.ToDecimal(reader["ucreti"]) : null);
					item._DENEMESURESI = (Int32?)(reader["denemesuresi"].ToString() != "" ? Convert.ToInt32(reader["denemesuresi"]) : null);
					item._KANUNIDURUMU = (Int32?)(reader["kanunidurumu"].ToString() != "" ? Convert.ToInt32(reader["kanunidurumu"]) : null);
					item._ISTIHDAMDURUMU = (Int32?)(reader["istihdamdurumu"].ToString() != "" ? Convert.ToInt32(reader["istihdamdurumu"]) : null);
					item._KISMICALISMAGUNU = (Int32?)(reader["kismicalismagunu"].ToString() != "" ? Convert.ToInt32(reader["kismicalismagunu"]) : null);
					item._YERALTINDACALISAN = (Boolean?)(reader["yeraltindacalisan"].ToString() != "" ? Convert.ToBoolean(reader["yeraltindacalisan"]) : null);
					item._OZELGUVENLIK = (Boolean?)(reader["ozelguvenlik"].ToString() != "" ? Convert.ToBoolean(reader["ozelguvenlik"]) : null);
					item._MESAIDAHILAYLIKUCRETI = (Decimal?)(reader["mesaidahilaylikucreti"].ToString() != "" ? Convert.ToDecimal(reader["mesaidahilaylikucreti"]) : null);
					item._GRPADRES = (Int32?)(reader["grpadres"].ToString() != "" ? Convert.ToInt32(reader["grpadres"]) : null);
					item._GRPCARI = (Int32?)(reader["grpcari"].ToString() != "" ? Convert.ToInt32(reader["grpcari"]) : null);
					item._GRPDEPARTMAN = (Int32?)(reader["grpdepartman"].ToString() != "" ? Convert.ToInt32(reader["grpdepartman"]) : null);
					item._GRPDEPOYERI = (Int32?)(reader["grpdepoyeri"].ToString() != "" ? Convert.ToInt32(reader["grpdepoyeri"]) : null);
					item._GRPGELIRLER = (Int32?)(reader["grpgelirler"].ToString() != "" ? Convert.ToInt32(reader["grpgelirler"]) : null);
					item._GRPGENEL = (Int32?)(reader["grpgenel"].ToString() != "" ? Convert.ToInt32(reader["grpgenel"]) : null);
					item._GRPISTATISTIK = (Int32?)(reader["grpistatistik"].ToString() != "" ? Convert.ToInt32(reader["grpistatistik"]) : null);
					item._GRPKATALOG = (Int32?)(reader["grpkatalog"].ToString() != "" ? Convert.ToInt32(reader["grpkatalog"]) : null);
					item._GRPLISTE = (Int32?)(reader["grpliste"].ToString() != "" ? Convert.ToInt32(reader["grpliste"]) : null);
					item._GRPNAKLIYE = (Int32?)(reader["grpnakliye"].ToString() != "" ? Convert.ToInt32(reader["grpnakliye"]) : null);
					item._GRPPERSONEL = (Int32?)(reader["grppersonel"].ToString() != "" ? Convert.ToInt32(reader["grppersonel"]) : null);
					item._GRPPLASIYER = (Int32?)(reader["grpplasiyer"].ToString() != "" ? Convert.ToInt32(reader["grpplasiyer"]) : null);
					item._GRPPROJEHIZMET = (Int32?)(reader["grpprojehizmet"].ToString() != "" ? Convert.ToInt32(reader["grpprojehizmet"]) : null);
					item._GRPSATISYERI = (Int32?)(reader["grpsatisyeri"].ToString() != "" ? Convert.ToInt32(reader["grpsatisyeri"]) : null);
					item._TEKNOPARK_PROJE_DAGILIM_GRUBU = (Int32?)(reader["teknopark_proje_dagilim_grubu"].ToString() != "" ? Convert.ToInt32(reader["teknopark_proje_dagilim_grubu"]) : null);
					item._TEKNOPARKPROJEGOREVI = reader["teknoparkprojegorevi"].ToString();
					item._FIRMABANKAPLANKOD = reader["firmabankaplankod"].ToString();
					// The column name here uses mixed case (bankahesapID). It is read under the
					// same rules as the lowercase names around it.
					item._BANKAHESAPID = (Int32?)(reader["bankahesapID"].ToString() != "" ? Convert.ToInt32(reader["bankahesapID"]) : null);
					item._BANKAKOD = reader["bankakod"].ToString();
					item._BANKASUBENR = reader["bankasubenr"].ToString();
					item._BANKASUBEADI = reader["bankasubeadi"].ToString();
					item._BANKAHESAPNR = reader["bankahesapnr"].ToString();
					item._BANKAIBANNO = reader["bankaibanno"].ToString();
					item._SENDIKAKAYITDAMGA = reader["sendikakayitdamga"].ToString();
					item._SENDIKAGELIRGRUBU = (Int32?)(reader["sendikagelirgrubu"].ToString() != "" ? Convert.ToInt32(reader["sendikagelirgrubu"]) : null);
					item._SENDIKAUCRETGRUBU = (Int32?)(reader["sendikaucretgrubu"].ToString() != "" ? Convert.ToInt32(reader["sendikaucretgrubu"]) : null);
					item._SENDIKAIHBARGRUBU = (Int32?)(reader["sendikaihbargrubu"].ToString() != "" ? Convert.ToInt32(reader["sendikaihbargrubu"]) : null);
					item._SENDIKAIZINGRUBU = (Int32?)(reader["sendikaizingrubu"].ToString() != "" ? Convert.ToInt32(reader["sendikaizingrubu"]) : null);
					item._SENDIKA_UYE_BASLA_TARIHI = (DateTime?)(reader["sendika_uye_basla_tarihi"] == DBNull.Value ? null : reader["sendika_uye_basla_tarihi"]);
					item._SENDIKA_UYE_BITIS_TARIHI = (DateTime?)(reader["sendika_uye_bitis_tarihi"] == DBNull.Value ? null : reader["sendika_uye_bitis_tarihi"]);
					item._UYEOLDUGUSENDIKA = reader["uyeoldugusendika"].ToString();
					item._IZINKIDEM_TARIHI = (DateTime?)(reader["izinkidem_tarihi"] == DBNull.Value ? null : reader["izinkidem_tarihi"]);
					item._IZINHESAP_TARIHI = (DateTime?)(reader["izinhesap_tarihi"] == DBNull.Value ? null : reader["izinhesap_tarihi"]);
					item._IZINHESAP_CALYIL = (Int32?)(reader["izinhesap_calyil"].ToString() != "" ? Convert.ToInt32(reader["izinhesap_calyil"]) : null);
					item._IZINHESAP_CALGUN = (Int32?)(reader["izinhesap_calgun"].ToString() != "" ? Convert.ToInt32(reader["izinhesap_calgun"]) : null);
					item._GECENYILKULLANILMAYANYILLIKIZINGUNU = (Int32?)(reader["gecenyilkullanilmayanyillikizingunu"].ToString() != "" ? Convert.ToInt32(reader["gecenyilkullanilmayanyillikizingunu"]) : null);
					item._IZINHESAP_BUYILHAKEDIZIN = (Int32?)(reader["izinhesap_buyilhakedizin"].ToString() != "" ? Convert.ToInt32(reader["izinhesap_buyilhakedizin"]) : null);
					item._IZINHESAP_HAKEDILENIZIN = (Int32?)(reader["izinhesap_hakedilenizin"].ToString() != "" ? Convert.ToInt32(reader["izinhesap_hakedilenizin"]) : null);
					item._IZINHESAP_KULLANILANIZIN = (Int32?)(reader["izinhesap_kullanilanizin"].ToString() != "" ? Convert.ToInt32(reader["izinhesap_kullanilanizin"]) : null);
					item._IZINHESAP_KALANIZIN = (Int32?)(reader["izinhesap_kalanizin"].ToString() != "" ? Convert.ToInt32(reader["izinhesap_kalanizin"]) : null);
					item._EKIZINHAKKI_340 = (Int32?)(reader["ekizinhakki_340"].ToString() != "" ? Convert.ToInt32(reader["ekizinhakki_340"]) : null);
					item._ZBES_BASLA = (DateTime?)(reader["zbes_basla"] == DBNull.Value ? null : reader["zbes_basla"]);
					item._ZBES_BITIS = (DateTime?)(reader["zbes_bitis"] == DBNull.Value ? null : reader["zbes_bitis"]);
					item._ZBES_HESAPLAMATIPI = (Int32?)(reader["zbes_hesaplamatipi"].ToString() != "" ? Convert.ToInt32(reader["zbes_hesaplamatipi"]) : null);
					item._R_DEGER1 = (Decimal?)(reader["r_deger1"].ToString() != "" ? Convert.ToDecimal(reader["r_deger1"]) : null);
					item._R_DEGER2 = (Decimal?)(reader["r_deger2"].ToString() != "" ? Convert.ToDecimal(reader["r_deger2"]) : null);
					item._R_DEGER3 = (Decimal?)(reader["r_deger3"].ToString() != "" ? Convert.ToDecimal(reader["r_deger3"]) : null);
					item._R_DEGER4 = (Decimal?)(reader["r_deger4"].ToString() != "" ? Convert.ToDecimal(reader["r_deger4"]) : null);
					item._R_DEGER5 = (Decimal?)(reader["r_deger5"].ToString() != "" ? Convert.ToDecimal(reader["r_deger5"]) : null);
					// This is the row's own stamp, read from the result rather than copied from
					// the kayitdamga argument. It therefore shows whatever value the command
					// matched.
					item._KAYITDAMGA = reader["kayitdamga"].ToString();
					item._BAGLIDAMGA = reader["baglidamga"].ToString();
					item._IDTRANSKAYIT = (Int32?)(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : null);
					item._PRIORITY = (Int32?)(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : null);
					item._FIRMNMBR = (Int32?)(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : null);
					item._FIRMYEAR = (Int32?)(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : null);
					item._FIRSTUSER = reader["firstuser"].ToString();
					// firstdate uses the DBNull test, while editdate below goes through
					// toDateTimeN. The two audit dates follow different conversion paths, and a
					// change to one does not affect the other.
					item._FIRSTDATE = (DateTime?)(reader["firstdate"] == DBNull.Value ? null : reader["firstdate"]);
					item._EDITUSER = reader["edituser"].ToString();
					item._EDITDATE = reader["editdate"].toDateTimeN();
                    // Rows are added in the order the reader returns them, and this method applies
                    // no sorting or de-duplication of its own.
                    Result.Add(item);
                }
            }
            }
            // The using block has already disposed the reader by this point, so the connection is
            // closed with no open reader attached.
            factory.Close();
            // The list holds one DTO per row in reader order, or none at all. It is never null.
            return Result;
        }
		#endregion

        #endregion
    }
    #endregion
}
