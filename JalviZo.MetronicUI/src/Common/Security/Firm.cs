/*
 * Data holder with numeric and text fields and a collection of Modul items; the constructor sets
 * Modul to an empty HashSet, so a new instance can be added to without a null check.
 */
using System.Collections.Generic;
using System.Web;

namespace JalviZo.MetronicUI.Common.Security
{
    public class Firm
    {
        public Firm()
        {
            this.Modul = new HashSet<Modul>();
        }

        public int ID { get; set; }
        public int lisansnno { get; set; }
        public string yonetici { get; set; }
        public int aktifyil { get; set; }
        public string Sifre { get; set; }
        public string aktifsql { get; set; }
        public string aktifNo { get; set; }

        public virtual ICollection<Modul> Modul { get; set; }


    }
}
