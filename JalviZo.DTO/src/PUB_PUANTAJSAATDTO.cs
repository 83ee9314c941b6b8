/*
 * Holds one row of data as a flat set of properties, each reading and writing its own private
 * backing field, with no methods. The only logic lies in field initializers and attributes. The
 * initializers set the starting state of every new instance, such as a fresh GUID string in
 * _KAYITDAMGA and DateTime.Now in _DONEM, _TARIH and _FIRSTDATE. The DataAnnotations attributes
 * take effect only when a validator runs over the object. Newtonsoft.Json applies the two
 * JsonConverter attributes when it writes or reads the object.
 */
using Newtonsoft.Json;
using JalviZo.Common;

using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
  /// <summary>
  /// [Serializable] marks instances for serializers that copy private fields, so the __ field names
  /// become part of that serialized form.
  /// </summary>
  [Serializable]
  public class PUB_PUANTAJSAATDTO
  {         
                                         
    /// <summary>
    /// _PIN starts at 0 rather than null, as do _ISARET, _IMGIDX and _KAYITYERI, so HasValue is
    /// true on a fresh instance until null is assigned.
    /// </summary>
    private int? __PIN = 0;
    public int? _PIN
    {
      get { return __PIN; }
      set { __PIN = value; }
    }

    /// <summary>
    /// Starts at 100000. As a non-nullable int it always holds a value, so RequiredAttribute passes
    /// for any number, including 0, and a JSON payload without this member keeps the 100000.
    /// </summary>
    private int __KONUM = 100000;
    [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
    public int _KONUM
    {
      get { return __KONUM; }
      set { __KONUM = value; }
    }

    private int? __ISARET = 0;
    public int? _ISARET
    {
      get { return __ISARET; }
      set { __ISARET = value; }
    }

    private int? __IMGIDX = 0;
    public int? _IMGIDX
    {
      get { return __IMGIDX; }
      set { __IMGIDX = value; }
    }

    /// <summary>
    /// Starts as false rather than null.
    /// </summary>
    private bool? __SECIM = false;
    public bool? _SECIM
    {
      get { return __SECIM; }
      set { __SECIM = value; }
    }

    /// <summary>
    /// Defaults to 0, and Required accepts 0 here for the same reason as _KONUM.
    /// </summary>
    private int __ID;
    [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
    public int _ID
    {
      get { return __ID; }
      set { __ID = value; }
    }


    /// <summary>
    /// Starts as an empty string, which RequiredAttribute rejects by default (AllowEmptyStrings is
    /// false), so validation fails until a non-blank value is set.
    /// </summary>
    private string __ISEGIRISCIKIS_KAYITDAMGA = "";
    [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
    public string _ISEGIRISCIKIS_KAYITDAMGA
    {
      get { return __ISEGIRISCIKIS_KAYITDAMGA; }
      set { __ISEGIRISCIKIS_KAYITDAMGA = value; }
    }

    /// <summary>
    /// These auto-properties have no initializers or attributes: the strings start null, the
    /// nullable values start empty, and validation ignores them.
    /// </summary>
    public string _ADI { get; set; }
    public string _SOYADI { get; set; }
    public string _TCKIMLIKNO { get; set; }
    public bool? _UZAKCALISMA { get; set; }
    public bool? _UZAKCALISMADEFAULT { get; set; }
    public int? _UZAKTANCALISMAPROFIL { get; set; }


    /// <summary>
    /// Takes the local DateTime.Now at construction, not UTC, so instances built at different
    /// moments start with different periods.
    /// </summary>
    private DateTime __DONEM = DateTime.Now;
    [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
    public DateTime _DONEM
    {
      get { return __DONEM; }
      set { __DONEM = value; }
    }

    
    /// <summary>
    /// Reads DateTime.Now separately from _DONEM, so the two start values can differ by a few
    /// ticks.
    /// </summary>
    private DateTime __TARIH = DateTime.Now;
    [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
    public DateTime _TARIH
    {
      get { return __TARIH; }
      set { __TARIH = value; }
    }

    private int? __KAYITYERI = 0;
    public int? _KAYITYERI
    {
      get { return __KAYITYERI; }
      set { __KAYITYERI = value; }
    }

    /// <summary>
    /// Unlike _ISEGIRISCIKIS_KAYITDAMGA, this stamp starts null and has no Required rule.
    /// </summary>
    private string __IZIN_KAYITDAMGA;
    public string _IZIN_KAYITDAMGA
    {
      get { return __IZIN_KAYITDAMGA; }
      set { __IZIN_KAYITDAMGA = value; }
    }

       
    private int? __DURUMU = 0;
    public int? _DURUMU
    {
      get { return __DURUMU; }
      set { __DURUMU = value; }
    }

    
    private int? __PROFIL_NO;
    public int? _PROFIL_NO
    {
      get { return __PROFIL_NO; }
      set { __PROFIL_NO = value; }
    }

    /// <summary>
    /// Both rules apply. A null, empty or whitespace-only value fails Required, and more than five
    /// characters fails MaxLength, so a valid value has 1 to 5 characters. For example, "ABCDEF"
    /// fails with the MaxMsg5 message.
    /// </summary>
    private string __TABSIGKODU = "";
    [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
    [MaxLength(5, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg5")]
    public string _TABSIGKODU
    {
      get { return __TABSIGKODU; }
      set { __TABSIGKODU = value; }
    }

    private int? __ARGEDOKTORATIPI = 0;
    public int? _ARGEDOKTORATIPI
    {
      get { return __ARGEDOKTORATIPI; }
      set { __ARGEDOKTORATIPI = value; }
    }

    /// <summary>
    /// Defaults to 0, which Required accepts because an int always has a value.
    /// </summary>
    private int __CALISMAYERI;
    [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
    public int _CALISMAYERI
    {
      get { return __CALISMAYERI; }
      set { __CALISMAYERI = value; }
    }


    /// <summary>
    /// Starts at 1, unlike the other nullable ints here, which start at 0 or null.
    /// </summary>
    private int? __VARDIYANO = 1;
    public int? _VARDIYANO
    {
      get { return __VARDIYANO; }
      set { __VARDIYANO = value; }
    }

    private int? __HARCIRAHULKE;
    public int? _HARCIRAHULKE
    {
      get { return __HARCIRAHULKE; }
      set { __HARCIRAHULKE = value; }
    }

    private int? __CALISMATIPI;
    public int? _CALISMATIPI
    {
      get { return __CALISMATIPI; }
      set { __CALISMATIPI = value; }
    }

    /// <summary>
    /// Both this and _TARIH_CIKIS start null and carry no attribute.
    /// </summary>
    private Nullable<DateTime> __TARIH_GIRIS;
    public Nullable<DateTime> _TARIH_GIRIS
    {
      get { return __TARIH_GIRIS; }
      set { __TARIH_GIRIS = value; }
    }

    private Nullable<DateTime> __TARIH_CIKIS;
    public Nullable<DateTime> _TARIH_CIKIS
    {
      get { return __TARIH_CIKIS; }
      set { __TARIH_CIKIS = value; }
    }

    private Nullable<DateTime> __CALISILANSAAT;
    public Nullable<DateTime> _CALISILANSAAT
    {
      get { return __CALISILANSAAT; }
      set { __CALISILANSAAT = value; }
    }

    private Nullable<DateTime> __SSKSAATI;
    public Nullable<DateTime> _SSKSAATI
    {
      get { return __SSKSAATI; }
      set { __SSKSAATI = value; }
    }



    private Nullable<DateTime> __MESAISURE;
    /// <summary>
    /// Newtonsoft.Json builds JsonDateFormatConverter with "HH:mm" as its constructor argument and
    /// uses it for this property. The DateTime properties without the attribute use Newtonsoft's
    /// default date handling.
    /// </summary>
    [JsonConverter(typeof(JsonDateFormatConverter), "HH:mm")]
    public Nullable<DateTime> _MESAISURE
    {
      get { return __MESAISURE; }
      set { __MESAISURE = value; }
    }

    private Nullable<DateTime> __MESAIEKSI;
    /// <summary>
    /// Uses the same converter and format string as _MESAISURE. _GECIKMESURE below has no
    /// converter.
    /// </summary>
    [JsonConverter(typeof(JsonDateFormatConverter), "HH:mm")]
    public Nullable<DateTime> _MESAIEKSI
    {
      get { return __MESAIEKSI; }
      set { __MESAIEKSI = value; }
    }

    private int? __MESAIUCRETTIPI;
    public int? _MESAIUCRETTIPI
    {
      get { return __MESAIUCRETTIPI; }
      set { __MESAIUCRETTIPI = value; }
    }

    private Nullable<DateTime> __GECIKMESURE;
    public Nullable<DateTime> _GECIKMESURE
    {
      get { return __GECIKMESURE; }
      set { __GECIKMESURE = value; }
    }

    private int? __GECIKMEUCRETTIPI;
    public int? _GECIKMEUCRETTIPI
    {
      get { return __GECIKMEUCRETTIPI; }
      set { __GECIKMEUCRETTIPI = value; }
    }

    private bool? __MUDAHALEEDILDI;
    public bool? _MUDAHALEEDILDI
    {
      get { return __MUDAHALEEDILDI; }
      set { __MUDAHALEEDILDI = value; }
    }

    private string __ACIKLAMA;
    /// <summary>
    /// No Required rule, so null or empty passes, while a string longer than 50 characters fails
    /// with MaxMsg50.
    /// </summary>
    [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
    public string _ACIKLAMA
    {
      get { return __ACIKLAMA; }
      set { __ACIKLAMA = value; }
    }

    /// <summary>
    /// A float keeps about seven significant digits, so this and the other _RPR_ values are rounded
    /// when stored.
    /// </summary>
    private Nullable<float> __RPR_CALISILANDK;
    public Nullable<float> _RPR_CALISILANDK
    {
      get { return __RPR_CALISILANDK; }
      set { __RPR_CALISILANDK = value; }
    }

    private Nullable<float> __RPR_MESAIDK;
    public Nullable<float> _RPR_MESAIDK
    {
      get { return __RPR_MESAIDK; }
      set { __RPR_MESAIDK = value; }
    }

    private Nullable<float> __RPR_MESAIEKSIDK;
    public Nullable<float> _RPR_MESAIEKSIDK 
    {
      get { return __RPR_MESAIEKSIDK; }
      set { __RPR_MESAIEKSIDK = value; }
    }  
    
    private Nullable<float> __RPR_GECIKMEDK;
    public Nullable<float> _RPR_GECIKMEDK
    {
      get { return __RPR_GECIKMEDK; }
      set { __RPR_GECIKMEDK = value; }
    } 
    
    private Nullable<float> __RPR_SSKDK;
    public Nullable<float> _RPR_SSKDK
    {
      get { return __RPR_SSKDK; }
      set { __RPR_SSKDK = value; }
    }


    /// <summary>
    /// Each new instance gets a fresh GUID in its 36-character hyphenated form, so Required passes
    /// without assignment. When Newtonsoft fills an instance, a value in the JSON replaces it, and
    /// an absent member leaves the generated one.
    /// </summary>
    private string __KAYITDAMGA = Guid.NewGuid().ToString();
    [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
    public string _KAYITDAMGA
    {
      get { return __KAYITDAMGA; }
      set { __KAYITDAMGA = value; }
    }

    private string __BAGLIDAMGA;
    public string _BAGLIDAMGA
    {
      get { return __BAGLIDAMGA; }
      set { __BAGLIDAMGA = value; }
    }

    private int? __IDTRANSKAYIT;
    public int? _IDTRANSKAYIT
    {
      get { return __IDTRANSKAYIT; }
      set { __IDTRANSKAYIT = value; }
    }

    private int? __PRIORITY;
    public int? _PRIORITY
    {
      get { return __PRIORITY; }
      set { __PRIORITY = value; }
    }

           
    /// <summary>
    /// _FIRMNMBR starts at 9999 and _FIRMYEAR at 2150 until a caller assigns them.
    /// </summary>
    private int? __FIRMNMBR = 9999;
    public int? _FIRMNMBR
    {
      get { return __FIRMNMBR; }
      set { __FIRMNMBR = value; }
    }

    private int? __FIRMYEAR = 2150;
    public int? _FIRMYEAR
    {
      get { return __FIRMYEAR; }
      set { __FIRMYEAR = value; }
    }

    private string __FIRSTUSER;
    /// <summary>
    /// Null passes, since MaxLength only checks the length of a value that is present. More than 20
    /// characters fails with MaxMsg20, and _EDITUSER follows the same rule.
    /// </summary>
    [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
    public string _FIRSTUSER
    {
      get { return __FIRSTUSER; }
      set { __FIRSTUSER = value; }
    }

    /// <summary>
    /// Set to local DateTime.Now at construction, while _EDITDATE below starts null.
    /// </summary>
    private Nullable<DateTime> __FIRSTDATE = DateTime.Now;
    public Nullable<DateTime> _FIRSTDATE
    {
      get { return __FIRSTDATE; }
      set { __FIRSTDATE = value; }
    }

    private string __EDITUSER;
    [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
    public string _EDITUSER
    {
      get { return __EDITUSER; }
      set { __EDITUSER = value; }
    }

    private Nullable<DateTime> __EDITDATE;
    public Nullable<DateTime> _EDITDATE
    {
      get { return __EDITDATE; }
      set { __EDITDATE = value; }
    }

  }

}
