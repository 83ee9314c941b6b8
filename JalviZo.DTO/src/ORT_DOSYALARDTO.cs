/*
 * Carries one record's worth of values as a serializable data-transfer object, with each public
 * property reading and writing its own private backing field and no other logic. Validation
 * attributes from System.ComponentModel.DataAnnotations mark required values and maximum string
 * lengths, and take their error messages from the RalvaroContent resource type by key. Field
 * initializers give some values defaults at construction: zeros, fixed numbers, two fresh GUID
 * strings and the current local time. Nothing here runs the validators; they only take effect when
 * a DataAnnotations validator is run on an instance.
 */
using JalviZo.Resources;
using System;
using System.ComponentModel.DataAnnotations;
namespace JalviZo.DTO
{
    /// <summary>
    /// Formatter-based serialization writes the private double-underscore fields by name, not the
    /// properties, so renaming a backing field changes the serialized form. Such deserialization
    /// also skips constructors, so the field initializers below are not rerun and stored values are
    /// kept.
    /// </summary>
    [Serializable]
	public class ORT_DOSYALARDTO
	{
		/// <summary>
		/// Because int cannot be null, the Required check on _ID passes for any value, including
		/// the default 0.
		/// </summary>
		private int __ID;
		[Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(RalvaroContent))]
		public int _ID { get { return __ID; } set { __ID = value; } }

		/// <summary>
		/// Starts at 0 rather than null, so a new instance reports a value here even if none was
		/// set.
		/// </summary>
		private Nullable<int> __PIN = 0;
		public Nullable<int> _PIN { get { return __PIN; } set { __PIN = value; } }

