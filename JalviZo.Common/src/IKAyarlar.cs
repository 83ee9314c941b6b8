/*
 * Settings object that Load builds from a string and Save writes back to a string, through the
 * JsondanCevir and JsonaCevir extension helpers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace JalviZo.Common
{
    public class IKAyarlar
    {
        public IKAyarlar()
        {
            SifreDegisimiZorunlu = false;
        }

        public bool SifreDegisimiZorunlu { get; set; }

        public int SifreDegisimAraligi { get; set; }
        public int BordroGoruntulemeYontemi { get; set; }
        
        /// <summary>
        /// Defaults to Yok, the zero member of the enum.
        /// </summary>
        public CiftDogrulamaYontemi CiftDogrulamaYontemi { get; set; }

        public static IKAyarlar Load(string _ayarlar)
        {
            return _ayarlar.JsondanCevir<IKAyarlar>();
        }

        public string Save()
        {
            return this.JsonaCevir();
        }

    }
}
