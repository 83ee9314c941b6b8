/*
 * Provides actions for WEB_SURECTANIM definitions with their project links and role steps,
 * WEB_DUYURU rows, UpdateJob and PDKS device headers. Saving a definition replaces its project and
 * step rows inside one transaction, while deleting one removes the child rows first with immediate
 * batch deletes. Most actions answer through RalvaroResult with a Message and Success pair;
 * StartUpdateJob instead serializes its own data, success and message object.
 */
using DevExpress.XtraReports;
using EntityFramework.Extensions;
using Newtonsoft.Json;
using System.Threading.Tasks;
using JalviZo.Common;
using JalviZo.DAL;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.MetronicUI.Common.Security;
using JalviZo.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations;
using System.Data.Entity.Validation;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace JalviZo.MetronicUI.Controllers
{
    public partial class AdminController : ParentController
    {
        public ActionResult SurecKaydet(WEB_SURECTANIM SurecTanim, List<int> Projeler, Dictionary<int, string> RolAdimlari)
        {
            try
            {
                // Refusals and missing steps are returned as a transport success carrying Success
                // false.
                if (!c.User.CheckRol(SystemRole.Yonetici))
                    return RalvaroResult(new { Message = "Yetkiniz yok", Success = false }, true);

                if ((RolAdimlari == null || RolAdimlari.Count == 0))
                    return RalvaroResult(new { Message = "Süreçin adımları eksik tanımlanmamış...", Success = false }, true);

                // The definition, its project links and its steps are saved under one
                // ReadCommitted transaction. Any failure inside rolls back and is returned as a
                // failed result.
                using (var scope = db.Database.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        // SurecId decides whether AddOrUpdate inserts or updates. The FirmaKodu
                        // value is four characters taken from index 5 of _VERITABANIADI, so
                        // "ABCDE1234XY" gives "1234"; a name shorter than nine characters throws
                        // and rolls back. A fresh Guid is issued on every save, updates included,
                        // and the new steps below carry it.
                        var Eklenecek_Surec = new WEB_SURECTANIM()
                        {
                            SurecAdi = SurecTanim.SurecAdi,
                            SurecTip = SurecTanim.SurecTip,
                            Aktif = true,
                            RolId = SurecTanim.RolId,
                            surectanim_surecturu = SurecTanim.surectanim_surecturu,
                            Konum = SurecTanim.Konum,
                            WEB_SURECTANIM_FirmaKodu = c.User.AktifFirma._VERITABANIADI.Substring(5, 4),
                            SurecId = SurecTanim.SurecId,
                            WEB_SURECTANIM_Guid = Guid.NewGuid()
                        };

                        db.WEB_SURECTANIM.AddOrUpdate(Eklenecek_Surec);
                        db.SaveChanges();

                        // Existing project links are dropped and rebuilt from Projeler. A null or
                        // empty list leaves the definition with none.
                        db.WEB_SURECPROJE.Where(s => s.SurecId == Eklenecek_Surec.SurecId).Delete();

                        if (Projeler?.Count > 0)
                            foreach (var item in Projeler)
                            {
                                var _surecproje = new WEB_SURECPROJE()
                                {
                                    ProjeId = item,
                                    SurecId = Eklenecek_Surec.SurecId
                                };
                                db.WEB_SURECPROJE.AddOrUpdate(_surecproje);
                                db.SaveChanges();
                            }


                        db.WEB_SURECROL.Where(s => s.SurecID == Eklenecek_Surec.SurecId).Delete();
                        // Steps are rebuilt from RolAdimlari, one per role id with its
                        // surecrol_eposta text. Because the dictionary key is the role id, a role
                        // appears at most once, and each step starts with OnayDurumu and
                        // SurecTamam false and SurecAktif true.
                        if (RolAdimlari?.Count > 0)
                            foreach (KeyValuePair<int, string> item in RolAdimlari)
                            {
                                var rol = new WEB_SURECROL()
                                {
                                    SurecID = Eklenecek_Surec.SurecId,
                                    RolId = item.Key,
                                    OnayDurumu = false,
                                    SurecTamam = false,
                                    SurecAktif = true,
                                    surecrol_eposta = item.Value,
                                    WEB_SURECROL_SURECTANIM_Guid = Eklenecek_Surec.WEB_SURECTANIM_Guid
                                };
                                db.WEB_SURECROL.Add(rol);
                            }

                        // All steps are written with a single SaveChanges before the commit.
                        db.SaveChanges();

                        scope.Commit();
                        return RalvaroResult(new { Message = "Süreç başarı ile kaydedildi.", Success = true }, true);
                    }
                    catch (Exception ex)
                    {
                        scope.Rollback();
                        return RalvaroResult(null, false, ex.Message, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // This outer handler covers failures before the transaction opens, such as in
                // BeginTransaction itself.
                return RalvaroResult(null, false, ex.Message, ex);
            }
        }

        [HttpPost]
        public ActionResult SurecSil(int ID)
        {
            try
            {
                if (!c.User.CheckRol(SystemRole.Yonetici))
                    return RalvaroResult(new { Message = "Yetkiniz yok", Success = false }, true);

                // Child rows go first and the WEB_SURECTANIM row last. Each batch delete runs at
                // once with no transaction, so a failure midway leaves the earlier deletes done.
                db.WEB_SURECPROJE.Where(z => z.SurecId == ID).Delete();
                db.WEB_SURECROL.Where(z => z.SurecID == ID).Delete();
                db.WEB_KULLANICISUREC.Where(z => z.SurecId == ID).Delete();
                db.WEB_SURECTANIM.Where(z => z.SurecId == ID).Delete();

                return RalvaroResult(new { Message = "Süreç başarı ile silindi", Success = true }, true);
            }
            catch (Exception ex)
            {
                return RalvaroResult(null, false, ex.Message, ex);
            }
        }

        [HttpPost]
        public async System.Threading.Tasks.Task<ActionResult> SurecAdimininEpostaDegistir(WEB_SURECROL SurecAdimi)
        {
            try
            {
                if (!c.User.CheckRol(SystemRole.Yonetici))
                    return RalvaroResult(new { Message = "Yetkiniz yok", Success = false }, true);
                // The step is matched on SurecID and RolId, and only its surecrol_eposta changes.
                // When nothing matches, no row changes and success is still reported.
                var eskiRecord = db.WEB_SURECROL.FirstOrDefault(s => s.SurecID == SurecAdimi.SurecID && s.RolId == SurecAdimi.RolId);
                if (eskiRecord != null)
                {
                    eskiRecord.surecrol_eposta = SurecAdimi.surecrol_eposta;
                    await db.SaveChangesAsync();
                }
                return RalvaroResult(new { Message = "EPosta başarı ile güncellendi...", Success = true }, true);
            }
            catch (Exception ex)
            {
                return RalvaroResult(null, false, ex.Message, ex);
            }
        }

        [HttpGet]
        [Compress]
        public ActionResult GetDuyuruListe()
        {
            // The list leaves out Icerik. GetDuyuru returns Icerik for a single row, or null data
            // when the id is unknown.
            var vm = from x in db.WEB_DUYURU
                     select new
                     {
                         x.Aktif,
                         x.BaslangicTar,
                         x.BitisTar,
                         x.DuyuruAdi,
                         x.DuyuruId,
                         x.RolId
                     };

            return RalvaroResult(vm, true);
        }

        [HttpGet]
        public ActionResult GetDuyuru(int DuyuruId)
        {
            var vm = (from x in db.WEB_DUYURU.Where(x => x.DuyuruId == DuyuruId)
                      select new
                      {
                          x.Aktif,
                          x.BaslangicTar,
                          x.BitisTar,
                          x.DuyuruAdi,
                          x.DuyuruId,
                          x.RolId,
                          x.Icerik
                      }).FirstOrDefault();

            return RalvaroResult(vm, true);
        }

        [HttpGet]
        public ActionResult GetDuyuruListeRole()
        {
            // Only the first entry of thisUserRol selects the rows passed to DuyurulariListele.
            return RalvaroResult(DuyurulariListele(c.User.thisUserRol[0].RolId), true);
        }

        [HttpPost]
        public ActionResult DuyuruAktifPasif(int DuyuruId, bool Durum)
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult(new { Message = "Yetkiniz yok", Success = false }, true);
            var item = db.WEB_DUYURU.FirstOrDefault(s => s.DuyuruId == DuyuruId);
            if (item != null)
            {
                item.Aktif = Durum;
                db.SaveChanges();
                return RalvaroResult(new { Message = "Duyurunun durumu değiştirildi.", Success = true }, true);
            }
            else
            {
                return RalvaroResult(new { Message = "Duyuru bulunamadı.", Success = false }, true);
            }
        }

        [HttpPost]
        [ValidateInput(false)] // Icerik is HTML
        public ActionResult DuyuruKaydet(WEB_DUYURU Duyuru)
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult(new { Message = "Yetkiniz yok", Success = false }, true);
            // Every save sets Aktif to true, so saving an inactive row reactivates it. AddOrUpdate
            // inserts or updates by key.
            Duyuru.Aktif = true;
            db.WEB_DUYURU.AddOrUpdate(Duyuru);
            db.SaveChanges();
            return RalvaroResult(new { Message = "Duyuru başarı ile kaydedildi.", Success = true }, true);
        }

        [HttpPost]
        public ActionResult DuyuruSil(int? DuyuruId)
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult(new { Message = "Yetkiniz yok", Success = false }, true);
            // The batch delete runs immediately, so the following SaveChanges has nothing pending
            // from it.
            db.WEB_DUYURU.Where(z => z.DuyuruId == DuyuruId).Delete();
            db.SaveChanges();
            return RalvaroResult(new { Message = "Duyuru başarı ile silindi.", Success = true }, true);
        }

        [HttpGet]
        public ContentResult StartUpdateJob(bool forced = false)
        {
            try
            {
                // The response is built by hand with the same data, success and message fields in
                // every branch.
                if (!c.User.CheckRol(SystemRole.Yonetici))
                    return Content(JsonConvert.SerializeObject(new
                    {
                        data = new { Message = "Yetkiniz yok", Forced = forced },
                        success = false,
                        message = (string)null
                    }), "application/json");

                // A failed run reports its Step and ErrorMessage. A run that throws returns
                // success false with null data and a null stackTrace.
                var updateResult = UpdateJob.CheckAndUpdate(forced);
                if (!updateResult.Success)
                {
                    return Content(JsonConvert.SerializeObject(new
                    {
                        data = new { Message = "UpdateJob hata ile sonlandı.", Forced = forced, Step = updateResult.Step },
                        success = false,
                        message = updateResult.ErrorMessage
                    }), "application/json");
                }

                return Content(JsonConvert.SerializeObject(new
                {
                    data = new { Message = "UpdateJob çalıştırıldı.", Forced = forced },
                    success = true,
                    message = (string)null
                }), "application/json");
            }
            catch (Exception ex)
            {
                return Content(JsonConvert.SerializeObject(new
                {
                    data = (object)null,
                    success = false,
                    message = ex.Message,
                    stackTrace = (string)null
                }), "application/json");
            }
        }

        [HttpGet]
        public ActionResult Duyurular()
        {
            return View();
        }

        [HttpGet]
        public ActionResult PDKS_Cihazlarini_Getir()
        {
            // Returns every header from PDKSCihaz_BaslikRepository.GetAllGNL_CIHAZBASLIK as
            // successful data.
            var PDKSCihazlari = PDKSCihaz_BaslikRepository.GetAllGNL_CIHAZBASLIK();
            return RalvaroResult(PDKSCihazlari, true);
        }
    }
}
