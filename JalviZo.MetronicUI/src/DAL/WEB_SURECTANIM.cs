/*
 * Maps a company's approval workflow, with its request type, owning role, steps and projects.
 */
namespace JalviZo.DAL
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Approval workflow definition of a company.</summary>
    public partial class WEB_SURECTANIM
    {
        /// <summary>
        /// Starts both collections empty, so steps and projects can be added to a new workflow
        /// before it is saved.
        /// </summary>
        public WEB_SURECTANIM()
        {
            this.WEB_SURECROL = new HashSet<WEB_SURECROL>();
            this.WEB_SURECPROJE = new HashSet<WEB_SURECPROJE>();
        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SurecId { get; set; }
        [StringLength(250)]
        public string SurecAdi { get; set; }
        /// <summary>
        /// An optional foreign key to WEB_SURECTIP.TipId; RolId below is likewise an optional key
        /// to WEB_ROL.
        /// </summary>
        public Nullable<int> SurecTip { get; set; }
        public Nullable<bool> Aktif { get; set; }
        public Nullable<int> RolId { get; set; }
        public Nullable<int> Konum { get; set; }
        public Nullable<int> surectanim_surecturu { get; set; }
        /// <summary>
        /// A plain company code, which the model relates to no company table.
        /// </summary>
        [StringLength(50)]
        public string WEB_SURECTANIM_FirmaKodu { get; set; }
        public Nullable<System.Guid> WEB_SURECTANIM_Guid { get; set; }

        public virtual WEB_SURECTIP WEB_SURECTIP { get; set; }
        public virtual WEB_ROL WEB_ROL { get; set; }
        public virtual ICollection<WEB_SURECROL> WEB_SURECROL { get; set; }
        public virtual ICollection<WEB_SURECPROJE> WEB_SURECPROJE { get; set; }
    }
}
