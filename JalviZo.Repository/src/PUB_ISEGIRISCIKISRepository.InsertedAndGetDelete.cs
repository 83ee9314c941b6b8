/*
 * Adds two more operations on PUB_ISEGIRISCIKIS, built the same way as the plain insert: a
 * positional list of strings goes to helper.QueryCommand with the table name and a CommandTypes
 * value, and the resulting SQL text runs through factory.CreateNonQuery. The insert-and-read
 * method repeats the insert list field for field, then loads a record through GetPUB_ISEGIRISCIKIS
 * when the statement reports a count above zero. The delete method sends only the DTO's _ID. Both
 * judge success by the returned integer alone and let exceptions pass to the caller.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Common;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;

namespace JalviZo.Repository
{
    public partial class PUB_ISEGIRISCIKISRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Returns null when the insert reports a count of zero or less. Otherwise it returns the
        /// DTO from GetPUB_ISEGIRISCIKIS, which is called with the value CreateNonQuery returned. A
        /// null argument throws on the first field read, and exceptions from the insert or the
        /// lookup are not caught here.
        /// </summary>
        public PUB_ISEGIRISCIKISDTO InsertedandgetGetPUB_ISEGIRISCIKIS(PUB_ISEGIRISCIKISDTO PUB_ISEGIRISCIKISdto)
        {
            // Stays null on the failure path, so callers must check for null before using the
            // result.
            PUB_ISEGIRISCIKISDTO singlePUB_ISEGIRISCIKIS = null;
            // The order must match PUB_ISEGIRISCIKISInsert value for value, because QueryCommand
            // ties entries to columns by position only. A field added to one list and not the
            // other misaligns every later column.
            List<string> paramsList = new List<string>();
            // Plain ToString() follows the current culture, so a decimal 12.5 is written as "12,5"
            // under a culture that uses a comma as its decimal separator.
            paramsList.Add(PUB_ISEGIRISCIKISdto._PIN.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._KONUM.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._ISARET.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._IMGIDX.ToString());
            // Convert.ToInt16 writes the flag as integer text. For a bool, that gives "1" or "0"
            // rather than "True" or "False".
            paramsList.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._SECIM).ToString());
            // String fields go in unchanged, so a null field becomes a null entry in the list.
            paramsList.Add(PUB_ISEGIRISCIKISdto._TOPLU_ISLEM_UQ);
            paramsList.Add(PUB_ISEGIRISCIKISdto._GIRISTIPI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._PERSONEL_KAYITDAMGA);
            paramsList.Add(PUB_ISEGIRISCIKISdto._PERSONELKARTNO);
            paramsList.Add(PUB_ISEGIRISCIKISdto._BOLUMPLANKOD);
            paramsList.Add(PUB_ISEGIRISCIKISdto._PERSONELPLANKOD);
            paramsList.Add(PUB_ISEGIRISCIKISdto._PROFIL_NO.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._BELBILKODU);
            paramsList.Add(PUB_ISEGIRISCIKISdto._TABSIGKODU);
            // Here the Nullable itself, not .Value, is passed to string.Format. A Nullable that
            // has a value boxes as its DateTime, so the d.M.yyyy output matches the plain insert,
            // for example "7.4." plus the year for day 7 of month 4. The HasValue check already
            // sends null when there is no date.
            paramsList.Add(!PUB_ISEGIRISCIKISdto._TESVIKBASLATARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._TESVIKBASLATARIHI)));
            paramsList.Add(PUB_ISEGIRISCIKISdto._YENITABSIGKODU);
            paramsList.Add(PUB_ISEGIRISCIKISdto._SGKTAVANMATRAHKATSAYISI.ToString());
            paramsList.Add(!PUB_ISEGIRISCIKISdto._ISEGIRISTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._ISEGIRISTARIHI)));
            paramsList.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._GIRISBILDIRIMIYAP).ToString());
            paramsList.Add(!PUB_ISEGIRISCIKISdto._ISDENCIKISTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._ISDENCIKISTARIHI)));
            paramsList.Add(PUB_ISEGIRISCIKISdto._NAKILGELENISYERISGKKODU);
            paramsList.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._CIKISBILDIRIMIYAP).ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._SGKISDENCIKIS.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._ISKURISDENCIKIS.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._CALBOLISDENCIKIS.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._NAKILISYERISGKKODU);
            paramsList.Add(PUB_ISEGIRISCIKISdto._SGKGIRISCIKISKTRL.ToString());
            paramsList.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._GELIRVERGISINETABI).ToString());
            paramsList.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._DAMGAVERGISINETABI).ToString());
            paramsList.Add(!PUB_ISEGIRISCIKISdto._DEVIRKUMULATIFVERGIDONEMI.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._DEVIRKUMULATIFVERGIDONEMI)));
            paramsList.Add(PUB_ISEGIRISCIKISdto._DEVIRKUMULATIFVERGIMATRAHI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._CALISMAYERI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._ARGEDOKTORATIPI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._SAKATLIKIND.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._SABITOZELGELIRVERGIORANI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._TESVIKGRUBU.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._SAKATLIKORANI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GELIRDAGITIMTIPI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._MUHTASARKOD.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._AGIHESAPTIPI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._ISEGIRISDONEMINDEODENENAGI.ToString());
            paramsList.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._AGITUTARITASINSINMI).ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._AYLIK_UCRET_GELIRKODU.ToString());
            paramsList.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._AGIDAHILNETUCRETUYGULA).ToString());
            paramsList.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._OZELUCRETTEAGIDAHILNETUCRETUYGULA).ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._UCRETTIPI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._AYLIKUCRETI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._DOVIZCINSI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._UCRETCINSI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._AYLIKMESAIDAGITIMTIPI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._AYLIKMESAITUTARI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._AYLIKMESAISAATI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._MESAIORANGRUBU);
            paramsList.Add(PUB_ISEGIRISCIKISdto._MAXICRA_UCRETALANI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._MAXICRAORANI.ToString());
            paramsList.Add(!PUB_ISEGIRISCIKISdto._SONMUAYENEHANETARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._SONMUAYENEHANETARIHI)));
            paramsList.Add(PUB_ISEGIRISCIKISdto._PUANTAJTIPI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._VARDIYAKAYNAK.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._VARDIYAGRUP.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._VARDIYANO.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._CALISMADUZENIGRUP.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._CALISMADUZENIKODU.ToString());
            paramsList.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._PDKSLISTECIKAR).ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._PDKSMESAIAKTARIMTIPI.ToString());
            // Same pattern as the other dates. A missing date becomes a null entry, and a present
            // one loses its time of day.
            paramsList.Add(!PUB_ISEGIRISCIKISdto._KIDEMBASLATARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._KIDEMBASLATARIHI)));
            paramsList.Add(PUB_ISEGIRISCIKISdto._KIDEMTAZMINATGUNU.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._TAZMINATISTIRAHATGUN_GECENYIL.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._TAZMINATISTIRAHATGUN_BUYIL.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._TAZMINATISTIRAHATGUN_SONRAKIYIL.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._SGKMESLEKKODU);
            paramsList.Add(PUB_ISEGIRISCIKISdto._ISKURMESLEKKODU);
            paramsList.Add(PUB_ISEGIRISCIKISdto._MESLEKGRUBU.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._ISGOREVTANIMI);
            paramsList.Add(PUB_ISEGIRISCIKISdto._SGKGOREVKODU.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._SOZLESMEDURUMU.ToString());
            paramsList.Add(!PUB_ISEGIRISCIKISdto._SOZLESMEBITISTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._SOZLESMEBITISTARIHI)));
            paramsList.Add(PUB_ISEGIRISCIKISdto._UCRETI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._DENEMESURESI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._KANUNIDURUMU.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._ISTIHDAMDURUMU.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._KISMICALISMAGUNU.ToString());
            paramsList.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._YERALTINDACALISAN).ToString());
            paramsList.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._OZELGUVENLIK).ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._MESAIDAHILAYLIKUCRETI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPADRES.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPCARI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPDEPARTMAN.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPDEPOYERI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPGELIRLER.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPGENEL.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPISTATISTIK.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPKATALOG.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPLISTE.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPNAKLIYE.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPPERSONEL.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPPLASIYER.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPPROJEHIZMET.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GRPSATISYERI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._TEKNOPARK_PROJE_DAGILIM_GRUBU.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._TEKNOPARKPROJEGOREVI);
            paramsList.Add(PUB_ISEGIRISCIKISdto._FIRMABANKAPLANKOD);
            paramsList.Add(PUB_ISEGIRISCIKISdto._BANKAHESAPID.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._BANKAKOD);
            paramsList.Add(PUB_ISEGIRISCIKISdto._BANKASUBENR);
            paramsList.Add(PUB_ISEGIRISCIKISdto._BANKASUBEADI);
            paramsList.Add(PUB_ISEGIRISCIKISdto._BANKAHESAPNR);
            paramsList.Add(PUB_ISEGIRISCIKISdto._BANKAIBANNO);
            paramsList.Add(PUB_ISEGIRISCIKISdto._SENDIKAKAYITDAMGA);
            paramsList.Add(PUB_ISEGIRISCIKISdto._SENDIKAGELIRGRUBU.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._SENDIKAUCRETGRUBU.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._SENDIKAIHBARGRUBU.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._SENDIKAIZINGRUBU.ToString());
            paramsList.Add(!PUB_ISEGIRISCIKISdto._SENDIKA_UYE_BASLA_TARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._SENDIKA_UYE_BASLA_TARIHI)));
            paramsList.Add(!PUB_ISEGIRISCIKISdto._SENDIKA_UYE_BITIS_TARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._SENDIKA_UYE_BITIS_TARIHI)));
            paramsList.Add(PUB_ISEGIRISCIKISdto._UYEOLDUGUSENDIKA);
            paramsList.Add(!PUB_ISEGIRISCIKISdto._IZINKIDEM_TARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._IZINKIDEM_TARIHI)));
            paramsList.Add(!PUB_ISEGIRISCIKISdto._IZINHESAP_TARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._IZINHESAP_TARIHI)));
            paramsList.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_CALYIL.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_CALGUN.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._GECENYILKULLANILMAYANYILLIKIZINGUNU.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_BUYILHAKEDIZIN.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_HAKEDILENIZIN.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_KULLANILANIZIN.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_KALANIZIN.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._EKIZINHAKKI_340.ToString());
            paramsList.Add(!PUB_ISEGIRISCIKISdto._ZBES_BASLA.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._ZBES_BASLA)));
            paramsList.Add(!PUB_ISEGIRISCIKISdto._ZBES_BITIS.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._ZBES_BITIS)));
            paramsList.Add(PUB_ISEGIRISCIKISdto._ZBES_HESAPLAMATIPI.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._R_DEGER1.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._R_DEGER2.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._R_DEGER3.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._R_DEGER4.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._R_DEGER5.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._KAYITDAMGA);
            paramsList.Add(PUB_ISEGIRISCIKISdto._BAGLIDAMGA);
            paramsList.Add(PUB_ISEGIRISCIKISdto._IDTRANSKAYIT.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._PRIORITY.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._FIRMNMBR.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._FIRMYEAR.ToString());
            paramsList.Add(PUB_ISEGIRISCIKISdto._FIRSTUSER);
            // The audit dates and users are copied from the DTO as given and are not stamped here,
            // so the caller must set them before calling.
            paramsList.Add(!PUB_ISEGIRISCIKISdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._FIRSTDATE)));
            paramsList.Add(PUB_ISEGIRISCIKISdto._EDITUSER);
            paramsList.Add(!PUB_ISEGIRISCIKISdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", (PUB_ISEGIRISCIKISdto._EDITDATE)));
            // The same table name and CommandTypes.Insert as the plain insert, so both methods
            // produce the same kind of statement from the same list.
            string commandText = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Insert, paramsList);
            // false is passed as in every other call shown in this class. The integer decides
            // whether a lookup happens at all.
            int Value = factory.CreateNonQuery(commandText, false);
            // Only a positive value leads to a read. For example, 0 skips GetPUB_ISEGIRISCIKIS
            // entirely and the method returns null.
            if (Value > 0)
            {
                // GetPUB_ISEGIRISCIKIS is called with the returned integer, and its result, which
                // may itself be null, is what the caller receives.
                singlePUB_ISEGIRISCIKIS = GetPUB_ISEGIRISCIKIS(Value);
            }
            return singlePUB_ISEGIRISCIKIS;
        }
        /// <summary>
        /// Deletes by _ID alone and ignores every other field of the DTO, so a DTO whose only
        /// filled field is _ID is enough. Returns true for a count above zero and false for zero or
        /// less. A null DTO throws when _ID is read, and exceptions from the statement are not
        /// caught.
        /// </summary>
        public bool PUB_ISEGIRISCIKISDelete(PUB_ISEGIRISCIKISDTO PUB_ISEGIRISCIKISdto)
        {
            // Starts false, so any count that is not positive leaves the result false.
            bool deleteResult = false;
            List<string> paramsList = new List<string>();
            // The list has exactly one entry, the _ID text, which QueryCommand receives under
            // CommandTypes.Delete in place of the long insert list. _ID goes through a plain
            // ToString() like the other value fields.
            paramsList.Add(PUB_ISEGIRISCIKISdto._ID.ToString());
            string commandText = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Delete, paramsList);
            // The same CreateNonQuery call as the inserts. Its integer is the only result checked.
            int Value = factory.CreateNonQuery(commandText, false);
            // For example, a count of 1 gives true, while 0 gives false.
            if (Value > 0)
            {
                deleteResult = true;
            }
            // Returns the success flag alone. The DTO passed in is not changed.
            return deleteResult;
        }
    }
}
