/*
 * Turns one PUB_ISEGIRISCIKISDTO into an ordered list of text values and passes it to
 * helper.QueryCommand, together with the table name PUB_ISEGIRISCIKIS and CommandTypes.Insert, to
 * get a SQL string. That string then runs through factory.CreateNonQuery, and the only sign of
 * success is the integer it returns. The shared helper and factory members are used without any
 * setup here, so the method keeps no state of its own beyond the local list. The value order here
 * is the same as in InsertedandgetGetPUB_ISEGIRISCIKIS, and the two lists must change together.
 */
using System;
using System.Collections.Generic;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using JalviZo.Common;

namespace JalviZo.Repository
{
    public partial class PUB_ISEGIRISCIKISRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Returns true when the insert reports a count above zero and false for zero or a negative
        /// count. Exceptions from building or running the statement are not caught here, so they
        /// reach the caller rather than becoming false. The DTO must not be null, because the first
        /// field read would throw a NullReferenceException before any SQL is built.
        /// </summary>
        public Boolean PUB_ISEGIRISCIKISInsert(PUB_ISEGIRISCIKISDTO PUB_ISEGIRISCIKISdto)
        {
            // Starts false, and only a positive count changes it, so every other outcome of the
            // statement ends as false.
            Boolean IsSuccess = false;
                        
            // The values carry no column names, so only their position ties each one to a column
            // of PUB_ISEGIRISCIKIS. Adding, removing or swapping a single line shifts every later
            // value into the wrong column. _ID is not in this list, while the delete path sends
            // nothing but _ID.
            List<String> values = new List<String>();
                                    
            // Value-type fields go through ToString() with no format, so numbers follow the
            // current culture. For example, a decimal 12.5 becomes "12,5" under a culture that
            // uses a comma as its decimal separator, and "12.5" under one that uses a point.
            values.Add(PUB_ISEGIRISCIKISdto._PIN.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._KONUM.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._ISARET.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._IMGIDX.ToString());
            // Passing through Convert.ToInt16 before ToString writes the text of a 16-bit integer
            // rather than the field's own ToString form. For a bool, true becomes "1" and false
            // becomes "0", not "True" or "False".
            values.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._SECIM).ToString());
            // String fields are added as they are, with no conversion, so a null field stays a
            // null entry in the list and keeps its position.
            values.Add(PUB_ISEGIRISCIKISdto._TOPLU_ISLEM_UQ);
            values.Add(PUB_ISEGIRISCIKISdto._GIRISTIPI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._PERSONEL_KAYITDAMGA);
            values.Add(PUB_ISEGIRISCIKISdto._PERSONELKARTNO);
            values.Add(PUB_ISEGIRISCIKISdto._BOLUMPLANKOD);
            values.Add(PUB_ISEGIRISCIKISdto._PERSONELPLANKOD);
            values.Add(PUB_ISEGIRISCIKISdto._PROFIL_NO.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._BELBILKODU);
            values.Add(PUB_ISEGIRISCIKISdto._TABSIGKODU);
            // A nullable date with no value adds a null entry. Otherwise the custom format
            // d.M.yyyy writes day and month without leading zeros and uses a literal dot, so day 7
            // of month 4 gives "7.4." followed by the four-digit year, and any time of day is
            // dropped.
            values.Add(!PUB_ISEGIRISCIKISdto._TESVIKBASLATARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._TESVIKBASLATARIHI.Value));
            values.Add(PUB_ISEGIRISCIKISdto._YENITABSIGKODU);
            values.Add(PUB_ISEGIRISCIKISdto._SGKTAVANMATRAHKATSAYISI.ToString());
            values.Add(!PUB_ISEGIRISCIKISdto._ISEGIRISTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._ISEGIRISTARIHI.Value));
            values.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._GIRISBILDIRIMIYAP).ToString());
            values.Add(!PUB_ISEGIRISCIKISdto._ISDENCIKISTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._ISDENCIKISTARIHI.Value));
            values.Add(PUB_ISEGIRISCIKISdto._NAKILGELENISYERISGKKODU);
            values.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._CIKISBILDIRIMIYAP).ToString());
            values.Add(PUB_ISEGIRISCIKISdto._SGKISDENCIKIS.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._ISKURISDENCIKIS.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._CALBOLISDENCIKIS.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._NAKILISYERISGKKODU);
            // Like the other numeric fields, this goes through a plain ToString(), so its text
            // depends on the field's type and on the current culture.
            values.Add(PUB_ISEGIRISCIKISdto._SGKGIRISCIKISKTRL.ToString());
            values.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._GELIRVERGISINETABI).ToString());
            values.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._DAMGAVERGISINETABI).ToString());
            values.Add(!PUB_ISEGIRISCIKISdto._DEVIRKUMULATIFVERGIDONEMI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._DEVIRKUMULATIFVERGIDONEMI.Value));
            values.Add(PUB_ISEGIRISCIKISdto._DEVIRKUMULATIFVERGIMATRAHI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._CALISMAYERI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._ARGEDOKTORATIPI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._SAKATLIKIND.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._SABITOZELGELIRVERGIORANI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._TESVIKGRUBU.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._SAKATLIKORANI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GELIRDAGITIMTIPI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._MUHTASARKOD.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._AGIHESAPTIPI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._ISEGIRISDONEMINDEODENENAGI.ToString());
            values.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._AGITUTARITASINSINMI).ToString());
            values.Add(PUB_ISEGIRISCIKISdto._AYLIK_UCRET_GELIRKODU.ToString());
            values.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._AGIDAHILNETUCRETUYGULA).ToString());
            values.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._OZELUCRETTEAGIDAHILNETUCRETUYGULA).ToString());
            values.Add(PUB_ISEGIRISCIKISdto._UCRETTIPI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._AYLIKUCRETI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._DOVIZCINSI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._UCRETCINSI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._AYLIKMESAIDAGITIMTIPI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._AYLIKMESAITUTARI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._AYLIKMESAISAATI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._MESAIORANGRUBU);
            values.Add(PUB_ISEGIRISCIKISdto._MAXICRA_UCRETALANI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._MAXICRAORANI.ToString());
            values.Add(!PUB_ISEGIRISCIKISdto._SONMUAYENEHANETARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._SONMUAYENEHANETARIHI.Value));
            values.Add(PUB_ISEGIRISCIKISdto._PUANTAJTIPI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._VARDIYAKAYNAK.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._VARDIYAGRUP.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._VARDIYANO.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._CALISMADUZENIGRUP.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._CALISMADUZENIKODU.ToString());
            values.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._PDKSLISTECIKAR).ToString());
            values.Add(PUB_ISEGIRISCIKISdto._PDKSMESAIAKTARIMTIPI.ToString());
            values.Add(!PUB_ISEGIRISCIKISdto._KIDEMBASLATARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._KIDEMBASLATARIHI.Value));
            values.Add(PUB_ISEGIRISCIKISdto._KIDEMTAZMINATGUNU.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._TAZMINATISTIRAHATGUN_GECENYIL.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._TAZMINATISTIRAHATGUN_BUYIL.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._TAZMINATISTIRAHATGUN_SONRAKIYIL.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._SGKMESLEKKODU);
            values.Add(PUB_ISEGIRISCIKISdto._ISKURMESLEKKODU);
            values.Add(PUB_ISEGIRISCIKISdto._MESLEKGRUBU.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._ISGOREVTANIMI);
            values.Add(PUB_ISEGIRISCIKISdto._SGKGOREVKODU.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._SOZLESMEDURUMU.ToString());
            values.Add(!PUB_ISEGIRISCIKISdto._SOZLESMEBITISTARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._SOZLESMEBITISTARIHI.Value));
            values.Add(PUB_ISEGIRISCIKISdto._UCRETI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._DENEMESURESI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._KANUNIDURUMU.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._ISTIHDAMDURUMU.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._KISMICALISMAGUNU.ToString());
            values.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._YERALTINDACALISAN).ToString());
            values.Add(Convert.ToInt16(PUB_ISEGIRISCIKISdto._OZELGUVENLIK).ToString());
            values.Add(PUB_ISEGIRISCIKISdto._MESAIDAHILAYLIKUCRETI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GRPADRES.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GRPCARI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GRPDEPARTMAN.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GRPDEPOYERI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GRPGELIRLER.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GRPGENEL.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GRPISTATISTIK.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GRPKATALOG.ToString());            
            values.Add(PUB_ISEGIRISCIKISdto._GRPLISTE.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GRPNAKLIYE.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GRPPERSONEL.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GRPPLASIYER.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GRPPROJEHIZMET.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GRPSATISYERI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._TEKNOPARK_PROJE_DAGILIM_GRUBU.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._TEKNOPARKPROJEGOREVI);
            values.Add(PUB_ISEGIRISCIKISdto._FIRMABANKAPLANKOD);
            values.Add(PUB_ISEGIRISCIKISdto._BANKAHESAPID.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._BANKAKOD);
            values.Add(PUB_ISEGIRISCIKISdto._BANKASUBENR);
            values.Add(PUB_ISEGIRISCIKISdto._BANKASUBEADI);
            values.Add(PUB_ISEGIRISCIKISdto._BANKAHESAPNR);
            values.Add(PUB_ISEGIRISCIKISdto._BANKAIBANNO);
            values.Add(PUB_ISEGIRISCIKISdto._SENDIKAKAYITDAMGA);
            values.Add(PUB_ISEGIRISCIKISdto._SENDIKAGELIRGRUBU.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._SENDIKAUCRETGRUBU.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._SENDIKAIHBARGRUBU.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._SENDIKAIZINGRUBU.ToString());
            values.Add(!PUB_ISEGIRISCIKISdto._SENDIKA_UYE_BASLA_TARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._SENDIKA_UYE_BASLA_TARIHI.Value));
            values.Add(!PUB_ISEGIRISCIKISdto._SENDIKA_UYE_BITIS_TARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._SENDIKA_UYE_BITIS_TARIHI.Value));
            values.Add(PUB_ISEGIRISCIKISdto._UYEOLDUGUSENDIKA);
            values.Add(!PUB_ISEGIRISCIKISdto._IZINKIDEM_TARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._IZINKIDEM_TARIHI.Value));
            values.Add(!PUB_ISEGIRISCIKISdto._IZINHESAP_TARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._IZINHESAP_TARIHI.Value));
            values.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_CALYIL.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_CALGUN.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._GECENYILKULLANILMAYANYILLIKIZINGUNU.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_BUYILHAKEDIZIN.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_HAKEDILENIZIN.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_KULLANILANIZIN.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._IZINHESAP_KALANIZIN.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._EKIZINHAKKI_340.ToString());
            values.Add(!PUB_ISEGIRISCIKISdto._ZBES_BASLA.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._ZBES_BASLA.Value));
            values.Add(!PUB_ISEGIRISCIKISdto._ZBES_BITIS.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._ZBES_BITIS.Value));
            values.Add(PUB_ISEGIRISCIKISdto._ZBES_HESAPLAMATIPI.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._R_DEGER1.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._R_DEGER2.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._R_DEGER3.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._R_DEGER4.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._R_DEGER5.ToString());
            // These record-stamp strings are passed through unchanged. This method neither
            // generates them nor checks them.
            values.Add(PUB_ISEGIRISCIKISdto._KAYITDAMGA);            
            values.Add(PUB_ISEGIRISCIKISdto._BAGLIDAMGA);
            values.Add(PUB_ISEGIRISCIKISdto._IDTRANSKAYIT.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._PRIORITY.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._FIRMNMBR.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._FIRMYEAR.ToString());
            values.Add(PUB_ISEGIRISCIKISdto._FIRSTUSER);
            // The audit dates use the same d.M.yyyy format as the business dates, so any time of
            // day is lost. Both are copied from the DTO as given and are not set here, which means
            // the caller must fill in _FIRSTDATE and _FIRSTUSER before calling.
            values.Add(!PUB_ISEGIRISCIKISdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._FIRSTDATE.Value));
            values.Add(PUB_ISEGIRISCIKISdto._EDITUSER);            
            values.Add(!PUB_ISEGIRISCIKISdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ISEGIRISCIKISdto._EDITDATE.Value));
            
            // QueryCommand gets the table name, the command kind and the positional list, and
            // returns finished SQL text. Only that string reaches CreateNonQuery, so every value
            // must already be inside it by the time it runs.
            String SQL = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Insert, values);

            // The second argument is false in every call shown in this class. The returned integer
            // is read only as a count of affected rows.
            int Count = factory.CreateNonQuery(SQL, false);

            // For example, one inserted row gives Count 1 and the method returns true, while 0
            // leaves IsSuccess false.
            if (Count>0)
            {
                IsSuccess = true;
            }
            
            // The caller learns nothing beyond this flag, such as the new record's identity. To
            // read a record back after inserting, use InsertedandgetGetPUB_ISEGIRISCIKIS.
            return IsSuccess;                        
        }
    }
}
