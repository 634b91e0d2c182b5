/*
 * User control whose load handler is empty, so code-behind adds no behaviour on load.
 */
using System;

using SpineCommon;

public partial class Disclaimer : System.Web.UI.UserControl
{
    #region "Properties"

    #endregion "Properties"
    protected void Page_Load(object sender, System.EventArgs e)
    {
    }
}
