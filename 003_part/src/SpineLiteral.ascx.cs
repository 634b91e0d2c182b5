/*
 * User control whose load handler is empty, so code-behind adds no behaviour on load.
 */
using System;

public partial class UserControls_SpineLiteral : System.Web.UI.UserControl
{
    #region "Properties"

    #endregion "Properties"
    protected void Page_Load(object sender, System.EventArgs e)
    {
    }
}
