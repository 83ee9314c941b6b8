namespace JalviZo.MetronicUI
{
    public static class RalvaroDefaults
    {
        public static string Version = "2026.02.11";

        /// <summary>
        /// The tick count is read once, when the class is first initialized, so this value stays
        /// fixed for a process but changes between runs.
        /// </summary>
        public static string Fileversion = $"2026.02.0011.{System.DateTime.Now.Ticks}";

        public static int CopyrightYear
        {
            get
            {
                try
                {
                    var asm = System.Reflection.Assembly.GetExecutingAssembly();
                    var location = asm?.Location;
                    // Location can be empty, for example for assemblies loaded from bytes, in
                    // which case the current year is used.
                    if (!string.IsNullOrEmpty(location))
                    {
                        var lastWrite = System.IO.File.GetLastWriteTime(location);
                        return lastWrite.Year;
                    }
                }
                catch { }
                // Reached both on an empty location and when any exception is swallowed above.
                return System.DateTime.Now.Year;
            }
        }
    }
}
