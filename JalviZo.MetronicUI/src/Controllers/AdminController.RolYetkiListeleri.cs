/*
 * Controller actions that feed role and permission lists to the admin screens: user roles, the
 * permission tree, timesheet codes, pages, and the pages, permissions and timesheet codes linked
 * to a role. Each action builds an Entity Framework query on db and passes the result to
 * RalvaroResult. The three role lookups run their query inside a try block; on failure they pass a
 * Turkish message string instead of a list, so callers must handle either shape.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Net.NetworkInformation;
using System.Data.Entity;
using JalviZo.MetronicUI.Common.Security;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.Common;
using System.Data;

namespace JalviZo.MetronicUI.Controllers
{
    public partial class AdminController : ParentController
    {

        /// <summary>
        /// Returns one entry per user-role link, with the role name read through the WEB_ROL
        /// navigation property.
        /// </summary>
        [HttpPost]
        public ActionResult GetUserRoleList(int? KullaniciId)
        {
            // The query is not run here. It runs only when RalvaroResult enumerates it, so a
            // database error surfaces there rather than in this action.
            object result = db.WEB_KULLANICIROL.Where(x => x.KullaniciId == KullaniciId).Select(x => new { x.RolId, x.WEB_ROL.RolAdi, x.KullaniciId });
            return RalvaroResult(result);
        }


        [HttpGet]
        [JalviZo.MetronicUI.Common.Facility.Compress]
        public ActionResult YetkiSistemiListesi()
        {
            var tumYetkiler = db.WEB_YETKI_SISTEMI;
            // Header rows are those whose Index equals their YetkiYeri; each permission is
            // inner-joined to the header sharing its YetkiYeri. Permissions with no header are
            // dropped, and a YetkiYeri with two headers yields duplicates.
            var basliklar = db.WEB_YETKI_SISTEMI.Where(s => s.WEB_YETKI_SISTEMI_Index == s.WEB_YETKI_SISTEMI_YetkiYeri);

            // SayfaKodu falls back to the row's own code when AltSaayfa is null, and such rows get
            // UstGrup 1. For example, AltSaayfa null with SayfaKodu "A" gives SayfaKodu "A" and
            // UstGrup 1. The trailing OrderBy sets the final order by that merged code.
            object result = tumYetkiler
                .Join(basliklar, x => x.WEB_YETKI_SISTEMI_YetkiYeri, baslik => baslik.WEB_YETKI_SISTEMI_YetkiYeri, (x, baslik) => new { x, baslik })
                .Where(h => h.x.WEB_YETKI_SISTEMI_Aktif == true)
                .OrderBy(h => h.x.WEB_YETKI_SISTEMI_AltSaayfa)
                .Select(s => new
                {
                    s.x.WEB_YETKI_SISTEMI_ID,
                    s.x.WEB_YETKI_SISTEMI_Index,
                    s.x.WEB_YETKI_SISTEMI_SayfaAdi,
                    SayfaKodu = s.x.WEB_YETKI_SISTEMI_AltSaayfa ?? s.x.WEB_YETKI_SISTEMI_SayfaKodu,
                    UstGrup = s.x.WEB_YETKI_SISTEMI_AltSaayfa == null ? 1 : 0,
                    Sayfa = s.baslik.WEB_YETKI_SISTEMI_SayfaAdi
                })
                .OrderBy(s => s.SayfaKodu);

            return RalvaroResult(result);
        }

        [HttpGet]
        [JalviZo.MetronicUI.Common.Facility.Compress]
        public ActionResult PuantajKodlari()
        {
            // ToList runs the query here, so database errors surface in this action.
            var result = db.WEB_PUANTAJ_TURLERI.Where(s => s.WEB_PUANTAJ_TURLERI_aktif.Value).ToList();

            return RalvaroResult(result);
        }

        [HttpGet]
        [JalviZo.MetronicUI.Common.Facility.Compress]
        public ActionResult SayfalariGetir()
        {
            // Only active pages are listed, projected to the fields the page list uses.
            var result = db.WEB_SAYFA
                .Where(x => x.Aktif == true)
                .Select(x => new
                {
                    x.SayfaAdi,
                    x.SayfaAciklama,
                    x.SayfaId,
                    x.SayfaUrl,
                    x.SiraNo,
                    x.Aktif,
                    x.SayfaIcon,
                    x.SayfaIsSubPage
                })
                .ToList();

            return RalvaroResult(result);
        }

        [HttpPost]
        [JalviZo.MetronicUI.Common.Facility.Compress]
        public ActionResult RolunSayfalariniGetir(int RolId)
        {
            // ToList sits inside the try, so query failures are caught here and replaced by the
            // message.
            object result = new object();
            try
            {
                result = db.WEB_ROL_SAYFA.Where(x => x.RolId == RolId).Select(x => new { x.SayfaId }).ToList();
            }
            catch (Exception)
            {
                result = "Sayfa Listelemede Sorun Oluştu";
            }
            return RalvaroResult(result);
        }

        [HttpPost]
        [JalviZo.MetronicUI.Common.Facility.Compress]
        public ActionResult RolunYetkileriniGetir(int RolId, int? WEB_ROLYETKI_HedefRolID)
        {
            object result = new object();
            try
            {

                // Matches both the role and the target role, so permissions are scoped per role
                // pair.
                result = db.WEB_ROLYETKI.Where(x => x.WEB_ROLYETKI_RolID == RolId && x.WEB_ROLYETKI_HedefRolID == WEB_ROLYETKI_HedefRolID).Select(x => new { x.WEB_ROLYETKI_YetkiId }).ToList();
            }
            catch (Exception)
            {
                result = "Yetki Listelemede Sorun Oluştu";

            }
            return RalvaroResult(result);
        }

        [HttpPost]
        [JalviZo.MetronicUI.Common.Facility.Compress]
        public ActionResult RolunPuantajKodlariniGetir(int RolId)
        {
            object result = new object();
            try
            {

                // Filters WEB_ROLPUANTAJTURLERI_ID against RolId and returns only the codes.
                result = db.WEB_ROLPUANTAJTURLERI.Where(x => x.WEB_ROLPUANTAJTURLERI_ID == RolId).Select(x => new { x.WEB_ROLPUANTAJTURLERI_kod }).ToList();
            }
            catch (Exception)
            {
                result = "Puantaj kodlarının listelenmesinde sorun oluştu.";

            }
            return RalvaroResult(result);
        }
    }
}
