/*
 * Renders enum values as text from the CategoryAttribute on the enum field whose name matches the
 * value, and uses the member name when that category is missing or empty; conversions to other
 * types go to EnumConverter unchanged.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
namespace JalviZo.Common
{
    public class EnumCategortyTypeConverter : EnumConverter
    {
        public EnumCategortyTypeConverter(Type type) : base(type)
        { }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                if (value != null)
                {
                    // The field is looked up by the value's text, so an undefined number such as
                    // (CalismaTipi)7 prints as "7", matches no field and comes out as an empty
                    // string.
                    FieldInfo fi = value.GetType().GetField(value.ToString());
                    if (fi != null)
                    {
                        var attributes =
                             (CategoryAttribute[])fi.GetCustomAttributes(typeof(CategoryAttribute), false);

                        return ((attributes.Length > 0) && (!string.IsNullOrEmpty(attributes[0].Category))) ? attributes[0].Category : value.ToString();
                    }
                }
                // A null value also gives an empty string, not a name.
                return string.Empty;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

}
