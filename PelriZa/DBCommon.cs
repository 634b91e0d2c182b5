namespace PelriZa
{
    /// <summary>The shared command helpers under the name some data classes use; every member is SpineDBCommon.DBCommon's.</summary>
    public class DBCommon : SpineDBCommon.DBCommon
    {
    }
}
