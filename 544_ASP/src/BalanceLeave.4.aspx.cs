/*
 * Shows leave balance figures on every page load by passing labels to HR_Ess, and sends both L2
 * controls to the leave enquiry page for leave type L2.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
/// <summary>
////Purpose       : For showing Balance Leaves Taken info
/// </summary>
public partial class BalanceLeave : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        HR_Ess objHr = new HR_Ess();
        // There is no IsPostBack check, so this also runs on every postback, including button
        // clicks.
        objHr.FillTotalLeaves(lblBalL1, lblCrL1,lblTotalL1,lblMnthIncL1,lblUsedL1, lblBalL2, lblCrL2, lblTotalL2, lblMnthIncL2, lblUsedL2, InLlNm);
        Page.MaintainScrollPositionOnPostBack = true;
    }
    protected void ImageButtonL2_Click(object sender, EventArgs e)
    {
        // The query string asks the enquiry page for leave type L2.
        Response.Redirect("HREss_leaveEnq.aspx?LeaveType=L2");
    }

    protected void lnkbtnL2_Click(object sender, EventArgs e)
    {
        Response.Redirect("HREss_leaveEnq.aspx?LeaveType=L2");
    }

}
