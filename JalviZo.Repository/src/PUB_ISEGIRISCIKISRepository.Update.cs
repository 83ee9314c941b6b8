/*
 * Writes one PUB_ISEGIRISCIKIS record back to storage from a DTO. The method turns every DTO field
 * into a string, in a fixed order, and collects them in a list. It hands that list, the table name
 * and an Update command type to the inherited helper, which builds the statement. The inherited
 * factory then runs the statement, and the method reports success when at least one row changed.
 * The nested BRD_KILITLER class is a separate holder of three values and takes no part in the
 * update.
 */
using System;
using System.Collections.Generic;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;

namespace JalviZo.Repository
{
    public partial class PUB_ISEGIRISCIKISRepository : RalvaroBaseRepository, IBaseRepository
    {

        /// <summary>
        /// Returns true only when the non-query reports a positive count. A record that matches no
        /// row gives false rather than an exception. Errors from the helper or the factory are not
        /// caught here, so they reach the caller.
        /// </summary>
        public bool PUB_ISEGIRISCIKISUpdate(PUB_ISEGIRISCIKISDTO PUB_ISEGIRISCIKISdto)
        {
            // Starts false so that a count of zero, or a negative count, falls through to the
            // false return.
            bool b = false;
            // The list holds bare strings with no column names, so each value's position is all
            // that tells QueryCommand which column it belongs to. Inserting, removing or swapping
            // a line below shifts every later value onto a different column.
            var parameters = new List<string>();
            // Value-like fields go through ToString(). If one of them is a reference type and is
            // null, this line throws before any SQL is built.
            parameters.Add(PUB_ISEGIRISCIKISdto._ID.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._PIN.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._KONUM.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._ISARET.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._IMGIDX.ToString());
            // Flags go through Convert.ToInt16 before ToString. For a bool this writes "1" or "0"
            // rather than "True" or "False", so the stored text is numeric.
            parameters.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._SECIM).ToString());
            // String fields are added as they are, with no conversion. An unset string therefore
            // puts a null entry in the list instead of an empty string.
            parameters.Add(PUB_ISEGIRISCIKISdto._TOPLU_ISLEM_UQ);
            parameters.Add(PUB_ISEGIRISCIKISdto._GIRISTIPI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._PERSONEL_KAYITDAMGA);
            parameters.Add(PUB_ISEGIRISCIKISdto._PERSONELKARTNO);
            parameters.Add(PUB_ISEGIRISCIKISdto._BOLUMPLANKOD);
            parameters.Add(PUB_ISEGIRISCIKISdto._PERSONELPLANKOD);
            parameters.Add(PUB_ISEGIRISCIKISdto._PROFIL_NO.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._BELBILKODU);
            parameters.Add(PUB_ISEGIRISCIKISdto._TABSIGKODU);
            // The date value itself goes to string.Format, so the "d.M.yyyy" pattern applies and
            // the text has no time part. The "." in the pattern is a literal, so the same value
            // comes out as "5.3.2024" under any culture. The other date lines below behave the
            // same way.
            parameters.Add(PUB_ISEGIRISCIKISdto._TESVIKBASLATARIHI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._TESVIKBASLATARIHI));
            parameters.Add(PUB_ISEGIRISCIKISdto._YENITABSIGKODU);
            // ToString() with no format uses the current thread culture. If this field is a
            // decimal or double, 1.5 can become "1,5" under a culture that uses a comma separator.
            // The same holds for every other numeric field in the list.
            parameters.Add(PUB_ISEGIRISCIKISdto._SGKTAVANMATRAHKATSAYISI.ToString());
            // When the date is null the entry is null, matching how unset string fields are
            // passed, not an empty string.
            parameters.Add(PUB_ISEGIRISCIKISdto._ISEGIRISTARIHI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._ISEGIRISTARIHI));
            parameters.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._GIRISBILDIRIMIYAP).ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._ISDENCIKISTARIHI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._ISDENCIKISTARIHI));
            parameters.Add(PUB_ISEGIRISCIKISdto._NAKILGELENISYERISGKKODU);
            parameters.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._CIKISBILDIRIMIYAP).ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._SGKISDENCIKIS.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._ISKURISDENCIKIS.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._CALBOLISDENCIKIS.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._NAKILISYERISGKKODU);
            parameters.Add(PUB_ISEGIRISCIKISdto._SGKGIRISCIKISKTRL.ToString());
            parameters.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._GELIRVERGISINETABI).ToString());
            parameters.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._DAMGAVERGISINETABI).ToString());
            // This date gets the same day-month-year text as the other dates, so the day part is
            // kept even for this value.
            parameters.Add(PUB_ISEGIRISCIKISdto._DEVIRKUMULATIFVERGIDONEMI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._DEVIRKUMULATIFVERGIDONEMI));
            parameters.Add(PUB_ISEGIRISCIKISdto._DEVIRKUMULATIFVERGIMATRAHI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._CALISMAYERI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._ARGEDOKTORATIPI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._SAKATLIKIND.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._SABITOZELGELIRVERGIORANI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._TESVIKGRUBU.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._SAKATLIKORANI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GELIRDAGITIMTIPI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._MUHTASARKOD.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._AGIHESAPTIPI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._ISEGIRISDONEMINDEODENENAGI.ToString());
            parameters.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._AGITUTARITASINSINMI).ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._AYLIK_UCRET_GELIRKODU.ToString());
            parameters.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._AGIDAHILNETUCRETUYGULA).ToString());
            parameters.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._OZELUCRETTEAGIDAHILNETUCRETUYGULA).ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._UCRETTIPI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._AYLIKUCRETI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._DOVIZCINSI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._UCRETCINSI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._AYLIKMESAIDAGITIMTIPI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._AYLIKMESAITUTARI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._AYLIKMESAISAATI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._MESAIORANGRUBU);
            parameters.Add(PUB_ISEGIRISCIKISdto._MAXICRA_UCRETALANI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._MAXICRAORANI.ToString());
            // Each nullable date follows the same pattern: a null check, then a formatted string.
            // A new date field needs both parts to keep null going through as null.
            parameters.Add(PUB_ISEGIRISCIKISdto._SONMUAYENEHANETARIHI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._SONMUAYENEHANETARIHI));
            parameters.Add(PUB_ISEGIRISCIKISdto._PUANTAJTIPI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._VARDIYAKAYNAK.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._VARDIYAGRUP.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._VARDIYANO.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._CALISMADUZENIGRUP.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._CALISMADUZENIKODU.ToString());
            parameters.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._PDKSLISTECIKAR).ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._PDKSMESAIAKTARIMTIPI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._KIDEMBASLATARIHI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._KIDEMBASLATARIHI));
            parameters.Add(PUB_ISEGIRISCIKISdto._KIDEMTAZMINATGUNU.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._TAZMINATISTIRAHATGUN_GECENYIL.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._TAZMINATISTIRAHATGUN_BUYIL.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._TAZMINATISTIRAHATGUN_SONRAKIYIL.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._SGKMESLEKKODU);
            parameters.Add(PUB_ISEGIRISCIKISdto._ISKURMESLEKKODU);
            parameters.Add(PUB_ISEGIRISCIKISdto._MESLEKGRUBU.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._ISGOREVTANIMI);
            parameters.Add(PUB_ISEGIRISCIKISdto._SGKGOREVKODU.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._SOZLESMEDURUMU.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._SOZLESMEBITISTARIHI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._SOZLESMEBITISTARIHI));
            parameters.Add(PUB_ISEGIRISCIKISdto._UCRETI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._DENEMESURESI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._KANUNIDURUMU.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._ISTIHDAMDURUMU.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._KISMICALISMAGUNU.ToString());
            parameters.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._YERALTINDACALISAN).ToString());
            parameters.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._OZELGUVENLIK).ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._MESAIDAHILAYLIKUCRETI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPADRES.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPCARI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPDEPARTMAN.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPDEPOYERI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPGELIRLER.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPGENEL.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPISTATISTIK.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPKATALOG.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPLISTE.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPNAKLIYE.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPPERSONEL.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPPLASIYER.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPPROJEHIZMET.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GRPSATISYERI.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._TEKNOPARK_PROJE_DAGILIM_GRUBU.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._TEKNOPARKPROJEGOREVI);
            parameters.Add(PUB_ISEGIRISCIKISdto._FIRMABANKAPLANKOD);
            parameters.Add(PUB_ISEGIRISCIKISdto._BANKAHESAPID.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._BANKAKOD);
            parameters.Add(PUB_ISEGIRISCIKISdto._BANKASUBENR);
            parameters.Add(PUB_ISEGIRISCIKISdto._BANKASUBEADI);
            parameters.Add(PUB_ISEGIRISCIKISdto._BANKAHESAPNR);
            parameters.Add(PUB_ISEGIRISCIKISdto._BANKAIBANNO);
            parameters.Add(PUB_ISEGIRISCIKISdto._SENDIKAKAYITDAMGA);
            parameters.Add(PUB_ISEGIRISCIKISdto._SENDIKAGELIRGRUBU.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._SENDIKAUCRETGRUBU.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._SENDIKAIHBARGRUBU.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._SENDIKAIZINGRUBU.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._SENDIKA_UYE_BASLA_TARIHI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._SENDIKA_UYE_BASLA_TARIHI));
            parameters.Add(PUB_ISEGIRISCIKISdto._SENDIKA_UYE_BITIS_TARIHI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._SENDIKA_UYE_BITIS_TARIHI));
            parameters.Add(PUB_ISEGIRISCIKISdto._UYEOLDUGUSENDIKA);
            parameters.Add(PUB_ISEGIRISCIKISdto._IZINKIDEM_TARIHI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._IZINKIDEM_TARIHI));
            parameters.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_TARIHI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._IZINHESAP_TARIHI));
            parameters.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_CALYIL.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_CALGUN.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._GECENYILKULLANILMAYANYILLIKIZINGUNU.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_BUYILHAKEDIZIN.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_HAKEDILENIZIN.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_KULLANILANIZIN.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_KALANIZIN.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._EKIZINHAKKI_340.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._ZBES_BASLA == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._ZBES_BASLA));
            parameters.Add(PUB_ISEGIRISCIKISdto._ZBES_BITIS == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._ZBES_BITIS));
            parameters.Add(PUB_ISEGIRISCIKISdto._ZBES_HESAPLAMATIPI.ToString());
            // The five R_DEGER values sit next to each other. Their relative order decides which
            // slot each one fills.
            parameters.Add(PUB_ISEGIRISCIKISdto._R_DEGER1.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._R_DEGER2.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._R_DEGER3.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._R_DEGER4.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._R_DEGER5.ToString());
            // KAYITDAMGA and BAGLIDAMGA are passed through as raw strings, just like the other
            // stamp fields earlier in the list.
            parameters.Add(PUB_ISEGIRISCIKISdto._KAYITDAMGA);
            parameters.Add(PUB_ISEGIRISCIKISdto._BAGLIDAMGA);
            parameters.Add(PUB_ISEGIRISCIKISdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._PRIORITY.ToString());
            // FIRMNMBR and FIRMYEAR are converted with ToString() like the other numeric values
            // and sit at fixed positions near the end of the list.
            parameters.Add(PUB_ISEGIRISCIKISdto._FIRMNMBR.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._FIRMYEAR.ToString());
            parameters.Add(PUB_ISEGIRISCIKISdto._FIRSTUSER);
            // Audit values are copied from the DTO as they are. This method does not fill in
            // _EDITUSER or _EDITDATE itself, so the caller must set them before calling for them
            // to change.
            parameters.Add(PUB_ISEGIRISCIKISdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._FIRSTDATE));
            parameters.Add(PUB_ISEGIRISCIKISdto._EDITUSER);
            // This is the last entry. Any field appended to the DTO and to the statement must be
            // added after it, at the position the helper expects.
            parameters.Add(PUB_ISEGIRISCIKISdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._EDITDATE));

            // The table name and CommandTypes.Update are given with the positional list. The text
            // that comes back is passed straight on without any change here.
            var sql = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Update, parameters);
            // The returned value is treated as a count of affected rows. The second argument is
            // passed as false on every call from this method.
            var result = factory.CreateNonQuery(sql, false);
            // A count of 1 or more sets b to true. For example, 1 gives true and 0 gives false.
            if (result > 0)
            {
                b = true;
            }
            return b;
        }




        /// <summary>
        /// A nested public type with three settable properties and no behaviour of its own. It is
        /// not referenced in the update method.
        /// </summary>
        public class BRD_KILITLER
        {
            /// <summary>
            /// konum is an int with no range check, so any integer can be stored.
            /// </summary>
            public int konum { get; set; }
            /// <summary>
            /// donem keeps a full DateTime, time of day included, unlike the date strings built
            /// above.
            /// </summary>
            public System.DateTime donem { get; set; }
            /// <summary>
            /// kilit is a plain bool and defaults to false when an instance is created without
            /// setting it.
            /// </summary>
            public bool kilit { get; set; }
        }

    }
}
