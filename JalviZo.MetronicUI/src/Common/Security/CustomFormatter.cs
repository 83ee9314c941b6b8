/*
 * Formats values for String.Format: GetFormat returns this object for any type, and Format
 * upper-cases for "u", lower-cases for "l", and otherwise returns plain ToString output.
 */
using System;
using System.Web;

namespace JalviZo.MetronicUI.Common.Security
{
    public class CustomFormatter : IFormatProvider, ICustomFormatter
    {
        public Object GetFormat(Type formatType)
        {
            return this;
        }

        public String Format(String format, Object arg, IFormatProvider formatProvider)
        {
            string sonuc = arg.ToString();
            if (format == "u")
            {
                return sonuc.ToUpper();
            }
            else if (format == "l")
            {
                return sonuc.ToLower();
            }
            else
            {
                return sonuc;
            }
        }
    }
}
