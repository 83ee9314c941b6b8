/*
 * Data holder with an ID, three text fields and two nullable fields; Firm keeps these in a
 * collection.
 */
using System.Web;

namespace JalviZo.MetronicUI.Common.Security
{
    public class Modul
    {
        public int ID { get; set; }
        public string Adi { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public int? altmodul { get; set; }
        public bool? aktif { get; set; }

    }
}
