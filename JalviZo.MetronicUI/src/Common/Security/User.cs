/*
 * Session user model, marked Serializable. It holds login credentials, the active company,
 * project, branch and period, cached settings, allowed pages and the user's roles. CheckRol tests
 * role codes in thisUserRol, and CheckPermission combines the administrator role with WEB_ROLYETKI
 * rows from the general-definitions database. ProjeKullanilacak derives project mode from
 * GenelTanim, and ParentController.OnFiltreler builds its report filters from these members.
 */
using JalviZo.Common;
using JalviZo.Core;
using JalviZo.DAL;
using JalviZo.DTO;
using JalviZo.MetronicUI.Common.Facility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalviZo.MetronicUI.Common.Security
{
    [Serializable]
    public class User
    {
        public string PlanAdi { get; set; }
        public string DataBaseName { get; set; }
        public string Password { get; set; }
        public string ServerName { get; set; }
        public string UserName { get; set; }
        public string SiteUrl { get; set; }
        public ORT_KONUMTANIMDTO AktifSube { get; set; }
        public GRP_PROJEHIZMETDTO AktifProje { get; set; }
        public ORT_FIRMATANIMDTO firmabilgileri { get; set; }
        public List<WEB_SAYFA> Sayfalar { get; set; }
        public PUB_KIMLIKLERDTO Personel_Kimlik { get; set; }
        public PUB_ISEGIRISCIKISDTO IsegirisCikis { get; set; }
        public List<WEB_KULLANICIPROJE> KullaniciProjeListesi { get; set; }
        public string AktifDBConnection { get; set; }
        public string GENELTANIMConnection { get; set; }
        public string Secili_Personel_Kimlik_Damga { get; set; }
        public PUB_KIMLIKLERDTO Secili_Personel_Kimlik { get; set; }
        public IKAyarlar IKAyarlar { get; set; }
        public WEB_KULLANICI Secili_WEB_KULLANICI { get; set; }
        public WEB_GENELTANIM GenelTanim { get; set; }
        public WEB_KULLANICI Kullanici { get; set; }
        public List<WEB_ROLPUANTAJTURLERI> PuantajKodlari { get; set; }
        /// <summary>
        /// Set at creation to midnight on day 1 of the current month, so any day in a month maps to
        /// that month's first day.
        /// </summary>
        public DateTime AktifDonem { get; set; } = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        public List<GNL_FIRMATANIMDTO> FirmaListesi { get; set; }
        public GNL_FIRMATANIMDTO AktifFirma { get; set; }
        public bool Profilde_Menu_Goster { get; set; } = true;
        /// <summary>
        /// Starting these three lists empty lets role checks and OnFiltreler's Select and Count run
        /// before real data is loaded.
        /// </summary>
        public User()
        {
            Sayfalar = new List<WEB_SAYFA>();
            thisUserRol = new List<WEB_ROL>();
            KullaniciProjeListesi = new List<WEB_KULLANICIPROJE>();
        }
        /// <summary>
        /// RolKodu is nullable here, and a role with no code never matches. A null thisUserRol
        /// gives false.
        /// </summary>
        public bool CheckRol(SystemRole rol)
        {
            bool Sonuc = false;
            if (thisUserRol != null && thisUserRol.FirstOrDefault(z => z.RolKodu == (int)rol) != null)
            {
                Sonuc = true;
            }
            return Sonuc;
        }
        /// <summary>
        /// True when any role's code is among the arguments. Unlike the single-role overload, a
        /// null RolKodu counts as 0. Calling with no arguments gives false.
        /// </summary>
        public bool CheckRol(params SystemRole[] rol)
        {
            if (thisUserRol != null)
            {
                var Roles = rol.Select(z => (int)z).ToArray();
                return thisUserRol.Any(s => s.RolKodu.GetValueOrDefault().In(Roles));
            }
            return false;
        }
        public List<WEB_ROL> thisUserRol { get; set; }
        /// <summary>
        /// Profilin yetkisini kontrol etmek için kullanılır
        /// </summary>
        public bool CheckPermission(params int[] Yetkiler)
        {
            // The context is resolved before the administrator check, so it is created on every
            // call, while Yonetici users get true without any permission lookup.
            var db = DependencyContainer.Resolve<JalviZo.DAL.ORKAGENELTANIMEntities>(new Dictionary<object, object>
            {
                { "ConnectionString", Ayarlar.ConnectionStringOlustur(VERITABANIADI.ORKAGENELTANIMCONTEXT) }
            });
            if (CheckRol(SystemRole.Yonetici))
            {
                return true;
            }
            if (db != null && thisUserRol != null && thisUserRol.Any())
            {
                //Profilde girilen yetki seçilen profilin tipinin içerisinde yer almak zorunda, (Siste ile ilgili Personel Modülüne ait yetkiler kullanıcıya gözükmeyecek)
                int? Profiline_Bakilan_Personelin_Rolu = null;

                // The target role is looked up only when some requested code is a ProfilYetkileri
                // value and a user profile is selected; otherwise it stays null and the query
                // compares HedefRolID with null.
                int[] ProfilYetkiKodlari = Enum.GetValues(typeof(ProfilYetkileri)).Cast<ProfilYetkileri>().ToList().Select(e => (int)e).ToArray();
                if (ProfilYetkiKodlari.Any(s => s.In(Yetkiler)) && Secili_WEB_KULLANICI != null)
                {
                    // Takes the selected user's first WEB_KULLANICIROL row; a user with no role
                    // row leaves the target role null.
                    Profiline_Bakilan_Personelin_Rolu = db.WEB_KULLANICIROL.FirstOrDefault(s => s.KullaniciId == Secili_WEB_KULLANICI.KullaniciId)?.RolId;
                }

                // Only the first role is checked. An empty role list never reaches this line;
                // it is denied above.
                int Sistemdeki_Kullanici_Rolu = thisUserRol.FirstOrDefault().RolId;

                // Loads the rows for the current and target roles, then checks in memory whether
                // any permission id is among the requested codes. For example, codes {4, 9} pass
                // if one row has id 9.
                return db.WEB_ROLYETKI.Where(s => s.WEB_ROLYETKI_RolID == Sistemdeki_Kullanici_Rolu && s.WEB_ROLYETKI_HedefRolID == Profiline_Bakilan_Personelin_Rolu).ToList().Any(s => s.WEB_ROLYETKI_YetkiId.In(Yetkiler));
            }
            return false;
        }

        /// <summary>
        /// True only when GenelTanim is set and its CalismaTip is Projevesube or Proje; OnFiltreler
        /// uses it to pick the employment project for Personel users.
        /// </summary>
        public bool ProjeKullanilacak
        {
            get
            {
                bool IcerdigiMi = false;
                if (GenelTanim != null)
                {
                    if (GenelTanim.CalismaTip.In((int)CalismaTipi.Projevesube, (int)CalismaTipi.Proje))
                    {
                        IcerdigiMi = true;
                    }
                }
                return IcerdigiMi;
            }
        }
        public Ayarlar Ayarlar { get; set; }

        /// <param name="events">Hangi Olaydan gönderildiğini</param>
        public bool CheckEvent(SystemEvents events)
        {
            return false;
        }

    }
}
