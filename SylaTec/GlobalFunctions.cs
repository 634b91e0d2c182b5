namespace SylaTec
{
    /// <summary>The common functions under the name SylaTec.GlobalFunctions, which some callers use: the same class as SpineCommonLib.GlobalFunctions.</summary>
    public class GlobalFunctions : SpineCommonLib.GlobalFunctions
    {
    }
}
