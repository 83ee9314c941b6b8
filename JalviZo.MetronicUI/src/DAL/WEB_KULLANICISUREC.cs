/*
 * Maps one approval step taken on a request within a workflow, with the workflow, role and user
 * loaded lazily.
 */
namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>One approval step of a request (Damga) in a workflow.</summary>
    public partial class WEB_KULLANICISUREC
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int KullaniciSurecId { get; set; }
        /// <summary>
        /// Not a key or a foreign key, so nothing in the model keeps it unique across rows.
        /// </summary>
        public System.Guid Damga { get; set; }
        /// <summary>
        /// SurecId and RolId are required foreign keys, while KullaniciId may be null, which leaves
        /// WEB_KULLANICI null.
        /// </summary>
        public int SurecId { get; set; }
        public int RolId { get; set; }
        public Nullable<int> KullaniciId { get; set; }
        /// <summary>
        /// All four flags are nullable, so null is a third state distinct from false.
        /// </summary>
        public Nullable<bool> OnayDurumu { get; set; }
        public Nullable<bool> SurecComplate { get; set; }
        public Nullable<bool> SurecAktif { get; set; }
        public Nullable<bool> RedDurumu { get; set; }
        [StringLength(500)]
        public string Aciklama { get; set; }
        public Nullable<System.DateTime> Tarih { get; set; }
        public Nullable<int> IDonaypersonel { get; set; }

        public virtual WEB_SURECTANIM WEB_SURECTANIM { get; set; }
        public virtual WEB_ROL WEB_ROL { get; set; }
        public virtual WEB_KULLANICI WEB_KULLANICI { get; set; }
    }
}
