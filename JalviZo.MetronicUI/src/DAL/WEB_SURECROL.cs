/*
 * Maps one role step of a workflow definition, with its flags and an e-mail address.
 */
namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Approval step (role) of a workflow, in SurecRolID order.</summary>
    public partial class WEB_SURECROL
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SurecRolID { get; set; }
        /// <summary>
        /// SurecID and RolId are both required foreign keys; SurecID places this row in
        /// WEB_SURECTANIM.WEB_SURECROL.
        /// </summary>
        public int SurecID { get; set; }
        public int RolId { get; set; }
        public Nullable<bool> OnayDurumu { get; set; }
        public Nullable<bool> SurecTamam { get; set; }
        public Nullable<bool> SurecAktif { get; set; }
        [StringLength(250)]
        public string surecrol_eposta { get; set; }
        /// <summary>
        /// A plain nullable column; the model does not tie it to WEB_SURECTANIM_Guid.
        /// </summary>
        public Nullable<System.Guid> WEB_SURECROL_SURECTANIM_Guid { get; set; }

        public virtual WEB_SURECTANIM WEB_SURECTANIM { get; set; }
        public virtual WEB_ROL WEB_ROL { get; set; }
    }
}
