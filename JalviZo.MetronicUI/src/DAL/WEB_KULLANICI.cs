/*
 * Maps a web user account, with its role assignments and visible projects held as lazily loaded
 * collections.
 */
namespace JalviZo.DAL
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Web user account.</summary>
    public partial class WEB_KULLANICI
    {
        /// <summary>
        /// Starts both collections empty, so a new user can take roles and projects before it is
        /// saved. A user read through the context is a proxy that fills these collections on first
        /// access.
        /// </summary>
        public WEB_KULLANICI()
        {
            this.WEB_KULLANICIPROJE = new HashSet<WEB_KULLANICIPROJE>();
            this.WEB_KULLANICIROL = new HashSet<WEB_KULLANICIROL>();
        }

        /// <summary>
        /// Identity key, which stays 0 on a new object until SaveChanges fills it in.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int KullaniciId { get; set; }
        public Nullable<int> SubeId { get; set; }
        [StringLength(250)]
        public string Eposta { get; set; }
        [StringLength(250)]
        public string GirisAdi { get; set; }
        [StringLength(50)]
        public string tckimliknr { get; set; }
        [StringLength(500)]
        public string Sifre { get; set; }
        [StringLength(250)]
        public string AuthSecretKey { get; set; }
        public Nullable<bool> Aktif { get; set; }
        public Nullable<System.DateTime> OlustrulmaTarihi { get; set; }
        public Nullable<System.DateTime> SonGirisTarihi { get; set; }
        public Nullable<System.DateTime> sonSifreDegistirmeTarihi { get; set; }
        public Nullable<int> TwoFAKullaniciType { get; set; }

        /// <summary>Role posted with a new account (not a column).</summary>
        [NotMapped]
        public int _Rol { get; set; }

        /// <summary>
        /// Rows here must have a user (KullaniciID is required), whereas WEB_KULLANICIROL rows may
        /// have none.
        /// </summary>
        public virtual ICollection<WEB_KULLANICIPROJE> WEB_KULLANICIPROJE { get; set; }
        public virtual ICollection<WEB_KULLANICIROL> WEB_KULLANICIROL { get; set; }
    }
}
