namespace LanteVo
{
    /// <summary>The query filters under the name LanteVo.CalriLorFilters, which some data classes use; every member is SpineDBHelper.SpinePayFilters'.</summary>
    public class CalriLorFilters : SpineDBHelper.SpinePayFilters
    {
    }
}
