namespace SylaTec.Interface
{
    /// <summary>The manager interface under the namespace SylaTec.Interface, which some callers name: the same as SpineCommonLib.Interface.IManager.</summary>
    public interface IManager<T, K> : SpineCommonLib.Interface.IManager<T, K>
    {
    }
}
