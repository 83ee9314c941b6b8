/*
 * Plain data holder that pairs a person's Adi and Soyadi with TipAdi and Damga strings.
 */
namespace JalviZo.MetronicUI.Models
{
    public class PersonelTalepDetay
    {
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public string TipAdi {  get; set; }
        public string Damga { get; set; }
    }
}
