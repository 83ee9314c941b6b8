/*
 * Serves the signed-in user's profile, in-progress requests and permissions, and handles
 * authenticator setup, password changes and the choice of which person's record is being viewed.
 * The constructor resolves most repositories from DependencyContainer using Basector, and the
 * profile and request actions read through those repositories. The selected person's stamp lives
 * in c.User.Secili_Personel_Kimlik_Damga: KullaniciSecimi and ProfiliGor write it, and
 * DevamEdenIslemler and ProfilBilgileriniGetir read it when no stamp is passed in. Before the
 * profile is returned, the private Mask helpers rewrite identity-number and bank columns in place,
 * so the client only receives shortened values.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using JalviZo.MetronicUI.Common.Security;
using JalviZo.Repository;
using JalviZo.Core;
using JalviZo.DAL;
using JalviZo.Common;
using JalviZo.DTO;
using JalviZo.MetronicUI.Common;
using JalviZo.MetronicUI.Common.Attributes;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.MetronicUI.Common.TwoFactor;
using JalviZo.MetronicUI.Common.Encrypt;

namespace JalviZo.MetronicUI.Controllers
{
    public partial class AdminController : ParentController
    {
        // GET: /Admin/
        PUB_ADRESLERRepository AdreslerServis;
        PUB_CALISILANYERLERRepository CalisilanYerlerServis;
        PUB_OGRENIMDURUMURepository OgrenimDurumServis;
        PUB_YAKINLARIRepository YakinlarServis;
        PUB_IZINLERRepository IzinlerServis;
        PUB_ODEMEBASLIKRepository OdemeBaslikServis;
        GNL_CALISMAGUNTIPIRepository CalismaGunTipServis;
        ORT_DOSYALARRepository ORTDosyalarServis;
        PUB_VARDIYALARRepository VardiyalarServis;
        PUB_OZLUKDOSYASIRepository OzlukService;
        DOSYALARRepository DOSYALARServis;
        PUB_MESAITANIMRepository MesaiTanimlarServis;
        PUB_CALISMADUZENIRepository CalismaDuzeniServis;
        PUB_PUANTAJSAATDETAYRepository PuantajSaatDetayServis;
        PUB_PUANTAJSAATRepository PuantajSaatServis;
        private readonly GNL_CIHAZBASLIKRepository PDKSCihaz_BaslikRepository;
        private readonly GNL_CIHAZSATIRRepository PDKSCihaz_SatirRepository;
        private readonly PUB_ONPUANTAJSAATRepository PDKS_OnpuantajRepository;
        /// <summary>
        /// Unlike the repositories, this service is resolved whether or not Basector is set.
        /// </summary>
        private readonly TwoFactorService _twoFactorService;

        public AdminController()
        {
            // Resolved before the Basector check, so AuthenticatorKurulum has its service even
            // when the repositories below stay null.
            _twoFactorService = DependencyContainer.Resolve<TwoFactorService>();
            
            // Each repository in this block is resolved with Basector. When Basector is null, all
            // of them stay null, and an action that calls one of them gets a
            // NullReferenceException, which DevamEdenIslemler and ProfilBilgileriniGetir catch and
            // return as a failed result.
            if (Basector != null)
            {
                AdreslerServis = DependencyContainer.Resolve<PUB_ADRESLERRepository>(Basector);
                OzlukService = DependencyContainer.Resolve<PUB_OZLUKDOSYASIRepository>(Basector);
                CalisilanYerlerServis = DependencyContainer.Resolve<PUB_CALISILANYERLERRepository>(Basector);
                OgrenimDurumServis = DependencyContainer.Resolve<PUB_OGRENIMDURUMURepository>(Basector);
                YakinlarServis = DependencyContainer.Resolve<PUB_YAKINLARIRepository>(Basector);
                IzinlerServis = DependencyContainer.Resolve<PUB_IZINLERRepository>(Basector);
                OdemeBaslikServis = DependencyContainer.Resolve<PUB_ODEMEBASLIKRepository>(Basector);
                CalismaGunTipServis = DependencyContainer.Resolve<GNL_CALISMAGUNTIPIRepository>(Basector);
                ORTDosyalarServis = DependencyContainer.Resolve<ORT_DOSYALARRepository>(Basector);
                VardiyalarServis = DependencyContainer.Resolve<PUB_VARDIYALARRepository>(Basector);
                DOSYALARServis = DependencyContainer.Resolve<DOSYALARRepository>(Basector);
                PuantajSaatDetayServis = DependencyContainer.Resolve<PUB_PUANTAJSAATDETAYRepository>(Basector);
                PuantajSaatServis = DependencyContainer.Resolve<PUB_PUANTAJSAATRepository>(Basector);
                MesaiTanimlarServis = DependencyContainer.Resolve<PUB_MESAITANIMRepository>(Basector);
                CalismaDuzeniServis = DependencyContainer.Resolve<PUB_CALISMADUZENIRepository>(Basector);
                // These two device repositories are created with new instead of being resolved, so
                // they are not bound to Basector.
                PDKSCihaz_BaslikRepository = new GNL_CIHAZBASLIKRepository();
                PDKSCihaz_SatirRepository = new GNL_CIHAZSATIRRepository();
                PDKS_OnpuantajRepository = DependencyContainer.Resolve<PUB_ONPUANTAJSAATRepository>(Basector);
            }
        }
        public ActionResult Partial_SurecAdimYeni()
        {
            return PartialView();
        }
        public ActionResult Partial_SagMenu()
        {

            return PartialView();
        }

        /// <summary>
        /// With no view name set, MVC looks up the partial view by the action's name when it
        /// renders the result. This holds for all three actions below.
        /// </summary>
        public PartialViewResult Partial_DonemSecimi()
        {
            return new PartialViewResult();
        }

        public PartialViewResult Partial_BordroDonemSecimi()
        {
            return new PartialViewResult();
        }

        public PartialViewResult Partial_EksikKullanicilar()
        {
            return new PartialViewResult();
        }

        [HttpGet]
        [Compress]
        public ActionResult Kullanici()
        {
            // Every value is read from the session user in c.User rather than queried from db
            // here. The Select projections only trim each list to the fields the client uses.
            return RalvaroResult(
                new
                {
                    RolList = c.User.thisUserRol.Select(s => new
                    {
                        s.RolAdi,
                        s.RolId,
                        s.RolKodu,
                        s.Aktif
                    }),
                    SayfaYetki = c.User.Sayfalar.Select(s => new
                    {
                        s.SayfaAciklama,
                        s.SayfaAdi,
                        s.SayfaId,
                        s.SayfaIsSubPage,
                        s.SayfaSubPageId,
                        s.SayfaUrl,
                        s.SiraNo,
                        s.Aktif
                    }),
                    ProjeYetki = c.User.KullaniciProjeListesi.Select(s => new
                    {
                        s.KullaniciID,
                        s.KullaniciProjeID,
                        s.ProjeID
                    }),
                    PersonelKimlik = c.User.Personel_Kimlik,
                    isegirisCikis = c.User.IsegirisCikis,
                    firma = c.User.firmabilgileri,
                    Bilgiler = new
                    {
                        Donem = c.User.AktifDonem,
                        Proje = c.User.AktifProje,
                        Sube = c.User.AktifSube,
                        Aktif = c.User.Kullanici.Aktif,
                        Eposta = c.User.Kullanici.Eposta,
                        Adi = c.User.Kullanici.GirisAdi,
                        Id = c.User.Kullanici.KullaniciId,
                        UserName = c.User.UserName
                    }
                }, true);
        }
        public ActionResult KullaniciProfili()
        {
            // Only users with the reporting role get announcements, and only those of their first
            // role. FirstOrDefault is followed by .RolId, so such a user is assumed to have at
            // least one role.
            if (c.User.CheckRol(SystemRole.Raporlama))
            {
                return View(DuyurulariListele(c.User.thisUserRol.FirstOrDefault().RolId));
            }
            return View();
        }


        [HttpGet]
        [Compress]
        [TokenAuthentication]
        public ActionResult DevamEdenIslemler(string kayitDamga = null)
        {
            try
            {
                // kayitDamga verilmezse kullanıcının kendi session'ından al
                string selectKayitDamga = kayitDamga ?? c.User.Secili_Personel_Kimlik_Damga;
                // The check runs on the kayitDamga argument, not on the resolved value. A null
                // argument always passes and the session selection is used. A stamp belonging to
                // someone else passes only for administrators.
                if (!KayitDamgaErisimiVar(kayitDamga))
                {
                    return RalvaroResult(default, false, "Bu personelin bilgilerine erişim yetkiniz bulunmuyor");
                }
                if (string.IsNullOrEmpty(selectKayitDamga))
                {
                    // Reached when no stamp was passed and the session has no selected person
                    // either.
                    return RalvaroResult(default, false, "003 - Oturum bilginiz sağlanamadı, Tekrar giriş yapınız");
                }
                // The person's employment record supplies the stamp that the leave and payment
                // reports are keyed on.
                var iseGirisCikis = IseGirisCikisService.GetPUB_ISEGIRISCIKIS_personel_kayitdamga_Object(selectKayitDamga);
                if (iseGirisCikis != null){
                    var iseGirisCikisDamga = iseGirisCikis._KAYITDAMGA;
                    // The report window runs from one year before to one year after the active
                    // period. The "yyy" format still prints a four-digit year in full.
                    var Izinler = IzinlerServis.Izin_Raporu(null, null,
                        iseGirisCikisDamga,
                        c.User.AktifDonem.AddYears(-1).ToString("dd/MM/yyy"),
                        c.User.AktifDonem.AddYears(1).ToString("dd/MM/yyy"), "AND", "", "");

                    // Payments use the same two-year window and filter arguments as the leave
                    // report, so both lists cover the same span.
                    var Masraflar = OdemeBaslikServis.Odeme_Raporu(null, null, iseGirisCikisDamga,
                        c.User.AktifDonem.AddYears(-1).ToString("dd/MM/yyy"),
                        c.User.AktifDonem.AddYears(1).ToString("dd/MM/yyy"), "AND", "", "");


                    var response = new
                    {
                        Izinler,
                        Masraflar
                    };
                    return RalvaroResult(response, true);
                }
                else
                {
                    // The person has no employment record in the company tied to this context.
                    return RalvaroResult(default, false, "004-Profil bilgisi bulunamadı</br>Kullanıcı bu firmada çalışmıyor olabilir");
                }
            }
            catch (Exception ex)
            {
                return RalvaroResult(default, false, ex.Message, ex);
            }
        }

        [HttpGet]
        [Compress]
        [TokenAuthentication]
        public ActionResult ProfilBilgileriniGetir(int? userId = null, string kayitDamga = null)
        {
            try
            {
                // Personel seçimi için kayitDamga ile ProfilBilgileriniGetir çağrıldığında
                // sadece o personelin bilgileri döndürülür
                string firstLoadselectKayitDamga = null;
                
                // The person is chosen in this order: an explicit kayitDamga, then a positive
                // userId, then the session's selected or own record. Each branch must end with a
                // stamp in firstLoadselectKayitDamga.
                if (!string.IsNullOrEmpty(kayitDamga))
                {
                    // Non-administrators may pass only their own stamp or the one already selected
                    // in the session.
                    if (!KayitDamgaErisimiVar(kayitDamga))
                    {
                        return RalvaroResult(default, false, "Bu personelin bilgilerine erişim yetkiniz bulunmuyor");
                    }
                    // Personel seçimi: kayitDamga direkt kullanılır
                    firstLoadselectKayitDamga = kayitDamga;
                }
                else if (userId.HasValue && userId.Value > 0)
                {
                    // First load: userId ile KayitDamga bul
                    // userId, WEB_KULLANICI.KullaniciId değeridir
                    var kullanici = db.WEB_KULLANICI.FirstOrDefault(u => u.KullaniciId == userId.Value);
                    
                    if (kullanici == null)
                    {
                        return RalvaroResult(default, false, "Kullanıcı bulunamadı");
                    }
                    // Non-administrators may only ask for their own user id. If the session has no
                    // Kullanici, the id is compared with null, the values differ, and the request
                    // is refused.
                    if (!c.User.CheckRol(SystemRole.Yonetici) && userId.Value != c.User.Kullanici?.KullaniciId)
                    {
                        return RalvaroResult(default, false, "Bu personelin bilgilerine erişim yetkiniz bulunmuyor");
                    }
                    
                    // WEB_KULLANICI'dan TC Kimlik No veya Email ile PUB_KIMLIKLER'da personel bul
                    PUB_KIMLIKLERDTO pubKimlik = null;
                    
                    // Önce TC Kimlik No ile dene
                    if (!string.IsNullOrEmpty(kullanici.tckimliknr))
                    {
                        // The identity number has priority. If it is set but matches no identity
                        // record, the email is not tried and the lookup fails below.
                        pubKimlik = KimlikService.GetPUB_KIMLIKLER_TCKimlikNo(kullanici.tckimliknr);
                    }
                    // TC Kimlik No yoksa Email ile dene
                    else if (!string.IsNullOrEmpty(kullanici.Eposta))
                    {
                        pubKimlik = KimlikService.GetPUB_KIMLIKLER_mail(kullanici.Eposta);
                    }
                    
                    // Neither an identity-number match nor an email match was found for this user.
                    if (pubKimlik == null)
                    {
                        return RalvaroResult(default, false, "Kullanıcının personel bilgisi bulunamadı");
                    }
                    
                    // From here on, the person is identified by the identity record's stamp rather
                    // than by the user id.
                    firstLoadselectKayitDamga = pubKimlik._KAYITDAMGA;
                }
                else
                {
                    // Normal load: Secili DB context'ten al
                    firstLoadselectKayitDamga = c.User.Secili_Personel_Kimlik_Damga ?? c.User.Personel_Kimlik?._KAYITDAMGA;
                    
                    // Secili_Personel_Kimlik_Damga null ise WEB_KULLANICI'dan TC Kimlik No veya Email ile bul
                    if (string.IsNullOrEmpty(firstLoadselectKayitDamga))
                    {
                        // This is the last fallback: the session's own user is matched to an
                        // identity record in the same order, identity number first and email
                        // second. If nothing matches, the stamp stays null and the request ends
                        // with the 003 message.
                        if (c.User != null && c.User.Kullanici != null)
                        {
                            var kullanici = c.User.Kullanici;
                            PUB_KIMLIKLERDTO pubKimlik = null;
                            
                            // Önce TC Kimlik No ile dene
                            if (!string.IsNullOrEmpty(kullanici.tckimliknr))
                            {
                                pubKimlik = KimlikService.GetPUB_KIMLIKLER_TCKimlikNo(kullanici.tckimliknr);
                            }
                            // TC Kimlik No yoksa Email ile dene
                            else if (!string.IsNullOrEmpty(kullanici.Eposta))
                            {
                                pubKimlik = KimlikService.GetPUB_KIMLIKLER_mail(kullanici.Eposta);
                            }
                            if (pubKimlik != null)
                            {
                                firstLoadselectKayitDamga = pubKimlik._KAYITDAMGA;
                            }
                        }
                    }
                }
                
                if (firstLoadselectKayitDamga != null)
                {
                    var Kimlikler = KimlikService.GetPUB_KIMLIKLER_kayitdamga_Search_GenericList(firstLoadselectKayitDamga);
                    // An empty identity list means this stamp has no person in the current
                    // company's data, so nothing else is loaded.
                    if (Kimlikler == null || Kimlikler.Count == 0)
                    {
                        return RalvaroResult(default, false, "004-Profil bilgisi bulunamadı</br>Kullanıcı bu firmada çalışmıyor olabilir.");
                    }
                    // The employment, address, workplace, education and relatives lookups all use
                    // the same person stamp.
                    var isegirisCikis = IseGirisCikisService.PUB_ISEGIRISCIKIS_personel_kayitdamga_Search(firstLoadselectKayitDamga);
                    var Adresler = AdreslerServis.PUB_ADRESLER_personel_kayitdamga_Search(firstLoadselectKayitDamga);
                    var Calisilanyerler = CalisilanYerlerServis.PUB_CALISILANYERLER_personel_kayitdamga_Search(firstLoadselectKayitDamga);
                    var Ogrenimdurumlari = OgrenimDurumServis.PUB_OGRENIMDURUMU_personel_kayitdamga_Search(firstLoadselectKayitDamga);
                    var Yakinlari = YakinlarServis.PUB_YAKINLARI_personel_kayitdamga_Search(firstLoadselectKayitDamga);

                    // These lookups are not filtered by person. Short-definition lists, locations
                    // and project-service chart data are the same for everyone.
                    var KisaAciklamaTanimlari = kisaTanimService.GetAllGNL_KISATANIMLAMALAR();
                    var Resim = KimlikService.GetAllPUB_KIMLIKLERResimli(firstLoadselectKayitDamga);
                    var ORT_KONUMTANIM = SubelerService.GetAllORT_KONUMTANIM();
                    var chartData = ProjeService.GetGRP_PROJEHIZMETGenericList();

                    // PersonelBilgisi ve PersonelBordroDonemListesi için ayrı sorgular çalıştır
                    var PersonelBilgisi = IseGirisCikisService.PersonelBilgisi(firstLoadselectKayitDamga, c.User.AktifDonem.ToString("dd/MM/yyy"), c.User.AktifDonem.AddMonths(1).ToString("dd/MM/yyy"));
                    
                    // The second argument is true only when the HR setting says payroll periods
                    // are shown only once approved.
                    var PersonelBordroDonemListesi = IseGirisCikisService.PersonelBordroDonemListesi(
                        firstLoadselectKayitDamga,
                        IKAyarlar.BordroGoruntulemeYontemi == (int)BordroGoruntulemeYontemi.SadeceOnaylanmisGoruntule);

                    // Mobil istemciyle paylaşmadan önce TCKN ve banka bilgilerini maskele
                    var KimlikObj = new PUB_KIMLIKLERDTO();
                    // Only the first identity row is returned to the client, as a single object.
                    if (Kimlikler != null && Kimlikler.Count > 0){
                        KimlikObj = Kimlikler[0];
                    }
                    // IsegirisCikis tablosunda TCKN ve banka bilgilerini maskele
                    MaskTcknInDataTable(isegirisCikis);
                    // Both helpers rewrite the employment DataTable in place, so the serialized
                    // response carries the masked values. In this action, only that table and the
                    // identity object are masked.
                    MaskBankaInDataTable(isegirisCikis);
                    
                    // TCKN maskele (Kimlikler içindeki PUB_KIMLIKLERDTO)
                    if (KimlikObj != null && !string.IsNullOrEmpty(KimlikObj._TCKIMLIKNR))
                    {
                        // Eleven digits such as 12345678901 become 123******01.
                        KimlikObj._TCKIMLIKNR = MaskTckn(KimlikObj._TCKIMLIKNR);
                    }
                    
                    // The keys of this anonymous object are the property names the client reads.
                    var response = new {
                        Kimlikler = KimlikObj,
                        IsegirisCikis = isegirisCikis,
                        Adresler = Adresler,
                        Calisilanyerler = Calisilanyerler,
                        Ogrenimdurumlari = Ogrenimdurumlari,
                        Yakinlari = Yakinlari,
                        KisaAciklamaTanimlari = KisaAciklamaTanimlari,
                        Resim = Resim,
                        ORT_KONUMTANIM = ORT_KONUMTANIM,
                        chartData = chartData,
                        PersonelBilgisi = PersonelBilgisi,
                        PersonelBordroDonemListesi = PersonelBordroDonemListesi,
                    };

                    return RalvaroResult(
                        response,
                        true);
                }
                else
                {
                    // No explicit stamp, user id, session selection or identity match produced a
                    // person to show.
                    return RalvaroResult(default, false, "003 - Oturum bilginiz sağlanamadı veya personel bilgisi bulunamadı, Tekrar giriş yapınız");
                }
            }
            catch (Exception ex)
            {
                return RalvaroResult(default, false, ex.Message, ex);
            }
        }

        // Kullanıcı kendi kaydına, seçili kayda veya yönetici yetkisiyle erişebilir
        private bool KayitDamgaErisimiVar(string damga)
        {
            // A null stamp is allowed because callers then fall back to the session's own record.
            // Otherwise access needs the administrator role, or a stamp equal to the selected
            // person or to the user's own identity record.
            return damga == null
                || c.User.CheckRol(SystemRole.Yonetici)
                || damga == c.User.Secili_Personel_Kimlik_Damga
                || damga == c.User.Personel_Kimlik?._KAYITDAMGA;
        }

        // TC Kimlik numarasını maskele: ilk 3 + "******" + son 2 hane
        private static string MaskTckn(string tckn)
        {
            // Values shorter than five characters come back unchanged, nulls and empty strings
            // included.
            if (string.IsNullOrEmpty(tckn) || tckn.Length < 5)
                return tckn;

            // The value is trimmed before its length is checked, so " 12345 " is returned as
            // "12345" without masking.
            var v = tckn.Trim();
            if (v.Length <= 5)
                return v;

            // Six stars always replace the middle, whatever its length. A seven-character value
            // such as 1234567 therefore becomes 123******67, which is longer than the input.
            int keepStart = 3;
            int keepEnd = 2;
            if (v.Length < keepStart + keepEnd)
                return new string('*', v.Length);

            // ilk 3 karakter + "******" + son 2 karakter
            return v.Substring(0, keepStart) + "******" + v.Substring(v.Length - keepEnd);
        }

        // TC Kimlik numarasının maskelenmiş olup olmadığını kontrol et
        private static bool IsMaskedTckn(string value)
        {
            if (string.IsNullOrEmpty(value))
                return true;
            
            var v = value.Trim();
            
            // Maskelenmiş TCKN '*' içerir
            if (v.Contains("*"))
                return true;
            
            // TCKN her zaman 11 haneli olmalı
            if (v.Length != 11)
                return true;
            
            // Tüm karakterler rakam olmalı
            return v.Any(c => !char.IsDigit(c));
        }

        // IBAN maskele: ilk 6 + "*", son 4 hane, diğerleri *
        private static string MaskIban(string iban)
        {
            if (string.IsNullOrEmpty(iban))
                return iban;

            // Spaces are removed first, so a grouped IBAN and an ungrouped one mask the same way.
            var v = iban.Trim().Replace(" ", "");
            // Values of 5 to 10 characters keep their first four and get a fixed star pattern.
            // Values of four or fewer come back unmasked.
            if (v.Length <= 10)
            {
                if (v.Length <= 4)
                    return v; // Çok kısa ise maskeleme yapma
                // Tam maskeleme için ilk 4 karakteri koru, gerisini * yap
                return v.Substring(0, 4) + " **** **** **";
            }

            // For values over ten characters, the first six and last four are kept around a fixed
            // star block. For example, AB12345678901234567890 becomes "AB1234 **** **** ****
            // **7890". Because the block is fixed, the output does not show the original length.
            int keepStart = 6;
            int keepEnd = 4;
            if (v.Length < keepStart + keepEnd)
            {
                // Çok kısa ise sadece uç karakterleri maskele
                return v.Substring(0, 2) + " **** ** " + v.Substring(v.Length - 2);
            }

            // İlk 6, son 4, aradakiler maskeli
            return v.Substring(0, keepStart) + " **** **** **** **** **" + v.Substring(v.Length - keepEnd);
        }

        // Banka kodu/Şube numarası gibi değerleri maskele: ilk 2 + "**"
        private static string MaskBankaKod(string val)
        {
            if (string.IsNullOrEmpty(val))
                return val;

            // After trimming, one or two characters turn fully into stars, and anything longer
            // keeps its first two characters plus two stars. For example, 0123 becomes 01**. This
            // helper is also used for branch names and account numbers.
            var v = val.Trim();
            if (v.Length <= 2)
                return new string('*', v.Length);

            // keep=2 + sabit 2 yıldız: "42**"
            return v.Substring(0, 2) + "**";
        }

        // DataTable içindeki tüm satırlarda IBAN kolonlarını maskele
        private static void MaskBankaInDataTable(System.Data.DataTable dt)
        {
            // Nothing is done for a null table or one with no rows.
            if (dt == null || dt.Rows.Count == 0)
                return;
            
            // IBAN kolonları
            var ibanColumns = new[] { "bankaibanno", "GIRISCIKISbankaibanno" };
            
            // Banka kodu ve Şube numarası kolonları
            var kodColumns = new[] { "bankakod", "GIRISCIKISbankakod", "bankasubenr", "GIRISCIKISbankasubenr", "bankasubeadi", "GIRISCIKISbankasubeadi" };
            
            // Hesap numarası kolonları (ilk 2)
            var hesapColumns = new[] { "bankahesapnr", "GIRISCIKISbankahesapnr" };
            
            // Each column name is looked up separately, and names missing from the table are
            // skipped. A DBNull cell turns into an empty string through ToString, so it is left as
            // is.
            foreach (System.Data.DataRow row in dt.Rows)
            {
                // IBAN maskeleme
                foreach (var column in ibanColumns)
                {
                    if (dt.Columns.Contains(column))
                    {
                        var val = row[column]?.ToString();
                        if (!string.IsNullOrEmpty(val))
                        {
                            row[column] = MaskIban(val);
                        }
                    }
                }
                
                // Banka kodu ve Şube numarası maskeleme
                foreach (var column in kodColumns)
                {
                    if (dt.Columns.Contains(column))
                    {
                        var val = row[column]?.ToString();
                        if (!string.IsNullOrEmpty(val))
                        {
                            row[column] = MaskBankaKod(val);
                        }
                    }
                }
                
                // Hesap numarası maskeleme (ilk 2)
                foreach (var column in hesapColumns)
                {
                    if (dt.Columns.Contains(column))
                    {
                        var val = row[column]?.ToString();
                        if (!string.IsNullOrEmpty(val))
                        {
                            row[column] = MaskBankaKod(val);
                        }
                    }
                }
            }
        }
        
        // DataTable içindeki tüm satırlarda TCKN kolonlarını maskele
        private static void MaskTcknInDataTable(System.Data.DataTable dt)
        {
            // Like the bank masking, this returns early for a null or empty table and changes
            // matching rows in place.
            if (dt == null || dt.Rows.Count == 0)
                return;
            
            // Both the identity-table column name and the plain column name are covered, since the
            // employment query may return either one.
            var tcknColumns = new[] { "KIMLIKtckimliknr", "tckimliknr" };
            
            foreach (System.Data.DataRow row in dt.Rows)
            {
                foreach (var column in tcknColumns)
                {
                    if (dt.Columns.Contains(column))
                    {
                        var val = row[column]?.ToString();
                        if (!string.IsNullOrEmpty(val))
                        {
                            row[column] = MaskTckn(val);
                        }
                    }
                }
            }
        }

        [HttpGet]
        [Compress]
        public ActionResult YetkileriGetir()
        {
            try
            {
              // The right join keeps every permission definition. Permission-assignment columns
              // are null for definitions not granted to the user's first role. NOLOCK reads
              // without shared locks, so rows from transactions not yet committed can appear.
              // thisUserRol[0] needs the user to have at least one role.
              var rolYetkileri = eMethod.DynamicSqlQuery(db.Database, $@"SELECT *  FROM WEB_ROLYETKI RR WITH(NOLOCK)  RIGHT JOIN WEB_YETKI_SISTEMI SS WITH(NOLOCK)  ON RR.WEB_ROLYETKI_YetkiId = SS.WEB_YETKI_SISTEMI_Index AND RR.WEB_ROLYETKI_RolID = {c.User.thisUserRol[0].RolId}");

              return RalvaroResult(rolYetkileri, true);
            }
            catch (Exception ex)
            {
                return RalvaroResult(default, false, ex.Message, ex);
            }
        }

        [HttpGet]
        [FirmaSecimiKontrolEtme]
        public ActionResult AuthenticatorKurulum()
        {
            // Users who are not signed in are sent to the login route before any database access.
            if (c?.User?.Kullanici == null)
            {
                return RedirectToRoute("KullaniciGiris");
            }

            // The user is reloaded from db instead of taken from the session, so the check below
            // sees the AuthSecretKey as it is stored now.
            var kullanici = db.WEB_KULLANICI.Find(c.User.Kullanici.KullaniciId);
            if (kullanici == null)
            {
                return RedirectToRoute("AnaSayfa");
            }

            // Eğer AuthSecretKey zaten varsa, yeni secret üretilmemeli
            if (!string.IsNullOrWhiteSpace(kullanici.AuthSecretKey))
            {
                // 2FA zaten kurulu, yeni setup secret üretilmesin
                TempData["_Bilgi"] = "Authenticator zaten kurulu. Mevcut anahtarınızı değiştiremezsiniz.";
                return RedirectToRoute("AnaSayfa");
            }

            // A setup secret the service already holds for this user is reused. A new one is
            // generated and stored only when none is returned, so reloading the page does not
            // create a fresh secret each time.
            var secretManual = _twoFactorService.GetSetupSecret(kullanici.KullaniciId);
            
            if (secretManual == null)
            {
                // Cache'de yoksa yeni generate et ve cache'e kaydet
                secretManual = _twoFactorService.GenerateTotpSecret();
                _twoFactorService.SetSetupSecret(kullanici.KullaniciId, secretManual);
            }

            // QR URL
            var qrUrl = _twoFactorService.GetTotpQrCodeUrl(
                "Ralvaro İK",
                kullanici.Eposta ?? kullanici.GirisAdi ?? "Kullanıcı",
                secretManual);

            // The QR code and the manual key carry the same secret. The account label falls back
            // from email to login name and then to a fixed text.
            ViewBag.QrCodeUrl = qrUrl;
            ViewBag.ManuelAnahtar = secretManual;
            ViewBag.Eposta = kullanici.Eposta ?? kullanici.GirisAdi;
            // This session flag hides the profile menu while the setup page is shown.
            c.User.Profilde_Menu_Goster = false;

            return View();
        }

        public ActionResult ProfiliGor()
        {
            try
            {
                // All three selection fields are cleared first, so nothing from a previously
                // viewed person remains.
                c.User.Secili_Personel_Kimlik = null;
                c.User.Secili_WEB_KULLANICI = null;
                c.User.Secili_Personel_Kimlik_Damga = null;

                // The own identity stamp becomes the selection. If the user has no identity
                // record, the selection stays null and later actions use their own fallbacks.
                KullaniciSecimi(c.User.Personel_Kimlik?._KAYITDAMGA);
                return RedirectToAction("KullaniciProfili", "Admin");
            }
            catch (Exception ex)
            {
                return RalvaroResult(default, false, ex.Message, ex);
            }
        }

        [HttpPost]
        [Compress]
        public ActionResult SifreGuncelle(string EPosta, string Sifre)
        {
            try
            {
                // When the caller may not change this password, or no user has this email, the
                // result is still a success, with an empty message.
                string Mesaj = "";
                // Sadece kendi şifresini güncelleyebilsin veya yetkili olsun
                if (c.User.CheckRol(SystemRole.Yonetici) || c.User.Kullanici.Eposta == EPosta)
                {
                    // The user is found by email. If several users share it, only the first match
                    // is updated.
                    var KullaniciBul = db.WEB_KULLANICI.FirstOrDefault(z => z.Eposta == EPosta);
                    if (KullaniciBul != null)
                    {
                        KullaniciBul.sonSifreDegistirmeTarihi = DateTime.Now;
                        // The stored value is the output of Cryptography.Sifrele. The change date
                        // is set to local server time.
                        KullaniciBul.Sifre = Cryptography.Sifrele(Sifre);
                        db.SaveChanges();
                        Mesaj = KullaniciBul.GirisAdi + " Kullanıcının Şifresi Değiştirildi.";
                    }
                }
                return RalvaroResult(Mesaj, true);
            }
            catch (Exception ex)
            {
                return RalvaroResult(default, false, ex.Message, ex);
            }
        }


        /// <summary>
        /// Serves as a POST action and is also called directly by ProfiliGor. It only sets the
        /// session's selected stamp, which DevamEdenIslemler and ProfilBilgileriniGetir then read.
        /// </summary>
        [HttpPost]
        public void KullaniciSecimi(string Damga)
        {
            c.User.Secili_Personel_Kimlik_Damga = Damga;
        }
    }
}
