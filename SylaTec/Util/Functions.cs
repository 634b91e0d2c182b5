namespace SylaTec.Util
{
    /// <summary>The helper functions under the namespace SylaTec.Util, which some callers name: the same class as SpineCommonLib.Util.Functions.</summary>
    public class Functions : SpineCommonLib.Util.Functions
    {
    }
}
