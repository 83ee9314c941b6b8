/*
 * Maps a timesheet code granted to a role.
 */
namespace JalviZo.DAL
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Timesheet code allowed to a role.</summary>
    public partial class WEB_ROLPUANTAJTURLERI
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int WEB_ROLPUANTAJTURLERI_ID { get; set; }
        /// <summary>
        /// Only the code is mapped, and the model relates it to no other table.
        /// </summary>
        [StringLength(20)]
        public string WEB_ROLPUANTAJTURLERI_kod { get; set; }
    }
}
