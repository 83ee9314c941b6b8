/*
 * Plain data holder that ties an integer Deger to ProjeID, PersonelDamga, Donem and Calisma_Tipi,
 * plus eskiProjeID.
 */
namespace JalviZo.MetronicUI.Models
{
    public class PuantajCustomDTO
    {
        public int ProjeID { get; set; }
        public int Deger { get; set; }
        public string PersonelDamga { get; set; }
        public string Donem { get; set; } 
        public int Calisma_Tipi { get; set; } 
        public int eskiProjeID { get; set; }
    }
}
