namespace SpineCommon
{
    /// <summary>
    /// Common base of the site's user controls (UserControls_ExtraGroupFilter derives from it);
    /// it adds nothing to UserControl that its callers use.
    /// </summary>
    public class BaseUC : System.Web.UI.UserControl
    {
    }
}
