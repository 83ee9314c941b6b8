/*
 * Holds one public, static, writable authentication timeout value shared across the application.
 */
namespace JalviZo.MetronicUI.Static
{
    public static class Statics
    {
        public static class Application
        {
            public static int AuthenticationTimeout = 999999999;
        }
    }
}
