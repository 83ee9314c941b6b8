/*
 * Maps one link between a user and a role.
 */
namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>User-role assignment.</summary>
    public partial class WEB_KULLANICIROL
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int KullaniciRolId { get; set; }
        /// <summary>
        /// Both keys are nullable, so the model allows a row with no user or no role; when RolId is
        /// null, WEB_ROL is null too.
        /// </summary>
        public Nullable<int> KullaniciId { get; set; }
        public Nullable<int> RolId { get; set; }

        public virtual WEB_ROL WEB_ROL { get; set; }
    }
}
