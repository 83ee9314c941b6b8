/*
 * Turns uploaded time-attendance device files into pre-timesheet rows, lets staff view, edit, add
 * and delete those rows, and maintains an organization tree of roles. The upload reads the chosen
 * device's header, which gives the separator, and its row definitions, which give the column
 * position, a constant value, a cut range and a target field. Each file line is mapped into a
 * PUB_ONPUANTAJSAATDTO, each record is inserted, a single post-upload update runs, and an SQL
 * date-range fragment is stored in Session["Degerler"]. PDKSYuklenenliste and PDKSYuklendi read
 * that session value, so an upload must have run in the same session first. The organization
 * actions work on WEB_ORGANIZASYON and WEB_ORGANIZASYONDETAY, where a detail row with no AltRolId
 * marks the organization's leader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DevExpress.XtraReports.UI;
using JalviZo.Common;
using JalviZo.DAL;
using JalviZo.MetronicUI.Common;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.MetronicUI.Common.Security;
using System.Globalization;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Web.UI.WebControls;
using log4net;
using JalviZo.Common.Contracts;
using JalviZo.DTO;
using JalviZo.Repository;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Caching;
using System.Web.Script.Serialization;
using Hangfire;
using JalviZo.Common.Caching;
namespace JalviZo.MetronicUI.Controllers
{
    public partial class AdminController : ParentController
    {
        /// <summary>
        /// Only the first posted file is processed, and the action ends with null rather than a
        /// result object, so the client has to fetch results through PDKSYuklenenliste or
        /// PDKSYuklendi.
        /// </summary>
        [HttpPost]
        /// <summary>
        /// PDKS Dosyasının upload edilmesi 
        /// </summary>
        /// <returns></returns>
        public ActionResult PDKS_Dosyayi_Upload(string CihazID)
        {
            if (Request.Files.Count > 0)
            {
                HttpPostedFileBase file = Request.Files[0];
                // The buffer is sized to the declared content length and filled with one Read
                // call; the bytes are then decoded with Encoding.Default, the system code page.
                byte[] byteArray = new byte[file.ContentLength];
                file.InputStream.Read(byteArray, 0, file.ContentLength);

                #region Dosyayı okuma
                // Cihaz Başlık
                var DeviceData = PDKSCihaz_BaslikRepository.GetGNL_CIHAZBASLIK(Convert.ToInt32(CihazID));
                // Cihaz Satırdaki Değerler
                var DeviceDetailData = PDKSCihaz_SatirRepository.GetGNL_CIHAZSATIR_Baslikkayitdamga_Search_GenericList(DeviceData._KAYITDAMGA);
                //Okunan dosya
                var TextData = System.Text.Encoding.Default.GetString(byteArray);

                //Bütün sayfa aynı anda upload edildiği için kendinden önceki başka bir anda mı eklendi? diye bir takım yapıyoruz.
                var ORTAKKAYITDAMGA = Guid.NewGuid();
                // Records are gathered for the whole file first and inserted only after parsing
                // ends, so all of them share one ORTAKKAYITDAMGA stamp.
                List<PUB_ONPUANTAJSAATDTO> list = new List<PUB_ONPUANTAJSAATDTO>();
                // Split uses both CR and LF as separators, so a CRLF line ending yields an empty
                // entry between lines; the empty-line check below skips those.
                foreach (string PDKS_Satir in TextData.Split("\r\n".ToCharArray()))
                {

                    // Any exception while parsing a line, such as a bad date, a missing column or
                    // a missing date or time, drops only that line, because the catch is empty.
                    try
                    {
                        #region variables
                        if (PDKS_Satir == String.Empty)
                            continue;
                        // Only the first character of _AYRACKAREKTERI counts as the separator; it
                        // becomes a space before splitting, so spaces inside a field split it too.
                        // Example with ';': "1234;31/05/2017;08:15:00;1" gives four parts, but
                        // "31/05/2017 13:12:57" alone already takes two positions.
                        string[] PDKSKayitLine = PDKS_Satir.Replace(DeviceData._AYRACKAREKTERI.ToCharArray().First(), ' ').Split(' ');
                        PUB_ONPUANTAJSAATDTO PDKSRecord = new PUB_ONPUANTAJSAATDTO();
                        #endregion
                        // Device rows number columns from 1 (_SIRANO), so column index i matches
                        // rows with _SIRANO i + 1, and several rows may read the same column.
                        for (int i = 0; i < PDKSKayitLine.Length; i++)
                        {
                            //Sıra numarası ve bu değere ait bilgileri alıyoruz. (Gelir, Gider, Kayıt tarihi..vs)
                            var Get_DeviceDetailData = DeviceDetailData.Where(Y => Y._SIRANO == (i + 1));
                            if (Get_DeviceDetailData != null && Get_DeviceDetailData.Any())
                            {
                                foreach (var deviceLine in Get_DeviceDetailData)
                                {
                                    if (deviceLine != null)
                                    {
                                        // Because rows are filtered by _SIRANO == i + 1, this
                                        // index equals i.
                                        string FieldValue = PDKSKayitLine[deviceLine._SIRANO - 1];

                                        //Gönderilen Dataya göre sabit bir değeri uygulamasını kontrol eder.
                                        if (!string.IsNullOrEmpty(deviceLine._SABITDEGER))
                                        {
                                            // The constant replaces the file value completely, but
                                            // the cut below still applies to the constant.
                                            FieldValue = deviceLine._SABITDEGER;
                                        }
                                        //Datanın alanı eğer belli bir yerden keseceksek onun kontrolünü yapıyoruz. (Örn: Tarih bugün değeri 31/05/2017 13:12:57 ama biz sadece 31/05/2017 değerini istiyoruz.)
                                        if (deviceLine._BAS_KAREKTER >= 0)
                                        {
                                            if (deviceLine._COPY_KAREKTER > 0)
                                            {
                                                // Cutting happens when the start is zero or more
                                                // and the length is positive. Example: start 0 and
                                                // length 10 on "31/05/2017 13:12:57" gives
                                                // "31/05/2017".
                                                FieldValue = FieldValue.Substring(deviceLine._BAS_KAREKTER.Value, deviceLine._COPY_KAREKTER.Value);
                                            }
                                        }






                                        // Field names must match these lowercase keys exactly, and
                                        // unknown names are ignored. When two rows target the same
                                        // field, the later row overwrites the earlier one.
                                        switch (deviceLine._ALANADI)
                                        {
                                            //Gelen Datayı eşliyoruz.
                                            case "personelkartno":
                                                PDKSRecord._PERSONELKARTNO = FieldValue;
                                                break;
                                            case "kayittarihi":
                                                // Convert.ToDateTime parses with the current
                                                // culture, so the accepted date layout depends on
                                                // server settings.
                                                PDKSRecord._KAYIT_TARIHI = Convert.ToDateTime(FieldValue);
                                                break;
                                            case "kayitsaati":
                                                // The time-only value is placed on the base date
                                                // 30/12/1899 and must be exactly HH:mm:ss. Example:
                                                // "08:15:00" gives 30/12/1899 08:15:00; "08:15"
                                                // fails and the line is dropped.
                                                FieldValue = "30/12/1899 " + FieldValue;
                                                PDKSRecord._KAYIT_SAATI = DateTime.ParseExact(FieldValue, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                                                break;
                                            case "calismaharekettipi":
                                                PDKSRecord._CALISMAHAREKETTIPI = Convert.ToInt32(FieldValue);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }


                        }
                        // Machine number and door number are fixed at 1 for every uploaded record.
                        PDKSRecord._MAKINENO = 1;
                        PDKSRecord._ORTAKKAYITDAMGA = ORTAKKAYITDAMGA.ToString();

                        #region Dosyanın Explanation.txt'ye göre eklenmemesi durumunda tarih ve saatleri yerleştiriyoruz.
                        ////Girişli çıkışlı PDKS almadığımız için high ve low periyodunda tarihlerin ve saatlerin ayrı ayrı geldiğini düşünüyoruz.Bunun için aşağıdaki kodları yazdık. Tarih olarak high değerini aldık, bunu giriş ve çıkış tarih olarak kaydettik. Saat olarak da low değerini alıp Direk giris ve çıkış CİHAZ tarihlerini standart formata uygun eklemiş olduk.
                        PDKSRecord._TARIH_GIRISCIKIS = PDKSRecord._KAYIT_TARIHI.Value + TimeSpan.Parse(PDKSRecord._KAYIT_SAATI.Value.ToShortTimeString());
                        // Both gate fields hold the record date plus the time's short string.
                        // Example: 31/05/2017 with 08:15:40 gives 31/05/2017 08:15, because the
                        // short time string omits seconds.
                        PDKSRecord._CIHAZ_GIRISCIKIS = PDKSRecord._KAYIT_TARIHI.Value + TimeSpan.Parse(PDKSRecord._KAYIT_SAATI.Value.ToShortTimeString());
                        #endregion

                        // _TARIH is the value later used to build the min/max date range stored in
                        // the session.
                        PDKSRecord._TARIH = PDKSRecord._KAYIT_TARIHI;

                        
                        //excel gelen üye no kapı no uydurmaca değer olacak.
                        PDKSRecord._KAPINO = 1;//ödemecihazkapino

                        // Only lines that pass every step above reach the list.
                        list.Add(PDKSRecord);
                    }
                    catch (Exception)
                    {

                    }
                }
                // Each record is inserted on its own, so a failed insert skips that record while
                // the rest continue.
                list.ForEach(s =>
                {
                    try
                    {
                        PDKS_OnpuantajRepository.PUB_ONPUANTAJSAATInsert(s);
                    }
                    catch (Exception e)
                    {

                    }

                });

                // Runs once after all inserts, whether or not any insert succeeded.
                PDKS_OnpuantajRepository.PUB_ONPUANTAJSAAT_PDKSSonrasi_Update();
                // When no line was parsed, Min and Max over the nullable dates give null, .Value
                // throws, and the session value is left unchanged.
                var minTarih = list.Select(D => D._TARIH).Min().Value.ToString("dd/MM/yyyy");
                var maxTarih = list.Select(D => D._TARIH).Max().Value.ToString("dd/MM/yyyy");
                // The fragment begins with OR so the repository can append it to its own
                // condition, and dd/MM/yyyy matches SQL Server style 103. Example: 01/05/2017 to
                // 31/05/2017 gives "OR (tarih >= CONVERT(DATETIME,'01/05/2017',103) AND tarih <=
                // CONVERT(DATETIME,'31/05/2017',103))".
                string tarihAraligiSorgusu = "OR (tarih >= CONVERT(DATETIME,'" + minTarih + "',103) AND tarih <=  CONVERT(DATETIME,'" + maxTarih + "',103))";
                // Read back by PDKSYuklenenliste and PDKSYuklendi; only a later upload in this
                // session replaces it.
                Session["Degerler"] = tarihAraligiSorgusu;
                #endregion 
            }
            return null;
        }

        /// <summary>
        /// İlk yüklenen listeyi göstermek için
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public ActionResult PDKSYuklenenliste()
        {
            // The session value is set only by PDKS_Dosyayi_Upload, so that action must have
            // completed in this session before this one is called.
            string gelenDegerler = Session["Degerler"].ToString();
            // A fresh Guid is passed on every call, along with -1 for both codes that
            // PDKS_Eski_Kayit_Getir fills from SubeKodu and ProjeKodu.
            var degerler = PDKS_OnpuantajRepository.Get_AfterUploadFile_withBaslikDamga(Guid.NewGuid().ToString(), gelenDegerler,-1,-1);
            return RalvaroResult(degerler);
        }
        /// <summary>
        /// PDKS uzantısına göre ID bilgisi
        /// </summary>
        /// <param name="CihazID"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult PDKSCihazBilgisi(int CihazID)
        {
            // Returns the device header, which the upload also uses to pick its separator.
            var DeviceData = PDKSCihaz_BaslikRepository.GetGNL_CIHAZBASLIK(CihazID);
            return RalvaroResult(DeviceData);
        }
        [HttpPost]
        /// <summary>
        /// Bilgilerin bütün geçmiş zamandan itibaren gösterilmesi aynı zamanda Proje ve Şube girdilerinin de olması durumunda şube veya proje seçiliip hangi eleman oranlarının olduğunun gösterilmesi. 
        /// </summary>
        /// <param name="BaslangicTarihi"></param>
        /// <param name="BitisTarihi"></param>
        /// <param name="SubeKodu"></param>
        /// <param name="ProjeKodu"></param>
        /// <returns></returns>
        public ActionResult PDKS_Eski_Kayit_Getir(string BaslangicTarihi, string BitisTarihi, int SubeKodu, int ProjeKodu)
        {
           
            // Builds the same OR-prefixed range fragment as the upload, with both dates normalized
            // to dd/MM/yyyy. A blank date becomes an empty string inside CONVERT.
            string tarihAraligiSorgusu = "OR (tarih >= CONVERT(DATETIME,'" + PDKSTarihFormatla(BaslangicTarihi) + "',103) AND tarih <=  CONVERT(DATETIME,'" + PDKSTarihFormatla(BitisTarihi) + "',103)) ";
            var degerler = PDKS_OnpuantajRepository.Get_AfterUploadFile_withBaslikDamga(Guid.NewGuid().ToString(), tarihAraligiSorgusu,SubeKodu,ProjeKodu);
          
            return RalvaroResult(degerler);
        }

        /// <summary>
        /// Tries d/M/yyyy in the invariant culture first, so "5/3/2017" becomes "05/03/2017", and
        /// otherwise falls back to a current-culture parse, which throws when that also fails.
        /// Blank input returns an empty string.
        /// </summary>
        private static string PDKSTarihFormatla(string deger)
        {
            if (string.IsNullOrWhiteSpace(deger))
                return string.Empty;
            DateTime tarih;
            if (!DateTime.TryParseExact(deger.Trim(), "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out tarih))
                tarih = DateTime.Parse(deger.Trim(), CultureInfo.CurrentCulture);
            return tarih.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        [HttpPost]
        public ActionResult PDKS_Kisi_Bilgisi(string ortakkayitdamga,string personelkayitdamga, DateTime Tarih)
        {
            
            // Passes the shared upload stamp, the personnel stamp and the date unchanged to the
            // repository.
            var degerler = PDKS_OnpuantajRepository.Get_ONPUANTAJSeciliSatir(ortakkayitdamga, personelkayitdamga, Tarih);
            return RalvaroResult(degerler);
        }
        [HttpPost]
        /// <summary>
        /// Satırların güncellenmesi için kullanılıyor.
        /// </summary>
        /// <param name="_KAYITDAMGA"></param>
        /// <param name="_TARIH"></param>
        /// <param name="_TARIH_GIRISCIKIS"></param>
        /// <param name="_GIRISCIKIS"></param>
        /// <returns></returns>
        public ActionResult PDKS_Satir_Guncelle(string _KAYITDAMGA, DateTime _TARIH, DateTime _TARIH_GIRISCIKIS, string _GIRISCIKIS)
        {
            try
            {
                // A repository exception is turned into a failure result that carries its message
                // instead of an error page.
                var degerler =  PDKS_OnpuantajRepository.PUB_ONPUANTAJSAAT_Satir_Update(_KAYITDAMGA, _TARIH, _TARIH_GIRISCIKIS, _GIRISCIKIS);
                return RalvaroResult(degerler);
            }
            catch (Exception error)
            {
                return RalvaroResult(null, false, error.Message, error);
            }
        }

        /// <summary>
        /// Satırların Silinmesi için gereken kodlar.
        /// </summary>
        /// <param name="_KAYITDAMGA"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult PDKS_Satir_Sil(string _KAYITDAMGA)
        {
            try
            {
                var degerler = PDKS_OnpuantajRepository.PUB_ONPUANTAJSAAT_Satir_Sil(_KAYITDAMGA);
                return RalvaroResult(degerler);
            }
            catch (Exception error)
            {
                return RalvaroResult(null, false, error.Message, error);
            }
        }

        /// <summary>
        /// Satırların eklenmesi için gereken kodlar.
        /// </summary>
        /// <param name="_PERSONELDAMGA"></param>
        /// <param name="_PERSONELKARTNO"></param>
        /// <param name="_ORTAKKAYITDAMGA"></param>
        /// <param name="_TARIH"></param>
        /// <param name="_TARIH_GIRISCIKIS"></param>
        /// <param name="_GIRISCIKIS"></param>
        /// <param name="_HAREKETSIRANO"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult PDKS_Satir_Ekle(string _PERSONELDAMGA, string _PERSONELKARTNO, string _ORTAKKAYITDAMGA, DateTime _TARIH, DateTime _TARIH_GIRISCIKIS, int _GIRISCIKIS, int _HAREKETSIRANO)
        {
            try
            {
                // Puts the time of day on the 30/12/1899 base date, as the upload does. ParseExact
                // succeeds only when the current culture's short time string looks like HH:mm, for
                // example "08:15"; otherwise the exception returns a failure result.
                DateTime tarih = DateTime.ParseExact("30/12/1899 " + _TARIH_GIRISCIKIS.ToShortTimeString(), "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
                // Unlike the upload, both gate fields take _TARIH_GIRISCIKIS as given, and the
                // movement type is fixed at 1 next to the fixed machine and door numbers.
                var pdksKaydi = new PUB_ONPUANTAJSAATDTO
                {
                    _PERSONELKARTNO = _PERSONELKARTNO,
                    _KAYIT_TARIHI = _TARIH,
                    _TARIH_GIRISCIKIS = _TARIH_GIRISCIKIS,
                    _CIHAZ_GIRISCIKIS = _TARIH_GIRISCIKIS,
                    _MAKINENO = 1,
                    _KAPINO = 1,
                    _ISEGIRISCIKIS_KAYITDAMGA = _PERSONELDAMGA,
                    _KAYIT_SAATI = tarih,
                    _ORTAKKAYITDAMGA = _ORTAKKAYITDAMGA,
                    _CALISMAHAREKETTIPI = 1,
                    _GIRISCIKIS = _GIRISCIKIS,
                    _TARIH = _TARIH,
                    _HAREKETSIRANO = _HAREKETSIRANO
                };
                // The post-upload update that the file upload runs is not called after this single
                // insert.
                PDKS_OnpuantajRepository.PUB_ONPUANTAJSAATInsert(pdksKaydi);
                return RalvaroResult("Başarılı");
            }
            catch (Exception e)
            {
                return RalvaroResult(null, false, e.Message, e);
            }
        }

        [HttpGet]
        public ActionResult PDKSYuklendi()
        {
            // Returns the stored date-range fragment as a raw string, or null when no upload has
            // stored one.
            return RalvaroResult(Session["Degerler"]);
        }




        #region Organizasyon
        //organozasyonlar combobox için
        [HttpGet]
        [Compress]
        public ActionResult GetOrganizasyonlar()
        {
            // Only Id and Adi are projected, which is enough for a combobox.
            return RalvaroResult(db.WEB_ORGANIZASYON.Select(s => new
            {
                Id = s.Id,
                Adi = s.Adi                
            }));
        }

        [HttpPost]
        [Compress]
        //seçilen organizasyonun içeriğini grid'e basmak için
        public ActionResult GetOrganizasyonIcerik(int orgId)
        {
            // Lists every detail row of the organization with its role name; the same projection
            // is repeated in OrganizasyonEkle and DugumuSil.
            var orgIcerik = db.WEB_ORGANIZASYONDETAY
                .Where(x => x.OrganizasyonId == orgId)
                .Select(x => new
                {
                 Id = x.Id,
                 RolAdi = x.WEB_ROL.RolAdi,
                 RolId = x.RolId,
                 AltRolId = x.AltRolId
                });
            return RalvaroResult(orgIcerik);
        }

        /// <summary>
        /// Creates the organization with its leader as the first detail row. On failure the error
        /// message goes back in a failure result.
        /// </summary>
        [HttpPost]
        public ActionResult OrganizasyonEkle(string orgAdi, int liderId)
        {
            object data = new object();

            try
            {
                WEB_ORGANIZASYON yeniorg = new WEB_ORGANIZASYON()
                {
                    Adi = orgAdi,
                    Aktif = true
                };

                var eklenen = db.WEB_ORGANIZASYON.Add(yeniorg);
                // Saving here, before the detail row is built, gives eklenen.Id the stored key
                // that the detail row needs.
                db.SaveChanges();

                // A null AltRolId marks this row as the leader; DugumuSil treats such a row as the
                // organization itself.
                WEB_ORGANIZASYONDETAY detay = new WEB_ORGANIZASYONDETAY()
                {
                    RolId = liderId,
                    OrganizasyonId = eklenen.Id,
                    AltRolId = null,
                    Aktif = true
                };

                db.WEB_ORGANIZASYONDETAY.Add(detay);
                db.SaveChanges();

                // Right after creation, this returns just the leader row.
                data = db.WEB_ORGANIZASYONDETAY
                .Where(x => x.OrganizasyonId == eklenen.Id)
                .Select(x => new
                {
                    Id = x.Id,
                    RolAdi = x.WEB_ROL.RolAdi,
                    RolId = x.RolId,
                    AltRolId = x.AltRolId
                });
            }
            catch (Exception error)
            {
                return RalvaroResult(null, false, error.Message, error);
            }

            return RalvaroResult(data);
        }

        /// <summary>
        /// Removing a leader row (null AltRolId) deletes the whole organization first and returns
        /// an empty object; any other row returns the organization's detail rows before that row is
        /// removed.
        /// </summary>
        [HttpPost]
        //organizasyon detay tablosundan silmek için
        public ActionResult DugumuSil(int dugumId)
        {
            object data = new object();

            try
            {
                // An unknown id gives null here, the next line throws, and the catch returns a
                // failure result.
                var weborgdetay = db.WEB_ORGANIZASYONDETAY.FirstOrDefault(z => z.Id == dugumId);

                if (!weborgdetay.AltRolId.HasValue)
                {
                    // The organization is removed and saved before its leader detail row is
                    // removed and saved.
                    db.WEB_ORGANIZASYON.Remove(db.WEB_ORGANIZASYON.FirstOrDefault(z => z.Id == weborgdetay.OrganizasyonId));
                    db.SaveChanges();
                    data = new object();
                }
                else
                {

                    data = db.WEB_ORGANIZASYONDETAY
                    .Where(x => x.OrganizasyonId == weborgdetay.OrganizasyonId)
                    .Select(x => new
                    {
                        Id = x.Id,
                        RolAdi = x.WEB_ROL.RolAdi,
                        RolId = x.RolId,
                        AltRolId = x.AltRolId
                    });
                }

                db.WEB_ORGANIZASYONDETAY.Remove(weborgdetay);
                db.SaveChanges();

            }
            catch (Exception error)
            {
                return RalvaroResult(null, false, error.Message, error);
            }

            return RalvaroResult(data);
        }

        #endregion


    }



}
