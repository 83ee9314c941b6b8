/*
 * Builds DevExpress XtraReport objects for personnel reports and serves them to a report designer,
 * a document viewer and a PDF download. Personel_Raporu_Hazirla must run first: it stores an
 * oReport in Session["Hazirlanan_Rapor"], and the parameterless Raporu_Hazirla reads it back for
 * Designer, the viewer actions and the session path of ResultAsPdf. The parameterless overload
 * picks a layout in this order: bytes in Session["Saklanan_Veri"], then the last GNL_FASTREPORTLAR
 * row, then the last GNL_STDYAZICIFORM row. The personnel overload skips the session layout and
 * chooses its SQL data source by report type. ReportDesignerSaveLayout puts the designed layout
 * into session and replaces the GNL_FASTREPORTLAR row for the same Aciklama() key.
 */
using DevExpress.XtraReports.UI;
using Hangfire.States;
using JalviZo.Common;
using JalviZo.DTO;
using JalviZo.MetronicUI.Common.Security;
using JalviZo.MetronicUI.Models;
using JalviZo.Repository;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace JalviZo.MetronicUI.Controllers
{
    public class ReportController : ParentController
    {

        #region Metodlar
        #region Rapor - Genel
        /// <summary>
        /// Rebuilds the report from the oReport held in session and returns null when the session
        /// holds none. Because the `as` cast is used, a value of another type also gives null. The
        /// layout bytes are only a template; the data always comes from the oReport's DataSources.
        /// </summary>
        public XtraReport Raporu_Hazirla()
        {
            oReport hazirlanan_rapor = Session["Hazirlanan_Rapor"] as oReport;

            if (hazirlanan_rapor != null)
            {
                GNL_STDYAZICIFORMRepository stdYazici_list_repo = new GNL_STDYAZICIFORMRepository(Current.CurrenT.User.AktifDBConnection, Current.CurrenT.User.GENELTANIMConnection);

                // The lookup key is RaporTip.Aciklama(). ReportDesignerSaveLayout passes the same
                // string to FormAdindanSil and writes it as _FORMADI, so a saved layout is looked
                // up under the same name here.
                List<GNL_FASTREPORTLARDTO> fastreport_list = new GNL_FASTREPORTLARRepository(Current.CurrenT.User.AktifDBConnection, Current.CurrenT.User.GENELTANIMConnection).GNL_FASTREPORTLAR_FormAdindanBul(hazirlanan_rapor.RaporTip.Aciklama());

                XtraReport report = new Report();

                // ReportDesignerSaveLayout fills Saklanan_Veri and clears it only when an oReport
                // is present. While it remains, it overrides every database layout for whichever
                // report type is in session.
                if (Session["Saklanan_Veri"] != null)
                {
                    using (MemoryStream stream = new MemoryStream((byte[])Session["Saklanan_Veri"]))
                    {
                        report.LoadLayout(stream);
                    }
                }
                else if (fastreport_list != null && fastreport_list.Any())
                {
                    // LastOrDefault takes the last row in the order the repository returns them,
                    // so when several rows match, the last one wins.
                    using (MemoryStream stream = new MemoryStream(fastreport_list.LastOrDefault()?._VERITABANI_DOSYA))
                    {
                        report.LoadLayout(stream);
                    }
                }
                else
                {
                    // This is reached only when no session layout and no GNL_FASTREPORTLAR row
                    // exist. If this list is also empty, the report keeps whatever layout the
                    // Report constructor gives it.
                    List<GNL_STDYAZICIFORMDTO> stdyazici_list = stdYazici_list_repo.GNL_STDYAZICIFORM_FormAdindanBul(hazirlanan_rapor.RaporTip.Aciklama());

                    if (stdyazici_list.Any())
                    {
                        using (MemoryStream stream = new MemoryStream(stdyazici_list.LastOrDefault()?._VERITABANI_DOSYA))
                        {
                            report.LoadLayout(stream);
                        }
                    }
                }

                // DataSources holds the SqlDataSource that Personel_Raporu_Hazirla took from the
                // personnel build, so the viewer and designer show the same data.
                report.DataSource = hazirlanan_rapor.DataSources;

                // A null or whitespace-only Filigran leaves the layout's own watermark untouched.
                if (!string.IsNullOrWhiteSpace(hazirlanan_rapor.Filigran))
                {
                    report.Watermark.Text = hazirlanan_rapor.Filigran;
                }

                return report;
            }

            return null;
        }
        #endregion

        #region Rapor - Personel
        /// <summary>
        /// Finds the employment record by isegiriscikis_kayitdamga, loads a layout from the
        /// database only, and attaches the data source for the given type. Any exception returns
        /// null; callers turn that null into a redirect to "AnaSayfa". This covers a Donem that
        /// Convert.ToDateTime cannot parse.
        /// </summary>
        public XtraReport Raporu_Hazirla(string isegiriscikis_kayitdamga, string Donem, RaporTipleri raporTip, string filigran = null, string raporDosyaAdi = null)
        {
            try
            {
                PUB_ISEGIRISCIKISDTO pUB_ISEGIRISCIKIS = IseGirisCikisService.GetPUB_ISEGIRISCIKIS_isegiriscikis_kayitdamga_Object(isegiriscikis_kayitdamga);

                // An unknown kayitdamga yields null before any repository is created.
                if (pUB_ISEGIRISCIKIS == null)
                {
                    return null;
                }

                GNL_STDYAZICIFORMRepository stdYazici_list_repo = new GNL_STDYAZICIFORMRepository(Current.CurrenT.User.AktifDBConnection, Current.CurrenT.User.GENELTANIMConnection);
                List<GNL_FASTREPORTLARDTO> fastreport_list = new GNL_FASTREPORTLARRepository(Current.CurrenT.User.AktifDBConnection, Current.CurrenT.User.GENELTANIMConnection).GNL_FASTREPORTLAR_FormAdindanBul(raporTip.Aciklama());
                XtraReport report = new Report();

                if (fastreport_list != null && fastreport_list.Any())
                {
                    using (MemoryStream stream = new MemoryStream(fastreport_list.LastOrDefault()?._VERITABANI_DOSYA))
                    {
                        report.LoadLayout(stream);
                    }
                }
                else
                {
                    List<GNL_STDYAZICIFORMDTO> stdyazici_list = stdYazici_list_repo.GNL_STDYAZICIFORM_FormAdindanBul(raporTip.Aciklama());

                    if (stdyazici_list.Any())
                    {
                        using (MemoryStream stream = new MemoryStream(stdyazici_list.LastOrDefault()?._VERITABANI_DOSYA))
                        {
                            report.LoadLayout(stream);
                        }
                    }
                }

                DevExpress.DataAccess.Sql.SqlDataSource dataSource = null;
                // The conversion uses the current culture. A string it cannot parse throws, and
                // the catch below turns that into a null report.
                DateTime _donem = Convert.ToDateTime(Donem);

                // DOĞRU parametre sırası: isegiriscikis_kayitdamga, donem, konum
                if (raporTip == RaporTipleri.PERSONEL_BORDRO_DOKUMU)
                {
                    // BORDRO and PUSULA call the same service method with the same arguments. They
                    // differ only in which layout Aciklama() selects.
                    dataSource = IseGirisCikisService.Yazdir_PersonelHesapPusulasi(
                        pUB_ISEGIRISCIKIS._KAYITDAMGA,
                        _donem,
                        pUB_ISEGIRISCIKIS._KONUM.ToString());
                }
                else if (raporTip == RaporTipleri.PERSONEL_PUSULA_DOKUMU)
                {
                    dataSource = IseGirisCikisService.Yazdir_PersonelHesapPusulasi(
                        pUB_ISEGIRISCIKIS._KAYITDAMGA,
                        _donem,
                        pUB_ISEGIRISCIKIS._KONUM.ToString());
                }
                else if (raporTip == RaporTipleri.PERSONEL_DATEV_DOKUMU)
                {
                    // Bordro ile aynı parametreler
                    dataSource = IseGirisCikisService.Yazdir_DatevBordro(
                        pUB_ISEGIRISCIKIS._KAYITDAMGA,
                        _donem,
                        pUB_ISEGIRISCIKIS._KONUM.ToString());
                }

                // For any other RaporTipleri value, dataSource stays null and the report keeps
                // whatever DataSource it has after LoadLayout.
                if (dataSource != null)
                {
                    report.DataSource = dataSource;
                }

                if (!string.IsNullOrWhiteSpace(filigran))
                {
                    report.Watermark.Text = filigran;
                }

                return report;
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #endregion

        #region Designer - Viewer
        /// <summary>
        /// Only the data source and the type reach the session; Filigran and RaporDosyaAdi are left
        /// unset. Later builds from the session therefore get no watermark, and ResultAsPdf's
        /// session path names the file "RAPOR". The int is cast without a range check.
        /// </summary>
        public ActionResult Personel_Raporu_Hazirla(string isegiriscikis_kayitdamga, string Donem, int raporTip)
        {
            XtraReport report = Raporu_Hazirla(isegiriscikis_kayitdamga, Donem, (RaporTipleri)raporTip);

            if (report == null)
            {
                return RedirectToRoute("AnaSayfa");
            }

            // This overwrites any earlier oReport, so the designer and viewer always work on the
            // most recently prepared report.
            Session["Hazirlanan_Rapor"] = new oReport()
            {
                DataSources = report.DataSource as DevExpress.DataAccess.Sql.SqlDataSource,
                RaporTip = (RaporTipleri)raporTip
            };

            return RedirectToAction("Designer");
        }

        public ActionResult Designer()
        {
            // Users without the RaporTasarim role are redirected before any report is built.
            if (Current.CurrenT.User.CheckRol(SystemRole.RaporTasarim) == true)
            {
                XtraReport report = Raporu_Hazirla();

                if (report != null)
                {
                    return View(report);
                }

                return RedirectToRoute("AnaSayfa");
            }

            return RedirectToRoute("AnaSayfa");
        }

        [HttpPost]
        public ActionResult ReportDesignerSaveLayout()
        {
            // "Design" must match the name of the designer extension that posts the layout,
            // otherwise no layout XML is read.
            byte[] raporLayout = DevExpress.Web.Mvc.ReportDesignerExtension.GetReportXml("Design");
            // The bytes are stored before the oReport check. Even when no oReport exists, the
            // parameterless build picks up this layout on the next request.
            Session["Saklanan_Veri"] = raporLayout;

            if (Session["Hazirlanan_Rapor"] != null)
            {
                GNL_FASTREPORTLARRepository fastReportRepo = new GNL_FASTREPORTLARRepository(Current.CurrenT.User.AktifDBConnection, Current.CurrenT.User.GENELTANIMConnection);

                oReport _rpr = Session["Hazirlanan_Rapor"] as oReport;

                if (_rpr != null)
                {
                    // Eski hali varsa sil
                    fastReportRepo.GNL_FASTREPORTLAR_FormAdindanSil(_rpr.RaporTip.Aciklama());

                    // Yeni hali kaydet
                    fastReportRepo.GNL_FASTREPORTLARInsert(new GNL_FASTREPORTLARDTO()
                    {
                        _VERITABANI_DOSYA = raporLayout,
                        _ACIKLAMA = "WEB İK - " + _rpr.RaporTip.Aciklama(),
                        _FORMADI = _rpr.RaporTip.Aciklama(),
                        _ANAFORMADI = _rpr.RaporTip.Aciklama(),
                        _DEFAULTFORM = true,
                        _FORMTIPI = 10,
                        _KULLAN = true
                    });
                }

                // Clearing the session copy makes later builds read the row just inserted instead
                // of the in-memory bytes.
                Session["Saklanan_Veri"] = null;

                return Content("Başarı ile kaydedildi");
            }
            else
            {
                return Content("Hata var...");
            }
        }

        public ActionResult Viewer()
        {
            return View();
        }
        #endregion        

        #region Viewer        
        /// <summary>
        /// Each viewer callback rebuilds the report from session, so it shows the layout and data
        /// current at that request.
        /// </summary>
        public ActionResult PartialDocumentViewer()
        {
            XtraReport report = Raporu_Hazirla();

            if (report != null)
            {
                return PartialView("_PartialDocumentViewer", report);
            }

            return RedirectToRoute("AnaSayfa");
        }
        /// <summary>
        /// ExportTo reads the export format and other settings from the incoming request. The
        /// report is rebuilt from session in the same way as for the viewer.
        /// </summary>
        public ActionResult PartialDocumentViewerExport()
        {
            XtraReport report = Raporu_Hazirla();

            if (report != null)
            {
                return DevExpress.Web.Mvc.DocumentViewerExtension.ExportTo(report, Request);
            }

            return RedirectToRoute("AnaSayfa");
        }
        #endregion

        #region All
        /// <summary>
        /// Three query values select the report; when any of them is missing, the session oReport
        /// is used instead.
        /// </summary>
        [Common.Attributes.TokenAuthentication]
        public ActionResult ResultAsPdf(
            //Person Işlemleri
            string isegiriscikis_kayitdamga = null,
            string Donem = null,
            int? raporTip = null)
        {
            XtraReport report = null;
            string fileName = "RAPOR";

            // 1. Query parametreleri eksikse oReport Session kontrolü yap
            oReport oturum_raporu = null;
            if (Session != null)
            {
                oturum_raporu = Session["Hazirlanan_Rapor"] as oReport;
            }

            // The session path wins only when an oReport exists and at least one query value is
            // missing. For example, a kayitdamga with no raporTip and an oReport in session prints
            // the session report.
            if (oturum_raporu != null && (string.IsNullOrEmpty(isegiriscikis_kayitdamga) || string.IsNullOrEmpty(Donem) || !raporTip.HasValue))
            {
                report = Raporu_Hazirla();

                fileName = oturum_raporu.RaporDosyaAdi ?? "RAPOR";
            }
            // 2. Query parametreleri verildiyse, onlardan rapor hazırla
            else if (!string.IsNullOrEmpty(isegiriscikis_kayitdamga) && !string.IsNullOrEmpty(Donem) && raporTip.HasValue)
            {
                RaporTipleri raporTipEnum = (RaporTipleri)raporTip.Value;

                // Personel raporu - kimlik numarasını filename'e ekle
                string _filigran = null;
                // The watermark and file name are optional: any failure inside leaves _filigran
                // null and fileName "RAPOR", and the report is still built below.
                try
                {
                    PUB_ISEGIRISCIKISDTO pUB_ISEGIRISCIKIS = IseGirisCikisService.GetPUB_ISEGIRISCIKIS_isegiriscikis_kayitdamga_Object(isegiriscikis_kayitdamga);

                    if (pUB_ISEGIRISCIKIS != null)
                    {
                        DateTime _donem_date = Convert.ToDateTime(Donem);
                        // The watermark is set only when the payroll period for this _KONUM is not
                        // locked and the user's BordroGoruntulemeYontemi equals UyariVerGoruntule.
                        if (IseGirisCikisService.BordroKilitliMi(pUB_ISEGIRISCIKIS._KONUM.ToString(), _donem_date) == false)
                        {
                            if (Current.CurrenT.User?.IKAyarlar?.BordroGoruntulemeYontemi == (int)BordroGoruntulemeYontemi.UyariVerGoruntule)
                            {
                                _filigran = "Onaysızdır. Bilgi niteliğindedir.";
                            }
                        }

                        // Kimlik bilgisini al
                        var _kimlik_list = KimlikService.GetPUB_KIMLIKLER_kayitdamga_Search_GenericList(pUB_ISEGIRISCIKIS._PERSONEL_KAYITDAMGA);
                        // Only the first identity record is used for the file name.
                        var _kimlik = _kimlik_list.FirstOrDefault();

                        if (_kimlik != null)
                        {
                            try
                            {
                                if (raporTipEnum == RaporTipleri.PERSONEL_BORDRO_DOKUMU)
                                {
                                    // With _ADI "A", _SOYADI "B", _TCKIMLIKNR "1" and a Donem in
                                    // month 3 of year Y, the name becomes "BORD_A_B_1_03-Y".
                                    fileName = string.Format("BORD_{0}_{1}_{2}_{3:MM-yyyy}",
                                _kimlik._ADI,
                                _kimlik._SOYADI,
                                _kimlik._TCKIMLIKNR,
                                _donem_date);
                                }
                                else if (raporTipEnum == RaporTipleri.PERSONEL_PUSULA_DOKUMU)
                                {
                                    fileName = string.Format("HESAPPUSULA_{0}_{1}_{2}_{3:MM-yyyy}",
                                _kimlik._ADI,
                                _kimlik._SOYADI,
                                _kimlik._TCKIMLIKNR,
                                _donem_date);
                                }
                                else if (raporTipEnum == RaporTipleri.PERSONEL_DATEV_DOKUMU)
                                {
                                    fileName = string.Format("BORDKUM_{0}_{1}_{2}_{3:MM-yyyy}",
                                _kimlik._ADI,
                                _kimlik._SOYADI,
                                _kimlik._TCKIMLIKNR,
                                _donem_date);
                                }
                            }
                            catch
                            {
                            }
                        }

                    }
                }
                catch
                {
                }

                report = Raporu_Hazirla(isegiriscikis_kayitdamga, Donem, raporTipEnum, _filigran, fileName);
            }
            else
            {
                // 3. Son fallback: Session oReport kontrolü
                report = Raporu_Hazirla();

                oReport hazirlanan_rapor = null;
                if (Session != null)
                {
                    hazirlanan_rapor = Session["Hazirlanan_Rapor"] as oReport;
                }

                if (hazirlanan_rapor != null)
                {
                    fileName = hazirlanan_rapor.RaporDosyaAdi ?? "RAPOR";
                }
            }

            //PDF oluştur
            if (report == null)
            {
                return RedirectToRoute("AnaSayfa");
            }

            // PDF stream oluştur
            MemoryStream stream = new MemoryStream();

            // ToArray copies the bytes before the finally block disposes the stream, so the
            // returned file is not affected by the disposal.
            try
            {
                // XtraReport'tan PDF'e export et
                report.ExportToPdf(stream, new DevExpress.XtraPrinting.PdfExportOptions()
                {
                    DocumentOptions =
                    {
                        Application = "Ralvaro Bilgisayar",
                        Subject = fileName,
                        Title = fileName
                    }
                });

                // Content-Disposition header ekle
                Response.AddHeader("Content-Disposition", "inline; filename=" + fileName + ".pdf");

                // PDF'i döndür
                return File(stream.ToArray(), System.Net.Mime.MediaTypeNames.Application.Pdf);
            }
            finally
            {
                // Stream'i temizle
                stream?.Dispose();
            }
        }
        #endregion
    }
}
