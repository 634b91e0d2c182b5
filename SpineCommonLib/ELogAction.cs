namespace SpineCommonLib
{
    /// <summary>
    /// Log actions beyond the add/edit/delete/view/print/copy/import ones (1-7) of the user log's ActionId:
    /// a utility run is logged as 8.
    /// </summary>
    public enum ELogAction
    {
        Utility = 8
    }
}
