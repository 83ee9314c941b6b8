/*
 * Replaces a role's page assignments and a role's permission set toward a target role, and lists
 * process definitions for the user's active company. Both save actions run only for users holding
 * the Yonetici system role. Each removes the existing rows for its key, then adds one row per
 * submitted id, calling SaveChanges after every row. Replies go through RalvaroResult as a
 * message, a success flag or the exception.
 */
using EntityFramework.Extensions;
using JalviZo.DAL;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.MetronicUI.Common.Security;
using System;
using System.Linq;
using System.Web.Mvc;



namespace JalviZo.MetronicUI.Controllers
{
    public partial class AdminController : ParentController
    {
       


        [HttpPost]
        [Compress]
        public System.Web.Mvc.ActionResult RolunSayfalariKaydet(int RolId, int[] Sayfalar)
        {
            // The delete and the inserts form one transaction: a failure rolls it back and keeps the old pages.
            using (var islem = db.Database.BeginTransaction())
            try
            {

                if (c.User.CheckRol(JalviZo.Common.SystemRole.Yonetici))//admin sayfaları yapıyor
                {

                    // This Delete from EntityFramework.Extended runs as its own SQL statement
                    // right away, without waiting for SaveChanges, inside the transaction above.
                    db.WEB_ROL_SAYFA.Where(z => z.RolId == RolId).Delete();

                }

                if (c.User.CheckRol(JalviZo.Common.SystemRole.Yonetici))//admin sayfaları yapıyor
                {

                    // When Sayfalar is null the committed delete still stands, so the role ends
                    // with no pages and the reply is the "not selected" message.
                    if (Sayfalar != null)
                    {
                        for (int i = 0; i < Sayfalar.Length; i++)
                        {
                            // FirstOrDefault queries the role again for every page id, so each new
                            // row is linked through the WEB_ROL navigation rather than a raw
                            // RolId.
                            WEB_ROL_SAYFA RolSayfa = new WEB_ROL_SAYFA()
                            {
                                WEB_ROL = db.WEB_ROL.FirstOrDefault(z => z.RolId == RolId),
                                SayfaId = Sayfalar[i]
                            };
                       
                            db.WEB_ROL_SAYFA.Add(RolSayfa);

                            // Each page is saved on its own inside the transaction; a failure
                            // partway rolls back all of them and returns the exception message.
                            db.SaveChanges();

                        }

                        // This commit makes the earlier delete and every added page permanent
                        // together.
                        islem.Commit();
                        return RalvaroResult("Role Sayfa ataması başarı ile yapıldı...", true);


                    }


                }

                // Reached when the user lacks Yonetici, where nothing was changed, or when
                // Sayfalar is null, where only the delete is committed.
                islem.Commit();

            }
            catch (Exception ex)
            {

                return RalvaroResult(null, false, ex.Message, ex);

            }

            return RalvaroResult("Atanacak Sayfa seçilmemiş");

        }

        [HttpPost]
        [Compress]
        public System.Web.Mvc.ActionResult RolunYetkileriniKaydet(int WEB_ROLYETKI_RolID, int? WEB_ROLYETKI_HedefRolID, int[] Yetkiler)
        {
            try
            {

                // Returns before the delete, so a user without Yonetici leaves the stored
                // permissions untouched.
                if (!c.User.CheckRol(JalviZo.Common.SystemRole.Yonetici))//admin sayfaları yapıyor
                {
                    return RalvaroResult("Yetkiniz yok");
                }

                // Rows are matched on both the source role and the target role, so permissions
                // toward other target roles are kept.
                db.WEB_ROLYETKI.Where(z => z.WEB_ROLYETKI_RolID == WEB_ROLYETKI_RolID && z.WEB_ROLYETKI_HedefRolID == WEB_ROLYETKI_HedefRolID).Delete();


                // With no transaction here, the delete above is already permanent, so a null
                // Yetkiler leaves the role with no permissions for this target.
                if (Yetkiler != null)
                {
                    for (int i = 0; i < Yetkiler.Length; i++)
                    {
                        WEB_ROLYETKI RolYetki = new WEB_ROLYETKI()
                        {
                      
                            WEB_ROLYETKI_RolID = WEB_ROLYETKI_RolID,
                            WEB_ROLYETKI_YetkiId = Yetkiler[i],
                            WEB_ROLYETKI_HedefRolID = WEB_ROLYETKI_HedefRolID
                        };


                        db.WEB_ROLYETKI.Add(RolYetki);

                        // Each save commits on its own, so a failure partway keeps the rows saved
                        // so far while the old ones stay deleted.
                        db.SaveChanges();

                    }

                    return RalvaroResult("Role Yetki ataması başarı ile yapıldı...", true);

                }


            }
            catch (Exception ex)
            {

                return RalvaroResult(null, false, ex.Message, ex);

            }

       

    

            return RalvaroResult("Atanacak yetki seçilmemiş");

        }



        public System.Web.Mvc.ActionResult SurecYonetimi()
        {
            return View();
        }


        public System.Web.Mvc.ActionResult SurecleriListele()
        {
            // The company code is the four characters at index 5 of the active database name;
            // "ABCDE1234" gives "1234".
            var d = db.WEB_SURECTANIM.Where(x => x.WEB_SURECTANIM_FirmaKodu == c.User.AktifFirma._VERITABANIADI.Substring(5, 4))
            .Select(x => new
                {
                    x.SurecId,
                    x.Aktif,
                    x.SurecAdi,
                    x.WEB_SURECTIP.TipAdi,
                    x.WEB_SURECTIP.TipId,
                    x.WEB_ROL.RolAdi,
                    x.WEB_ROL.RolId,
                    x.WEB_SURECTANIM_FirmaKodu,
                    x.Konum,
                    x.surectanim_surecturu,
                    SURECROL = x.WEB_SURECROL.OrderBy(s => s.SurecRolID).Select(s => new { s.SurecRolID, s.RolId, s.surecrol_eposta }),
                    SURECPROJE = x.WEB_SURECPROJE.Select(s => new { s.ProjeId, s.SurecProjeId }).OrderBy(s => s.SurecProjeId)
                }
                ).OrderBy(s => s.SurecId);

            // Processes come sorted by SurecId, with their roles sorted by SurecRolID and their
            // projects sorted by SurecProjeId.
            return RalvaroResult(d);
        }

    }

}
