/*
 * Data holder for a page entry with an ID, four text fields, a nullable int altsayfa and a
 * nullable active flag.
 */
using System.Web;

namespace JalviZo.MetronicUI.Common.Security
{
    public class PageRole
    {
        public int ID { get; set; }
        public string sayfaadi { get; set; }
        public string url { get; set; }
        public string resim { get; set; }
        public string aciklama { get; set; }
        public int? altsayfa { get; set; }
        public bool? active { get; set; }

    }
}
