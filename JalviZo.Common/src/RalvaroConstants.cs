/*
 * Declares numeric codes for work-day kinds, roles, pay types, request kinds and permission keys.
 * Several of these enums encode grouping in their numbers, so changing a value changes what an
 * existing number means.
 */
using System.ComponentModel;

namespace JalviZo.Common
{
    /// <summary>
    /// Projevesube is 3, numerically Sube plus Proje, but the enum has no Flags attribute, so 3 is
    /// a member of its own and not a combination.
    /// </summary>
    public enum CalismaTipi
    {                
        Sube = 1,
        Proje = 2,
        Projevesube = 3   
    }
    /// <summary>
    /// The hundreds digit gives the group in CalismaTipiGruplari: Mazeret 310 divided by 100 is 3,
    /// Izinler, and UcretsizIzin 600 gives 6, Istrihat. In-between values such as Arefe 205 stay in
    /// their hundred's group.
    /// </summary>
    public enum CalismaGunTipleri
    {
        Calisilan = 100,
        HaftaTatili = 200,
        Arefe = 205,
        ResmiTatil = 210,
        Bayram = 220,
        idari = 230,
        Yillik = 300,
        Mazeret = 310,
        UcretliIstirahat = 320,
        UcretliDenklestir = 330,
        UcretsizIzin = 600,
        Gelmedigi = 610,
        Istirahat = 620,
        Calismadigi = 630,
        UcretsizDenklestir = 640
    }
    /// <summary>
    /// These values follow the hundreds digits of CalismaGunTipleri, which is why the numbering
    /// jumps from 3 to 6.
    /// </summary>
    public enum CalismaTipiGruplari
    {
        Calisilan = 1,
        Tatiller = 2,
        Izinler = 3,
        Istrihat = 6
    }  
    /// <summary>
    /// Numbering starts at 1, so a default 0 matches no role.
    /// </summary>
    public enum SystemRole
    {
        Yonetici = 1,
        SubeMuduru = 2,
        Muhasebe = 3,
        Personel = 4,
        ProjeMuduru = 5,        
        CustomerRepresentative = 6,
        IK_Personel = 7,
        Kontrolor = 8,
        MuhasebeUzmani = 9,
        PUB_Kimlik = 10,
        PUB_Personel = 11,
        Planlamaci = 12,
        Puantaj = 13,
        Puantaj_OnlyReport = 14,
        RaporTasarim = 15,
        Raporlama = 16
    }
    /// <summary>
    /// The events User.CheckEvent is asked about; no event is defined yet.
    /// </summary>
    public enum SystemEvents
    {
    }
    /// <summary>
    /// Aylik is 0, so an unset value reads as Aylik.
    /// </summary>
    public enum UcretCinsleri
    {
        Aylik = 0,
        Gunluk = 1,
        Saatlik = 2,
        AylikSaatlik = 3,
        AylikEksiSaat = 4
    }
    public enum BordroGoruntulemeYontemi
    {
        SadeceOnaylanmisGoruntule =0,
        UyariVerGoruntule =1,
        BordroOnayiKontrolEtme =2
    }

    public enum CiftDogrulamaYontemi
    {
        /// <summary>
        /// The members take implicit values 0, 1 and 2 in order, so inserting one before the end
        /// renumbers the ones after it.
        /// </summary>
        Yok, Eposta, GoogleAuthenticator
    }

    public enum YetkiliSyafalar
    {
        PersonelYetkileri = 1,
        KimlikBilgileri = 2,
        PersonelBilgileri = 3,
        AdresBilgileri = 4
    }

