using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SpineCommonLib
{
    /// <summary>Conversions between comma separated text and lists (for IN clauses and option lists).</summary>
    public class CsharpHelper
    {
        /// <summary>The comma separated items of text, trimmed, without empty ones; an empty list for null or blank text.</summary>
        public static List<string> ConvertToListString(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return new List<string>();
            return text.Split(',').Select(a => a.Trim()).Where(a => a.Length > 0).ToList();
        }

        /// <summary>The comma separated whole numbers of text (items that are not numbers are left out).</summary>
        public static List<int> ConvertToListInt(string text)
        {
            List<int> list = new List<int>();
            foreach (string item in ConvertToListString(text))
            {
                int value;
                if (int.TryParse(item, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                    list.Add(value);
            }
            return list;
        }

        /// <summary>The items joined with commas: "1,2,3".</summary>
        public static string ConvertToCommaSeperatedString<T>(IEnumerable<T> items)
        {
            if (items == null)
                return string.Empty;
            return string.Join(",", items.Select(a => Convert.ToString(a, CultureInfo.InvariantCulture)));
        }

        /// <summary>The items in single quotes joined with commas: "'a','b'".</summary>
        public static string ConvertToSingleQuoteString<T>(IEnumerable<T> items)
        {
            if (items == null)
                return string.Empty;
            return string.Join(",", items.Select(a => "'" + Convert.ToString(a, CultureInfo.InvariantCulture) + "'"));
        }
    }
}
