using System;
using System.Globalization;
using System.Threading;

namespace telnetia.library
{
    /// <summary>
    /// Some methods to be used as shortcuts to localized conversions are availablein this class.
    /// Usefull when parsing strings and converting them back to localized values.
    /// </summary>
    public class TELNETIAConverter
    {
        private static System.Globalization.NumberStyles NUMBER_STYLE = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent;

        //Localized Floating Point conversions
        protected static System.Globalization.CultureInfo getCulture()
        {
            return Thread.CurrentThread.CurrentCulture;
        }
        /// <summary>
        /// Converts a string into a localized float.
        /// </summary>
        /// <param name="word">The string to convert</param>
        /// <returns>The float(a value type: System.Single) in local specific notation</returns>
        public static float ToFloat(string word)
        {
            return Single.Parse(word, NUMBER_STYLE, getCulture());
        }
        /// <summary>
        /// Converts a string into a localized double.
        /// </summary>
        /// <param name="word">The string to convert</param>
        /// <returns>The double(a value type: System.Double) in local specific notation</returns>
        public static double ToDouble(string word)
        {
            return Double.Parse(word, NUMBER_STYLE, getCulture());
        }
        /// <summary>
        /// Converts a float into a localized double.
        /// </summary>
        /// <param name="number">The float(a value type: System.Single) to convert</param>
        /// <returns>The double(a value type: System.Double) in local specific notation</returns>
        public static double ToDouble(float number)
        {
            return Convert.ToDouble(number, getCulture());
        }
        /// <summary>
        /// Converts a given float into it's sting representation using the local format.
        /// </summary>
        /// <param name="number">The float(a value type: System.Single) to convert</param>
        /// <returns>The string representation of the number using the local format</returns>
        public static string ToString(float number)
        {
            return Convert.ToString(number, getCulture());
        }
        /// <summary>
        /// Converts a given decimal into it's sting representation using the local format.
        /// </summary>
        /// <param name="number">The decimal(a value type: System.Decimal) to convert</param>
        /// <returns>The string representation of the number using the local format</returns>
        public static string ToString(decimal number)
        {
            return Convert.ToString(number, getCulture());
        }
        /// <summary>
        /// Converts a given double into it's sting representation using the local format.
        /// </summary>
        /// <param name="number">The double(a value type: System.Double) to convert</param>
        /// <returns>The string representation of the number using the local format</returns>
        public static string ToString(double number)
        {
            return Convert.ToString(number, getCulture());
        }
        /// <summary>
        /// Converts a given integer into it's sting representation using the local format.
        /// </summary>
        /// <param name="number">The integer(a value type: System.Integer) to convert</param>
        /// <returns>The string representation of the number using the local format</returns>
        public static string ToString(int number)
        {
            return Convert.ToString(number, getCulture());
        }

        //Localized Integer conversions
        /// <summary>
        /// Converts a given string representation of an integer into it's equivalent numeric value localized
        /// using the local format.
        /// </summary>
        /// <param name="word">The sting representation of an integer to convert to an integer using the local format</param>
        /// <returns>The numeric value of the integer</returns>
        public static int ToInt(string word)
        {
            return int.Parse(word, NUMBER_STYLE, getCulture());
        }
        
        public static short ToInt16(string word)
        {
            return Int16.Parse(word, NUMBER_STYLE, getCulture());
        }

        public static int ToInt32(string word)
        {
            return Int32.Parse(word, NUMBER_STYLE, getCulture());
        }

        public static Int64 ToInt64(string word)
        {
            return Int64.Parse(word, NUMBER_STYLE, getCulture());
        }

        //Localized decimal conversions
        /// <summary>
        /// Converts a given float into a decimal using the local format
        /// </summary>
        /// <param name="number">The float to convert</param>
        /// <returns>The float in decimal format</returns>
        public static decimal ToDecimal(float number)
        {
            return Convert.ToDecimal(number, getCulture());
        }
        /// <summary>
        /// Converts a given integer into a decimal using the local format
        /// </summary>
        /// <param name="number">The integer to convert</param>
        /// <returns>The integer in decimal format</returns>
        public static decimal ToDecimal(int number)
        {
            return Convert.ToDecimal(number, getCulture());
        }
        /// <summary>
        /// Converts a given double into a decimal using the local format
        /// </summary>
        /// <param name="number">The double to convert</param>
        /// <returns>The double in decimal format</returns>
        public static decimal ToDecimal(double number)
        {
            return Convert.ToDecimal(number, getCulture());
        }

        //Localized Boolean converion
        /// <summary>
        /// Converts a string to boolean using the local format
        /// </summary>
        /// <param name="word">The string to convert</param>
        /// <returns>The string in boolean format</returns>
        public static bool ToBoolean(string word)
        {
            return Convert.ToBoolean(word, getCulture());
        }
    }
}
