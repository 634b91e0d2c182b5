namespace SpineCommonLib
{
    /// <summary>The application's password/identifier coding of stored values (code 27): CyleZa.General's.</summary>
    public partial class GlobalFunctions
    {
        /// <summary>Decodes a value coded by EnCodePwd with the given code (only code 27 codes; other codes return the value).</summary>
        public static string dCodePwd(string mPwd, byte uCode)
        {
            return CyleZa.General.dCodePwd(mPwd, uCode);
        }

        /// <summary>Codes a value with code 27, the code the stored identifiers (Aadhar, PAN) use.</summary>
        public static string EnCodePwd(string mPwd)
        {
            return CyleZa.General.EnCodePwd(mPwd, 27);
        }

        /// <summary>Codes a value with the given code (only code 27 codes; other codes return the value).</summary>
        public static string EnCodePwd(string mPwd, byte uCode)
        {
            return CyleZa.General.EnCodePwd(mPwd, uCode);
        }
    }
}
