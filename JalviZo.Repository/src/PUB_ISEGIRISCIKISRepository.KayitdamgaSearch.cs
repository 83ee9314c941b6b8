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
			Params.Add(kayitdamga.ToString());
            // The returned string is the complete command text handed to the reader below, with
            // the parameter values already placed in it.
            string commandText = helper.QueryCommand("PUB_ISEGIRISCIKIS",
			Fix.CommandTypes.Custom, "PUB_ISEGIRISCIKIS_kayitdamga_Search", Params);
            List<PUB_ISEGIRISCIKISDTO> Result = new List<PUB_ISEGIRISCIKISDTO>();
            // The connection is opened here and is not closed in this method, so the caller's
            // factory lifetime decides when it is released; the reader is disposed on exit.
            factory.Open();
            PUB_ISEGIRISCIKISDTO item = null;
            using (System.Data.Common.DbDataReader reader = factory.CreateReader(commandText, false))
            {
            // With no matching rows the loop is skipped and an empty list is returned, never null.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // A new instance per row is required; reusing one object would make every list
                    // entry point to the last row read.
                    item = new PUB_ISEGIRISCIKISDTO();
					// ID and konum are read with the non-nullable conversion, while pin, isaret
					// and imgidx use the nullable one, so only the latter can come back as null.
					item._ID = reader["ID"].toInt();
					item._PIN = reader["pin"].toIntN();
					item._KONUM = reader["konum"].toInt();
					item._ISARET = reader["isaret"].toIntN();
					item._IMGIDX = reader["imgidx"].toIntN();
					item._SECIM = (Boolean?)reader["secim"].toBoolean();
					item._TOPLU_ISLEM_UQ = reader["toplu_islem_UQ"].ToString();
					// This field is declared nullable but filled through the non-nullable
					// conversion.
					item._GIRISTIPI = (Int32?)reader["giristipi"].toInt();
					item._PERSONEL_KAYITDAMGA = reader["personel_kayitdamga"].ToString();
					item._PERSONELKARTNO = reader["personelkartno"].ToString();
					item._BOLUMPLANKOD = reader["bolumplankod"].ToString();
					item._PERSONELPLANKOD = reader["personelplankod"].ToString();
					item._PROFIL_NO = reader["profil_no"].toIntN();
					item._BELBILKODU = reader["belbilkodu"].ToString();
					item._TABSIGKODU = reader["tabsigkodu"].ToString();
					// The incentive start date and editdate use the non-nullable date conversion,
					// whereas the entry and exit dates use the nullable one and may stay null.
					item._TESVIKBASLATARIHI = (DateTime?)reader["tesvikbaslatarihi"].toDateTime();
					item._YENITABSIGKODU = reader["yenitabsigkodu"].ToString();
					// This ceiling coefficient uses the non-nullable decimal conversion, unlike
					// the columns below that check for an empty string themselves.
					item._SGKTAVANMATRAHKATSAYISI = (Decimal?)reader["sgktavanmatrahkatsayisi"].toDecimal();
					item._ISEGIRISTARIHI = reader["isegiristarihi"].toDateTimeN();
					item._GIRISBILDIRIMIYAP = reader["girisbildirimiyap"].toBooleanN();
					item._ISDENCIKISTARIHI = reader["isdencikistarihi"].toDateTimeN();
					item._NAKILGELENISYERISGKKODU = reader["nakilgelenisyerisgkkodu"].ToString();
					item._CIKISBILDIRIMIYAP = reader["cikisbildirimiyap"].toBooleanN();
					// From here on most numeric and boolean columns follow one rule: a value whose
					// string form is empty, which includes DBNull, becomes 0 or false instead of
					// null, so consumers cannot tell a stored zero from a missing value. Any other
					// text that does not parse throws a FormatException and aborts the whole read.
					item._SGKISDENCIKIS = (Int32?)(reader["sgkisdencikis"].ToString() != "" ? Convert.ToInt32(reader["sgkisdencikis"]) : 0);
					item._ISKURISDENCIKIS = (Int32?)(reader["iskurisdencikis"].ToString() != "" ? Convert.ToInt32(reader["iskurisdencikis"]) : 0);
					item._CALBOLISDENCIKIS = (Int32?)(reader["calbolisdencikis"].ToString() != "" ? Convert.ToInt32(reader["calbolisdencikis"]) : 0);
					item._NAKILISYERISGKKODU = reader["nakilisyerisgkkodu"].ToString();
					item._SGKGIRISCIKISKTRL = (Int32?)(reader["sgkgiriscikisktrl"].ToString() != "" ? Convert.ToInt32(reader["sgkgiriscikisktrl"]) : 0);
					// Convert.ToBoolean accepts a bit column or the strings "True" and "False"; a
					// string such as "1" throws.
					item._GELIRVERGISINETABI = (Boolean?)(reader["gelirvergisinetabi"].ToString() != "" ? Convert.ToBoolean(reader["gelirvergisinetabi"]) : false);
					item._DAMGAVERGISINETABI = (Boolean?)(reader["damgavergisinetabi"].ToString() != "" ? Convert.ToBoolean(reader["damgavergisinetabi"]) : false);
					// The date columns below test DBNull directly and map it to DateTime.MinValue,
					// so a missing date appears as 0001-01-01 rather than null. A non-date value
					// that is not DBNull fails the cast and throws InvalidCastException.
					item._DEVIRKUMULATIFVERGIDONEMI = (DateTime?)(reader["devirkumulatifvergidonemi"] == DBNull.Value ? DateTime.MinValue : reader["devirkumulatifvergidonemi"]);
					item._DEVIRKUMULATIFVERGIMATRAHI = (Decimal?)(reader["devirkumulatifvergimatrahi"].ToString() != "" ? Convert.ToDecimal(reader["devirkumulatifvergimatrahi"]) : 0);
					item._CALISMAYERI = (Int32?)(reader["calismayeri"].ToString() != "" ? Convert.ToInt32(reader["calismayeri"]) : 0);
					item._ARGEDOKTORATIPI = (Int32?)(reader["argedoktoratipi"].ToString() != "" ? Convert.ToInt32(reader["argedoktoratipi"]) : 0);
					item._SAKATLIKIND = (Int32?)(reader["sakatlikind"].ToString() != "" ? Convert.ToInt32(reader["sakatlikind"]) : 0);
					item._SABITOZELGELIRVERGIORANI = (Decimal?)(reader["sabitozelgelirvergiorani"].ToString() != "" ? Convert.ToDecimal(reader["sabitozelgelirvergiorani"]) : 0);
					item._TESVIKGRUBU = (Int32?)(reader["tesvikgrubu"].ToString() != "" ? Convert.ToInt32(reader["tesvikgrubu"]) : 0);
					item._SAKATLIKORANI = (Decimal?)(reader["sakatlikorani"].ToString() != "" ? Convert.ToDecimal(reader["sakatlikorani"]) : 0);
					item._GELIRDAGITIMTIPI = (Int32?)(reader["gelirdagitimtipi"].ToString() != "" ? Convert.ToInt32(reader["gelirdagitimtipi"]) : 0);
					item._MUHTASARKOD = (Int32?)(reader["muhtasarkod"].ToString() != "" ? Convert.ToInt32(reader["muhtasarkod"]) : 0);
					item._AGIHESAPTIPI = (Int32?)(reader["agihesaptipi"].ToString() != "" ? Convert.ToInt32(reader["agihesaptipi"]) : 0);
					item._ISEGIRISDONEMINDEODENENAGI = (Decimal?)(reader["isegirisdonemindeodenenagi"].ToString() != "" ? Convert.ToDecimal(reader["isegirisdonemindeodenenagi"]) : 0);
					item._AGITUTARITASINSINMI = (Boolean?)(reader["agitutaritasinsinmi"].ToString() != "" ? Convert.ToBoolean(reader["agitutaritasinsinmi"]) : false);
					item._AYLIK_UCRET_GELIRKODU = (Int32?)(reader["aylik_ucret_gelirkodu"].ToString() != "" ? Convert.ToInt32(reader["aylik_ucret_gelirkodu"]) : 0);
					item._AGIDAHILNETUCRETUYGULA = (Boolean?)(reader["agidahilnetucretuygula"].ToString() != "" ? Convert.ToBoolean(reader["agidahilnetucretuygula"]) : false);
					item._OZELUCRETTEAGIDAHILNETUCRETUYGULA = (Boolean?)(reader["ozelucretteagidahilnetucretuygula"].ToString() != "" ? Convert.ToBoolean(reader["ozelucretteagidahilnetucretuygula"]) : false);
					item._UCRETTIPI = (Int32?)(reader["ucrettipi"].ToString() != "" ? Convert.ToInt32(reader["ucrettipi"]) : 0);
					item._AYLIKUCRETI = (Decimal?)(reader["aylikucreti"].ToString() != "" ? Convert.ToDecimal(reader["aylikucreti"]) : 0);
					item._DOVIZCINSI = (Int32?)(reader["dovizcinsi"].ToString() != "" ? Convert.ToInt32(reader["dovizcinsi"]) : 0);
					item._UCRETCINSI = (Int32?)(reader["ucretcinsi"].ToString() != "" ? Convert.ToInt32(reader["ucretcinsi"]) : 0);
					item._AYLIKMESAIDAGITIMTIPI = (Int32?)(reader["aylikmesaidagitimtipi"].ToString() != "" ? Convert.ToInt32(reader["aylikmesaidagitimtipi"]) : 0);
					item._AYLIKMESAITUTARI = (Decimal?)(reader["aylikmesaitutari"].ToString() != "" ? Convert.ToDecimal(reader["aylikmesaitutari"]) : 0);
					// The float is parsed from the value's string form using the current culture,
					// so a thread culture that uses a comma as the decimal separator changes how
					// the number is read. For example, "7.5" is read as 75 under a comma culture.
					item._AYLIKMESAISAATI = (float?)(reader["aylikmesaisaati"].ToString() != "" ? float.Parse(reader["aylikmesaisaati"].ToString()) : 0);
					// Text columns use ToString, so DBNull becomes an empty string, never null.
					item._MESAIORANGRUBU = reader["mesaiorangrubu"].ToString();
					item._MAXICRA_UCRETALANI = (Int32?)(reader["maxicra_ucretalani"].ToString() != "" ? Convert.ToInt32(reader["maxicra_ucretalani"]) : 0);
					item._MAXICRAORANI = (Decimal?)(reader["maxicraorani"].ToString() != "" ? Convert.ToDecimal(reader["maxicraorani"]) : 0);
					item._SONMUAYENEHANETARIHI = (DateTime?)(reader["sonmuayenehanetarihi"] == DBNull.Value ? DateTime.MinValue : reader["sonmuayenehanetarihi"]);
					item._PUANTAJTIPI = (Int32?)(reader["puantajtipi"].ToString() != "" ? Convert.ToInt32(reader["puantajtipi"]) : 0);
					item._VARDIYAKAYNAK = (Int32?)(reader["vardiyakaynak"].ToString() != "" ? Convert.ToInt32(reader["vardiyakaynak"]) : 0);
					item._VARDIYAGRUP = (Int32?)(reader["vardiyagrup"].ToString() != "" ? Convert.ToInt32(reader["vardiyagrup"]) : 0);
					item._VARDIYANO = (Int32?)(reader["vardiyano"].ToString() != "" ? Convert.ToInt32(reader["vardiyano"]) : 0);
					item._CALISMADUZENIGRUP = (Int32?)(reader["calismaduzenigrup"].ToString() != "" ? Convert.ToInt32(reader["calismaduzenigrup"]) : 0);
					item._CALISMADUZENIKODU = (Int32?)(reader["calismaduzenikodu"].ToString() != "" ? Convert.ToInt32(reader["calismaduzenikodu"]) : 0);
					item._PDKSLISTECIKAR = (Boolean?)(reader["pdkslistecikar"].ToString() != "" ? Convert.ToBoolean(reader["pdkslistecikar"]) : false);
					item._PDKSMESAIAKTARIMTIPI = (Int32?)(reader["pdksmesaiaktarimtipi"].ToString() != "" ? Convert.ToInt32(reader["pdksmesaiaktarimtipi"]) : 0);
					item._KIDEMBASLATARIHI = (DateTime?)(reader["kidembaslatarihi"] == DBNull.Value ? DateTime.MinValue : reader["kidembaslatarihi"]);
					item._KIDEMTAZMINATGUNU = (Int32?)(reader["kidemtazminatgunu"].ToString() != "" ? Convert.ToInt32(reader["kidemtazminatgunu"]) : 0);
					item._TAZMINATISTIRAHATGUN_GECENYIL = (Int32?)(reader["tazminatistirahatgun_gecenyil"].ToString() != "" ? Convert.ToInt32(reader["tazminatistirahatgun_gecenyil"]) : 0);
					item._TAZMINATISTIRAHATGUN_BUYIL = (Int32?)(reader["tazminatistirahatgun_buyil"].ToString() != "" ? Convert.ToInt32(reader["tazminatistirahatgun_buyil"]) : 0);
					item._TAZMINATISTIRAHATGUN_SONRAKIYIL = (Int32?)(reader["tazminatistirahatgun_sonrakiyil"].ToString() != "" ? Convert.ToInt32(reader["tazminatistirahatgun_sonrakiyil"]) : 0);
					item._SGKMESLEKKODU = reader["sgkmeslekkodu"].ToString();
					item._ISKURMESLEKKODU = reader["iskurmeslekkodu"].ToString();
					item._MESLEKGRUBU = (Int32?)(reader["meslekgrubu"].ToString() != "" ? Convert.ToInt32(reader["meslekgrubu"]) : 0);
					item._ISGOREVTANIMI = reader["isgorevtanimi"].ToString();
					item._SGKGOREVKODU = (Int32?)(reader["sgkgorevkodu"].ToString() != "" ? Convert.ToInt32(reader["sgkgorevkodu"]) : 0);
					item._SOZLESMEDURUMU = (Int32?)(reader["sozlesmedurumu"].ToString() != "" ? Convert.ToInt32(reader["sozlesmedurumu"]) : 0);
					item._SOZLESMEBITISTARIHI = (DateTime?)(reader["sozlesmebitistarihi"] == DBNull.Value ? DateTime.MinValue : reader["sozlesmebitistarihi"]);
					item._UCRETI = (Decimal?)(reader["ucreti"].ToString() != "" ? Convert.ToDecimal(reader["ucreti"]) : 0);
					item._DENEMESURESI = (Int32?)(reader["denemesuresi"].ToString() != "" ? Convert.ToInt32(reader["denemesuresi"]) : 0);
					item._KANUNIDURUMU = (Int32?)(reader["kanunidurumu"].ToString() != "" ? Convert.ToInt32(reader["kanunidurumu"]) : 0);
					item._ISTIHDAMDURUMU = (Int32?)(reader["istihdamdurumu"].ToString() != "" ? Convert.ToInt32(reader["istihdamdurumu"]) : 0);
					item._KISMICALISMAGUNU = (Int32?)(reader["kismicalismagunu"].ToString() != "" ? Convert.ToInt32(reader["kismicalismagunu"]) : 0);
					item._YERALTINDACALISAN = (Boolean?)(reader["yeraltindacalisan"].ToString() != "" ? Convert.ToBoolean(reader["yeraltindacalisan"]) : false);
					item._OZELGUVENLIK = (Boolean?)(reader["ozelguvenlik"].ToString() != "" ? Convert.ToBoolean(reader["ozelguvenlik"]) : false);
					item._MESAIDAHILAYLIKUCRETI = (Decimal?)(reader["mesaidahilaylikucreti"].ToString() != "" ? Convert.ToDecimal(reader["mesaidahilaylikucreti"]) : 0);
					item._GRPADRES = (Int32?)(reader["grpadres"].ToString() != "" ? Convert.ToInt32(reader["grpadres"]) : 0);
					item._GRPCARI = (Int32?)(reader["grpcari"].ToString() != "" ? Convert.ToInt32(reader["grpcari"]) : 0);
					item._GRPDEPARTMAN = (Int32?)(reader["grpdepartman"].ToString() != "" ? Convert.ToInt32(reader["grpdepartman"]) : 0);
					item._GRPDEPOYERI = (Int32?)(reader["grpdepoyeri"].ToString() != "" ? Convert.ToInt32(reader["grpdepoyeri"]) : 0);
					item._GRPGELIRLER = (Int32?)(reader["grpgelirler"].ToString() != "" ? Convert.ToInt32(reader["grpgelirler"]) : 0);
					item._GRPGENEL = (Int32?)(reader["grpgenel"].ToString() != "" ? Convert.ToInt32(reader["grpgenel"]) : 0);
					item._GRPISTATISTIK = (Int32?)(reader["grpistatistik"].ToString() != "" ? Convert.ToInt32(reader["grpistatistik"]) : 0);
					item._GRPKATALOG = (Int32?)(reader["grpkatalog"].ToString() != "" ? Convert.ToInt32(reader["grpkatalog"]) : 0);
					item._GRPLISTE = (Int32?)(reader["grpliste"].ToString() != "" ? Convert.ToInt32(reader["grpliste"]) : 0);
					item._GRPNAKLIYE = (Int32?)(reader["grpnakliye"].ToString() != "" ? Convert.ToInt32(reader["grpnakliye"]) : 0);
					item._GRPPERSONEL = (Int32?)(reader["grppersonel"].ToString() != "" ? Convert.ToInt32(reader["grppersonel"]) : 0);
					item._GRPPLASIYER = (Int32?)(reader["grpplasiyer"].ToString() != "" ? Convert.ToInt32(reader["grpplasiyer"]) : 0);
					item._GRPPROJEHIZMET = (Int32?)(reader["grpprojehizmet"].ToString() != "" ? Convert.ToInt32(reader["grpprojehizmet"]) : 0);
					item._GRPSATISYERI = (Int32?)(reader["grpsatisyeri"].ToString() != "" ? Convert.ToInt32(reader["grpsatisyeri"]) : 0);
					item._TEKNOPARK_PROJE_DAGILIM_GRUBU = (Int32?)(reader["teknopark_proje_dagilim_grubu"].ToString() != "" ? Convert.ToInt32(reader["teknopark_proje_dagilim_grubu"]) : 0);
					item._TEKNOPARKPROJEGOREVI = reader["teknoparkprojegorevi"].ToString();
					item._FIRMABANKAPLANKOD = reader["firmabankaplankod"].ToString();
					// This bank account id also falls back to 0 when it is missing, so 0 must not
					// be treated as a real account key.
					item._BANKAHESAPID = (Int32?)(reader["bankahesapID"].ToString() != "" ? Convert.ToInt32(reader["bankahesapID"]) : 0);
					item._BANKAKOD = reader["bankakod"].ToString();
					item._BANKASUBENR = reader["bankasubenr"].ToString();
					item._BANKASUBEADI = reader["bankasubeadi"].ToString();
					item._BANKAHESAPNR = reader["bankahesapnr"].ToString();
					item._BANKAIBANNO = reader["bankaibanno"].ToString();
					item._SENDIKAKAYITDAMGA = reader["sendikakayitdamga"].ToString();
					item._SENDIKAGELIRGRUBU = (Int32?)(reader["sendikagelirgrubu"].ToString() != "" ? Convert.ToInt32(reader["sendikagelirgrubu"]) : 0);
					item._SENDIKAUCRETGRUBU = (Int32?)(reader["sendikaucretgrubu"].ToString() != "" ? Convert.ToInt32(reader["sendikaucretgrubu"]) : 0);
					item._SENDIKAIHBARGRUBU = (Int32?)(reader["sendikaihbargrubu"].ToString() != "" ? Convert.ToInt32(reader["sendikaihbargrubu"]) : 0);
					item._SENDIKAIZINGRUBU = (Int32?)(reader["sendikaizingrubu"].ToString() != "" ? Convert.ToInt32(reader["sendikaizingrubu"]) : 0);
					item._SENDIKA_UYE_BASLA_TARIHI = (DateTime?)(reader["sendika_uye_basla_tarihi"] == DBNull.Value ? DateTime.MinValue : reader["sendika_uye_basla_tarihi"]);
					item._SENDIKA_UYE_BITIS_TARIHI = (DateTime?)(reader["sendika_uye_bitis_tarihi"] == DBNull.Value ? DateTime.MinValue : reader["sendika_uye_bitis_tarihi"]);
					item._UYEOLDUGUSENDIKA = reader["uyeoldugusendika"].ToString();
					item._IZINKIDEM_TARIHI = (DateTime?)(reader["izinkidem_tarihi"] == DBNull.Value ? DateTime.MinValue : reader["izinkidem_tarihi"]);
					item._IZINHESAP_TARIHI = (DateTime?)(reader["izinhesap_tarihi"] == DBNull.Value ? DateTime.MinValue : reader["izinhesap_tarihi"]);
					item._IZINHESAP_CALYIL = (Int32?)(reader["izinhesap_calyil"].ToString() != "" ? Convert.ToInt32(reader["izinhesap_calyil"]) : 0);
					item._IZINHESAP_CALGUN = (Int32?)(reader["izinhesap_calgun"].ToString() != "" ? Convert.ToInt32(reader["izinhesap_calgun"]) : 0);
					item._GECENYILKULLANILMAYANYILLIKIZINGUNU = (Int32?)(reader["gecenyilkullanilmayanyillikizingunu"].ToString() != "" ? Convert.ToInt32(reader["gecenyilkullanilmayanyillikizingunu"]) : 0);
					item._IZINHESAP_BUYILHAKEDIZIN = (Int32?)(reader["izinhesap_buyilhakedizin"].ToString() != "" ? Convert.ToInt32(reader["izinhesap_buyilhakedizin"]) : 0);
					item._IZINHESAP_HAKEDILENIZIN = (Int32?)(reader["izinhesap_hakedilenizin"].ToString() != "" ? Convert.ToInt32(reader["izinhesap_hakedilenizin"]) : 0);
					item._IZINHESAP_KULLANILANIZIN = (Int32?)(reader["izinhesap_kullanilanizin"].ToString() != "" ? Convert.ToInt32(reader["izinhesap_kullanilanizin"]) : 0);
					item._IZINHESAP_KALANIZIN = (Int32?)(reader["izinhesap_kalanizin"].ToString() != "" ? Convert.ToInt32(reader["izinhesap_kalanizin"]) : 0);
					item._EKIZINHAKKI_340 = (Int32?)(reader["ekizinhakki_340"].ToString() != "" ? Convert.ToInt32(reader["ekizinhakki_340"]) : 0);
					item._ZBES_BASLA = (DateTime?)(reader["zbes_basla"] == DBNull.Value ? DateTime.MinValue : reader["zbes_basla"]);
					item._ZBES_BITIS = (DateTime?)(reader["zbes_bitis"] == DBNull.Value ? DateTime.MinValue : reader["zbes_bitis"]);
					item._ZBES_HESAPLAMATIPI = (Int32?)(reader["zbes_hesaplamatipi"].ToString() != "" ? Convert.ToInt32(reader["zbes_hesaplamatipi"]) : 0);
					item._R_DEGER1 = (Decimal?)(reader["r_deger1"].ToString() != "" ? Convert.ToDecimal(reader["r_deger1"]) : 0);
					item._R_DEGER2 = (Decimal?)(reader["r_deger2"].ToString() != "" ? Convert.ToDecimal(reader["r_deger2"]) : 0);
					item._R_DEGER3 = (Decimal?)(reader["r_deger3"].ToString() != "" ? Convert.ToDecimal(reader["r_deger3"]) : 0);
					item._R_DEGER4 = (Decimal?)(reader["r_deger4"].ToString() != "" ? Convert.ToDecimal(reader["r_deger4"]) : 0);
					item._R_DEGER5 = (Decimal?)(reader["r_deger5"].ToString() != "" ? Convert.ToDecimal(reader["r_deger5"]) : 0);
					item._KAYITDAMGA = reader["kayitdamga"].ToString();
					item._BAGLIDAMGA = reader["baglidamga"].ToString();
					item._IDTRANSKAYIT = (Int32?)(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
					item._PRIORITY = (Int32?)(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
					item._FIRMNMBR = (Int32?)(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
					item._FIRMYEAR = (Int32?)(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
					item._FIRSTUSER = reader["firstuser"].ToString();
					item._FIRSTDATE = (DateTime?)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
					item._EDITUSER = reader["edituser"].ToString();
					// editdate alone uses the helper conversion, while firstdate uses the MinValue
					// rule; the two audit dates may therefore handle a missing value differently.
					item._EDITDATE = (DateTime?)reader["editdate"].toDateTime();
                    // Rows are added in the order the reader returns them, and this method applies
                    // no sorting or de-duplication of its own.
                    Result.Add(item);
                }
            }
            }
            return Result;
        }
		#endregion

        #endregion
    }
    #endregion
}
