namespace SylaTec
{
    /// <summary>The country functions under the name SylaTec.MelnoTec, which some callers use: the same class as SpineCommonLib.SpineCountryCode.</summary>
    public class MelnoTec : SpineCommonLib.SpineCountryCode
    {
    }
}
