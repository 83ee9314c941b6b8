/*
 * Links one KullaniciDTO to one RolDTO, keeping nullable ids beside the navigation references
 * without syncing them.
 */
using System;

namespace JalviZo.DTO
{
    public class KullaniciRolDTO
    {
        public int ID { get; set; }
        public Nullable<int> rolID { get; set; }
        public Nullable<int> kullaniciID { get; set; }

        public virtual KullaniciDTO KullaniciDTO { get; set; }
        public virtual RolDTO RolDTO { get; set; }
    }
}
