/*
 * Code-behind for a report-filter page. Choosing leave application or leave cancellation through
 * the two radio buttons refills drpReportType via fillReportType, which in turn refills
 * drpListReportType. rdoEmp sets the stat filter text. No report is built or bound here.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;




public partial class LeaveAppReport : System.Web.UI.Page
{
    DataManager Mgr = new DataManager();
    /// <summary>
    /// stat starts as the same filter that case 0 of rdoEmp_SelectedIndexChanged sets, so it holds
    /// that filter until rdoEmp raises its event.
    /// </summary>
    string XSchemaName = "", XUserGroup = "", stat = "(Status='2' or Status = '5')", WebStatus = "", GrdFooter = "", RepFooter = "", RepFooter3 = "", RepFooter1 = "", RepFooter2 ="";
    string XFormName = "", XRoleName = "";
    bool ModifyPermission = false, Add = false, Edit = false, Delete = false, Print = false, View = false, View1 = false;
    DataSet dst = new DataSet();
    DataSet dst_img = new DataSet();
    DataSet dsPrint = new DataSet();
    string strBack="";
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // An empty selection maps to 0, giving the plain status filter. A value of "2" adds
        // Web_Active = 2 to it. A non-numeric value makes Convert.ToInt16 throw, and a number
        // outside 0 to 3 leaves stat unchanged.
        switch (rdoEmp.SelectedValue == "" ? (short)0 : Convert.ToInt16(rdoEmp.SelectedValue))
        {
            case 0: stat = "(Status='2' or Status = '5')"; break;
            case 1: stat = "((Status='2' or Status = '5') and Web_Active = 1)"; break;
            case 2: stat = "((Status='2' or Status = '5') and Web_Active = 2)"; break;
            case 3: stat = "((Status='2' or Status = '5') and Web_Active = 3)"; break;
            default: break;
        }

    }
    protected void rbtnLeaveApp_CheckedChanged(object sender, EventArgs e)
    {
        fillReportType();
        // The dependent list is refilled right after the report types change, so its items match
        // the new drpReportType contents. The radio button's sender and args are passed along.
        drpReportType_SelectedIndexChanged(sender, e);
    }
    void fillReportType()
    {
        drpReportType.Items.Clear();
        // Both checks run on their own. If neither button is checked, drpReportType is left empty.
        if (rbtnLeaveApp.Checked == true)
        {
            drpReportType.Items.Add(new ListItem("Rule Approval Pending", "0"));
            drpReportType.Items.Add(new ListItem("Rule Cancel Approval Pending", "2"));
        }
        if (rbtnLeaveCancel.Checked == true)
        {
            drpReportType.Items.Add(new ListItem("Rule Cancellation", "1"));
            drpReportType.Items.Add(new ListItem("Rule Approved Cancellation", "3"));
        }

    }

    protected void drpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The list is cleared first so items from earlier selections do not pile up. If none of
        // the four comparisons below matches, it stays empty.
        drpListReportType.Items.Clear();

        if (drpReportType.Text == "Rule Approval Pending")
        {
            drpListReportType.Items.Add(new ListItem("All", "A"));
            drpListReportType.Items.Add(new ListItem("Pending For Me", "M"));
        }
        if (drpReportType.Text == "Rule Cancel Approval Pending")
        {
            drpListReportType.Items.Add(new ListItem("All", "A"));
            drpListReportType.Items.Add(new ListItem("Pending For Me", "M"));
        }
        if (drpReportType.Text == "Rule Cancellation")
        {
            drpListReportType.Items.Add(new ListItem("All", "A"));
        }
        if (drpReportType.Text == "Rule Approved Cancellation")
        {
            drpListReportType.Items.Add(new ListItem("All", "A"));
        }
    }
    protected void rbtnLeaveCancel_CheckedChanged(object sender, EventArgs e)
    {
        fillReportType();
        drpReportType_SelectedIndexChanged(sender, e);
    }
    protected void drpListReportType_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
}
