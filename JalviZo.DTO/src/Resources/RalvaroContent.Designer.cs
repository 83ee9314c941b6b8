//------------------------------------------------------------------------------
// Strongly typed access to RalvaroContent.resx: the validation messages of the DTOs.
//------------------------------------------------------------------------------
using System.Globalization;
using System.Resources;

namespace JalviZo.Resources
{
    public class RalvaroContent
    {
        static ResourceManager resourceMan;

        public static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("JalviZo.Resources.RalvaroContent", typeof(RalvaroContent).Assembly));

        public static CultureInfo Culture { get; set; }

        public static string ReqMsg => ResourceManager.GetString("ReqMsg", Culture);

        public static string MaxMsg2 => ResourceManager.GetString("MaxMsg2", Culture);

        public static string MaxMsg3 => ResourceManager.GetString("MaxMsg3", Culture);

        public static string MaxMsg5 => ResourceManager.GetString("MaxMsg5", Culture);

        public static string MaxMsg10 => ResourceManager.GetString("MaxMsg10", Culture);

        public static string MaxMsg11 => ResourceManager.GetString("MaxMsg11", Culture);

        public static string MaxMsg15 => ResourceManager.GetString("MaxMsg15", Culture);

        public static string MaxMsg20 => ResourceManager.GetString("MaxMsg20", Culture);

        public static string MaxMsg30 => ResourceManager.GetString("MaxMsg30", Culture);

        public static string MaxMsg50 => ResourceManager.GetString("MaxMsg50", Culture);

        public static string MaxMsg100 => ResourceManager.GetString("MaxMsg100", Culture);

        public static string MaxMsg150 => ResourceManager.GetString("MaxMsg150", Culture);

        public static string MaxMsg200 => ResourceManager.GetString("MaxMsg200", Culture);

        public static string MaxMsg255 => ResourceManager.GetString("MaxMsg255", Culture);

        public static string MaxMsg400 => ResourceManager.GetString("MaxMsg400", Culture);

        public static string MaxMsg1000 => ResourceManager.GetString("MaxMsg1000", Culture);

        public static string MaxMsg2147483647 => ResourceManager.GetString("MaxMsg2147483647", Culture);
    }
}