    public enum TalepTurleri
    {
        /// <summary>
        /// These are Description attributes, not Category attributes, so EnumCategortyTypeConverter
        /// renders these members by name, for example Izin rather than izin.
        /// </summary>
        [Description("izin")]
        Izin = 1,
        [Description("avans")]
        Avans = 2,
        [Description("ozluk")]
        OzlukDosyasi = 3
    }
    public enum Mail_Gonderim_Sekli
    {
        SiradakiTalep = 0, 
        RedBilgisi = 1, 
        TamamlanmaBilgisi = 2
    }
    public enum AyarTurleri
    {
        TemelAyarlar = 1
    }
    public enum Puantaj_Tipleri
    {
        Gunluk = 0,
        Saat = 1,
        Serbest = 2
    }
    public enum Puantaj_Listeleme
    {
        SecilenGunveSonrasi = 0,
        SadeceBugun = 1,
        UcGunGeriye = 2,
        BirHaftaGeriye = 3
    }
    public enum ProfilYetkileri
    {
        /// <summary>
        /// Header codes end in 00 and their items count up from there, as with OZLUKDOSYALARI
        /// 10400, Ekle 10401 and Görüntüle 10402.
        /// </summary>
        GENELYETKILER = 10000,
        //Şifre Değiştir
        GENELYETKILER_SifreDegistir = 10001,
        GENELYETKILER_AvansTalebi = 10002,
        GENELYETKILER_IzinTalebi = 10003,
        GENELYETKILER_PuantajGirisi = 10004,
        /// <summary>
        /// These three sit in the 201xx block, where 20101 and 20102 equal IzinTalebi and Puantaj
        /// in PersonelListesiYetkiler, so a bare number does not tell the two enums apart.
        /// </summary>
        PUANTAJGIRISI_ProjeliPuantaj = 20101,
        PUANTAJGIRISI_Puantaj = 20102,
        PUANTAJGIRISI_PDKSPuantaj = 20103,
        OZETBILGILERIM = 10100,
        OZETBILGILERIM_IzinBilgileri = 10101,
        OZETBILGILERIM_ÖdemeveIzinTalepleri = 10102,
        OZETBILGILERIM_EksikÖzlükDosyalari = 10103,
        PERSONELBILGILERI = 10200,
        PERSONELBILGILERI_SGKBilgileri = 10201,
        PERSONELBILGILERI_BankaBilgileri = 10202,
        PERSONELBILGILERI_KIMLIKBILGILERI = 10300,
        PERSONELBILGILERI_KIMLIKBILGILERI_KimlikDetaylari = 10301,
        PERSONELBILGILERI_KIMLIKBILGILERI_AdresBilgileri = 10302,
        PERSONELBILGILERI_KIMLIKBILGILERI_IletisimBilgileri = 10303,
        OZLUKDOSYALARI = 10400,
        OZLUKDOSYALARI_Ekle = 10401,
        OZLUKDOSYALARI_Görüntüle = 10402,
        YAKINBILGILERI = 10500,
        YAKINBILGILERI_Ekle = 10501,
        DIGERBILGILER = 10600,
        DIGERBILGILER_PersonelDiger = 10601,
        DIGERBILGILER_EhliyetBilgileri = 10602,
        DIGERBILGILER_AskerlikBilgileri = 10603,
        DIGERBILGILER_EmeklilikBilgileri = 10604,
        UCRETBILGILERI = 10700,
        UCRETBILGILERI_OnIkiAylikozetRapor = 10800,
        UCRETBILGILERI_OzetBordroDokumu = 10801,
        UCRETBILGILERI_OzetGelirlerDokumu = 10802,
        UCRETBILGILERI_OzetMesailerDokumu = 10803,
        UCRETBILGILERI_KalanIcralarDokumu = 10804,
        UCRETBILGILERI_OzetPuantajDokumu = 10805,
        RAPORLAR = 10900,
        RAPORLAR_PersonelCariEkstre = 10901,
        RAPORLAR_PersonelPusulaDökümü = 10902,
        RAPORLAR_PersonelBordroDökümü = 10903
    }

    public enum PersonelListesiYetkiler
    {
        /// <summary>
        /// PersonelListesi 20000 heads the view options, and the request and entry actions start a
        /// new block at 20100.
        /// </summary>
        PersonelListesi = 20000,
        KartGorunum = 20001,
        ListeGorunum = 20002,
        AvansTalebi = 20100, 
        IzinTalebi = 20101,
        Puantaj = 20102,
        Profil= 20103,
        PDKSPuantaj = 20104
    }

    public enum PuantajYetkileri
    {
        /// <summary>
        /// Values start at 30001, outside the 1xxxx and 2xxxx ranges that the other permission
        /// enums use.
        /// </summary>
        GunlukPuantaj = 30001,
        SaatliPuantaj = 30002
    }
}
