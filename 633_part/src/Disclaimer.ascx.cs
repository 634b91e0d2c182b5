/*
 * User control code-behind whose load handler, update method and OK and Cancel click handlers hold
 * no statements, so these events change no state.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using clsRestrictionLists;

public partial class UserControls_Disclaimer : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void UpdateDisclaimer()
    {

    }

    protected void btnOK_Click(object sender, EventArgs e)
    {

    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {


    }
}
