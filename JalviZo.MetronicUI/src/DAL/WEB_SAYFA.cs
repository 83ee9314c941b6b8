/*
 * Maps a menu page with its display text, URL, icon, order number and sub-page link.
 */
namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Menu page; SayfaSubPageId is the parent page of a sub page.</summary>
    public partial class WEB_SAYFA
    {
        /// <summary>
        /// WEB_ROL_SAYFA points at this key, but this class has no collection back to those rows.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SayfaId { get; set; }
        [StringLength(100)]
        public string SayfaAdi { get; set; }
        [StringLength(250)]
        public string SayfaAciklama { get; set; }
        [StringLength(250)]
        public string SayfaUrl { get; set; }
        [StringLength(100)]
        public string SayfaIcon { get; set; }
        /// <summary>
        /// SayfaSubPageId is a plain column rather than a mapped relationship, so the parent page
        /// has to be looked up by its id.
        /// </summary>
        public Nullable<bool> SayfaIsSubPage { get; set; }
        public Nullable<int> SayfaSubPageId { get; set; }
        public Nullable<int> SiraNo { get; set; }
        public Nullable<bool> Aktif { get; set; }
    }
}
