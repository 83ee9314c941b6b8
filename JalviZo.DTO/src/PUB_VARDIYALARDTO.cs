/*
 * Holds one record's settings as plain fields behind pass-through properties, with no logic beyond
 * initializers and data-annotation attributes that a validator applies on request. Besides a
 * required _VARDIYANO, which PUB_VARDIYADETAYDTO also carries, it keeps a required description and
 * a group of DateTime? time values that start null. The trailing bookkeeping fields match the
 * other two DTOs, including a new GUID per instance in _KAYITDAMGA and the construction time in
 * _FIRSTDATE.
 */
using JalviZo.Common;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_VARDIYALARDTO
    {

        /// <summary>
        /// Non-nullable, so Required accepts the default 0 like any other int.
        /// </summary>
        private int __ID;
        /// <summary>
        /// ID
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }

        private int? __PIN = 0;
        /// <summary>
        /// Personel Kodu
        /// </summary>
        public int? _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }

        private int __KONUM = 100000;
        /// <summary>
        /// Konum Değeri (sistemdeki ağaç yapısının hangi düğüm altında olduğu bilgisi)
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM
        {
            get { return __KONUM; }
            set { __KONUM = value; }
        }

        /// <summary>
        /// Starts null, matching PUB_VARDIYADETAYDTO but not PUB_TAZMINATLARDTO, where it starts at
        /// 0.
        /// </summary>
        private int? __ISARET;
        /// <summary>
        /// İşaret
        /// </summary>
        public int? _ISARET
        {
            get { return __ISARET; }
            set { __ISARET = value; }
        }

        /// <summary>
        /// Plain int, so an unset number reads 0 and still passes Required.
        /// </summary>
        private int __VARDIYANO;
        /// <summary>
        /// Vardiya Numarası
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _VARDIYANO
        {
            get { return __VARDIYANO; }
            set { __VARDIYANO = value; }
        }

        /// <summary>
        /// Carries both Required and MaxLength(50). The empty default fails Required until a
        /// non-blank text is set, and text over 50 characters fails with the MaxMsg50 message; a
        /// 10-character text passes both checks.
        /// </summary>
        private string __ACIKLAMA = "";
        /// <summary>
        /// Açıklama
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ACIKLAMA
        {
            get { return __ACIKLAMA; }
            set { __ACIKLAMA = value; }
        }

        /// <summary>
        /// _TARIH_GIRIS and _TARIH_CIKIS start null and are not compared with each other anywhere
        /// here.
        /// </summary>
        private DateTime? __TARIH_GIRIS;
        /// <summary>
        /// Tarih Giriş
        /// </summary>
        public DateTime? _TARIH_GIRIS
        {
            get { return __TARIH_GIRIS; }
            set { __TARIH_GIRIS = value; }
        }

        private DateTime? __TARIH_CIKIS;
        /// <summary>
        /// Tarih Çıkış
        /// </summary>
        public DateTime? _TARIH_CIKIS
        {
            get { return __TARIH_CIKIS; }
            set { __TARIH_CIKIS = value; }
        }

        /// <summary>
        /// _GUNDONGUSU and _ARAMOLA are DateTime? with no initializer, so they read null until
        /// assigned.
        /// </summary>
        private DateTime? __GUNDONGUSU;
        /// <summary>
        /// Günü Bir Siklusu
        /// </summary>
        public DateTime? _GUNDONGUSU
        {
            get { return __GUNDONGUSU; }
            set { __GUNDONGUSU = value; }
        }

        private DateTime? __ARAMOLA;
        /// <summary>
        /// Ara Dinlenme
        /// </summary>
        public DateTime? _ARAMOLA
        {
            get { return __ARAMOLA; }
            set { __ARAMOLA = value; }
        }

        /// <summary>
        /// Typed DateTime?, so a numeric hour figure cannot be assigned directly; the caller must
        /// first turn it into a DateTime.
        /// </summary>
        private DateTime? __TATILSGKSAATI;
        /// <summary>
        /// Tatil günleri için sigorta saati. (ör: 7.5)
        /// </summary>
        public DateTime? _TATILSGKSAATI
        {
            get { return __TATILSGKSAATI; }
            set { __TATILSGKSAATI = value; }
        }

        /// <summary>
        /// _GIRISTOLERANS and _CIKISTOLERANS start null. Lifted comparisons such as &lt; or &gt;
        /// return false when either side is null, so comparisons against them must handle null
        /// first.
        /// </summary>
        private DateTime? __GIRISTOLERANS;
        /// <summary>
        /// Giriş Toleransı. ör:00:05
        /// </summary>
        public DateTime? _GIRISTOLERANS
        {
            get { return __GIRISTOLERANS; }
            set { __GIRISTOLERANS = value; }
        }

        private DateTime? __CIKISTOLERANS;
        /// <summary>
        /// Çıkış Toleransı
        /// </summary>
        public DateTime? _CIKISTOLERANS
        {
            get { return __CIKISTOLERANS; }
            set { __CIKISTOLERANS = value; }
        }

        /// <summary>
        /// Starts at 0; nothing here limits which calculation codes are accepted.
        /// </summary>
        private int? __MESAIHESAPLAMATIPI = 0;
        /// <summary>
        /// Mesai Hesaplama Tipi
        /// </summary>
        public int? _MESAIHESAPLAMATIPI
        {
            get { return __MESAIHESAPLAMATIPI; }
            set { __MESAIHESAPLAMATIPI = value; }
        }

        /// <summary>
        /// A new GUID per instance means every freshly built object passes Required on this field
        /// without caller action.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        /// <summary>
        /// Kayit Damga
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA
        {
            get { return __KAYITDAMGA; }
            set { __KAYITDAMGA = value; }
        }

        /// <summary>
        /// Optional: null passes validation because no Required attribute is applied.
        /// </summary>
        private string __BAGLIDAMGA;
        /// <summary>
        /// Bağlı Olduğu Kayıt
        /// </summary>
        public string _BAGLIDAMGA
        {
            get { return __BAGLIDAMGA; }
            set { __BAGLIDAMGA = value; }
        }

        private int? __IDTRANSKAYIT;
        /// <summary>
        /// Transfer ID
        /// </summary>
        public int? _IDTRANSKAYIT
        {
            get { return __IDTRANSKAYIT; }
            set { __IDTRANSKAYIT = value; }
        }

        private int? __PRIORITY;
        /// <summary>
        /// Öncelik
        /// </summary>
        public int? _PRIORITY
        {
            get { return __PRIORITY; }
            set { __PRIORITY = value; }
        }

        private int? __FIRMNMBR = 9999;
        /// <summary>
        /// Firma Numarası
        /// </summary>
        public int? _FIRMNMBR
        {
            get { return __FIRMNMBR; }
            set { __FIRMNMBR = value; }
        }

        private int? __FIRMYEAR = 2150;
        /// <summary>
        /// Firma Yılı
        /// </summary>
        public int? _FIRMYEAR
        {
            get { return __FIRMYEAR; }
            set { __FIRMYEAR = value; }
        }

        /// <summary>
        /// MaxLength(20) applies to the string length and skips null, so only values over 20
        /// characters fail.
        /// </summary>
        private string __FIRSTUSER;
        /// <summary>
        /// İlk Kayıt Bilgisi
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }

        /// <summary>
        /// Captured with DateTime.Now on construction, in local time, and kept until overwritten.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
        /// <summary>
        /// İlk Kayıt Zamanı
        /// </summary>
        public DateTime? _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }

        private string __EDITUSER;
        /// <summary>
        /// Son Düzenleme Bilgisi
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER
        {
            get { return __EDITUSER; }
            set { __EDITUSER = value; }
        }

        /// <summary>
        /// Null until assigned; only the creation stamps get defaults.
        /// </summary>
        private DateTime? __EDITDATE;
        /// <summary>
        /// Son Düzenleme Zamanı
        /// </summary>
        public DateTime? _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }
    }
}
