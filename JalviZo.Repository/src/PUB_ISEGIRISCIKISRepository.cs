/*
 * Reads personnel entry and exit data for the PUB_ISEGIRISCIKIS table in two forms: as DataTables
 * from raw or named queries, and as one filled PUB_ISEGIRISCIKISDTO. Most methods build SQL text,
 * either by joining strings or through helper.QueryCommand with a positional list of strings, and
 * pass it to DoldurAktifDB. Two methods use factory directly instead: one fills a table through an
 * adapter, and one walks a reader between factory.Open and factory.Close. Where the object reader
 * converts values inline, database nulls become empty strings, zeros, false or DateTime.MinValue,
 * so those fields come back non-null and reach the update that way.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using JalviZo.Common;

namespace JalviZo.Repository
{
    public partial class PUB_ISEGIRISCIKISRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Runs caller-supplied SQL text as given. Nothing here checks or changes the query, so its
        /// content and quoting are entirely up to the caller.
        /// </summary>
        public DataTable PUB_IseGirisCikis_IzinHesapla(string Sorgu)
        {
            
            return DoldurAktifDB(Sorgu);
        }

        public DataTable PUB_ISEGIRISCIKIS_PersonelBilgileri()
        {
            
            // Uses the named custom command with an empty value list, so the command text must
            // need no positional values.
            return DoldurAktifDB(helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Custom, "PUB_ISEGIRISCIKIS_PersonelBilgileri", new List<string>()));
        }

        /// <summary>
        /// Lists document types together with the id of the matching personal-file row for one
        /// entry/exit record stamp. The stamp is written into the SQL text itself rather than
        /// passed as a value.
        /// </summary>
        public DataTable PUB_ISEGIRISCIKIS_PersonelBelgeTipleri(string kayitdamga)
        {
            // dosya.* brings every column of the general document-type table, and ozlukID carries
            // the matching PUB_OZLUKDOSYASI row id, joined on kod = ID.
            string Sorgu = " select dosya.*,ozlukdosya.ID as ozlukID from PUB_OZLUKDOSYASI WITH(NOLOCK) ozlukdosya ";
            // The RIGHT JOIN keeps rows of the cross-database GNL_OZLUKDOSYASI table even when no
            // personal-file row matches. For such a kept row, ozlukID is null.
            Sorgu += " RIGHT JOIN ORKAGENELTANIM.dbo.GNL_OZLUKDOSYASI WITH(NOLOCK) dosya on ozlukdosya.kod = dosya.ID ";
            // A null stamp becomes an empty string, and every single quote is doubled so the value
            // stays inside the quoted literal. For example, AB'C is written as 'AB''C'.
            Sorgu += " where  isegiriscikis_kayitdamga = '" + (kayitdamga ?? "").Replace("'", "''") + "' ";

            return DoldurAktifDB(Sorgu);
        }

        public DataTable PUB_ISEGIRISCIKIS_PersonelBilgileriSubeli(int SubeID)
        {
            List<string> parameters = new List<string>();
            // The branch id is the only positional value. It fills the konum search command, so
            // results are filtered by that id even though the command name says konum rather than
            // branch.
            parameters.Add(SubeID.ToString());

            string sqlquery = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Custom, "PUB_ISEGIRISCIKIS_konum_Search", parameters);
            
            return DoldurAktifDB(sqlquery);
        }

        public DataTable PUB_ISEGIRISCIKIS_personel_kayitdamga_Search(string personelDamga)
        {

            // Unlike the other table methods, this one fills through factory.CreateAdapter instead
            // of DoldurAktifDB. When nothing matches, the caller gets a table with no rows rather
            // than null.
            DataTable dt = new DataTable();
            List<string> parameters = new List<string>();
            // The stamp is passed as the single positional value. A null stamp goes into the list
            // as null, and how the command handles it is up to helper.QueryCommand.
            parameters.Add(personelDamga);

            string sqlquery = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Custom, "PUB_ISEGIRISCIKIS_personel_kayitdamga_Search", parameters);
            var adapter = factory.CreateAdapter(sqlquery, false);
            adapter.Fill(dt);

            return dt;
        }
        /// <summary>
        /// Builds one DTO from the same search that the DataTable method above runs. It returns
        /// null when the search finds no row.
        /// </summary>
        public PUB_ISEGIRISCIKISDTO GetPUB_ISEGIRISCIKIS_personel_kayitdamga_Object(string personelDamga)
        {
            PUB_ISEGIRISCIKISDTO ret = null;
            List<string> parameters = new List<string>();
            parameters.Add(personelDamga);

            string sqlquery = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Custom, "PUB_ISEGIRISCIKIS_personel_kayitdamga_Search", parameters);
            // The connection is opened here and closed only after the reader's using block has
            // disposed the reader. Opening must come before CreateReader.
            factory.Open();
            using (var dr = factory.CreateReader(sqlquery, false))
            if (dr.HasRows)
            {

                while (dr.Read())
                {
                    // A new object is made for each row, so if the stamp matches several rows,
                    // only the last row's values are returned. Several fields that the update
                    // writes, such as _TOPLU_ISLEM_UQ, _PROFIL_NO and _ZBES_BASLA, are never set
                    // here and keep the DTO's initial values.
                    ret = new PUB_ISEGIRISCIKISDTO();
                    ret._ID = eMethods.toInt(dr["ID"]);
                    ret._PIN = eMethods.toInt(dr["pin"]);
                    ret._KONUM = eMethods.toInt(dr["konum"]);
                    ret._ISARET = eMethods.toInt(dr["isaret"]);
                    ret._IMGIDX = eMethods.toInt(dr["imgidx"]);
                    ret._SECIM = eMethods.toBoolean(dr["secim"]);
                    // DBNull.ToString() returns an empty string, so a null text column comes back
                    // as "" rather than null. The update then sends "" instead of null for that
                    // field.
                    ret._PERSONEL_KAYITDAMGA = dr["personel_kayitdamga"].ToString();
                    ret._DOVIZCINSI = eMethods.toInt(dr["dovizcinsi"]);
                    ret._PERSONELKARTNO = dr["personelkartno"].ToString();
                    ret._GIRISTIPI = eMethods.toInt(dr["giristipi"]);
                    ret._BOLUMPLANKOD = dr["bolumplankod"].ToString();
                    ret._PERSONELPLANKOD = dr["personelplankod"].ToString();
                    ret._MESLEKGRUBU = eMethods.toInt(dr["meslekgrubu"]);
                    ret._ISGOREVTANIMI = dr["isgorevtanimi"].ToString();
                    ret._BELBILKODU = dr["belbilkodu"].ToString();
                    ret._TABSIGKODU = dr["tabsigkodu"].ToString();
                    ret._YENITABSIGKODU = dr["yenitabsigkodu"].ToString();
                    ret._TESVIKBASLATARIHI = eMethods.toDateTime(dr["tesvikbaslatarihi"]);
                    ret._ARGEDOKTORATIPI = eMethods.toInt(dr["argedoktoratipi"]);
                    ret._ISEGIRISTARIHI = eMethods.toDateTime(dr["isegiristarihi"]);
                    ret._ISDENCIKISTARIHI = eMethods.toDateTime(dr["isdencikistarihi"]);
                    ret._SOZLESMEBITISTARIHI = eMethods.toDateTime(dr["sozlesmebitistarihi"]);
                    ret._UCRETI = eMethods.toDecimal(dr["ucreti"]);
                    ret._DENEMESURESI = eMethods.toInt(dr["denemesuresi"]);
                    ret._SONMUAYENEHANETARIHI = eMethods.toDateTime(dr["sonmuayenehanetarihi"]);
                    ret._AYLIKUCRETI = eMethods.toDecimal(dr["aylikucreti"]);
                    ret._AYLIKMESAITUTARI = eMethods.toDecimal(dr["aylikmesaitutari"]);
                    ret._AYLIKMESAISAATI = eMethods.toFloat(dr["aylikmesaisaati"]);
                    ret._AYLIKMESAIDAGITIMTIPI = eMethods.toInt(dr["aylikmesaidagitimtipi"]);
                    ret._ISEGIRISDONEMINDEODENENAGI = eMethods.toDecimal(dr["isegirisdonemindeodenenagi"]);
                    ret._DEVIRKUMULATIFVERGIMATRAHI = eMethods.toDecimal(dr["devirkumulatifvergimatrahi"]);
                    ret._DEVIRKUMULATIFVERGIDONEMI = eMethods.toDateTime(dr["devirkumulatifvergidonemi"]);
                    // This inline pattern tests the column's text form. A database null prints as
                    // "", so it falls back to 0; any other value goes to Convert.ToInt32
                    // unchanged. For example, DBNull gives 0 and a stored 7 gives 7. An
                    // empty-string value would also fall back to 0.
                    ret._SAKATLIKIND = Convert.ToInt32(dr["sakatlikind"].ToString() != "" ? dr["sakatlikind"] : 0);
                    ret._UCRETCINSI = Convert.ToInt32(dr["ucretcinsi"].ToString() != "" ? dr["ucretcinsi"] : 0);
                    // Same fallback for flags. A null bit column becomes false, and a stored bit
                    // is converted directly, so true stays true. The update later writes these
                    // flags back as "1" or "0".
                    ret._AGIDAHILNETUCRETUYGULA = Convert.ToBoolean(dr["agidahilnetucretuygula"].ToString() != "" ? dr["agidahilnetucretuygula"] : false);
                    ret._OZELUCRETTEAGIDAHILNETUCRETUYGULA = Convert.ToBoolean(dr["ozelucretteagidahilnetucretuygula"].ToString() != "" ? dr["ozelucretteagidahilnetucretuygula"] : false);
                    ret._AGITUTARITASINSINMI = Convert.ToBoolean(dr["agitutaritasinsinmi"].ToString() != "" ? dr["agitutaritasinsinmi"] : false);
                    ret._UCRETTIPI = Convert.ToInt32(dr["ucrettipi"].ToString() != "" ? dr["ucrettipi"] : 0);
                    ret._AGIHESAPTIPI = Convert.ToInt32(dr["agihesaptipi"].ToString() != "" ? dr["agihesaptipi"] : 0);
                    ret._PUANTAJTIPI = Convert.ToInt32(dr["puantajtipi"].ToString() != "" ? dr["puantajtipi"] : 0);
                    ret._GELIRVERGISINETABI = Convert.ToBoolean(dr["gelirvergisinetabi"].ToString() != "" ? dr["gelirvergisinetabi"] : false);
                    ret._DAMGAVERGISINETABI = Convert.ToBoolean(dr["damgavergisinetabi"].ToString() != "" ? dr["damgavergisinetabi"] : false);
                    // A null date becomes DateTime.MinValue; otherwise the stored value is
                    // unboxed, which throws if the column does not hold a DateTime. Because
                    // MinValue is not null, the update's null check does not catch it, and the
                    // date is written back as "1.1.0001".
                    ret._KIDEMBASLATARIHI = (System.DateTime)((dr["kidembaslatarihi"] == System.DBNull.Value) ? System.DateTime.MinValue : dr["kidembaslatarihi"]);
                    ret._KIDEMTAZMINATGUNU = Convert.ToInt32(dr["kidemtazminatgunu"].ToString() != "" ? dr["kidemtazminatgunu"] : 0);
                    ret._KISMICALISMAGUNU = Convert.ToInt32(dr["kismicalismagunu"].ToString() != "" ? dr["kismicalismagunu"] : 0);
                    // The stored value goes to Convert.ToDecimal as an object, so a decimal column
                    // converts without parsing any text. Only a null column takes the integer 0
                    // fallback, which becomes 0m.
                    ret._SABITOZELGELIRVERGIORANI = Convert.ToDecimal(dr["sabitozelgelirvergiorani"].ToString() != "" ? dr["sabitozelgelirvergiorani"] : 0);
                    ret._MESAIORANGRUBU = dr["mesaiorangrubu"].ToString();
                    ret._VARDIYAGRUP = Convert.ToInt32(dr["vardiyagrup"].ToString() != "" ? dr["vardiyagrup"] : 0);
                    ret._VARDIYANO = Convert.ToInt32(dr["vardiyano"].ToString() != "" ? dr["vardiyano"] : 0);
                    ret._CALISMADUZENIGRUP = Convert.ToInt32(dr["calismaduzenigrup"].ToString() != "" ? dr["calismaduzenigrup"] : 0);
                    ret._CALISMADUZENIKODU = Convert.ToInt32(dr["calismaduzenikodu"].ToString() != "" ? dr["calismaduzenikodu"] : 0);
                    ret._PDKSLISTECIKAR = Convert.ToBoolean(dr["pdkslistecikar"].ToString() != "" ? dr["pdkslistecikar"] : false);
                    ret._CALISMAYERI = Convert.ToInt32(dr["calismayeri"].ToString() != "" ? dr["calismayeri"] : 0);
                    ret._SGKISDENCIKIS = Convert.ToInt32(dr["sgkisdencikis"].ToString() != "" ? dr["sgkisdencikis"] : 0);
                    ret._ISKURISDENCIKIS = Convert.ToInt32(dr["iskurisdencikis"].ToString() != "" ? dr["iskurisdencikis"] : 0);
                    ret._CALBOLISDENCIKIS = Convert.ToInt32(dr["calbolisdencikis"].ToString() != "" ? dr["calbolisdencikis"] : 0);
                    ret._SGKMESLEKKODU = dr["sgkmeslekkodu"].ToString();
                    ret._ISKURMESLEKKODU = dr["iskurmeslekkodu"].ToString();
                    ret._SOZLESMEDURUMU = Convert.ToInt32(dr["sozlesmedurumu"].ToString() != "" ? dr["sozlesmedurumu"] : 0);
                    ret._KANUNIDURUMU = Convert.ToInt32(dr["kanunidurumu"].ToString() != "" ? dr["kanunidurumu"] : 0);
                    ret._ISTIHDAMDURUMU = Convert.ToInt32(dr["istihdamdurumu"].ToString() != "" ? dr["istihdamdurumu"] : 0);
                    ret._YERALTINDACALISAN = Convert.ToBoolean(dr["yeraltindacalisan"].ToString() != "" ? dr["yeraltindacalisan"] : false);
                    ret._OZELGUVENLIK = Convert.ToBoolean(dr["ozelguvenlik"].ToString() != "" ? dr["ozelguvenlik"] : false);
                    ret._GRPADRES = Convert.ToInt32(dr["grpadres"].ToString() != "" ? dr["grpadres"] : 0);
                    ret._GRPCARI = Convert.ToInt32(dr["grpcari"].ToString() != "" ? dr["grpcari"] : 0);
                    ret._GRPDEPARTMAN = Convert.ToInt32(dr["grpdepartman"].ToString() != "" ? dr["grpdepartman"] : 0);
                    ret._GRPDEPOYERI = Convert.ToInt32(dr["grpdepoyeri"].ToString() != "" ? dr["grpdepoyeri"] : 0);
                    ret._GRPGELIRLER = Convert.ToInt32(dr["grpgelirler"].ToString() != "" ? dr["grpgelirler"] : 0);
                    ret._GRPGENEL = Convert.ToInt32(dr["grpgenel"].ToString() != "" ? dr["grpgenel"] : 0);
                    ret._GRPISTATISTIK = Convert.ToInt32(dr["grpistatistik"].ToString() != "" ? dr["grpistatistik"] : 0);
                    ret._GRPKATALOG = Convert.ToInt32(dr["grpkatalog"].ToString() != "" ? dr["grpkatalog"] : 0);
                    ret._GRPLISTE = Convert.ToInt32(dr["grpliste"].ToString() != "" ? dr["grpliste"] : 0);
                    ret._GRPNAKLIYE = Convert.ToInt32(dr["grpnakliye"].ToString() != "" ? dr["grpnakliye"] : 0);
                    ret._GRPPERSONEL = Convert.ToInt32(dr["grppersonel"].ToString() != "" ? dr["grppersonel"] : 0);
                    ret._GRPPLASIYER = Convert.ToInt32(dr["grpplasiyer"].ToString() != "" ? dr["grpplasiyer"] : 0);
                    ret._GRPPROJEHIZMET = Convert.ToInt32(dr["grpprojehizmet"].ToString() != "" ? dr["grpprojehizmet"] : 0);
                    ret._GRPSATISYERI = Convert.ToInt32(dr["grpsatisyeri"].ToString() != "" ? dr["grpsatisyeri"] : 0);
                    ret._GIRISBILDIRIMIYAP = Convert.ToBoolean(dr["girisbildirimiyap"].ToString() != "" ? dr["girisbildirimiyap"] : false);
                    ret._CIKISBILDIRIMIYAP = Convert.ToBoolean(dr["cikisbildirimiyap"].ToString() != "" ? dr["cikisbildirimiyap"] : false);
                    ret._FIRMABANKAPLANKOD = dr["firmabankaplankod"].ToString();
                    // Column names are looked up by name in the reader, so the mixed casing here
                    // and in IDtranskayit must match what the command returns.
                    ret._BANKAHESAPID = Convert.ToInt32(dr["bankahesapID"].ToString() != "" ? dr["bankahesapID"] : 0);
                    ret._BANKAKOD = dr["bankakod"].ToString();
                    ret._BANKASUBENR = dr["bankasubenr"].ToString();
                    ret._BANKASUBEADI = dr["bankasubeadi"].ToString();
                    ret._BANKAHESAPNR = dr["bankahesapnr"].ToString();
                    ret._BANKAIBANNO = dr["bankaibanno"].ToString();
                    ret._UYEOLDUGUSENDIKA = dr["uyeoldugusendika"].ToString();
                    ret._SENDIKAKAYITDAMGA = dr["sendikakayitdamga"].ToString();
                    ret._SENDIKAGELIRGRUBU = Convert.ToInt32(dr["sendikagelirgrubu"].ToString() != "" ? dr["sendikagelirgrubu"] : 0);
                    ret._SENDIKAUCRETGRUBU = Convert.ToInt32(dr["sendikaucretgrubu"].ToString() != "" ? dr["sendikaucretgrubu"] : 0);
                    ret._SENDIKAIHBARGRUBU = Convert.ToInt32(dr["sendikaihbargrubu"].ToString() != "" ? dr["sendikaihbargrubu"] : 0);
                    ret._SENDIKAIZINGRUBU = Convert.ToInt32(dr["sendikaizingrubu"].ToString() != "" ? dr["sendikaizingrubu"] : 0);
                    // Same MinValue rule as the other inline dates. A record with no leave
                    // calculation date comes back as MinValue, not null.
                    ret._IZINHESAP_TARIHI = (System.DateTime)((dr["izinhesap_tarihi"] == System.DBNull.Value) ? System.DateTime.MinValue : dr["izinhesap_tarihi"]);
                    ret._IZINHESAP_CALGUN = Convert.ToInt32(dr["izinhesap_calgun"].ToString() != "" ? dr["izinhesap_calgun"] : 0);
                    ret._GECENYILKULLANILMAYANYILLIKIZINGUNU = Convert.ToInt32(dr["gecenyilkullanilmayanyillikizingunu"].ToString() != "" ? dr["gecenyilkullanilmayanyillikizingunu"] : 0);
                    ret._IZINHESAP_BUYILHAKEDIZIN = Convert.ToInt32(dr["izinhesap_buyilhakedizin"].ToString() != "" ? dr["izinhesap_buyilhakedizin"] : 0);
                    ret._IZINHESAP_HAKEDILENIZIN = Convert.ToInt32(dr["izinhesap_hakedilenizin"].ToString() != "" ? dr["izinhesap_hakedilenizin"] : 0);
                    ret._IZINHESAP_KULLANILANIZIN = Convert.ToInt32(dr["izinhesap_kullanilanizin"].ToString() != "" ? dr["izinhesap_kullanilanizin"] : 0);
                    ret._IZINHESAP_KALANIZIN = Convert.ToInt32(dr["izinhesap_kalanizin"].ToString() != "" ? dr["izinhesap_kalanizin"] : 0);
                    ret._TAZMINATISTIRAHATGUN_GECENYIL = Convert.ToInt32(dr["tazminatistirahatgun_gecenyil"].ToString() != "" ? dr["tazminatistirahatgun_gecenyil"] : 0);
                    ret._TAZMINATISTIRAHATGUN_BUYIL = Convert.ToInt32(dr["tazminatistirahatgun_buyil"].ToString() != "" ? dr["tazminatistirahatgun_buyil"] : 0);
                    ret._TAZMINATISTIRAHATGUN_SONRAKIYIL = Convert.ToInt32(dr["tazminatistirahatgun_sonrakiyil"].ToString() != "" ? dr["tazminatistirahatgun_sonrakiyil"] : 0);
                    ret._TEKNOPARKPROJEGOREVI = dr["teknoparkprojegorevi"].ToString();
                    ret._R_DEGER1 = Convert.ToDecimal(dr["r_deger1"].ToString() != "" ? dr["r_deger1"] : 0);
                    ret._R_DEGER2 = Convert.ToDecimal(dr["r_deger2"].ToString() != "" ? dr["r_deger2"] : 0);
                    ret._R_DEGER3 = Convert.ToDecimal(dr["r_deger3"].ToString() != "" ? dr["r_deger3"] : 0);
                    ret._R_DEGER4 = Convert.ToDecimal(dr["r_deger4"].ToString() != "" ? dr["r_deger4"] : 0);
                    ret._R_DEGER5 = Convert.ToDecimal(dr["r_deger5"].ToString() != "" ? dr["r_deger5"] : 0);
                    ret._KAYITDAMGA = dr["kayitdamga"].ToString();
                    ret._BAGLIDAMGA = dr["baglidamga"].ToString();
                    ret._IDTRANSKAYIT = Convert.ToInt32(dr["IDtranskayit"].ToString() != "" ? dr["IDtranskayit"] : 0);
                    ret._PRIORITY = Convert.ToInt32(dr["priority"].ToString() != "" ? dr["priority"] : 0);
                    ret._FIRMNMBR = Convert.ToInt32(dr["firmnmbr"].ToString() != "" ? dr["firmnmbr"] : 0);
                    ret._FIRMYEAR = Convert.ToInt32(dr["firmyear"].ToString() != "" ? dr["firmyear"] : 0);
                    ret._FIRSTUSER = dr["firstuser"].ToString();
                    // The creation and edit stamps are read back as stored. A null one becomes
                    // MinValue, which the update then writes back as a real date rather than null.
                    ret._FIRSTDATE = (System.DateTime)((dr["firstdate"] == System.DBNull.Value) ? System.DateTime.MinValue : dr["firstdate"]);
                    ret._EDITUSER = dr["edituser"].ToString();
                    ret._EDITDATE = (System.DateTime)((dr["editdate"] == System.DBNull.Value) ? System.DateTime.MinValue : dr["editdate"]);
                    ret._TEKNOPARK_PROJE_DAGILIM_GRUBU = Convert.ToInt32(dr["teknopark_proje_dagilim_grubu"].ToString() != "" ? dr["teknopark_proje_dagilim_grubu"] : 0);
                    ret._PDKSMESAIAKTARIMTIPI = Convert.ToInt32(dr["pdksmesaiaktarimtipi"].ToString() != "" ? dr["pdksmesaiaktarimtipi"] : 0);
                    ret._SENDIKA_UYE_BASLA_TARIHI = (System.DateTime)((dr["sendika_uye_basla_tarihi"] == System.DBNull.Value) ? System.DateTime.MinValue : dr["sendika_uye_basla_tarihi"]);
                    ret._SENDIKA_UYE_BITIS_TARIHI = (System.DateTime)((dr["sendika_uye_bitis_tarihi"] == System.DBNull.Value) ? System.DateTime.MinValue : dr["sendika_uye_bitis_tarihi"]);
                    // The coefficient is read as a decimal here. On the update path,
                    // decimal.ToString() uses the current culture, so the text sent back may use a
                    // comma as the decimal separator.
                    ret._SGKTAVANMATRAHKATSAYISI = Convert.ToDecimal(dr["sgktavanmatrahkatsayisi"].ToString() != "" ? dr["sgktavanmatrahkatsayisi"] : 0);
                }
               
            }
            // Reached after the reader is disposed, whether or not any row matched. With no rows,
            // ret is still null at this point.
            factory.Close();
            return ret;
        }
    }
}
