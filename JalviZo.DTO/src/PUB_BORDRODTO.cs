/*
 * Defines a serializable data holder whose only behavior is a parameterless constructor that seeds
 * defaults; every other member is a plain property over a private backing field, with no logic in
 * its getter or setter. The constructor sets most numeric and boolean properties to zero or false.
 * It also stamps a fresh GUID string and the current local time, and gives _KONUM, _FIRMNMBR,
 * _FIRMYEAR and _GUNLUKCALISMASAATI fixed values; the properties it skips start out null.
 * DataAnnotations attributes, with messages from Resources.RalvaroContent, mark five properties as
 * required and cap _FIRSTUSER and _EDITUSER at 20 characters. These attributes act only when a
 * caller runs a validator over the instance. No member reads another, so related values stay
 * consistent only as far as the code that fills them keeps them so.
 */
using JalviZo.Common;
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace JalviZo.DTO
{
    /// <summary>
    /// [Serializable] lets binary-style serializers restore the private fields directly without
    /// running the constructor, so its defaults apply only to instances built with new or by
    /// serializers that call it. When Json.NET builds an instance through the public parameterless
    /// constructor, it overwrites only the properties present in the JSON, and the others keep
    /// their seeded values.
    /// </summary>
    [Serializable]
    public class PUB_BORDRODTO
    {
        /// <summary>
        /// Seeds almost every property. Properties not listed here keep their type default, so the
        /// nullable ones are null on a new instance, and reading .Value on them throws
        /// InvalidOperationException until they are assigned. These include _CALISMASIGEREKENGUN,
        /// the three TEKNOPARK properties, the SENDIKA stamp and group codes, _DOVIZCINSI,
        /// _DOVIZKURU, _BAGLIDAMGA, _IDTRANSKAYIT, _PRIORITY, _FIRSTUSER, _EDITUSER and _EDITDATE.
        /// </summary>
        public PUB_BORDRODTO()
        {
            // These five lines write the backing fields directly, while the lines after them go
            // through the properties; both routes end in the same field because the setters only
            // store the value.
            __PIN = 0;
            // _KONUM starts at 100000 rather than the int default of 0, so code that treats 0 as
            // the fresh state will not see 0 here.
            __KONUM = 100000;
            __ISARET = 0;
            __IMGIDX = 0;
            __SECIM = false;
            // Empty string, not null. The [Required] attribute on this property rejects empty
            // strings by default, so a fresh instance fails validation here until a non-empty
            // value is assigned.
            _ISEGIRISCIKIS_KAYITDAMGA = "";
            // DateTime.Now returns local time read at construction. _DONEM and _FIRSTDATE each
            // read the clock separately, so they can differ by a few ticks, and in rare cases the
            // two reads fall on different sides of a day or month boundary.
            _DONEM = DateTime.Now;
            // The only fractional default. 7.5 is exactly representable as a float, so an equality
            // test against 7.5f holds on a fresh instance.
            _GUNLUKCALISMASAATI = 7.5f;
            _SSKGUN = 0;
            _SGKSAATINEMUDAHALEEDILDI = false;
            _SSKSAATI = 0;
            _SAATLI_SSKSAATI = 0;
            _HESAPGUN = 0;
            _IZINGUN = 0;
            _EKSIKGUN = 0;
            _CALISILANGUN = 0;
            _TATILGUN = 0;
            _BAYRAMTATILGUN = 0;
            _RESMITATILGUN = 0;
            _YILLIKIZINGUN = 0;
            _SERBESTBOLGEGUN = 0;
            _SERBESTBOLGETECILGUN = 0;
            _TOPLAMSERBOLGEGUN = 0;
            _TESVIK4447GUN = 0;
            _GVKGECICI80GUN = 0;
            _DOKTORALIARGEGUNU = 0;
            _DOKTORASIZARGEGUNU = 0;
            _DOKTORALISANSUSTUGUNU = 0;
            _TOPLAMARGEGUN = 0;
            _FAZLAMESAIUCRETTIPI = 0;
            _MESAIMUDAHALEEDILDI = false;
            // One local decimal is reused for every decimal property. Because decimal is a value
            // type, each assignment copies it, so every target ends up holding 0m: a
            // Nullable<decimal> with a value, not null. Setting bos back to 0 before each copy
            // does not change the result.
            decimal bos;
            bos = 0;
            _AYLIKMESAITUTARI = bos;
            _AYLIKMESAISAATI = 0;
            _EVLIBEKAR = 0;
            _ESICALISAN = 0;
            _COCUKSAYISI = 0;
            bos = 0;
            _ONCEKIDONEMSGKMATRAHI = bos;
            bos = 0;
            _KULLANILANSGKMATRAHI = bos;
            bos = 0;
            _DEVREDENSGKMATRAHI = bos;
            bos = 0;
            _ASGARIGECIMMATRAHI = bos;
            // _ASGARIGECIMINDORANI is a float, so it takes the literal directly instead of going
            // through bos, as _AYLIKMESAISAATI does above.
            _ASGARIGECIMINDORANI = 0;
            bos = 0;
            _ASGARIGECIMTUTARI = bos;
            bos = 0;
            _SAKATLIKVERGIMATISTISNA = bos;
            bos = 0;
            _OZELVERGIMATISTISNA = bos;
            bos = 0;
            _BIREYSELEMEKVERGIMATISTISNA = bos;
            bos = 0;
            _CIRAKVERGIMATISTISNA = bos;
            bos = 0;
            _TOPLAMGELIRVERGIMATISTISNA = bos;
            bos = 0;
            _TOPLAMSERBESTBOLGEVERGIISTISNA = bos;
            bos = 0;
            _TOPLAMARGEVERGIISTISNA = bos;
            bos = 0;
            _BORCVERGIISTISNA = bos;
            bos = 0;
            _TESVIK4447VERGIISTISNA = bos;
            bos = 0;
            _TESVIK4447DAMGAVERGIISTISNA = bos;
            bos = 0;
            _GVKGECICI80VERGIISTISNA = bos;
            bos = 0;
            _ASGARI_UCRET_HESAPLANAN_VERGI = bos;
            bos = 0;
            _DVBRUTAYLIKMAAS = bos;
            bos = 0;
            _BRUTAYLIKMAAS = bos;
            bos = 0;
            _DVBRUTGUNLUK = bos;
            bos = 0;
            _BRUTGUNLUK = bos;
            bos = 0;
            _DVBRUTSAATUCRETI = bos;
            bos = 0;
            _BRUTSAATUCRETI = bos;
            bos = 0;
            _DVBRUTMAAS = bos;
            bos = 0;
            _BRUTMAAS = bos;
            bos = 0;
            _DIGERGELIRTOPLAMI = bos;
            bos = 0;
            _GELIRLERTOPLAMI = bos;
            bos = 0;
            _ISCI_SGK_MATRAHI = bos;
            bos = 0;
            _ISCI_SGK_TUTARI = bos;
            bos = 0;
            _ISCI_ISSIZLIK_TUTARI = bos;
            bos = 0;
            _ISCI_TOPLAM_SGK = bos;
            bos = 0;
            _ISVE_SGK_MATRAHI = bos;
            bos = 0;
            _ISVE_SGK_TUTARI = bos;
            bos = 0;
            _ISVE_ISSIZLIK_TUTARI = bos;
            bos = 0;
            _ISVE_KVSKP_TUTARI = bos;
            bos = 0;
            _ISVE_TOPLAM_SGK = bos;
            bos = 0;
            _TOPLAM_SGK_TUTARI = bos;
            bos = 0;
            _TOPLAM_SGK_TESVIK = bos;
            bos = 0;
            _KUMULATIFVERGIMATRAHI = bos;
            bos = 0;
            _ISCI_GELIRVERGI_MATRAHI = bos;
            bos = 0;
            _ISCI_GELIRVERGI_TABI_TUTAR = bos;
            bos = 0;
            _ISCI_GELIRVERGI_TUTAR_ISTISNA = bos;
            bos = 0;
            _ISCI_GELIRVERGI_TUTARI = bos;
            bos = 0;
            _ISCI_AGISONRASI_GELIRVERGISI = bos;
            bos = 0;
            _ISCI_DAMGAVERGI_MATRAHI = bos;
            bos = 0;
            _ISCI_DAMGAVERGI_TUTARI = bos;
            bos = 0;
            _KESINTITOPLAMI = bos;
            bos = 0;
            _DVNETMAAS = bos;
            bos = 0;
            _NETMAAS = bos;
            bos = 0;
            _DVILKNETMAAS = bos;
            bos = 0;
            _ILKNETMAAS = bos;
            bos = 0;
            _DIGERNETTOPLAMI = bos;
            bos = 0;
            _NETGELIRTOPLAMI = bos;
            bos = 0;
            _DVAGIDAHILNETAYLIKMAAS = bos;
            bos = 0;
            _AGIDAHILNETAYLIKMAAS = bos;
            bos = 0;
            _DVNETAYLIKMAAS = bos;
            bos = 0;
            _NETAYLIKMAAS = bos;
            bos = 0;
            _DVNETGUNLUK = bos;
            bos = 0;
            _NETGUNLUK = bos;
            bos = 0;
            _DVNETSAATUCRETI = bos;
            bos = 0;
            _NETSAATUCRETI = bos;
            bos = 0;
            _SENDIKA = bos;
            bos = 0;
            _NAFAKA = bos;
            bos = 0;
            _ICRA = bos;
            bos = 0;
            _BORC = bos;
            bos = 0;
            _AVANS = bos;
            bos = 0;
            _KASAKESINTI = bos;
            bos = 0;
            _BIREYSELEMEKISVEODEMESI = bos;
            bos = 0;
            _YEMEKBILET = bos;
            bos = 0;
            _AYNIYARDIMLAR = bos;
            bos = 0;
            _ODEMELERTOPLAMI = bos;
            bos = 0;
            _ODEMESONRASIUCRET = bos;
            bos = 0;
            _AGISONRASIUCRET = bos;
            bos = 0;
            _ISCIMALIYETI = bos;
            bos = 0;
            _GEC_BRUT_UCRET = bos;
            bos = 0;
            _GEC_NET_UCRET = bos;
            bos = 0;
            _AYICINDEYAPILANODEME = bos;
            bos = 0;
            _AYSONUNDAYAPILACAKODEME = bos;
            // _R_DVCINS is an int and _R_DVKURU a float, so both are set directly. The five
            // _R_DEGER amounts after them are decimals and go through bos.
            _R_DVCINS = 0;
            _R_DVKURU = 0;
            bos = 0;
            _R_DEGER1 = bos;
            bos = 0;
            _R_DEGER2 = bos;
            bos = 0;
            _R_DEGER3 = bos;
            bos = 0;
            _R_DEGER4 = bos;
            bos = 0;
            _R_DEGER5 = bos;

            // Guid.ToString() with no format gives the 36-character hyphenated form of hex groups
            // 8-4-4-4-12. That value is never empty, so it satisfies the [Required] check on
            // _KAYITDAMGA. Two instances constructed separately get different values, even if they
            // are later filled with the same data.
            this._KAYITDAMGA = Guid.NewGuid().ToString();
            // These fixed values stay until a caller assigns others; nothing in this class reads
            // or checks them.
            this._FIRMNMBR = 9999;
            this._FIRMYEAR = 2150;
            // _FIRSTDATE is seeded with the clock while _EDITDATE stays null, so a fresh instance
            // has only the first of the two dates.
            this._FIRSTDATE = DateTime.Now;
        }

        /// <summary>
        /// Not assigned by the constructor, so it keeps the int default 0. [Required] on a
        /// non-nullable int always passes because the value can never be null, which means 0 is
        /// accepted.
        /// </summary>
        private int __ID;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get { return __ID; } set { __ID = value; } }

        /// <summary>
        /// The pattern from here on is a private field with two leading underscores backing a
        /// public property with one. The nullable types make null a possible state, distinct from
        /// the 0 the constructor seeds.
        /// </summary>
        private Nullable<int> __PIN;
        public Nullable<int> _PIN { get { return __PIN; } set { __PIN = value; } }

        /// <summary>
        /// Like _ID, this is a non-nullable int, so its [Required] attribute cannot fail whatever
        /// value it holds.
        /// </summary>
        private int __KONUM;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM { get { return __KONUM; } set { __KONUM = value; } }

        private Nullable<int> __ISARET;
        public Nullable<int> _ISARET { get { return __ISARET; } set { __ISARET = value; } }

        private Nullable<int> __IMGIDX;
        public Nullable<int> _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }

        private Nullable<bool> __SECIM;
        public Nullable<bool> _SECIM { get { return __SECIM; } set { __SECIM = value; } }

        /// <summary>
        /// The message comes from the resource key ReqMsg on Resources.RalvaroContent, looked up
        /// when validation fails; the same key serves all five required properties.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA { get { return __ISEGIRISCIKIS_KAYITDAMGA; } set { __ISEGIRISCIKIS_KAYITDAMGA = value; } }

        /// <summary>
        /// A non-nullable DateTime, so [Required] accepts any value here, even DateTime.MinValue.
        /// The constructor's DateTime.Now keeps the full time of day, not only the date.
        /// </summary>
        private DateTime __DONEM;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public DateTime _DONEM { get { return __DONEM; } set { __DONEM = value; } }

        /// <summary>
        /// Left null by the constructor, unlike the day counts that follow, which start at 0.
        /// </summary>
        private Nullable<int> __CALISMASIGEREKENGUN;
        public Nullable<int> _CALISMASIGEREKENGUN { get { return __CALISMASIGEREKENGUN; } set { __CALISMASIGEREKENGUN = value; } }

        /// <summary>
        /// Hours are stored as float while money amounts are decimal. C# has no implicit conversion
        /// between float and decimal, so arithmetic mixing them needs an explicit cast.
        /// </summary>
        private Nullable<float> __GUNLUKCALISMASAATI;
        public Nullable<float> _GUNLUKCALISMASAATI { get { return __GUNLUKCALISMASAATI; } set { __GUNLUKCALISMASAATI = value; } }

        private Nullable<int> __SSKGUN;
        public Nullable<int> _SSKGUN { get { return __SSKGUN; } set { __SSKGUN = value; } }

        /// <summary>
        /// Nullable&lt;bool&gt; flags like this one start as false. Of the four bool flags, only
        /// _TEKNOPARKMUDAHALE further down is left null.
        /// </summary>
        private Nullable<bool> __SGKSAATINEMUDAHALEEDILDI;
        public Nullable<bool> _SGKSAATINEMUDAHALEEDILDI { get { return __SGKSAATINEMUDAHALEEDILDI; } set { __SGKSAATINEMUDAHALEEDILDI = value; } }

        private Nullable<float> __SSKSAATI;
        public Nullable<float> _SSKSAATI { get { return __SSKSAATI; } set { __SSKSAATI = value; } }

        private Nullable<float> __SAATLI_SSKSAATI;
        public Nullable<float> _SAATLI_SSKSAATI { get { return __SAATLI_SSKSAATI; } set { __SAATLI_SSKSAATI = value; } }

        private Nullable<int> __HESAPGUN;
        public Nullable<int> _HESAPGUN { get { return __HESAPGUN; } set { __HESAPGUN = value; } }

        private Nullable<int> __IZINGUN;
        public Nullable<int> _IZINGUN { get { return __IZINGUN; } set { __IZINGUN = value; } }

        private Nullable<int> __EKSIKGUN;
        public Nullable<int> _EKSIKGUN { get { return __EKSIKGUN; } set { __EKSIKGUN = value; } }

        private Nullable<int> __CALISILANGUN;
        public Nullable<int> _CALISILANGUN { get { return __CALISILANGUN; } set { __CALISILANGUN = value; } }

        private Nullable<int> __TATILGUN;
        public Nullable<int> _TATILGUN { get { return __TATILGUN; } set { __TATILGUN = value; } }

        private Nullable<int> __BAYRAMTATILGUN;
        public Nullable<int> _BAYRAMTATILGUN { get { return __BAYRAMTATILGUN; } set { __BAYRAMTATILGUN = value; } }

        private Nullable<int> __RESMITATILGUN;
        public Nullable<int> _RESMITATILGUN { get { return __RESMITATILGUN; } set { __RESMITATILGUN = value; } }

        private Nullable<int> __YILLIKIZINGUN;
        public Nullable<int> _YILLIKIZINGUN { get { return __YILLIKIZINGUN; } set { __YILLIKIZINGUN = value; } }

        /// <summary>
        /// The three TEKNOPARK properties form the one day/hour/flag group the constructor skips.
        /// They are null on a new instance, while the SERBESTBOLGE and ARGE counts beside them
        /// start at 0.
        /// </summary>
        private Nullable<bool> __TEKNOPARKMUDAHALE;
        public Nullable<bool> _TEKNOPARKMUDAHALE { get { return __TEKNOPARKMUDAHALE; } set { __TEKNOPARKMUDAHALE = value; } }

        private Nullable<int> __TEKNOPARKGUN;
        public Nullable<int> _TEKNOPARKGUN { get { return __TEKNOPARKGUN; } set { __TEKNOPARKGUN = value; } }

        private Nullable<float> __TEKNOPARK_SAATI;
        public Nullable<float> _TEKNOPARK_SAATI { get { return __TEKNOPARK_SAATI; } set { __TEKNOPARK_SAATI = value; } }

        private Nullable<int> __SERBESTBOLGEGUN;
        public Nullable<int> _SERBESTBOLGEGUN { get { return __SERBESTBOLGEGUN; } set { __SERBESTBOLGEGUN = value; } }

        private Nullable<int> __SERBESTBOLGETECILGUN;
        public Nullable<int> _SERBESTBOLGETECILGUN { get { return __SERBESTBOLGETECILGUN; } set { __SERBESTBOLGETECILGUN = value; } }

        /// <summary>
        /// This total, like _TOPLAMARGEGUN below, is not computed from its parts. It keeps whatever
        /// was last assigned (0 on a new instance), even after the separate counts change.
        /// </summary>
        private Nullable<int> __TOPLAMSERBOLGEGUN;
        public Nullable<int> _TOPLAMSERBOLGEGUN { get { return __TOPLAMSERBOLGEGUN; } set { __TOPLAMSERBOLGEGUN = value; } }

        private Nullable<int> __TESVIK4447GUN;
        public Nullable<int> _TESVIK4447GUN { get { return __TESVIK4447GUN; } set { __TESVIK4447GUN = value; } }

        private Nullable<int> __GVKGECICI80GUN;
        public Nullable<int> _GVKGECICI80GUN { get { return __GVKGECICI80GUN; } set { __GVKGECICI80GUN = value; } }

        private Nullable<int> __DOKTORALIARGEGUNU;
        public Nullable<int> _DOKTORALIARGEGUNU { get { return __DOKTORALIARGEGUNU; } set { __DOKTORALIARGEGUNU = value; } }

        private Nullable<int> __DOKTORASIZARGEGUNU;
        public Nullable<int> _DOKTORASIZARGEGUNU { get { return __DOKTORASIZARGEGUNU; } set { __DOKTORASIZARGEGUNU = value; } }

        private Nullable<int> __DOKTORALISANSUSTUGUNU;
        public Nullable<int> _DOKTORALISANSUSTUGUNU { get { return __DOKTORALISANSUSTUGUNU; } set { __DOKTORALISANSUSTUGUNU = value; } }

        private Nullable<int> __TOPLAMARGEGUN;
        public Nullable<int> _TOPLAMARGEGUN { get { return __TOPLAMARGEGUN; } set { __TOPLAMARGEGUN = value; } }

        private Nullable<int> __FAZLAMESAIUCRETTIPI;
        public Nullable<int> _FAZLAMESAIUCRETTIPI { get { return __FAZLAMESAIUCRETTIPI; } set { __FAZLAMESAIUCRETTIPI = value; } }

        private Nullable<bool> __MESAIMUDAHALEEDILDI;
        public Nullable<bool> _MESAIMUDAHALEEDILDI { get { return __MESAIMUDAHALEEDILDI; } set { __MESAIMUDAHALEEDILDI = value; } }

        private Nullable<decimal> __AYLIKMESAITUTARI;
        public Nullable<decimal> _AYLIKMESAITUTARI { get { return __AYLIKMESAITUTARI; } set { __AYLIKMESAITUTARI = value; } }

        private Nullable<float> __AYLIKMESAISAATI;
        public Nullable<float> _AYLIKMESAISAATI { get { return __AYLIKMESAISAATI; } set { __AYLIKMESAISAATI = value; } }

        /// <summary>
        /// Left null by the constructor, as are _SERBESTAGITUTARI and the two COCUKSAYISI_ALTI
        /// counts further down, even though the neighboring amounts and counts are seeded.
        /// </summary>
        private Nullable<decimal> __MAX_AYRILABILECEK_BES_TUTARI;
        public Nullable<decimal> _MAX_AYRILABILECEK_BES_TUTARI { get { return __MAX_AYRILABILECEK_BES_TUTARI; } set { __MAX_AYRILABILECEK_BES_TUTARI = value; } }

        private Nullable<int> __EVLIBEKAR;
        public Nullable<int> _EVLIBEKAR { get { return __EVLIBEKAR; } set { __EVLIBEKAR = value; } }

        private Nullable<int> __ESICALISAN;
        public Nullable<int> _ESICALISAN { get { return __ESICALISAN; } set { __ESICALISAN = value; } }

        private Nullable<int> __COCUKSAYISI;
        public Nullable<int> _COCUKSAYISI { get { return __COCUKSAYISI; } set { __COCUKSAYISI = value; } }

        /// <summary>
        /// _COCUKSAYISI starts at 0 but these two counts start null, and nothing in the class keeps
        /// their sum equal to it.
        /// </summary>
        private Nullable<int> __COCUKSAYISI_ALTI_YASUSTU;
        public Nullable<int> _COCUKSAYISI_ALTI_YASUSTU { get { return __COCUKSAYISI_ALTI_YASUSTU; } set { __COCUKSAYISI_ALTI_YASUSTU = value; } }

        private Nullable<int> __COCUKSAYISI_ALTI_YASALTI;
        public Nullable<int> _COCUKSAYISI_ALTI_YASALTI { get { return __COCUKSAYISI_ALTI_YASALTI; } set { __COCUKSAYISI_ALTI_YASALTI = value; } }

        private Nullable<decimal> __ONCEKIDONEMSGKMATRAHI;
        public Nullable<decimal> _ONCEKIDONEMSGKMATRAHI { get { return __ONCEKIDONEMSGKMATRAHI; } set { __ONCEKIDONEMSGKMATRAHI = value; } }

        private Nullable<decimal> __KULLANILANSGKMATRAHI;
        public Nullable<decimal> _KULLANILANSGKMATRAHI { get { return __KULLANILANSGKMATRAHI; } set { __KULLANILANSGKMATRAHI = value; } }

        private Nullable<decimal> __DEVREDENSGKMATRAHI;
        public Nullable<decimal> _DEVREDENSGKMATRAHI { get { return __DEVREDENSGKMATRAHI; } set { __DEVREDENSGKMATRAHI = value; } }

        private Nullable<decimal> __ASGARIGECIMMATRAHI;
        public Nullable<decimal> _ASGARIGECIMMATRAHI { get { return __ASGARIGECIMMATRAHI; } set { __ASGARIGECIMMATRAHI = value; } }

        private Nullable<float> __ASGARIGECIMINDORANI;
        public Nullable<float> _ASGARIGECIMINDORANI { get { return __ASGARIGECIMINDORANI; } set { __ASGARIGECIMINDORANI = value; } }

        /// <summary>
        /// Null on a new instance, unlike _ASGARIGECIMTUTARI below, which starts at 0m.
        /// </summary>
        private Nullable<decimal> __SERBESTAGITUTARI;
        public Nullable<decimal> _SERBESTAGITUTARI { get { return __SERBESTAGITUTARI; } set { __SERBESTAGITUTARI = value; } }

        private Nullable<decimal> __ASGARIGECIMTUTARI;
        public Nullable<decimal> _ASGARIGECIMTUTARI { get { return __ASGARIGECIMTUTARI; } set { __ASGARIGECIMTUTARI = value; } }

        private Nullable<decimal> __SAKATLIKVERGIMATISTISNA;
        public Nullable<decimal> _SAKATLIKVERGIMATISTISNA { get { return __SAKATLIKVERGIMATISTISNA; } set { __SAKATLIKVERGIMATISTISNA = value; } }

        private Nullable<decimal> __OZELVERGIMATISTISNA;
        public Nullable<decimal> _OZELVERGIMATISTISNA { get { return __OZELVERGIMATISTISNA; } set { __OZELVERGIMATISTISNA = value; } }

        private Nullable<decimal> __BIREYSELEMEKVERGIMATISTISNA;
        public Nullable<decimal> _BIREYSELEMEKVERGIMATISTISNA { get { return __BIREYSELEMEKVERGIMATISTISNA; } set { __BIREYSELEMEKVERGIMATISTISNA = value; } }

        private Nullable<decimal> __CIRAKVERGIMATISTISNA;
        public Nullable<decimal> _CIRAKVERGIMATISTISNA { get { return __CIRAKVERGIMATISTISNA; } set { __CIRAKVERGIMATISTISNA = value; } }

        private Nullable<decimal> __TOPLAMGELIRVERGIMATISTISNA;
        public Nullable<decimal> _TOPLAMGELIRVERGIMATISTISNA { get { return __TOPLAMGELIRVERGIMATISTISNA; } set { __TOPLAMGELIRVERGIMATISTISNA = value; } }

        private Nullable<decimal> __TOPLAMSERBESTBOLGEVERGIISTISNA;
        public Nullable<decimal> _TOPLAMSERBESTBOLGEVERGIISTISNA { get { return __TOPLAMSERBESTBOLGEVERGIISTISNA; } set { __TOPLAMSERBESTBOLGEVERGIISTISNA = value; } }

        private Nullable<decimal> __TOPLAMARGEVERGIISTISNA;
        public Nullable<decimal> _TOPLAMARGEVERGIISTISNA { get { return __TOPLAMARGEVERGIISTISNA; } set { __TOPLAMARGEVERGIISTISNA = value; } }

        private Nullable<decimal> __BORCVERGIISTISNA;
        public Nullable<decimal> _BORCVERGIISTISNA { get { return __BORCVERGIISTISNA; } set { __BORCVERGIISTISNA = value; } }

        private Nullable<decimal> __TESVIK4447VERGIISTISNA;
        public Nullable<decimal> _TESVIK4447VERGIISTISNA { get { return __TESVIK4447VERGIISTISNA; } set { __TESVIK4447VERGIISTISNA = value; } }

        private Nullable<decimal> __TESVIK4447DAMGAVERGIISTISNA;
        public Nullable<decimal> _TESVIK4447DAMGAVERGIISTISNA { get { return __TESVIK4447DAMGAVERGIISTISNA; } set { __TESVIK4447DAMGAVERGIISTISNA = value; } }

        private Nullable<decimal> __GVKGECICI80VERGIISTISNA;
        public Nullable<decimal> _GVKGECICI80VERGIISTISNA { get { return __GVKGECICI80VERGIISTISNA; } set { __GVKGECICI80VERGIISTISNA = value; } }

        private Nullable<decimal> __ASGARI_UCRET_HESAPLANAN_VERGI;
        public Nullable<decimal> _ASGARI_UCRET_HESAPLANAN_VERGI { get { return __ASGARI_UCRET_HESAPLANAN_VERGI; } set { __ASGARI_UCRET_HESAPLANAN_VERGI = value; } }

        /// <summary>
        /// The SENDIKA stamp and the four group codes after it are left null by the constructor,
        /// whereas the _SENDIKA amount further down starts at 0m.
        /// </summary>
        private string __SENDIKAKAYITDAMGA;
        public string _SENDIKAKAYITDAMGA { get { return __SENDIKAKAYITDAMGA; } set { __SENDIKAKAYITDAMGA = value; } }

        private Nullable<int> __SENDIKAGELIRGRUBU;
        public Nullable<int> _SENDIKAGELIRGRUBU { get { return __SENDIKAGELIRGRUBU; } set { __SENDIKAGELIRGRUBU = value; } }

        private Nullable<int> __SENDIKAUCRETGRUBU;
        public Nullable<int> _SENDIKAUCRETGRUBU { get { return __SENDIKAUCRETGRUBU; } set { __SENDIKAUCRETGRUBU = value; } }

        private Nullable<int> __SENDIKAIHBARGRUBU;
        public Nullable<int> _SENDIKAIHBARGRUBU { get { return __SENDIKAIHBARGRUBU; } set { __SENDIKAIHBARGRUBU = value; } }

        private Nullable<int> __SENDIKAIZINGRUBU;
        public Nullable<int> _SENDIKAIZINGRUBU { get { return __SENDIKAIZINGRUBU; } set { __SENDIKAIZINGRUBU = value; } }

        /// <summary>
        /// _DOVIZCINSI and _DOVIZKURU stay null on a new instance. _DOVIZKURU is a decimal, while
        /// _R_DVKURU near the end is a float.
        /// </summary>
        private Nullable<int> __DOVIZCINSI;
        public Nullable<int> _DOVIZCINSI { get { return __DOVIZCINSI; } set { __DOVIZCINSI = value; } }

        private Nullable<decimal> __DOVIZKURU;
        public Nullable<decimal> _DOVIZKURU { get { return __DOVIZKURU; } set { __DOVIZKURU = value; } }

        /// <summary>
        /// From here on most amounts come in pairs: a DV-prefixed property followed by one without
        /// the prefix. Each is an independent field, so setting one never updates its partner.
        /// </summary>
        private Nullable<decimal> __DVBRUTAYLIKMAAS;
        public Nullable<decimal> _DVBRUTAYLIKMAAS { get { return __DVBRUTAYLIKMAAS; } set { __DVBRUTAYLIKMAAS = value; } }

        private Nullable<decimal> __BRUTAYLIKMAAS;
        public Nullable<decimal> _BRUTAYLIKMAAS { get { return __BRUTAYLIKMAAS; } set { __BRUTAYLIKMAAS = value; } }

        private Nullable<decimal> __DVBRUTGUNLUK;
        public Nullable<decimal> _DVBRUTGUNLUK { get { return __DVBRUTGUNLUK; } set { __DVBRUTGUNLUK = value; } }

        private Nullable<decimal> __BRUTGUNLUK;
        public Nullable<decimal> _BRUTGUNLUK { get { return __BRUTGUNLUK; } set { __BRUTGUNLUK = value; } }

        private Nullable<decimal> __DVBRUTSAATUCRETI;
        public Nullable<decimal> _DVBRUTSAATUCRETI { get { return __DVBRUTSAATUCRETI; } set { __DVBRUTSAATUCRETI = value; } }

        private Nullable<decimal> __BRUTSAATUCRETI;
        public Nullable<decimal> _BRUTSAATUCRETI { get { return __BRUTSAATUCRETI; } set { __BRUTSAATUCRETI = value; } }

        private Nullable<decimal> __DVBRUTMAAS;
        public Nullable<decimal> _DVBRUTMAAS { get { return __DVBRUTMAAS; } set { __DVBRUTMAAS = value; } }

        private Nullable<decimal> __BRUTMAAS;
        public Nullable<decimal> _BRUTMAAS { get { return __BRUTMAAS; } set { __BRUTMAAS = value; } }

        private Nullable<decimal> __DIGERGELIRTOPLAMI;
        public Nullable<decimal> _DIGERGELIRTOPLAMI { get { return __DIGERGELIRTOPLAMI; } set { __DIGERGELIRTOPLAMI = value; } }

        private Nullable<decimal> __GELIRLERTOPLAMI;
        public Nullable<decimal> _GELIRLERTOPLAMI { get { return __GELIRLERTOPLAMI; } set { __GELIRLERTOPLAMI = value; } }

        private Nullable<decimal> __ISCI_SGK_MATRAHI;
        public Nullable<decimal> _ISCI_SGK_MATRAHI { get { return __ISCI_SGK_MATRAHI; } set { __ISCI_SGK_MATRAHI = value; } }

        private Nullable<decimal> __ISCI_SGK_TUTARI;
        public Nullable<decimal> _ISCI_SGK_TUTARI { get { return __ISCI_SGK_TUTARI; } set { __ISCI_SGK_TUTARI = value; } }

        private Nullable<decimal> __ISCI_ISSIZLIK_TUTARI;
        public Nullable<decimal> _ISCI_ISSIZLIK_TUTARI { get { return __ISCI_ISSIZLIK_TUTARI; } set { __ISCI_ISSIZLIK_TUTARI = value; } }

        private Nullable<decimal> __ISCI_TOPLAM_SGK;
        public Nullable<decimal> _ISCI_TOPLAM_SGK { get { return __ISCI_TOPLAM_SGK; } set { __ISCI_TOPLAM_SGK = value; } }

        private Nullable<decimal> __ISVE_SGK_MATRAHI;
        public Nullable<decimal> _ISVE_SGK_MATRAHI { get { return __ISVE_SGK_MATRAHI; } set { __ISVE_SGK_MATRAHI = value; } }

        private Nullable<decimal> __ISVE_SGK_TUTARI;
        public Nullable<decimal> _ISVE_SGK_TUTARI { get { return __ISVE_SGK_TUTARI; } set { __ISVE_SGK_TUTARI = value; } }

        private Nullable<decimal> __ISVE_ISSIZLIK_TUTARI;
        public Nullable<decimal> _ISVE_ISSIZLIK_TUTARI { get { return __ISVE_ISSIZLIK_TUTARI; } set { __ISVE_ISSIZLIK_TUTARI = value; } }

        private Nullable<decimal> __ISVE_KVSKP_TUTARI;
        public Nullable<decimal> _ISVE_KVSKP_TUTARI { get { return __ISVE_KVSKP_TUTARI; } set { __ISVE_KVSKP_TUTARI = value; } }

        private Nullable<decimal> __ISVE_TOPLAM_SGK;
        public Nullable<decimal> _ISVE_TOPLAM_SGK { get { return __ISVE_TOPLAM_SGK; } set { __ISVE_TOPLAM_SGK = value; } }

        private Nullable<decimal> __TOPLAM_SGK_TUTARI;
        public Nullable<decimal> _TOPLAM_SGK_TUTARI { get { return __TOPLAM_SGK_TUTARI; } set { __TOPLAM_SGK_TUTARI = value; } }

        private Nullable<decimal> __TOPLAM_SGK_TESVIK;
        public Nullable<decimal> _TOPLAM_SGK_TESVIK { get { return __TOPLAM_SGK_TESVIK; } set { __TOPLAM_SGK_TESVIK = value; } }

        /// <summary>
        /// Like every amount in the class, this is stored exactly as given. No rounding or scaling
        /// happens here, so any rounding of decimal values must be done by the code that assigns
        /// them.
        /// </summary>
        private Nullable<decimal> __KUMULATIFVERGIMATRAHI;
        public Nullable<decimal> _KUMULATIFVERGIMATRAHI { get { return __KUMULATIFVERGIMATRAHI; } set { __KUMULATIFVERGIMATRAHI = value; } }

        private Nullable<decimal> __ISCI_GELIRVERGI_MATRAHI;
        public Nullable<decimal> _ISCI_GELIRVERGI_MATRAHI { get { return __ISCI_GELIRVERGI_MATRAHI; } set { __ISCI_GELIRVERGI_MATRAHI = value; } }

        private Nullable<decimal> __ISCI_GELIRVERGI_TABI_TUTAR;
        public Nullable<decimal> _ISCI_GELIRVERGI_TABI_TUTAR { get { return __ISCI_GELIRVERGI_TABI_TUTAR; } set { __ISCI_GELIRVERGI_TABI_TUTAR = value; } }

        private Nullable<decimal> __ISCI_GELIRVERGI_TUTAR_ISTISNA;
        public Nullable<decimal> _ISCI_GELIRVERGI_TUTAR_ISTISNA { get { return __ISCI_GELIRVERGI_TUTAR_ISTISNA; } set { __ISCI_GELIRVERGI_TUTAR_ISTISNA = value; } }

        private Nullable<decimal> __ISCI_GELIRVERGI_TUTARI;
        public Nullable<decimal> _ISCI_GELIRVERGI_TUTARI { get { return __ISCI_GELIRVERGI_TUTARI; } set { __ISCI_GELIRVERGI_TUTARI = value; } }

        private Nullable<decimal> __ISCI_AGISONRASI_GELIRVERGISI;
        public Nullable<decimal> _ISCI_AGISONRASI_GELIRVERGISI { get { return __ISCI_AGISONRASI_GELIRVERGISI; } set { __ISCI_AGISONRASI_GELIRVERGISI = value; } }

        private Nullable<decimal> __ISCI_DAMGAVERGI_MATRAHI;
        public Nullable<decimal> _ISCI_DAMGAVERGI_MATRAHI { get { return __ISCI_DAMGAVERGI_MATRAHI; } set { __ISCI_DAMGAVERGI_MATRAHI = value; } }

        private Nullable<decimal> __ISCI_DAMGAVERGI_TUTARI;
        public Nullable<decimal> _ISCI_DAMGAVERGI_TUTARI { get { return __ISCI_DAMGAVERGI_TUTARI; } set { __ISCI_DAMGAVERGI_TUTARI = value; } }

        private Nullable<decimal> __KESINTITOPLAMI;
        public Nullable<decimal> _KESINTITOPLAMI { get { return __KESINTITOPLAMI; } set { __KESINTITOPLAMI = value; } }

        private Nullable<decimal> __DVNETMAAS;
        public Nullable<decimal> _DVNETMAAS { get { return __DVNETMAAS; } set { __DVNETMAAS = value; } }

        private Nullable<decimal> __NETMAAS;
        public Nullable<decimal> _NETMAAS { get { return __NETMAAS; } set { __NETMAAS = value; } }

        private Nullable<decimal> __DVILKNETMAAS;
        public Nullable<decimal> _DVILKNETMAAS { get { return __DVILKNETMAAS; } set { __DVILKNETMAAS = value; } }

        private Nullable<decimal> __ILKNETMAAS;
        public Nullable<decimal> _ILKNETMAAS { get { return __ILKNETMAAS; } set { __ILKNETMAAS = value; } }

        private Nullable<decimal> __DIGERNETTOPLAMI;
        public Nullable<decimal> _DIGERNETTOPLAMI { get { return __DIGERNETTOPLAMI; } set { __DIGERNETTOPLAMI = value; } }

        private Nullable<decimal> __NETGELIRTOPLAMI;
        public Nullable<decimal> _NETGELIRTOPLAMI { get { return __NETGELIRTOPLAMI; } set { __NETGELIRTOPLAMI = value; } }

        private Nullable<decimal> __DVAGIDAHILNETAYLIKMAAS;
        public Nullable<decimal> _DVAGIDAHILNETAYLIKMAAS { get { return __DVAGIDAHILNETAYLIKMAAS; } set { __DVAGIDAHILNETAYLIKMAAS = value; } }

        private Nullable<decimal> __AGIDAHILNETAYLIKMAAS;
        public Nullable<decimal> _AGIDAHILNETAYLIKMAAS { get { return __AGIDAHILNETAYLIKMAAS; } set { __AGIDAHILNETAYLIKMAAS = value; } }

        private Nullable<decimal> __DVNETAYLIKMAAS;
        public Nullable<decimal> _DVNETAYLIKMAAS { get { return __DVNETAYLIKMAAS; } set { __DVNETAYLIKMAAS = value; } }

        private Nullable<decimal> __NETAYLIKMAAS;
        public Nullable<decimal> _NETAYLIKMAAS { get { return __NETAYLIKMAAS; } set { __NETAYLIKMAAS = value; } }

        private Nullable<decimal> __DVNETGUNLUK;
        public Nullable<decimal> _DVNETGUNLUK { get { return __DVNETGUNLUK; } set { __DVNETGUNLUK = value; } }

        private Nullable<decimal> __NETGUNLUK;
        public Nullable<decimal> _NETGUNLUK { get { return __NETGUNLUK; } set { __NETGUNLUK = value; } }

        private Nullable<decimal> __DVNETSAATUCRETI;
        public Nullable<decimal> _DVNETSAATUCRETI { get { return __DVNETSAATUCRETI; } set { __DVNETSAATUCRETI = value; } }

        private Nullable<decimal> __NETSAATUCRETI;
        public Nullable<decimal> _NETSAATUCRETI { get { return __NETSAATUCRETI; } set { __NETSAATUCRETI = value; } }

        private Nullable<decimal> __SENDIKA;
        public Nullable<decimal> _SENDIKA { get { return __SENDIKA; } set { __SENDIKA = value; } }

        private Nullable<decimal> __NAFAKA;
        public Nullable<decimal> _NAFAKA { get { return __NAFAKA; } set { __NAFAKA = value; } }

        private Nullable<decimal> __ICRA;
        public Nullable<decimal> _ICRA { get { return __ICRA; } set { __ICRA = value; } }

        private Nullable<decimal> __BORC;
        public Nullable<decimal> _BORC { get { return __BORC; } set { __BORC = value; } }

        private Nullable<decimal> __AVANS;
        public Nullable<decimal> _AVANS { get { return __AVANS; } set { __AVANS = value; } }

        private Nullable<decimal> __KASAKESINTI;
        public Nullable<decimal> _KASAKESINTI { get { return __KASAKESINTI; } set { __KASAKESINTI = value; } }

        private Nullable<decimal> __BIREYSELEMEKISVEODEMESI;
        public Nullable<decimal> _BIREYSELEMEKISVEODEMESI { get { return __BIREYSELEMEKISVEODEMESI; } set { __BIREYSELEMEKISVEODEMESI = value; } }

        private Nullable<decimal> __YEMEKBILET;
        public Nullable<decimal> _YEMEKBILET { get { return __YEMEKBILET; } set { __YEMEKBILET = value; } }

        private Nullable<decimal> __AYNIYARDIMLAR;
        public Nullable<decimal> _AYNIYARDIMLAR { get { return __AYNIYARDIMLAR; } set { __AYNIYARDIMLAR = value; } }

        /// <summary>
        /// Stored, not summed. It is not derived from _SENDIKA through _AYNIYARDIMLAR above, so it
        /// can disagree with them if only some are updated.
        /// </summary>
        private Nullable<decimal> __ODEMELERTOPLAMI;
        public Nullable<decimal> _ODEMELERTOPLAMI { get { return __ODEMELERTOPLAMI; } set { __ODEMELERTOPLAMI = value; } }

        private Nullable<decimal> __ODEMESONRASIUCRET;
        public Nullable<decimal> _ODEMESONRASIUCRET { get { return __ODEMESONRASIUCRET; } set { __ODEMESONRASIUCRET = value; } }

        private Nullable<decimal> __AGISONRASIUCRET;
        public Nullable<decimal> _AGISONRASIUCRET { get { return __AGISONRASIUCRET; } set { __AGISONRASIUCRET = value; } }

        private Nullable<decimal> __ISCIMALIYETI;
        public Nullable<decimal> _ISCIMALIYETI { get { return __ISCIMALIYETI; } set { __ISCIMALIYETI = value; } }

        private Nullable<decimal> __GEC_BRUT_UCRET;
        public Nullable<decimal> _GEC_BRUT_UCRET { get { return __GEC_BRUT_UCRET; } set { __GEC_BRUT_UCRET = value; } }

        private Nullable<decimal> __GEC_NET_UCRET;
        public Nullable<decimal> _GEC_NET_UCRET { get { return __GEC_NET_UCRET; } set { __GEC_NET_UCRET = value; } }

        private Nullable<decimal> __AYICINDEYAPILANODEME;
        public Nullable<decimal> _AYICINDEYAPILANODEME { get { return __AYICINDEYAPILANODEME; } set { __AYICINDEYAPILANODEME = value; } }

        private Nullable<decimal> __AYSONUNDAYAPILACAKODEME;
        public Nullable<decimal> _AYSONUNDAYAPILACAKODEME { get { return __AYSONUNDAYAPILACAKODEME; } set { __AYSONUNDAYAPILACAKODEME = value; } }

        /// <summary>
        /// These start at 0, not null, so their fresh state differs from _DOVIZCINSI and
        /// _DOVIZKURU, which start null.
        /// </summary>
        private Nullable<int> __R_DVCINS;
        public Nullable<int> _R_DVCINS { get { return __R_DVCINS; } set { __R_DVCINS = value; } }

        private Nullable<float> __R_DVKURU;
        public Nullable<float> _R_DVKURU { get { return __R_DVKURU; } set { __R_DVKURU = value; } }

        /// <summary>
        /// Five general decimal slots, each seeded with 0m. The class gives them no meaning, so how
        /// they are used is decided entirely by the code that fills them.
        /// </summary>
        private Nullable<decimal> __R_DEGER1;
        public Nullable<decimal> _R_DEGER1 { get { return __R_DEGER1; } set { __R_DEGER1 = value; } }

        private Nullable<decimal> __R_DEGER2;
        public Nullable<decimal> _R_DEGER2 { get { return __R_DEGER2; } set { __R_DEGER2 = value; } }

        private Nullable<decimal> __R_DEGER3;
        public Nullable<decimal> _R_DEGER3 { get { return __R_DEGER3; } set { __R_DEGER3 = value; } }

        private Nullable<decimal> __R_DEGER4;
        public Nullable<decimal> _R_DEGER4 { get { return __R_DEGER4; } set { __R_DEGER4 = value; } }

        private Nullable<decimal> __R_DEGER5;
        public Nullable<decimal> _R_DEGER5 { get { return __R_DEGER5; } set { __R_DEGER5 = value; } }

        /// <summary>
        /// Holds the GUID string from the constructor. [Required] rejects null, empty or
        /// whitespace, so assigning any of those makes validation fail.
        /// </summary>
        private string __KAYITDAMGA;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }

        /// <summary>
        /// No attribute and no seed, so null is its starting value and also passes validation.
        /// </summary>
        private string __BAGLIDAMGA;
        public string _BAGLIDAMGA { get { return __BAGLIDAMGA; } set { __BAGLIDAMGA = value; } }

        /// <summary>
        /// Null on a new instance, as is _PRIORITY below.
        /// </summary>
        private Nullable<int> __IDTRANSKAYIT;
        public Nullable<int> _IDTRANSKAYIT { get { return __IDTRANSKAYIT; } set { __IDTRANSKAYIT = value; } }

        private Nullable<int> __PRIORITY;
        public Nullable<int> _PRIORITY { get { return __PRIORITY; } set { __PRIORITY = value; } }

        private Nullable<int> __FIRMNMBR;
        public Nullable<int> _FIRMNMBR { get { return __FIRMNMBR; } set { __FIRMNMBR = value; } }

        private Nullable<int> __FIRMYEAR;
        public Nullable<int> _FIRMYEAR { get { return __FIRMYEAR; } set { __FIRMYEAR = value; } }

        /// <summary>
        /// [MaxLength(20)] counts the characters of a string, so a 21-character value fails with
        /// the MaxMsg20 resource text. Null passes, because MaxLength does not check null values.
        /// </summary>
        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get { return __FIRSTUSER; } set { __FIRSTUSER = value; } }

        /// <summary>
        /// The only one of the last four properties with a seed, the DateTime.Now taken in the
        /// constructor.
        /// </summary>
        private Nullable<DateTime> __FIRSTDATE;
        public Nullable<DateTime> _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }

        /// <summary>
        /// Same 20-character limit as _FIRSTUSER; both start null.
        /// </summary>
        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get { return __EDITUSER; } set { __EDITUSER = value; } }

        /// <summary>
        /// Stays null until assigned. Every setter only stores its own value, so changing other
        /// properties never updates this date.
        /// </summary>
        private Nullable<DateTime> __EDITDATE;
        public Nullable<DateTime> _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value; } }
    }
}
