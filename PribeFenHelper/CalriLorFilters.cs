namespace PribeFenHelper
{
    /// <summary>The query filters under the name some data classes use; every member is SpineDBHelper.SpinePayFilters'.</summary>
    public class CalriLorFilters : SpineDBHelper.SpinePayFilters
    {
    }
}
