/*
 * Links one role to one page: nullable sayfaID and rolID keys alongside the RolDTO and SayfalarDTO
 * objects themselves.
 */
using System;

namespace JalviZo.DTO
{
    public class RolSayfaDTO
    {
        public int ID { get; set; }
        public Nullable<int> sayfaID { get; set; }
        public Nullable<int> rolID { get; set; }
        public virtual RolDTO RolDTO { get; set; }
        public virtual SayfalarDTO SayfalarDTO { get; set; }
    }
}
