/*
 * Maps a timesheet code with its name and active flag.
 */
namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Timesheet (puantaj) code.</summary>
    public partial class WEB_PUANTAJ_TURLERI
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int WEB_PUANTAJ_TURLERI_ID { get; set; }
        /// <summary>
        /// Limited to 20 characters, the same as WEB_ROLPUANTAJTURLERI_kod, so any code stored here
        /// also fits in that column.
        /// </summary>
        [StringLength(20)]
        public string WEB_PUANTAJ_TURLERI_kod { get; set; }
        [StringLength(100)]
        public string WEB_PUANTAJ_TURLERI_adi { get; set; }
        public Nullable<bool> WEB_PUANTAJ_TURLERI_aktif { get; set; }
    }
}
