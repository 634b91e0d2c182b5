namespace TorriTixLib.Interface
{
    /// <summary>The master data interface under the namespace TorriTixLib.Interface, which some callers name: the same as SpineCommonLib.Interface.IMaster.</summary>
    public interface IMaster<T, K> : SpineCommonLib.Interface.IMaster<T, K>
    {
    }
}
