
/*
 * Returns, for one approval process instance identified by a GUID stamp, the list of its approval
 * steps plus personnel details for the underlying request. The step rows are read once and reused
 * in both branches: completed processes show the recorded steps as they are, while open ones are
 * built from every role defined for the process so that roles still waiting also appear. The
 * request type taken from the first step then picks which service lookups add leave,
 * advance-payment or personnel-file data. Each of these chains goes from the request record to its
 * employment record and then to the identity record.
 */
using System;



using System.Data;

using System.Linq;

using System.Web;

using System.Web.Mvc;

using JalviZo.Common;

using JalviZo.MetronicUI.Common.Security;



namespace JalviZo.MetronicUI.Controllers

{
    public partial class AdminController : ParentController

    {


        #region ADMİN SÜREÇ LİSTE

        /// <summary>
        /// Builds an anonymous result whose shape depends on the request type, and hands it to
        /// RalvaroResult. When no step row matches, or the type is not one of the three handled,
        /// the result stays a bare empty object.
        /// </summary>
        [HttpPost]
        public ActionResult SurecListe(string damga)
        {
            var data = new object();
            var displayedData = new object();
            bool onaylanmisMi = false;
            TalepTurleri? talepTurleri = null;

            // The Guid constructor throws on a malformed stamp, so a bad argument fails here
            // before any query runs.
            var surecAdimlari = db.WEB_KULLANICISUREC.Where(s => s.Damga == new Guid(damga));

            if (surecAdimlari != null && surecAdimlari.Count() > 0)
            {
                // Completion and request type are read from the first step only. A null completion
                // flag counts as not completed.
                onaylanmisMi = surecAdimlari.FirstOrDefault().SurecComplate ?? false;
                talepTurleri = (TalepTurleri)surecAdimlari.FirstOrDefault().WEB_SURECTANIM.SurecTip.Value;
            }


            // Completed processes list only the step rows that were actually recorded.
            if (onaylanmisMi)
            {
                displayedData = surecAdimlari.Select(x => new
                {
                    x.WEB_SURECTANIM.SurecAdi,
                    x.WEB_SURECTANIM.SurecTip,
                    x.Damga,
                    x.OnayDurumu,
                    x.WEB_ROL.RolAdi,
                    x.SurecComplate,
                    x.SurecAktif,
                    x.RedDurumu,
                    x.Aciklama,
                    x.WEB_KULLANICI.GirisAdi,
                    x.Tarih,
                    x.IDonaypersonel
                });

            }
            else
            {
                // Each distinct process and stamp pair is joined to every role row of that
                // process, ordered by role row id. The GroupJoin then matches step rows on stamp
                // and role. Roles with no recorded step still produce a row with the process and
                // role names, and their step fields come from the first matching step, if any.
                displayedData = surecAdimlari.Select(s => new { s.SurecId, s.Damga }).Distinct()
                                                            .Join(db.WEB_SURECROL.DefaultIfEmpty().OrderBy(s => s.SurecRolID), SURECDAMGALAR => SURECDAMGALAR.SurecId, SURECROLLER => SURECROLLER.SurecID,
                                                                   (SURECDAMGALAR, SURECROLLER) => new { SURECDAMGALAR, SURECROLLER })
                                                             .GroupJoin(surecAdimlari.DefaultIfEmpty(), surecTanim => new { surecTanim.SURECDAMGALAR.Damga, RolId = surecTanim.SURECROLLER.RolId }, SUREC_LIST => new { SUREC_LIST.Damga, SUREC_LIST.RolId }, (x, SUREC_LIST) => new { surecTanim = x, SUREC_LIST = SUREC_LIST })
                                                             .Select(x => new
                                                             {
                                                                 SurecAdi = x.surecTanim.SURECROLLER.WEB_SURECTANIM.SurecAdi,
                                                                 SurecTip = x.surecTanim.SURECROLLER.WEB_SURECTANIM.SurecTip,
                                                                 Damga = x.SUREC_LIST.FirstOrDefault().Damga,
                                                                 OnayDurumu = x.SUREC_LIST.FirstOrDefault().OnayDurumu,
                                                                 RolAdi = x.surecTanim.SURECROLLER.WEB_ROL.RolAdi,
                                                                 SurecComplate = x.SUREC_LIST.FirstOrDefault().SurecComplate,
                                                                 SurecAktif = x.SUREC_LIST.FirstOrDefault().SurecAktif,
                                                                 RedDurumu = x.SUREC_LIST.FirstOrDefault().RedDurumu,
                                                                 Aciklama = x.SUREC_LIST.FirstOrDefault().Aciklama,
                                                                 GirisAdi = x.SUREC_LIST.FirstOrDefault().WEB_KULLANICI.GirisAdi,
                                                                 Tarih = x.SUREC_LIST.FirstOrDefault().Tarih,
                                                                 IDonaypersonel = x.SUREC_LIST.FirstOrDefault().IDonaypersonel
                                                             });
            }

            // veriler arasındaki detay ozlük bilgileri,
            if (talepTurleri == TalepTurleri.Izin)
            {
                // Takes the last leave record for the stamp. The null-conditional passes a null
                // employment stamp when no leave record exists.
                var izinBilgi = IzinlerServis.GetPUB_IZINLER_kayitdamga_Search_GenericList(damga).LastOrDefault();
                var iseGirisCikis = IseGirisCikisService.GetPUB_ISEGIRISCIKIS_kayitdamga_Search_GenericList(izinBilgi?._ISEGIRISCIKIS_KAYITDAMGA).FirstOrDefault();
                // Identity is looked up only if an employment record was found; otherwise it stays
                // null.
                var kimlik = iseGirisCikis == null ? null : KimlikService.GetPUB_KIMLIKLER_kayitdamga_Search_GenericList(iseGirisCikis._PERSONEL_KAYITDAMGA).First();
                data = new
                {
                    DisplayedData = displayedData,
                    IzinBilgiData = izinBilgi,
                    IseGirisCikisData = iseGirisCikis,
                    KimlikData = kimlik
                };
            }
            else if (talepTurleri == TalepTurleri.Avans)
            {
                // odemeBasliklari keeps the full list so the sum below can compare against its
                // last entry. odeme takes that last entry from a second call.
                var odemeBasliklari = OdemeBaslikServis.GetPUB_ODEMEBASLIK_kayitdamga_Search_GenericList(damga);// 2->Ödeme Talebi
                var odeme = OdemeBaslikServis.GetPUB_ODEMEBASLIK_kayitdamga_Search_GenericList(damga).LastOrDefault();
                // Adds up the other payments whose month number equals the last payment's month.
                // Example: last header id 10 in month 3, others id 7 (100, month 3), id 8 (50,
                // month 3), id 5 (80, month 4) gives 150.
                var sum = odemeBasliklari.Where(s => s._ODEMETARIHI.HasValue
                                                     && s._ODEMETARIHI.Value.Month == odemeBasliklari.LastOrDefault()._ODEMETARIHI.Value.Month
                                                     && s._ID != odemeBasliklari.LastOrDefault()._ID).Sum(s => s._ODEMETUTARI);
                // Employment and identity use First, so this branch requires both records to
                // exist.
                var iseGirisCikis = IseGirisCikisService.GetPUB_ISEGIRISCIKIS_kayitdamga_Search_GenericList(odemeBasliklari.LastOrDefault()._ISEGIRISCIKIS_KAYITDAMGA).First();
                var kimlik = KimlikService.GetPUB_KIMLIKLER_kayitdamga_Search_GenericList(iseGirisCikis._PERSONEL_KAYITDAMGA).First();
                data = new
                {
                    DisplayedData = displayedData,
                    OdemeBilgi = odeme,
                    IseGirisCikisData = iseGirisCikis,
                    KimlikData = kimlik,
                    Sum = sum
                };
            }
            else if (talepTurleri == TalepTurleri.OzlukDosyasi)
            {
                // The personnel file gives the employment link, while the attached file shown is
                // the last document row for the same stamp.
                var ozlukDosyasi = OzlukService.GetPUB_OZLUKDOSYASI_kayitdamga_Search_GenericList(damga).FirstOrDefault();
                var ortDosyalar = ORTDosyalarServis.GetORT_DOSYALAR_kayitdamga_Search_GenericList(damga).LastOrDefault();
                var iseGirisCikis = IseGirisCikisService.GetPUB_ISEGIRISCIKIS_kayitdamga_Search_GenericList(ozlukDosyasi._ISEGIRISCIKIS_KAYITDAMGA).First();
                var kimlik = KimlikService.GetPUB_KIMLIKLER_kayitdamga_Search_GenericList(iseGirisCikis._PERSONEL_KAYITDAMGA).First();
                data = new
                {
                    DisplayedData = displayedData,
                    OzlukDosyalarData = ortDosyalar,
                    IseGirisCikisData = iseGirisCikis,
                    KimlikData = kimlik
                };
            }

            // data is never null here. At minimum it is the empty object set at the start.
            return RalvaroResult(data, true, null, null);
        }

        #endregion

    }

}
