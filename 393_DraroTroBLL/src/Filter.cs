namespace DraroTro.BLL
{
    /// <summary>
    /// The filter a list call may take (DivisionManager.GetList2); it carries nothing that the
    /// call reads.
    /// </summary>
    public class Filter
    {
    }
}
