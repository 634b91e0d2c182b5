namespace LanteVo
{
    /// <summary>The query filters under the name LanteVo.SpinePayFilters, which some data classes use; every member is SpineDBHelper.SpinePayFilters'.</summary>
    public class SpinePayFilters : SpineDBHelper.SpinePayFilters
    {
    }
}
