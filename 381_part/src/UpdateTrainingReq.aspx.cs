/*
 * Lists records loaded by TrainingInvitation into SqlDataSource1 and GridView1, and lets the user
 * tick rows and approve them. On save, each ticked row has its training ID checked for free seats
 * and then has its invitation ID passed to ApproveTraining. After that the grid is reloaded. The
 * query string of the first request is kept in a hidden field so the back button can return with
 * it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineEssData;
using BrasaRo;
public partial class Training_UpdateTrainingReq : System.Web.UI.Page
{

    #region "Global Variable"

    /// <summary>
    /// Column positions in GridView1; they must match the order of columns from SqlDataSource1,
    /// because cells are read by index in RowDataBound and btnSave_Click.
    /// </summary>
    const Int32 cChk = 0;
    const Int32 cemp_t_code = 1;
    const Int32 cemp_name = 2;
    const Int32 cTT_ID = 3;
    const Int32 cTR_NAME = 4;
    const Int32 cTT_INVDATE = 5;
    const Int32 cTT_WILLING = 6;
    const Int32 cTT_STATUS = 7;
    const Int32 cTR_ID = 8;
    /// <summary>
    /// A new instance is built in both FillGrid and btnSave_Click, so nothing is carried across
    /// postbacks in it.
    /// </summary>
    TrainingInvitation obj;
    private TrainingRequest objTraining = null;
    #endregion

    #region "Properties"
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected new AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)Context.ApplicationInstance; }
    }
    #endregion

    #region "Page events"
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            General.ValidateRoleEmp("3,8");
            SpineEssData.SpineEssData objSpine = new SpineEssData.SpineEssData();
            objSpine.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            // Splitting on "?" with empty entries removed turns
            // ".../UpdateTrainingReq.aspx?mnusr=5" into two parts and stores "mnusr=5". With no
            // query string, or with more than one "?", the hidden field stays empty.
            string strUrl = HttpContext.Current.Request.Url.AbsoluteUri;
            string[] sep = { "?" };
            string[] parts = strUrl.Split(sep, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 2)
            {
                hdnBackPageMnu.Value = parts[1];
            }


            // A missing mnusr value is passed as an empty string.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            lblHeader.Text = lblHeader.Text + " - Revoke Rejected Application";

            // Binding runs only on the first load; postbacks use the rows kept in view state.
            FillGrid();
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            tblAprDetls.Visible = false;
        }
        else
        {
            lblMsg.Text = "";
            tblAprDetls.Visible = true;
        }

    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // ID and status cells are hidden rather than removed, so btnSave_Click can still read
            // their Text by column index.
            e.Row.Cells[cTT_ID].Visible = false;
            e.Row.Cells[cTT_WILLING].Visible = false;
            e.Row.Cells[cTT_STATUS].Visible = false;
            e.Row.Cells[cTR_ID].Visible = false;
            e.Row.Cells[cemp_t_code].Text = "Employee Name";
            e.Row.Cells[cemp_name].Text = "Employee Code";
            e.Row.Cells[cTR_NAME].Text = "Training";
            e.Row.Cells[cTT_INVDATE].Text = "Invite Date";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cTT_ID].Visible = false;
            e.Row.Cells[cTT_WILLING].Visible = false;
            e.Row.Cells[cTT_STATUS].Visible = false;
            e.Row.Cells[cTR_ID].Visible = false;
            // Replaces the raw date text of each data row with its formatted form.
            e.Row.Cells[cTT_INVDATE].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cTT_INVDATE].Text, 6);
        }

    }
    #endregion

    #region "Methods"

    // Fill Grid - To Fill Grid
    private void FillGrid()
    {

        try
        {
            obj = new TrainingInvitation(Convert.ToString(Session["Provider"]));
            obj.GetCancelTREmpListByHR(ref SqlDataSource1);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {

            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region "Events"
    protected void btnSave_Click(object sender, EventArgs e)
    {

        try
        {
            obj = new TrainingInvitation(Convert.ToString(Session["Provider"]));
            CheckBox chkItem = null;
            var blnExists = false;
            for (int intRow = 0; intRow < GridView1.Rows.Count; intRow++)
            {
                // Each grid row is expected to hold a CheckBox with ID chkItem.
                chkItem = (CheckBox)GridView1.Rows[intRow].FindControl("chkItem");

                if (chkItem.Checked == true)
                {
                    blnExists = true;
                    // Set on obj before every ApproveTraining call.
                    obj.WillingToAtten = 3; // Status
                    // Conversion.Val parses the leading number of the hidden cell, e.g. "12" gives
                    // 12 and non-numeric text gives 0. The first ticked row without seats stops
                    // the loop, so rows approved before it stay approved and the grid is not
                    // reloaded.
                    if (obj.CheckTrainingSeats(Convert.ToInt32(Conversion.Val(GridView1.Rows[intRow].Cells[cTR_ID].Text ?? ""))) == false)
                    {
                        Message.ShowError(this, "* Seats are not available for the selected training.", "Error");
                        return;
                    }
                    obj.ApproveTraining(Convert.ToString(GridView1.Rows[intRow].Cells[cTT_ID].Text ?? ""));
                }
            }
            // When no row was ticked, only a message is shown and the grid is unchanged.
            if (blnExists == false) { Message.ShowInfo(this, "Please select a record.", "Info"); return; }

            // Resets the status list and rebinds so the grid shows the data after approval.
            ddlStatus.SelectedIndex = 0;
            FillGrid();
        }
        catch (Exception ex)
        {

            // The exception is stored for ErrorPage.aspx, and the redirect passes false so the
            // response is not ended at once.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the list page with the query string saved on the first load.
        Response.Redirect("ViewInvitedEmp.aspx?" + hdnBackPageMnu.Value, false);
    }

    #endregion
}
