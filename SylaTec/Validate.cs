namespace SylaTec
{
    /// <summary>The input checks under the name SylaTec.Validate, which some callers use: the same class as SpineCommonLib.Validate.</summary>
    public class Validate : SpineCommonLib.Validate
    {
    }
}
