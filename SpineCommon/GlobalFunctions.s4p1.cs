// Written for the build: GlobalFunctions.ConvertNumberToWord(decimal), worked out from its caller (the yearly
// payslip prints "Rupees <words> Only" for the net pay).
using System;

namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>An amount in words, grouped in lakhs and crores (1250.50: "One Thousand Two Hundred Fifty and Fifty"); the caller adds the currency and "Only".</summary>
        public static string ConvertNumberToWord(decimal pAmount)
        {
            string words = SpineCommonLib.SpineStdFunctions.ConvertNumberToWord(0, Convert.ToDouble(pAmount), "", "").Trim();
            return words.EndsWith(" Only") ? words.Substring(0, words.Length - " Only".Length) : words;
        }
    }
}
