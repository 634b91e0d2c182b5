namespace LanteVo
{
    /// <summary>The query filters under the name LanteVo.AllaTor, which some data classes use; every member is SpineDBHelper.SpinePayFilters'.</summary>
    public class AllaTor : SpineDBHelper.SpinePayFilters
    {
    }
}
