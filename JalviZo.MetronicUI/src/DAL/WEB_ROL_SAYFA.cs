/*
 * Maps one menu page granted to one role.
 */
namespace JalviZo.DAL
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Menu page granted to a role.</summary>
    public partial class WEB_ROL_SAYFA
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RolSayfaId { get; set; }
        /// <summary>
        /// Both keys are required, so WEB_ROL and WEB_SAYFA load as non-null for a saved row.
        /// </summary>
        public int RolId { get; set; }
        public int SayfaId { get; set; }

        public virtual WEB_ROL WEB_ROL { get; set; }
        public virtual WEB_SAYFA WEB_SAYFA { get; set; }
    }
}
