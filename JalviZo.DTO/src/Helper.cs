namespace JalviZo.DTO
{
    /// <summary>
    /// The company that new records are stamped with (firm number and year).
    /// </summary>
    public static class Helper
    {
        public static FirmaBilgi FirmaBilgisi { get; set; } = new FirmaBilgi();

        public class FirmaBilgi
        {
            public int FIRMANO { get; set; }
            public int FIRMAYIL { get; set; }
        }
    }
}
