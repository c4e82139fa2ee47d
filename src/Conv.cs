using System;
using System.Globalization;

namespace DXApplication1
{
    /// <summary>
    /// Lenient conversions of database values and text-box contents. Null, DBNull and text that
    /// does not parse give 0, "" or DateTime.MinValue instead of throwing.
    /// </summary>
    public static class Conv
    {
        public static string atos(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static decimal atodec(object value)
        {
            if (value is IConvertible && !(value is string) && value != DBNull.Value)
            {
                try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture); } catch { return 0; }
            }
            // Text boxes show numbers in the machine's culture ("12,5" on a Vietnamese machine),
            // while atos and the scale give "12.5": the machine's culture is tried first, then
            // the invariant one, neither with thousands separators.
            decimal result;
            string text = atos(value).Trim();
            return decimal.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out result)
                || decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        public static double atod(object value)
        {
            return (double)atodec(value);
        }

        /// <summary>Whole part of the number, so "12.7" gives 12.</summary>
        public static int atoi32(object value)
        {
            decimal number = atodec(value);
            return number > int.MaxValue || number < int.MinValue ? 0 : (int)decimal.Truncate(number);
        }

        public static DateTime atodt(object value)
        {
            if (value is DateTime) return (DateTime)value;
            DateTime result;
            string[] formats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyyMMdd", "dd/MM/yyyy", "yyyy-MM-ddTHH:mm:ss" };
            if (DateTime.TryParseExact(atos(value).Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out result)) return result;
            return DateTime.TryParse(atos(value), CultureInfo.InvariantCulture, DateTimeStyles.None, out result) ? result : DateTime.MinValue;
        }

        /// <summary>The yyyyMMdd part of an order name as dd/MM/yyyy; other text is returned as it is.</summary>
        public static string ConvertDate(string yyyyMMdd)
        {
            DateTime date;
            return DateTime.TryParseExact(yyyyMMdd, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date.ToString("dd/MM/yyyy") : yyyyMMdd;
        }
    }
}
