/*
 * Maps one project that a workflow applies to.
 */
namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Project a workflow applies to.</summary>
    public partial class WEB_SURECPROJE
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SurecProjeId { get; set; }
        /// <summary>
        /// A required foreign key to WEB_SURECTANIM, which holds these rows in its WEB_SURECPROJE
        /// collection.
        /// </summary>
        public int SurecId { get; set; }
        public Nullable<int> ProjeId { get; set; }
    }
}
