/*
 * Carries scalar fields, a back-reference to a HostFirmalarDTO and a set of KullaniciRolDTO links
 * that the constructor creates empty.
 */
using System;
using System.Collections.Generic;

namespace JalviZo.DTO
{
    public class KullaniciDTO
    {
        public KullaniciDTO()
        {
            // KullaniciRolDTO defines no equality, so this set rejects only a repeat of the same
            // instance.
            this.KULLANICIROL = new HashSet<KullaniciRolDTO>();
        }

        public int ID { get; set; }
        public System.Guid UQ { get; set; }
        /// <summary>
        /// firmaID and the HostFirmalarDTO property are independent, so setting one leaves the
        /// other unchanged.
        /// </summary>
        public int firmaID { get; set; }
        public bool aktif { get; set; }
        public bool IsSystemUser { get; set; }
        public string eposta { get; set; }
        public string sifre { get; set; }
        public string girisadi { get; set; }
        public byte[] tarihdamga { get; set; }
        public string olusturan { get; set; }
        public string BayiPlanKodu { get; set; }
        public string BrowserIdx { get; set; }
        public Nullable<System.DateTime> olusmatarihi { get; set; }

        public virtual HostFirmalarDTO HostFirmalarDTO { get; set; }
        public virtual ICollection<KullaniciRolDTO> KULLANICIROL { get; set; }
    }
}
