/*
 * Maps one project of one company that a user may see.
 */
namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Project of a company that a user may see.</summary>
    public partial class WEB_KULLANICIPROJE
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int KullaniciProjeID { get; set; }
        /// <summary>
        /// A required foreign key to WEB_KULLANICI, which lists these rows in its collection.
        /// </summary>
        public int KullaniciID { get; set; }
        public Nullable<int> ProjeID { get; set; }
        [StringLength(50)]
        public string FirmaKodu { get; set; }
    }
}
