/*
 * Holds two DateTime values, Firmabaslangic and FirmaBitis, without logic.
 */
using System;
using System.Web;

namespace JalviZo.MetronicUI.Common.Security
{
    public class FirmaBilgileri
    {
        public DateTime Firmabaslangic { get; set; }
        public DateTime FirmaBitis { get; set; }
    }
}
