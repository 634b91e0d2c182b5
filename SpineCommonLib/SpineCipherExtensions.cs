namespace SpineCommonLib
{
    /// <summary>The decryption of GlobalFunctions in the form key.SpineDecrypt(text) that some callers use.</summary>
    public static class SpineCipherExtensions
    {
        /// <summary>GlobalFunctions.SpineDecrypt(key, text).</summary>
        public static string SpineDecrypt(this string key, string text)
        {
            return GlobalFunctions.SpineDecrypt(key, text);
        }
    }
}
