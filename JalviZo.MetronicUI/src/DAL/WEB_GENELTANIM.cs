/*
 * Maps one settings row per company, found by its company code.
 */
namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Per-company web settings, keyed by the company database name.</summary>
    public partial class WEB_GENELTANIM
    {
        /// <summary>
        /// A caller-supplied key of up to 50 characters, the same length as FirmaKodu on
        /// WEB_KULLANICIPROJE and WEB_SURECTANIM_FirmaKodu.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), StringLength(50)]
        public string FirmaKodu { get; set; }
        public Nullable<int> CalismaTip { get; set; }
        public Nullable<System.DateTime> PuantajKontrolTarih { get; set; }
        public Nullable<int> Rapor_SozlesmeBitisKontrol { get; set; }
        public Nullable<int> WEB_GENELTANIM_PuantajKontrolTuru { get; set; }
    }
}
