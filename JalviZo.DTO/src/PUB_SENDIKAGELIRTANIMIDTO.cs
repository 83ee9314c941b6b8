/*
 * Holds one row of data as plain properties over private backing fields, with behaviour limited to
 * field initializers and DataAnnotations attributes that a validator reads. A new instance starts
 * with _KONUM at 100000, _SENDIKA_DONEM and _FIRSTDATE at the local time of construction, a fresh
 * GUID string in _KAYITDAMGA, and _FIRMNMBR and _FIRMYEAR at 9999 and 2150. Most other nullable
 * members start without a value. The members from _KAYITDAMGA to _EDITDATE match
 * PUB_PUANTAJSAATDTO in name, type, start value and attributes.
 */
using JalviZo.Common;

using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
  [Serializable]
  public class PUB_SENDIKAGELIRTANIMIDTO
  {
                             
    /// <summary>
    /// _PIN starts at 0, but _ISARET and _IMGIDX below start null, unlike in PUB_PUANTAJSAATDTO,
    /// where they start at 0.
    /// </summary>
    private int? __PIN = 0;
    public int? _PIN
    {
      get { return __PIN; }
      set { __PIN = value; }
    }

    /// <summary>
    /// Starts at 100000. Required passes for any int value, since a non-nullable int is never null.
    /// </summary>
    private int __KONUM = 100000;
    [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
    public int _KONUM
    {
      get { return __KONUM; }
      set { __KONUM = value; }
    }

    private int? __ISARET;
    public int? _ISARET
    {
      get { return __ISARET; }
      set { __ISARET = value; }
    }

    private int? __IMGIDX;
    public int? _IMGIDX
    {
      get { return __IMGIDX; }
      set { __IMGIDX = value; }
    }

    private int __ID;
    [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
    public int _ID
    {
      get { return __ID; }
      set { __ID = value; }
    }

    /// <summary>
    /// The initial empty string fails RequiredAttribute, which rejects empty and whitespace-only
    /// strings by default, so validation fails until a value is assigned.
    /// </summary>
    private string __SENDIKA_KAYITDAMGA = "";
    [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
    public string _SENDIKA_KAYITDAMGA
    {
      get { return __SENDIKA_KAYITDAMGA; }
      set { __SENDIKA_KAYITDAMGA = value; }
    }

    /// <summary>
    /// Defaults to 0, and Required accepts 0 because an int always holds a value.
    /// </summary>
    private int __SENDIKA_GELIRKODU;
    [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
    public int _SENDIKA_GELIRKODU
    {
      get { return __SENDIKA_GELIRKODU; }
      set { __SENDIKA_GELIRKODU = value; }
    }

    private Nullable<int> __SENDIKA_GRUPNO;
    public Nullable<int> _SENDIKA_GRUPNO
    {
      get { return __SENDIKA_GRUPNO; }
      set { __SENDIKA_GRUPNO = value; }
    }


    /// <summary>
    /// Takes local DateTime.Now when the instance is built.
    /// </summary>
    private DateTime __SENDIKA_DONEM = DateTime.Now;
    [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
    public DateTime _SENDIKA_DONEM
    {
      get { return __SENDIKA_DONEM; }
      set { __SENDIKA_DONEM = value; }
    }

    private Nullable<int> __SENDIKA_SIRANO;
    public Nullable<int> _SENDIKA_SIRANO
    {
      get { return __SENDIKA_SIRANO; }
      set { __SENDIKA_SIRANO = value; }
    }

    /// <summary>
    /// This and _SENDIKA_BITTARIHSAAT start null, and no attribute relates the two values to each
    /// other.
    /// </summary>
    private Nullable<DateTime> __SENDIKA_BASTARIHSAAT;
    public Nullable<DateTime> _SENDIKA_BASTARIHSAAT
    {
      get { return __SENDIKA_BASTARIHSAAT; }
      set { __SENDIKA_BASTARIHSAAT = value; }
    }

    private Nullable<DateTime> __SENDIKA_BITTARIHSAAT;
    public Nullable<DateTime> _SENDIKA_BITTARIHSAAT
    {
      get { return __SENDIKA_BITTARIHSAAT; }
      set { __SENDIKA_BITTARIHSAAT = value; }
    }

    private Nullable<int> __SENDIKA_UCRETKAYNAK;
    public Nullable<int> _SENDIKA_UCRETKAYNAK
    {
      get { return __SENDIKA_UCRETKAYNAK; }
      set { __SENDIKA_UCRETKAYNAK = value; }
    }

    /// <summary>
    /// Held as decimal, so the amount is stored in base 10 without the binary rounding of a float.
    /// </summary>
    private Nullable<decimal> __SENDIKA_TUTAR;
    public Nullable<decimal> _SENDIKA_TUTAR
    {
      get { return __SENDIKA_TUTAR; }
      set { __SENDIKA_TUTAR = value; }
    }

    /// <summary>
    /// _SENDIKA_BOLEN, _SENDIKA_CARPAN and _SENDIKA_MAX carry no attributes, so null, 0 and
    /// negative values all pass validation.
    /// </summary>
    private Nullable<int> __SENDIKA_BOLEN;
    public Nullable<int> _SENDIKA_BOLEN
    {
      get { return __SENDIKA_BOLEN; }
      set { __SENDIKA_BOLEN = value; }
    }

    private Nullable<int> __SENDIKA_CARPAN;
    public Nullable<int> _SENDIKA_CARPAN
    {
      get { return __SENDIKA_CARPAN; }
      set { __SENDIKA_CARPAN = value; }
    }

    private Nullable<int> __SENDIKA_MAX;
    public Nullable<int> _SENDIKA_MAX
    {
      get { return __SENDIKA_MAX; }
      set { __SENDIKA_MAX = value; }
    }

    /// <summary>
    /// Each instance generates its own GUID string, so Required passes without assignment, and a
    /// deserialized value replaces it only when the JSON contains the member.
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
    /// _FIRMNMBR starts at 9999 and _FIRMYEAR at 2150 until assigned.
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
    /// Null passes, but more than 20 characters fails with MaxMsg20, and _EDITUSER follows the same
    /// rule.
    /// </summary>
    [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
    public string _FIRSTUSER
    {
      get { return __FIRSTUSER; }
      set { __FIRSTUSER = value; }
    }

    /// <summary>
    /// Set to local DateTime.Now at construction, while _EDITDATE starts null.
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
