namespace SpineDBHelper
{
    /// <summary>The query filters under the name some data classes use; every member is SpinePayFilters'.</summary>
    public class CalriLorFilters : SpinePayFilters
    {
    }
}
