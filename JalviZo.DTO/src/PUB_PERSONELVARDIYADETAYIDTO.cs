/*
 * Holds one record as a serializable set of values. Each private field is exposed through a
 * property whose getter and setter pass the value straight through, with no checks, conversion or
 * derived values. The constructor gives some fields defaults, a fresh GUID string and the current
 * local time, and leaves the rest at null or zero. Validation lives only in DataAnnotations
 * attributes on a few properties, and it runs only when a caller passes the object to a validator.
 * Nothing here computes the RPR_ fields, so whoever fills them must keep the related DateTime? and
 * float? values consistent.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO {
	/// <summary>
	/// Serializers that follow this attribute work on the private fields, not the properties, so
	/// renaming or retyping a field changes the serialized shape even though the public property
	/// names stay the same.
	/// </summary>
	[Serializable]
	public class PUB_PERSONELVARDIYADETAYIDTO
	{
		/// <summary>
		/// Sets only some fields. Nullable fields not named here start as null. The non-nullable
		/// ints __ID and __CALISMAHAREKETTIPI start at 0, and strings not named here start as null,
		/// so readers must handle those values on a fresh instance.
		/// </summary>
		public PUB_PERSONELVARDIYADETAYIDTO()
		{
			__PIN = 0;
			// This non-nullable field starts at 100000, not 0, so a new instance does not carry
			// this property's zero value unless a caller assigns it.
			__KONUM = 100000;
			__ISARET = 0;
			__IMGIDX = 0;
			__KAYITYERI = 0;
			__UPDATEYERI = 0;
			__SECIM = false;
			// An empty string does not pass the Required attribute on _ISEGIRISCIKIS_KAYITDAMGA,
			// because RequiredAttribute rejects empty strings by default. A freshly built instance
			// therefore fails validation until a caller sets a non-empty value.
			__ISEGIRISCIKIS_KAYITDAMGA = "";
			// DateTime.Now is read three times: here, for __TARIH and for __FIRSTDATE. The three
			// values are local time and can differ by a few ticks, so code must not compare them
			// for exact equality to detect an untouched record.
			__DONEM = DateTime.Now;
			__TARIH = DateTime.Now;
			// This is the only counter-like field that starts at 1 rather than 0. Code that checks
			// for an unset value must test for 1 here, not 0 or null.
			__HAREKETSIRANO = 1;
			// All the GRP fields below start at 0, not null, so a fresh instance always carries 0
			// for each group until a caller changes it.
			__GRPADRES = 0;
			__GRPCARI = 0;
			__GRPDEPARTMAN = 0;
			__GRPDEPOYERI = 0;
			__GRPGELIRLER = 0;
			__GRPGENEL = 0;
			__GRPISTATISTIK = 0;
			__GRPKATALOG = 0;
			__GRPLISTE = 0;
			__GRPNAKLIYE = 0;
			__GRPPERSONEL = 0;
			__GRPPLASIYER = 0;
			__GRPPROJEHIZMET = 0;
			__GRPSATISYERI = 0;
			// Both flags start as false rather than null, so a new instance answers false for them
			// instead of having no value.
			__GIRIS_MUDAHALE = false;
			__CIKIS_MUDAHALE = false;
			// Guid.NewGuid().ToString() gives a 36-character hyphenated hex string, for example 8
			// hex digits, a hyphen, 4, 4, 4, then 12. Every construction makes a different value,
			// so a copy or reload must assign _KAYITDAMGA explicitly or it gets a new one.
			__KAYITDAMGA = Guid.NewGuid().ToString();
			// These two defaults stay in place unless a caller overwrites them. No attribute
			// limits their range, so any int, or null, is accepted.
			__FIRMNMBR = 9999;
			__FIRMYEAR = 2150;
			__FIRSTDATE = DateTime.Now;
		}
		#region Fields
		/// <summary>
		/// Never set by the constructor, so it holds 0 until assigned. The Required attribute on
		/// _ID cannot reject 0, because an int is never null.
		/// </summary>
		private int __ID;
		private int? __PIN;
		private int __KONUM;
		private int? __ISARET;
		private int? __IMGIDX;
		private int? __KAYITYERI;
		/// <summary>
		/// Unlike __KAYITYERI, which starts at 0, this one starts as null.
		/// </summary>
		private int? __RPR_KAYITYERI;
		private int? __UPDATEYERI;
		private bool? __SECIM;
		private string __ISEGIRISCIKIS_KAYITDAMGA;
		private DateTime __DONEM;
		private DateTime __TARIH;
		private int? __VARDIYANO;
		private int? __CALISMADUZENIKODU;
		/// <summary>
		/// Non-nullable with no constructor value, so it starts at 0 and still passes Required, for
		/// the same reason as __ID.
		/// </summary>
		private int __CALISMAHAREKETTIPI;
		private int? __HAREKETSIRANO;
		/// <summary>
		/// Both times start as null. Nothing here checks that the second is after the first, or
		/// that either falls on __TARIH.
		/// </summary>
		private DateTime? __GIRIS_SAAT;
		private DateTime? __CIKIS_SAAT;
		/// <summary>
		/// From here to __RPR_SAAT_MESAISUREEKSI, every field is a plain stored value that nothing
		/// in this class fills. A DateTime? value often sits next to float? fields prefixed _DK_,
		/// _SAYI_ and _SAAT_. These are independent slots, so setting one does not update the
		/// others.
		/// </summary>
		private DateTime? __RPR_TARIH_GIRISCIKIS_FARK;
		private float? __RPR_DK_GIRISCIKIS_FARK;
		private float? __RPR_SAYI_GIRISCIKIS_FARK;
		private float? __RPR_SAAT_GIRISCIKIS_FARK;
		private string __ACIKLAMA;
		private int? __GRPADRES;
		private int? __GRPCARI;
		private int? __GRPDEPARTMAN;
		private int? __GRPDEPOYERI;
		private int? __GRPGELIRLER;
		private int? __GRPGENEL;
		private int? __GRPISTATISTIK;
		private int? __GRPKATALOG;
		private int? __GRPLISTE;
		private int? __GRPNAKLIYE;
		private int? __GRPPERSONEL;
		private int? __GRPPLASIYER;
		private int? __GRPPROJEHIZMET;
		private int? __GRPSATISYERI;
		private bool? __GIRIS_MUDAHALE;
		private bool? __CIKIS_MUDAHALE;
		private int? __RPR_CALISMATIPI;
		private DateTime? __RPR_STDGIRISSAAT;
		private DateTime? __RPR_STDCIKISSAAT;
		private DateTime? __RPR_STDMESAIBITISSAAT;
		private int? __RPR_GIRISFARKARTIEKSI;
		private int? __RPR_CIKISFARKARTIEKSI;
		private DateTime? __RPR_FARKGIRISSAAT;
		private float? __RPR_DK_FARKGIRISSAAT;
		private float? __RPR_SAYI_FARKGIRISSAAT;
		private float? __RPR_SAAT_FARKGIRISSAAT;
		private DateTime? __RPR_FARKCIKISSAAT;
		private float? __RPR_DK_FARKCIKISSAAT;
		private float? __RPR_SAYI_FARKCIKISSAAT;
		private float? __RPR_SAAT_FARKCIKISSAAT;
		private DateTime? __RPR_NETGIRISSAAT;
		private DateTime? __RPR_NETCIKISSAAT;
		private int? __RPR_NETGIRISFARKARTIEKSI;
		private int? __RPR_NETCIKISFARKARTIEKSI;
		private DateTime? __RPR_NETFARKSURE;
		private float? __RPR_DK_NETFARKSURE;
		private float? __RPR_SAYI_NETFARKSURE;
		private float? __RPR_SAAT_NETFARKSURE;
		private DateTime? __RPR_NETFARKGIRISSAAT;
		private float? __RPR_DK_NETFARKGIRISSAAT;
		private float? __RPR_SAYI_NETFARKGIRISSAAT;
		private float? __RPR_SAAT_NETFARKGIRISSAAT;
		private DateTime? __RPR_NETFARKCIKISSAAT;
		private float? __RPR_DK_NETFARKCIKISSAAT;
		private float? __RPR_SAYI_NETFARKCIKISSAAT;
		private float? __RPR_SAAT_NETFARKCIKISSAAT;
		private DateTime? __RPR_SGKGIRISSAAT;
		private DateTime? __RPR_SGKCIKISSAAT;
		private DateTime? __RPR_SGKGECGELMECEZA;
		private DateTime? __RPR_SGKSURE;
		private DateTime? __RPR_SGKCEZASI;
		private DateTime? __RPR_SGKMOLA;
		private float? __RPR_DK_SGKGECGELMECEZA;
		private float? __RPR_DK_SGKSURE;
		private float? __RPR_DK_SGKCEZASI;
		private float? __RPR_DK_SGKMOLA;
		private DateTime? __RPR_TOPLAMSGKSURE;
		private float? __RPR_DK_TOPLAMSGKSURE;
		private float? __RPR_SAYI_TOPLAMSGKSURE;
		private float? __RPR_SAAT_TOPLAMSGKSURE;
		private DateTime? __RPR_TOLERANSGIRISSAAT;
		private DateTime? __RPR_TOLERANSCIKISSAAT;
		private DateTime? __RPR_MESAISURE;
		private DateTime? __RPR_MESAISUREERKEN;
		private DateTime? __RPR_MESAIMOLA;
		private DateTime? __RPR_TOPLAMMESAISURE;
		private DateTime? __RPR_MESAISUREEKSI;
		private DateTime? __RPR_NETMESAISURE;
		private float? __RPR_DK_TOPLAMMESAISURE;
		private float? __RPR_SAYI_TOPLAMMESAISURE;
		private float? __RPR_SAAT_TOPLAMMESAISURE;
		private float? __RPR_DK_MESAISUREEKSI;
		private float? __RPR_SAYI_MESAISUREEKSI;
		private float? __RPR_SAAT_MESAISUREEKSI;
		/// <summary>
		/// Filled by the constructor with a new GUID string. __BAGLIDAMGA below is left null.
		/// </summary>
		private string __KAYITDAMGA;
		private string __BAGLIDAMGA;
		private int? __IDTRANSKAYIT;
		private int? __PRIORITY;
		private int? __FIRMNMBR;
		private int? __FIRMYEAR;
		/// <summary>
		/// __FIRSTUSER is null at construction while __FIRSTDATE gets the current time. __EDITUSER
		/// and __EDITDATE both stay null until a caller sets them.
		/// </summary>
		private string __FIRSTUSER;
		private DateTime? __FIRSTDATE;
		private string __EDITUSER;
		private DateTime? __EDITDATE;
		#endregion
		#region [ DTO Properties ]
		/// <summary>
		/// Error texts come from the resource type Resources.RalvaroContent under the names ReqMsg,
		/// MaxMsg20 and MaxMsg50. The validator looks each name up when a check fails, so that type
		/// must expose a matching static property.
		/// </summary>
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
		public int _ID { get { return __ID; } set { __ID = value;} }
		public int? _PIN { get { return __PIN; } set { __PIN = value;} }
		/// <summary>
		/// Like every Required int here, this check passes for any value, including the
		/// constructor's 100000 and 0.
		/// </summary>
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
		public int _KONUM { get { return __KONUM; } set { __KONUM = value;} }
		public int? _ISARET { get { return __ISARET; } set { __ISARET = value;} }
		public int? _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value;} }
		public int? _KAYITYERI { get { return __KAYITYERI; } set { __KAYITYERI = value;} }
		public int? _RPR_KAYITYERI { get { return __RPR_KAYITYERI; } set { __RPR_KAYITYERI = value;} }
		public int? _UPDATEYERI { get { return __UPDATEYERI; } set { __UPDATEYERI = value;} }
		public bool? _SECIM { get { return __SECIM; } set { __SECIM = value;} }
		/// <summary>
		/// Required fails on null and on an empty string. The constructor's value is empty, so this
		/// property fails until a caller assigns text.
		/// </summary>
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
		public string _ISEGIRISCIKIS_KAYITDAMGA { get { return __ISEGIRISCIKIS_KAYITDAMGA; } set { __ISEGIRISCIKIS_KAYITDAMGA = value;} }
		/// <summary>
		/// DateTime is a value type, so this Required check, like the one on _TARIH, passes for any
		/// date, including DateTime.MinValue.
		/// </summary>
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
		public DateTime _DONEM { get { return __DONEM; } set { __DONEM = value;} }
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
		public DateTime _TARIH { get { return __TARIH; } set { __TARIH = value;} }
		public int? _VARDIYANO { get { return __VARDIYANO; } set { __VARDIYANO = value;} }
		public int? _CALISMADUZENIKODU { get { return __CALISMADUZENIKODU; } set { __CALISMADUZENIKODU = value;} }
		/// <summary>
		/// This Required check passes for any value, including the default 0 that the constructor
		/// leaves in place.
		/// </summary>
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
		public int _CALISMAHAREKETTIPI { get { return __CALISMAHAREKETTIPI; } set { __CALISMAHAREKETTIPI = value;} }
		public int? _HAREKETSIRANO { get { return __HAREKETSIRANO; } set { __HAREKETSIRANO = value;} }
		public DateTime? _GIRIS_SAAT { get { return __GIRIS_SAAT; } set { __GIRIS_SAAT = value;} }
		public DateTime? _CIKIS_SAAT { get { return __CIKIS_SAAT; } set { __CIKIS_SAAT = value;} }
		/// <summary>
		/// The setter stores whatever it receives. Nothing works out this value from _GIRIS_SAAT or
		/// _CIKIS_SAAT, so the three float? companions below can disagree with it.
		/// </summary>
		public DateTime? _RPR_TARIH_GIRISCIKIS_FARK { get { return __RPR_TARIH_GIRISCIKIS_FARK; } set { __RPR_TARIH_GIRISCIKIS_FARK = value;} }
		public float? _RPR_DK_GIRISCIKIS_FARK { get { return __RPR_DK_GIRISCIKIS_FARK; } set { __RPR_DK_GIRISCIKIS_FARK = value;} }
		public float? _RPR_SAYI_GIRISCIKIS_FARK { get { return __RPR_SAYI_GIRISCIKIS_FARK; } set { __RPR_SAYI_GIRISCIKIS_FARK = value;} }
		public float? _RPR_SAAT_GIRISCIKIS_FARK { get { return __RPR_SAAT_GIRISCIKIS_FARK; } set { __RPR_SAAT_GIRISCIKIS_FARK = value;} }
		/// <summary>
		/// MaxLength counts string characters. A value of 51 characters fails, 50 passes, and null
		/// passes because MaxLength skips null.
		/// </summary>
		[MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
		public string _ACIKLAMA { get { return __ACIKLAMA; } set { __ACIKLAMA = value;} }
		public int? _GRPADRES { get { return __GRPADRES; } set { __GRPADRES = value;} }
		public int? _GRPCARI { get { return __GRPCARI; } set { __GRPCARI = value;} }
		public int? _GRPDEPARTMAN { get { return __GRPDEPARTMAN; } set { __GRPDEPARTMAN = value;} }
		public int? _GRPDEPOYERI { get { return __GRPDEPOYERI; } set { __GRPDEPOYERI = value;} }
		public int? _GRPGELIRLER { get { return __GRPGELIRLER; } set { __GRPGELIRLER = value;} }
		public int? _GRPGENEL { get { return __GRPGENEL; } set { __GRPGENEL = value;} }
		public int? _GRPISTATISTIK { get { return __GRPISTATISTIK; } set { __GRPISTATISTIK = value;} }
		public int? _GRPKATALOG { get { return __GRPKATALOG; } set { __GRPKATALOG = value;} }
		public int? _GRPLISTE { get { return __GRPLISTE; } set { __GRPLISTE = value;} }
		public int? _GRPNAKLIYE { get { return __GRPNAKLIYE; } set { __GRPNAKLIYE = value;} }
		public int? _GRPPERSONEL { get { return __GRPPERSONEL; } set { __GRPPERSONEL = value;} }
		public int? _GRPPLASIYER { get { return __GRPPLASIYER; } set { __GRPPLASIYER = value;} }
		public int? _GRPPROJEHIZMET { get { return __GRPPROJEHIZMET; } set { __GRPPROJEHIZMET = value;} }
		public int? _GRPSATISYERI { get { return __GRPSATISYERI; } set { __GRPSATISYERI = value;} }
		public bool? _GIRIS_MUDAHALE { get { return __GIRIS_MUDAHALE; } set { __GIRIS_MUDAHALE = value;} }
		public bool? _CIKIS_MUDAHALE { get { return __CIKIS_MUDAHALE; } set { __CIKIS_MUDAHALE = value;} }
		/// <summary>
		/// The values from here to _RPR_SAAT_MESAISUREEKSI are plain storage. The ARTIEKSI fields
		/// are nullable ints with no range attribute, so any int, or null, is accepted.
		/// </summary>
		public int? _RPR_CALISMATIPI { get { return __RPR_CALISMATIPI; } set { __RPR_CALISMATIPI = value;} }
		public DateTime? _RPR_STDGIRISSAAT { get { return __RPR_STDGIRISSAAT; } set { __RPR_STDGIRISSAAT = value;} }
		public DateTime? _RPR_STDCIKISSAAT { get { return __RPR_STDCIKISSAAT; } set { __RPR_STDCIKISSAAT = value;} }
		public DateTime? _RPR_STDMESAIBITISSAAT { get { return __RPR_STDMESAIBITISSAAT; } set { __RPR_STDMESAIBITISSAAT = value;} }
		public int? _RPR_GIRISFARKARTIEKSI { get { return __RPR_GIRISFARKARTIEKSI; } set { __RPR_GIRISFARKARTIEKSI = value;} }
		public int? _RPR_CIKISFARKARTIEKSI { get { return __RPR_CIKISFARKARTIEKSI; } set { __RPR_CIKISFARKARTIEKSI = value;} }
		public DateTime? _RPR_FARKGIRISSAAT { get { return __RPR_FARKGIRISSAAT; } set { __RPR_FARKGIRISSAAT = value;} }
		public float? _RPR_DK_FARKGIRISSAAT { get { return __RPR_DK_FARKGIRISSAAT; } set { __RPR_DK_FARKGIRISSAAT = value;} }
		public float? _RPR_SAYI_FARKGIRISSAAT { get { return __RPR_SAYI_FARKGIRISSAAT; } set { __RPR_SAYI_FARKGIRISSAAT = value;} }
		public float? _RPR_SAAT_FARKGIRISSAAT { get { return __RPR_SAAT_FARKGIRISSAAT; } set { __RPR_SAAT_FARKGIRISSAAT = value;} }
		public DateTime? _RPR_FARKCIKISSAAT { get { return __RPR_FARKCIKISSAAT; } set { __RPR_FARKCIKISSAAT = value;} }
		public float? _RPR_DK_FARKCIKISSAAT { get { return __RPR_DK_FARKCIKISSAAT; } set { __RPR_DK_FARKCIKISSAAT = value;} }
		public float? _RPR_SAYI_FARKCIKISSAAT { get { return __RPR_SAYI_FARKCIKISSAAT; } set { __RPR_SAYI_FARKCIKISSAAT = value;} }
		public float? _RPR_SAAT_FARKCIKISSAAT { get { return __RPR_SAAT_FARKCIKISSAAT; } set { __RPR_SAAT_FARKCIKISSAAT = value;} }
		public DateTime? _RPR_NETGIRISSAAT { get { return __RPR_NETGIRISSAAT; } set { __RPR_NETGIRISSAAT = value;} }
		public DateTime? _RPR_NETCIKISSAAT { get { return __RPR_NETCIKISSAAT; } set { __RPR_NETCIKISSAAT = value;} }
		public int? _RPR_NETGIRISFARKARTIEKSI { get { return __RPR_NETGIRISFARKARTIEKSI; } set { __RPR_NETGIRISFARKARTIEKSI = value;} }
		public int? _RPR_NETCIKISFARKARTIEKSI { get { return __RPR_NETCIKISFARKARTIEKSI; } set { __RPR_NETCIKISFARKARTIEKSI = value;} }
		public DateTime? _RPR_NETFARKSURE { get { return __RPR_NETFARKSURE; } set { __RPR_NETFARKSURE = value;} }
		public float? _RPR_DK_NETFARKSURE { get { return __RPR_DK_NETFARKSURE; } set { __RPR_DK_NETFARKSURE = value;} }
		public float? _RPR_SAYI_NETFARKSURE { get { return __RPR_SAYI_NETFARKSURE; } set { __RPR_SAYI_NETFARKSURE = value;} }
		public float? _RPR_SAAT_NETFARKSURE { get { return __RPR_SAAT_NETFARKSURE; } set { __RPR_SAAT_NETFARKSURE = value;} }
		public DateTime? _RPR_NETFARKGIRISSAAT { get { return __RPR_NETFARKGIRISSAAT; } set { __RPR_NETFARKGIRISSAAT = value;} }
		public float? _RPR_DK_NETFARKGIRISSAAT { get { return __RPR_DK_NETFARKGIRISSAAT; } set { __RPR_DK_NETFARKGIRISSAAT = value;} }
		public float? _RPR_SAYI_NETFARKGIRISSAAT { get { return __RPR_SAYI_NETFARKGIRISSAAT; } set { __RPR_SAYI_NETFARKGIRISSAAT = value;} }
		public float? _RPR_SAAT_NETFARKGIRISSAAT { get { return __RPR_SAAT_NETFARKGIRISSAAT; } set { __RPR_SAAT_NETFARKGIRISSAAT = value;} }
		public DateTime? _RPR_NETFARKCIKISSAAT { get { return __RPR_NETFARKCIKISSAAT; } set { __RPR_NETFARKCIKISSAAT = value;} }
		public float? _RPR_DK_NETFARKCIKISSAAT { get { return __RPR_DK_NETFARKCIKISSAAT; } set { __RPR_DK_NETFARKCIKISSAAT = value;} }
		public float? _RPR_SAYI_NETFARKCIKISSAAT { get { return __RPR_SAYI_NETFARKCIKISSAAT; } set { __RPR_SAYI_NETFARKCIKISSAAT = value;} }
		public float? _RPR_SAAT_NETFARKCIKISSAAT { get { return __RPR_SAAT_NETFARKCIKISSAAT; } set { __RPR_SAAT_NETFARKCIKISSAAT = value;} }
		/// <summary>
		/// Six DateTime? values are followed by four float? values with the _DK_ prefix. Only those
		/// four have float? companions, and each pair is set on its own.
		/// </summary>
		public DateTime? _RPR_SGKGIRISSAAT { get { return __RPR_SGKGIRISSAAT; } set { __RPR_SGKGIRISSAAT = value;} }
		public DateTime? _RPR_SGKCIKISSAAT { get { return __RPR_SGKCIKISSAAT; } set { __RPR_SGKCIKISSAAT = value;} }
		public DateTime? _RPR_SGKGECGELMECEZA { get { return __RPR_SGKGECGELMECEZA; } set { __RPR_SGKGECGELMECEZA = value;} }
		public DateTime? _RPR_SGKSURE { get { return __RPR_SGKSURE; } set { __RPR_SGKSURE = value;} }
		public DateTime? _RPR_SGKCEZASI { get { return __RPR_SGKCEZASI; } set { __RPR_SGKCEZASI = value;} }
		public DateTime? _RPR_SGKMOLA { get { return __RPR_SGKMOLA; } set { __RPR_SGKMOLA = value;} }
		public float? _RPR_DK_SGKGECGELMECEZA { get { return __RPR_DK_SGKGECGELMECEZA; } set { __RPR_DK_SGKGECGELMECEZA = value;} }
		public float? _RPR_DK_SGKSURE { get { return __RPR_DK_SGKSURE; } set { __RPR_DK_SGKSURE = value;} }
		public float? _RPR_DK_SGKCEZASI { get { return __RPR_DK_SGKCEZASI; } set { __RPR_DK_SGKCEZASI = value;} }
		public float? _RPR_DK_SGKMOLA { get { return __RPR_DK_SGKMOLA; } set { __RPR_DK_SGKMOLA = value;} }
		public DateTime? _RPR_TOPLAMSGKSURE { get { return __RPR_TOPLAMSGKSURE; } set { __RPR_TOPLAMSGKSURE = value;} }
		public float? _RPR_DK_TOPLAMSGKSURE { get { return __RPR_DK_TOPLAMSGKSURE; } set { __RPR_DK_TOPLAMSGKSURE = value;} }
		public float? _RPR_SAYI_TOPLAMSGKSURE { get { return __RPR_SAYI_TOPLAMSGKSURE; } set { __RPR_SAYI_TOPLAMSGKSURE = value;} }
		public float? _RPR_SAAT_TOPLAMSGKSURE { get { return __RPR_SAAT_TOPLAMSGKSURE; } set { __RPR_SAAT_TOPLAMSGKSURE = value;} }
		public DateTime? _RPR_TOLERANSGIRISSAAT { get { return __RPR_TOLERANSGIRISSAAT; } set { __RPR_TOLERANSGIRISSAAT = value;} }
		public DateTime? _RPR_TOLERANSCIKISSAAT { get { return __RPR_TOLERANSCIKISSAAT; } set { __RPR_TOLERANSCIKISSAAT = value;} }
		public DateTime? _RPR_MESAISURE { get { return __RPR_MESAISURE; } set { __RPR_MESAISURE = value;} }
		public DateTime? _RPR_MESAISUREERKEN { get { return __RPR_MESAISUREERKEN; } set { __RPR_MESAISUREERKEN = value;} }
		public DateTime? _RPR_MESAIMOLA { get { return __RPR_MESAIMOLA; } set { __RPR_MESAIMOLA = value;} }
		public DateTime? _RPR_TOPLAMMESAISURE { get { return __RPR_TOPLAMMESAISURE; } set { __RPR_TOPLAMMESAISURE = value;} }
		public DateTime? _RPR_MESAISUREEKSI { get { return __RPR_MESAISUREEKSI; } set { __RPR_MESAISUREEKSI = value;} }
		public DateTime? _RPR_NETMESAISURE { get { return __RPR_NETMESAISURE; } set { __RPR_NETMESAISURE = value;} }
		public float? _RPR_DK_TOPLAMMESAISURE { get { return __RPR_DK_TOPLAMMESAISURE; } set { __RPR_DK_TOPLAMMESAISURE = value;} }
		public float? _RPR_SAYI_TOPLAMMESAISURE { get { return __RPR_SAYI_TOPLAMMESAISURE; } set { __RPR_SAYI_TOPLAMMESAISURE = value;} }
		public float? _RPR_SAAT_TOPLAMMESAISURE { get { return __RPR_SAAT_TOPLAMMESAISURE; } set { __RPR_SAAT_TOPLAMMESAISURE = value;} }
		public float? _RPR_DK_MESAISUREEKSI { get { return __RPR_DK_MESAISUREEKSI; } set { __RPR_DK_MESAISUREEKSI = value;} }
		public float? _RPR_SAYI_MESAISUREEKSI { get { return __RPR_SAYI_MESAISUREEKSI; } set { __RPR_SAYI_MESAISUREEKSI = value;} }
		public float? _RPR_SAAT_MESAISUREEKSI { get { return __RPR_SAAT_MESAISUREEKSI; } set { __RPR_SAAT_MESAISUREEKSI = value;} }
		/// <summary>
		/// The constructor fills this with a GUID string, so it passes Required unless a caller
		/// overwrites it with null or an empty string.
		/// </summary>
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
		public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value;} }
		/// <summary>
		/// Not set by the constructor and not required, so it stays null until assigned.
		/// </summary>
		public string _BAGLIDAMGA { get { return __BAGLIDAMGA; } set { __BAGLIDAMGA = value;} }
		public int? _IDTRANSKAYIT { get { return __IDTRANSKAYIT; } set { __IDTRANSKAYIT = value;} }
		public int? _PRIORITY { get { return __PRIORITY; } set { __PRIORITY = value;} }
		public int? _FIRMNMBR { get { return __FIRMNMBR; } set { __FIRMNMBR = value;} }
		public int? _FIRMYEAR { get { return __FIRMYEAR; } set { __FIRMYEAR = value;} }
		/// <summary>
		/// At construction this holds null, which MaxLength accepts. A string of 21 characters
		/// fails and one of 20 passes. _EDITUSER below follows the same rule.
		/// </summary>
		[MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
		public string _FIRSTUSER { get { return __FIRSTUSER; } set { __FIRSTUSER = value;} }
		/// <summary>
		/// Set to the construction time by default. Setting it to null is allowed, because no
		/// attribute requires it.
		/// </summary>
		public DateTime? _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value;} }
		[MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
		public string _EDITUSER { get { return __EDITUSER; } set { __EDITUSER = value;} }
		/// <summary>
		/// Left null at construction. Nothing here updates it when other properties change, so the
		/// caller must set it when recording an edit.
		/// </summary>
		public DateTime? _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value;} }
		#endregion
	}
}
