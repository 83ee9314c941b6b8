/*
 * Maps an announcement row with an optional active date window and an optional target role.
 */
namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Announcement; RolId null = every role.</summary>
    public partial class WEB_DUYURU
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DuyuruId { get; set; }
        /// <summary>
        /// Titles over 250 characters fail EF validation on SaveChanges.
        /// </summary>
        [StringLength(250)]
        public string DuyuruAdi { get; set; }
        public string Icerik { get; set; }
        public Nullable<System.DateTime> BaslangicTar { get; set; }
        public Nullable<System.DateTime> BitisTar { get; set; }
        /// <summary>
        /// A plain column with no relationship to WEB_ROL in the model.
        /// </summary>
        public Nullable<int> RolId { get; set; }
        public Nullable<bool> Aktif { get; set; }
    }
}
