namespace SylaTec
{
    /// <summary>Exception logging under the namespace SylaTec, which some callers name: the same class as SpineCommonLib.SpineException.</summary>
    public class SpineException : SpineCommonLib.SpineException
    {
    }
}
