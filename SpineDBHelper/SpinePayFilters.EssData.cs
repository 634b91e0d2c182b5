namespace SpineDBHelper
{
    public partial class SpinePayFilters
    {
        /// <summary>
        /// The licence flags the report and page-field queries look at, copied by the caller from the signed-in
        /// installation's licence (SpineEssData): international or UAE version, several groups, maker-checker.
        /// </summary>
        public class EssData
        {
            public bool International_version = false;
            public bool UAE_version = false;
            public bool MultiGroup = false;
            public bool MakerChecker = false;
        }
    }
}
