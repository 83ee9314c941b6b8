namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Permission tree: Index = permission code, YetkiYeri = Index of the group heading, AltSaayfa = own code of an item (null for a heading).</summary>
    public partial class WEB_YETKI_SISTEMI
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int WEB_YETKI_SISTEMI_ID { get; set; }
        public int WEB_YETKI_SISTEMI_Index { get; set; }
        public Nullable<int> WEB_YETKI_SISTEMI_YetkiYeri { get; set; }
        [StringLength(250)]
        public string WEB_YETKI_SISTEMI_SayfaAdi { get; set; }
        public Nullable<int> WEB_YETKI_SISTEMI_SayfaKodu { get; set; }
        public Nullable<int> WEB_YETKI_SISTEMI_AltSaayfa { get; set; }
        public Nullable<bool> WEB_YETKI_SISTEMI_Aktif { get; set; }
    }
}
