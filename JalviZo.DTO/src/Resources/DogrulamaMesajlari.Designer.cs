//------------------------------------------------------------------------------
// Strongly typed access to DogrulamaMesajlari.resx: the validation messages of the DTOs.
//------------------------------------------------------------------------------
using System.Globalization;
using System.Resources;

namespace JalviZo.Resources
{
    public class DogrulamaMesajlari
    {
        static ResourceManager resourceMan;

        public static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("JalviZo.Resources.DogrulamaMesajlari", typeof(DogrulamaMesajlari).Assembly));

        public static CultureInfo Culture { get; set; }

        public static string ReqMsg => ResourceManager.GetString("ReqMsg", Culture);

        public static string MaxMsg20 => ResourceManager.GetString("MaxMsg20", Culture);

        public static string MaxMsg50 => ResourceManager.GetString("MaxMsg50", Culture);

        public static string MaxMsg500 => ResourceManager.GetString("MaxMsg500", Culture);
    }
}
