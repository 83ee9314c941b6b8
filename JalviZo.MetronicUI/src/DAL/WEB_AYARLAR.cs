/*
 * Maps the settings table, one row per setting code.
 */
namespace JalviZo.DAL
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Settings row; AyarKodu 1 holds the IKAyarlar JSON.</summary>
    public partial class WEB_AYARLAR
    {
        /// <summary>
        /// Not generated, so inserts must supply AyarKodu themselves.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AyarKodu { get; set; }
        public bool AyarAktif { get; set; }
        public string AyarData { get; set; }
    }
}
