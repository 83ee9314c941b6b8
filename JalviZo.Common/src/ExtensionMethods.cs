using System;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;

namespace JalviZo.Common
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Text of a value; NULL and DBNull give an empty string.
        /// </summary>
        public static string toStr(object value) => eMethods.IsNull(value) ? "" : value.ToString();

        public static T JsondanCevir<T>(this string json) => JsonConvert.DeserializeObject<T>(json);

        public static string JsonaCevir<T>(this T obj) => JsonConvert.SerializeObject(obj);

        public static string ToJson(this object value) => JsonConvert.SerializeObject(value);

        public static string toJSON(this object value) => JsonConvert.SerializeObject(value);

        public static string ToBase64(this byte[] data) => Convert.ToBase64String(data);

        public static bool In<T>(this T value, params T[] values) => values.Contains(value);

        /// <summary>
        /// The Description text of an enum member, or its name when it has none.
        /// </summary>
        public static string Aciklama(this Enum value)
        {
            var alan = value.GetType().GetField(value.ToString());
            var aciklama = (DescriptionAttribute)alan?.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault();
            return aciklama?.Description ?? value.ToString();
        }
    }
}
