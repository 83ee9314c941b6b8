/*
 * Plain data holder for one person row: a numeric ID plus adi, soyadi, tckimliknr, Damga and
 * GirisCikisDamga strings.
 */
namespace JalviZo.MetronicUI.Models
{
    public class SeciliPersonelListesi
    {
        public int ID { get; set; }
        public string adi { get; set; }
        public string soyadi { get; set; }
        public string tckimliknr { get; set; }
        public string Damga { get; set; }
        public string GirisCikisDamga { get; set; }

    }
}
