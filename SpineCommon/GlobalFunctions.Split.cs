// Written for the build (SpineCommon was not shipped): the separator that joins the parts of a picked value
// (name, code, id) in one text box, and decoding a grid cell's HTML text, worked out from the pages that call them.
using System.Net;

namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>The separator between the parts of a picked value ("name~code").</summary>
        public static string SplitChar = "~";

        /// <summary>The separator as the array that string.Split takes.</summary>
        public static string[] getSplitChar()
        {
            return new string[] { SplitChar };
        }

        /// <summary>A grid cell's HTML text as plain text ("&amp;nbsp;" is empty).</summary>
        public static string HtmlDecode(string text)
        {
            string value = WebUtility.HtmlDecode(text ?? "");
            return value == "\u00a0" ? "" : value;
        }
    }
}