		/// <summary>
		/// Defaults to 100000, and as a non-nullable int its Required check always succeeds.
		/// </summary>
		private int __KONUM = 100000;
		[Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(RalvaroContent))]
		public int _KONUM { get { return __KONUM; } set { __KONUM = value; } }

		/// <summary>
		/// This and the nullable numeric fields that follow have no initializer, so they stay null
		/// until set.
		/// </summary>
		private Nullable<int> __ISARET;
		public Nullable<int> _ISARET { get { return __ISARET; } set { __ISARET = value; } }

		private Nullable<int> __IMGIDX;
		public Nullable<int> _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }

		private Nullable<int> __IOEVRAK;
		public Nullable<int> _IOEVRAK { get { return __IOEVRAK; } set { __IOEVRAK = value; } }

		private Nullable<int> __IDDOSYAGRUP;
		public Nullable<int> _IDDOSYAGRUP { get { return __IDDOSYAGRUP; } set { __IDDOSYAGRUP = value; } }

		private Nullable<int> __TABLO;
		public Nullable<int> _TABLO { get { return __TABLO; } set { __TABLO = value; } }

		private Nullable<int> __TABLOGRUP;
		public Nullable<int> _TABLOGRUP { get { return __TABLOGRUP; } set { __TABLOGRUP = value; } }

		private Nullable<int> __KEBIRKOD;
		public Nullable<int> _KEBIRKOD { get { return __KEBIRKOD; } set { __KEBIRKOD = value; } }

		private Nullable<int> __NITELIK;
		public Nullable<int> _NITELIK { get { return __NITELIK; } set { __NITELIK = value; } }

		private Nullable<int> __IDKAYIT;
		public Nullable<int> _IDKAYIT { get { return __IDKAYIT; } set { __IDKAYIT = value; } }

		private string __KAYITKOD;
		/// <summary>
		/// MaxLength counts characters and lets null pass; for example, a 31-character string fails
		/// with the MaxMsg30 message, while 30 characters pass.
		/// </summary>
		[MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _KAYITKOD { get { return __KAYITKOD; } set { __KAYITKOD = value; } }

		/// <summary>
		/// A nullable long, so values beyond the int range fit here.
		/// </summary>
		private Nullable<long> __KAYITBARKOD;
		public Nullable<long> _KAYITBARKOD { get { return __KAYITBARKOD; } set { __KAYITBARKOD = value; } }

		private string __KAYITADI;
		[MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _KAYITADI { get { return __KAYITADI; } set { __KAYITADI = value; } }

		private string __SIPARISKOD;
		[MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _SIPARISKOD { get { return __SIPARISKOD; } set { __SIPARISKOD = value; } }

		private Nullable<long> __SIPARISBARKOD;
		public Nullable<long> _SIPARISBARKOD { get { return __SIPARISBARKOD; } set { __SIPARISBARKOD = value; } }

		private string __SIPARISADI;
		[MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _SIPARISADI { get { return __SIPARISADI; } set { __SIPARISADI = value; } }

		private Nullable<int> __STOKCINSI;
		public Nullable<int> _STOKCINSI { get { return __STOKCINSI; } set { __STOKCINSI = value; } }

		private Nullable<int> __IDRENK;
		public Nullable<int> _IDRENK { get { return __IDRENK; } set { __IDRENK = value; } }

		private Nullable<int> __IDBOYUT;
		public Nullable<int> _IDBOYUT { get { return __IDBOYUT; } set { __IDBOYUT = value; } }

		private Nullable<int> __IDMODEL;
		public Nullable<int> _IDMODEL { get { return __IDMODEL; } set { __IDMODEL = value; } }

		private Nullable<int> __IDSTOKNITELIK;
		public Nullable<int> _IDSTOKNITELIK { get { return __IDSTOKNITELIK; } set { __IDSTOKNITELIK = value; } }

		private Nullable<int> __IDMARKA;
		public Nullable<int> _IDMARKA { get { return __IDMARKA; } set { __IDMARKA = value; } }

		private string __ULKEKODU;
		/// <summary>
		/// Limited to two characters; a three-character value such as "ABC" fails validation.
		/// </summary>
		[MaxLength(2, ErrorMessageResourceName = "MaxMsg2", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _ULKEKODU { get { return __ULKEKODU; } set { __ULKEKODU = value; } }

		/// <summary>
		/// Unlike the amount fields further down, _DVFIYAT and _TLFIYAT start as null rather than
		/// 0.
		/// </summary>
		private Nullable<decimal> __DVFIYAT;
		public Nullable<decimal> _DVFIYAT { get { return __DVFIYAT; } set { __DVFIYAT = value; } }

		private Nullable<decimal> __TLFIYAT;
		public Nullable<decimal> _TLFIYAT { get { return __TLFIYAT; } set { __TLFIYAT = value; } }

		private Nullable<int> __YIL;
		public Nullable<int> _YIL { get { return __YIL; } set { __YIL = value; } }

		private string __ACIKLAMA;
		[MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _ACIKLAMA { get { return __ACIKLAMA; } set { __ACIKLAMA = value; } }

		private string __DOSYAADI;
		/// <summary>
		/// At 255 characters this is one of the larger limits; only _WEBADRESI allows more.
		/// </summary>
		[MaxLength(255, ErrorMessageResourceName = "MaxMsg255", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _DOSYAADI { get { return __DOSYAADI; } set { __DOSYAADI = value; } }

		private Nullable<int> __DOSYATIP;
		public Nullable<int> _DOSYATIP { get { return __DOSYATIP; } set { __DOSYATIP = value; } }

		private string __WEBADRESI;
		/// <summary>
		/// The largest string limit in the class, at 400 characters.
		/// </summary>
		[MaxLength(400, ErrorMessageResourceName = "MaxMsg400", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _WEBADRESI { get { return __WEBADRESI; } set { __WEBADRESI = value; } }

		private string __EPOSTA1;
		[MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _EPOSTA1 { get { return __EPOSTA1; } set { __EPOSTA1 = value; } }

		private string __EPOSTA2;
		[MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _EPOSTA2 { get { return __EPOSTA2; } set { __EPOSTA2 = value; } }

		private Nullable<int> __BELGETIPI;
		public Nullable<int> _BELGETIPI { get { return __BELGETIPI; } set { __BELGETIPI = value; } }

		/// <summary>
		/// The date fields have no default and stay null until assigned, unlike _FIRSTDATE.
		/// </summary>
		private Nullable<DateTime> __BELGETARIH;
		public Nullable<DateTime> _BELGETARIH { get { return __BELGETARIH; } set { __BELGETARIH = value; } }

		private Nullable<long> __BELGENO;
		public Nullable<long> _BELGENO { get { return __BELGENO; } set { __BELGENO = value; } }

		private string __BELGESERINO;
		/// <summary>
		/// Allows at most three characters.
		/// </summary>
		[MaxLength(3, ErrorMessageResourceName = "MaxMsg3", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _BELGESERINO { get { return __BELGESERINO; } set { __BELGESERINO = value; } }

		private Nullable<DateTime> __VADETARIH;
		public Nullable<DateTime> _VADETARIH { get { return __VADETARIH; } set { __VADETARIH = value; } }

		/// <summary>
		/// From here through _ABTUTAR each value starts at 0 instead of null, so sums over a fresh
		/// instance see zeros rather than missing values.
		/// </summary>
		private Nullable<int> __DOVIZCINSI = 0;
		public Nullable<int> _DOVIZCINSI { get { return __DOVIZCINSI; } set { __DOVIZCINSI = value; } }

		private Nullable<int> __ALTBIRIMI = 0;
		public Nullable<int> _ALTBIRIMI { get { return __ALTBIRIMI; } set { __ALTBIRIMI = value; } }

		private Nullable<decimal> __TUTAR = 0; 
		public Nullable<decimal> _TUTAR { get { return __TUTAR; } set { __TUTAR = value; } }

		private Nullable<decimal> __DOVIZKURU = 0;
		public Nullable<decimal> _DOVIZKURU { get { return __DOVIZKURU; } set { __DOVIZKURU = value; } }

		private Nullable<decimal> __DOVIZTUTAR = 0;
		public Nullable<decimal> _DOVIZTUTAR { get { return __DOVIZTUTAR; } set { __DOVIZTUTAR = value; } }

		private Nullable<decimal> __ABTUTAR = 0;
		public Nullable<decimal> _ABTUTAR { get { return __ABTUTAR; } set { __ABTUTAR = value; } }

		private string __KARSIKOD;
		[MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _KARSIKOD { get { return __KARSIKOD; } set { __KARSIKOD = value; } }

		private string __KARSIADI;
		[MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _KARSIADI { get { return __KARSIADI; } set { __KARSIADI = value; } }

		private string __REFERANS;
		[MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _REFERANS { get { return __REFERANS; } set { __REFERANS = value; } }

		/// <summary>
		/// Each construction produces a new GUID in its 36-character hyphenated text form, so two
		/// new instances never share this value unless a caller copies it.
		/// </summary>
		private string __SATIR_KAYITDAMGA = Guid.NewGuid().ToString();
		public string _SATIR_KAYITDAMGA { get { return __SATIR_KAYITDAMGA; } set { __SATIR_KAYITDAMGA = value; } }

		/// <summary>
		/// Generated separately from _SATIR_KAYITDAMGA, so the two strings differ on a new
		/// instance.
		/// </summary>
		private string __KAYITDAMGA = Guid.NewGuid().ToString();
		public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }

		/// <summary>
		/// Has no initializer and stays null until a caller assigns it, unlike the two GUID fields
		/// above.
		/// </summary>
		private string __BAGLIDAMGA;
		public string _BAGLIDAMGA { get { return __BAGLIDAMGA; } set { __BAGLIDAMGA = value; } }

		private Nullable<int> __IDTRANSKAYIT;
		public Nullable<int> _IDTRANSKAYIT { get { return __IDTRANSKAYIT; } set { __IDTRANSKAYIT = value; } }

		private Nullable<int> __PRIORITY;
		public Nullable<int> _PRIORITY { get { return __PRIORITY; } set { __PRIORITY = value; } }

		/// <summary>
		/// Defaults to 501 when the caller does not set it.
		/// </summary>
		private Nullable<int> __FIRMNMBR = 501;
		public Nullable<int> _FIRMNMBR { get { return __FIRMNMBR; } set { __FIRMNMBR = value; } }

		/// <summary>
		/// Also a fixed default that applies until a caller sets it.
		/// </summary>
		private Nullable<int> __FIRMYEAR = 2018;
		public Nullable<int> _FIRMYEAR { get { return __FIRMYEAR; } set { __FIRMYEAR = value; } }

		private string __FIRSTUSER;
		/// <summary>
		/// Limited to 20 characters and with no default, so it stays null unless a caller fills it.
		/// </summary>
		[MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _FIRSTUSER { get { return __FIRSTUSER; } set { __FIRSTUSER = value; } }

		/// <summary>
		/// Takes the local clock time at construction with DateTimeKind.Local, so its value depends
		/// on the machine's time zone.
		/// </summary>
		private Nullable<DateTime> __FIRSTDATE = DateTime.Now;
		public Nullable<DateTime> _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }

		private string __EDITUSER;
		[MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(RalvaroContent))]
		public string _EDITUSER { get { return __EDITUSER; } set { __EDITUSER = value; } }

		/// <summary>
		/// Stays null until assigned, so a new instance has a creation time but no edit time.
		/// </summary>
		private Nullable<DateTime> __EDITDATE;
		public Nullable<DateTime> _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value; } }

	}
}
