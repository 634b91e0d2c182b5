using System;
using Microsoft.VisualBasic;

namespace SpineCommonLib
{
    /// <summary>The application's password/identifier coding of stored values (code 27), as CyleZa.General has it.</summary>
    public partial class GlobalFunctions
    {
        /// <summary>Decodes a value coded by EnCodePwd with the given code (only code 27 codes; other codes return the value).</summary>
        public static string dCodePwd(string mPwd, byte uCode)
        {
            string dCodePwd = "";
            byte ASC = 0;
            int L = 1;
            if (uCode == 27) {
                if (mPwd.Length > 0) {
                    while ((L <= mPwd.Length)) {
                        ASC = Convert.ToByte(Strings.Asc(Strings.Mid(mPwd, L, 1)) - (Math.Round(Convert.ToDouble(527) * 4 / 100, 0) * ((L / (double)2) == Convert.ToInt32((int)L / (double)2) ? 1 : -1)) * (((Strings.Len(mPwd)) / (double)2) == Convert.ToInt32((int)Strings.Len(mPwd) / (double)2) ? -1 : 1));
                        dCodePwd = dCodePwd + Strings.Chr(ASC);
                        L = L + 1;
                    }
                }
            } else {
                dCodePwd = mPwd;
            }
            return dCodePwd;
        }

        /// <summary>Codes a value with code 27, the code the stored identifiers (Aadhar, PAN) use.</summary>
        public static string EnCodePwd(string mPwd)
        {
            return EnCodePwd(mPwd, 27);
        }

        /// <summary>Codes a value with the given code (only code 27 codes; other codes return the value).</summary>
        public static string EnCodePwd(string mPwd, byte uCode)
        {
            string EnCodePwd = "";
            byte ASC = 0;
            int L = 1;
            if (uCode == 27) {
                if (mPwd.Length > 0) {
                    while ((L <= mPwd.Length)) {
                        ASC = Convert.ToByte(Strings.Asc(Strings.Mid(mPwd, L, 1)) + (Math.Round(Convert.ToDouble(21), 0) * ((L / (double)2) == Convert.ToInt32((int)L / (double)2) ? -1 : 1) * (((Strings.Len(mPwd)) / (double)2) == Convert.ToInt32((int)Strings.Len(mPwd) / (double)2) ? 1 : -1)));
                        EnCodePwd = EnCodePwd + Strings.Chr(ASC);
                        L = L + 1;
                    }
                }
            } else {
                EnCodePwd = mPwd;
            }
            return EnCodePwd;
        }
    }
}
