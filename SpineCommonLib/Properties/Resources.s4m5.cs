namespace SpineCommonLib.Properties
{
    public partial class Resources
    {
        // {0}: the import page's title. One full stop only: the import puts the error log's file name in its place.
        public static string ImportMultiErrorMessage { get { return "Some records of {0} could not be imported, see the error log file."; } }
    }
}
