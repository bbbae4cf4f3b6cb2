// Replacement for outside code: the utility library's lenient text-to-number conversions.
using System;
using System.Globalization;

namespace UtilCommon
{
    /// <summary>
    /// Converts text to numbers without throwing: null, empty or non-numeric text gives 0.
    /// Text with a fraction is cut toward zero by the integral conversions ("1.5" gives 1);
    /// a value outside the target type's range gives 0.
    /// </summary>
    public static class ConvertType
    {
        public static int StrToInt(string value)
        {
            long result;
            return TryIntegral(value, int.MinValue, int.MaxValue, out result) ? (int)result : 0;
        }

        public static int StrToInt(object value)
        {
            return StrToInt(AsText(value));
        }

        public static short StrToShort(string value)
        {
            long result;
            return TryIntegral(value, short.MinValue, short.MaxValue, out result) ? (short)result : (short)0;
        }

        public static short StrToShort(object value)
        {
            return StrToShort(AsText(value));
        }

        public static long StrToLong(string value)
        {
            long result;
            return TryIntegral(value, long.MinValue, long.MaxValue, out result) ? result : 0L;
        }

        public static long StrToLong(object value)
        {
            return StrToLong(AsText(value));
        }

        public static double StrToDouble(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return 0d;
            }
            double result;
            if (double.TryParse(value.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result)
                && !double.IsNaN(result) && !double.IsInfinity(result))
            {
                return result;
            }
            return 0d;
        }

        public static double StrToDouble(object value)
        {
            return StrToDouble(AsText(value));
        }

        private static string AsText(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static bool TryIntegral(string value, long min, long max, out long result)
        {
            result = 0;
            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }
            string text = value.Trim();
            if (long.TryParse(text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result))
            {
                return result >= min && result <= max;
            }
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out number))
            {
                number = decimal.Truncate(number);
                if (number >= min && number <= max)
                {
                    result = (long)number;
                    return true;
                }
            }
            result = 0;
            return false;
        }
    }
}
