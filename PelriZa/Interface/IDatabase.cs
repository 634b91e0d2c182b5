namespace PelriZa.Interface
{
    /// <summary>The data layer's database door under the name some data classes use; see SpineDBCommon.Interface.IDatabase.</summary>
    public interface IDatabase : SpineDBCommon.Interface.IDatabase
    {
    }
}
