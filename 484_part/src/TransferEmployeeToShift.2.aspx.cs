/*
 * Code-behind for an ASP.NET Web Forms page that collects filters for moving employees onto a
 * shift and shows the result in a report viewer. Page_Load reads the connection string, sends
 * users without a session back to the login page, and on first load stores the page URL and title.
 * The View and Back buttons swap the form view and the report view. Hidden-field change events
 * pass each filter value to its matching search setter, and picking a shift code shows that
 * shift's time.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Reporting.WebForms;



public partial class Atten_Roster_TransferEmployeeToShift : System.Web.UI.Page
{
    public override void VerifyRenderingInServerForm(Control control)
    {
        base.VerifyRenderingInServerForm(control);
    }
    public string clientDateFormat = "dd-mm-yy";
    public string serverDateFormat = "dd-MMM-yyyy";
    public string currDate = "";
    public string currTime = "";
    public int UserID;
    public string UserName;
    public string PageCode;
    public string isActive;
    public string PageTitle;
    public string MenuCode;
    public string MenuID;
    public int valid;
    public string pageaccessdeniedmessage;
    public string accessmode;
    public string accesslevel;
    public int CheckRecordcount;

    public string ConnectionString;



    protected void Page_Load(object sender, EventArgs e)
    {
        ConnectionString = ConfigurationManager.ConnectionStrings["SpineBatchProcessSqlConnectionString"].ConnectionString;

        // A missing or empty UserId both count as an expired session.
        if (Session["UserId"] == null || Session["UserId"].ToString() == "")
        {
            // Passing false means the redirect does not end the response, so the return below is
            // what stops the rest of Page_Load. The timestamp makes each redirect URL different.
            Response.Redirect("Default.aspx?Mode=ExpSession&RandNo=" + DateTime.Now.ToString("ddmmyyhhmmss"), false);
            return;
        }
        else
        {
            UserName = Session["UserName"].ToString();
            // Convert.ToInt32 throws if the stored UserId is not numeric.
            UserID = Convert.ToInt32(Session["UserId"]);

        }

        // Runs only on the first request, so the URL saved in the hidden field survives postbacks
        // unchanged.
        if (!IsPostBack)
        {
            hdnBackPageMnu.Value = Request.Url.ToString();
            this.Title = "Ess_" + "Transfer Employee to Shift";
        }
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        vwReportForm.Visible = false;
        // The report view is shown before SetReportParam sets the report's parameters.
        vwReportViewer.Visible = true;
        SetReportParam();
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        clearControls();
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        vwReportViewer.Visible = false;
        vwReportForm.Visible = true;
        // Returning to the form also resets every input, so an earlier selection is not kept.
        clearControls();


    }

    protected void btnBackToPage_Click(object sender, EventArgs e)
    {
        // Both branches send the same query parameters and differ only in their order.
        if (Request.QueryString["ParentId"] == null)
        {
            Response.Redirect("TransferEmployeeByShift.aspx?ParentId=" + hdnMenuSelId.Value + "&ID=" + MenuID + "&Mode=Child&TransferBack=True");
        }
        else
        {
            Response.Redirect("TransferEmployeeByShift.aspx?ID=" + MenuID + "&Mode=Child&ParentId=" + hdnMenuSelId.Value + "&TransferBack=True");
        }
    }


    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        SetGradeSearchValues();
    }


    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        SetBranchSearchValues();
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        SetDeptSearchValues();
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        SetDivSearchValues();
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        SetUnitSearchValues();
    }


    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        SetCategorySearchValues();
    }


    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        SetGroupSearchValues();
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SetEmpSearchValues();
    }
    protected void cboShiftCode_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The label text is replaced each time the selection changes.
        lblShiftTime.Text = getShiftTime(cboShiftCode.SelectedValue);
    }


}
