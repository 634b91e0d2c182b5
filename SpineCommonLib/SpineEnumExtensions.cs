using System;

namespace SpineCommonLib
{
    /// <summary>Conversions of enum values: their name as text and their number as a byte.</summary>
    public static class SpineEnumExtensions
    {
        /// <summary>The name of the enum value.</summary>
        public static string EnumToString(this Enum value)
        {
            return value.ToString();
        }

        /// <summary>The number of the enum value as a byte.</summary>
        public static byte EnumToByte(this Enum value)
        {
            return Convert.ToByte(value);
        }
    }
}
