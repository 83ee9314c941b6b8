/*
 * Provides extension conversions from loosely typed values to int, decimal, DateTime, bool, float,
 * long or any struct, plus a day-by-day date range. Every conversion goes through Cevir, which
 * turns empty inputs into null and absorbs the three conversion exceptions. The non-nullable forms
 * then substitute 0, false or DateTime.MinValue. Parsing uses the current culture, so "1,5" reads
 * as 1.5 only where the comma is the decimal separator.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace JalviZo.Common
{
    /// <summary>
    /// Conversions of database and request values. NULL, DBNull, empty text and text that does not
    /// convert give null in the nullable forms and the default value in the others.
    /// </summary>
    public static class eMethods
    {
        public static int toInt(this object value) => toIntN(value) ?? 0;
        /// <summary>
        /// Convert.ToInt32 rounds a fractional number to the nearest even value, so 3.7 gives 4 and
        /// 2.5 gives 2. A value outside the int range becomes null through the OverflowException
        /// catch.
        /// </summary>
        public static int? toIntN(this object value) => Cevir(value, v => Convert.ToInt32(v, CultureInfo.CurrentCulture));
        public static decimal toDecimal(this object value) => toDecimalN(value) ?? 0;
        public static decimal? toDecimalN(this object value) => Cevir(value, v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
        public static DateTime toDateTime(this object value) => toDateTimeN(value) ?? DateTime.MinValue;
        public static DateTime? toDateTimeN(this object value) => Cevir(value, v => Convert.ToDateTime(v, CultureInfo.CurrentCulture));
        public static bool toBoolean(this object value) => toBooleanN(value) ?? false;
        /// <summary>
        /// A numeric string is read as a number first, so "0" is false and "2" or "-1" is true.
        /// Other strings such as "True" fall through to Convert.ToBoolean, and "yes" ends as null.
        /// </summary>
        public static bool? toBooleanN(this object value) => Cevir(value, v => v is string s && decimal.TryParse(s, out var sayi) ? sayi != 0 : Convert.ToBoolean(v, CultureInfo.CurrentCulture));
        public static float toFloat(this object value) => toFloatN(value) ?? 0;
        public static float? toFloatN(this object value) => Cevir(value, v => Convert.ToSingle(v, CultureInfo.CurrentCulture));
        public static long ToLong(this object value) => Cevir(value, v => Convert.ToInt64(v, CultureInfo.CurrentCulture)) ?? 0;
        public static T? ToNullable<T>(this object value) where T : struct => Cevir(value, v => (T)Convert.ChangeType(v, typeof(T), CultureInfo.CurrentCulture));

        public static bool IsNull(object value) => value == null || value == DBNull.Value;

        /// <summary>
        /// Every day from the first date to the last, both included.
        /// </summary>
        public static IEnumerable<DateTime> Range(this DateTime from, DateTime to)
        {
            // Both ends are cut to midnight, so the 1st at 15:00 to the 3rd at 08:00 yields the
            // 1st, 2nd and 3rd. A start after the end yields nothing.
            for (var gun = from.Date; gun <= to.Date; gun = gun.AddDays(1))
                yield return gun;
        }

        static T? Cevir<T>(object value, Func<object, T> donustur) where T : struct
        {
            // Whitespace-only text counts as empty here, so "  " gives null without attempting the
            // conversion.
            if (IsNull(value) || (value is string s && string.IsNullOrWhiteSpace(s)))
                return null;
            try
            {
                // Exceptions other than the three caught below reach the caller unchanged.
                return donustur(value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return null;
            }
        }
    }
}
