/*
 * Builds an April-to-March financial year label for a date and spells an amount in English words.
 * ConvertNumberToWord rounds the amount and splits it into a whole part and hundredths. The whole
 * part is grouped either the Indian way (crore, lakh, thousand) or the international way (billion,
 * million, thousand). Both groupers pass each group below a thousand to BelowThousand, which reads
 * the Ones and Tens tables.
 */
using System;

namespace SpineCommonLib
{
    public static partial class SpineStdFunctions
    {
        /// <summary>The financial year (April to March) holding the date, as "fromYear-toYear": 15-May-2024 gives "2024-2025".</summary>
        public static string GetFinancialYear(DateTime forDate)
        {
            // January to March belong to the year that began the April before, so 15-Feb-2025
            // gives fromYear 2024.
            int fromYear = forDate.Month >= 4 ? forDate.Year : forDate.Year - 1;
            return string.Format("{0}-{1}", fromYear, fromYear + 1);
        }

        /// <summary>
        /// Index 0 is empty so a zero part adds no word; Ones covers 0-19 and Tens is indexed by
        /// the tens digit 2-9.
        /// </summary>
        private static readonly string[] Ones = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        /// <summary>
        /// An amount in words with its currency and decimal unit names: 1250.50 with "Rupees", "Paisa" gives
        /// "Rupees One Thousand Two Hundred Fifty and Fifty Paisa Only". Currency 0 or 1 (the home currency)
        /// groups in lakhs and crores, any other currency in thousands, millions and billions.
        /// </summary>
        public static string ConvertNumberToWord(int currencyId, double amount, string currencyName, string decimalUnitName)
        {
            // Rounding before the split keeps 2.999 as 3 and 0 hundredths, not 2 and 100.
            amount = Math.Round(Math.Abs(amount), 2);
            long whole = (long)Math.Floor(amount);
            int fraction = (int)Math.Round((amount - whole) * 100);
            bool indian = currencyId == 0 || currencyId == 1;
            // Fraction is at most 99, so BelowThousand alone reads it.
            string words = whole == 0 ? "Zero" : (indian ? IndianWords(whole) : InternationalWords(whole));
            string result = (string.IsNullOrEmpty(currencyName) ? "" : currencyName + " ") + words;
            if (fraction > 0)
                result += " and " + BelowThousand(fraction) + (string.IsNullOrEmpty(decimalUnitName) ? "" : " " + decimalUnitName);
            return result + " Only";
        }

        private static string IndianWords(long n)
        {
            string words = "";
            // Recursion lets crores exceed 99: 1234567890 gives 123 Crore, 45 Lakh, 67 Thousand,
            // 890.
            if (n >= 10000000) { words += IndianWords(n / 10000000) + " Crore "; n %= 10000000; }
            if (n >= 100000) { words += BelowThousand((int)(n / 100000)) + " Lakh "; n %= 100000; }
            if (n >= 1000) { words += BelowThousand((int)(n / 1000)) + " Thousand "; n %= 1000; }
            if (n > 0) words += BelowThousand((int)n);
            // Trim drops the space left after a group word when the remainder is zero.
            return words.Trim();
        }

        private static string InternationalWords(long n)
        {
            string words = "";
            if (n >= 1000000000) { words += InternationalWords(n / 1000000000) + " Billion "; n %= 1000000000; }
            if (n >= 1000000) { words += BelowThousand((int)(n / 1000000)) + " Million "; n %= 1000000; }
            if (n >= 1000) { words += BelowThousand((int)(n / 1000)) + " Thousand "; n %= 1000; }
            if (n > 0) words += BelowThousand((int)n);
            return words.Trim();
        }

        private static string BelowThousand(int n)
        {
            string words = "";
            if (n >= 100) { words += Ones[n / 100] + " Hundred "; n %= 100; }
            // For 115, the hundreds step leaves 15, which skips this branch and reads as Ones[15].
            if (n >= 20) { words += Tens[n / 10] + " "; n %= 10; }
            if (n > 0) words += Ones[n];
            return words.Trim();
        }
    }
}
