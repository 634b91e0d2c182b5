namespace TorriTixLib.Util
{
    /// <summary>The helper functions under the namespace TorriTixLib.Util, which some callers name: the same class as SpineCommonLib.Util.Functions.</summary>
    public class Functions : SpineCommonLib.Util.Functions
    {
    }
}
