/*
 * Maps an API bearer token issued to a user.
 */
namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>API bearer token of a user (valid 30 days from WT_OlusturmaTarihi).</summary>
    public partial class WEB_TOKEN
    {
        /// <summary>
        /// Not generated, so the caller creates the Guid before inserting.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public System.Guid WT_GUID { get; set; }
        /// <summary>
        /// An optional foreign key to WEB_KULLANICI, so a token row may have no user and a null
        /// navigation property.
        /// </summary>
        public Nullable<int> WT_UserID { get; set; }
        [StringLength(250)]
        public string WT_Eposta { get; set; }
        public System.DateTime WT_OlusturmaTarihi { get; set; }
        [StringLength(500)]
        public string WT_Token { get; set; }
        [StringLength(250)]
        public string WT_Url { get; set; }

        public virtual WEB_KULLANICI WEB_KULLANICI { get; set; }
    }
}
