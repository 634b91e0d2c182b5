namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>
        /// A connection string, path or query value in the form the site passes it on (session, links): the form of
        /// SpineCommonLib.GlobalFunctions.EncodeData, which hides nothing.
        /// </summary>
        public static string ServerEncodeData(string value)
        {
            return SpineCommonLib.GlobalFunctions.EncodeData(value);
        }

        /// <summary>A value of ServerEncodeData read back: the same form, SpineCommonLib.GlobalFunctions.EncodeData.</summary>
        public static string ServerDecodeData(string value)
        {
            return SpineCommonLib.GlobalFunctions.EncodeData(value);
        }
    }
}
