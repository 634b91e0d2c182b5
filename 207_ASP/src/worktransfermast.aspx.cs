/*
 * Moves approval work from one approver to another. Picking a current and a new approver fills two
 * hidden fields, and their change handlers copy the values into labels. Once both labels are set,
 * the grid is rebound with the approver levels found for the current approver's number. Checking
 * rows copies the new approver into hidden grid cells, and saving turns each checked row into a
 * WorkLoad record, temporary or permanent. Labels, hidden fields, the session's "Provider" and
 * "WorkLoadId" values and fixed cell positions carry the state between these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
//***Include Data Objects Namespace.
using System.Data.SqlClient;
using SpineCommon;
using WebConnection;
using SpineWorkFlow;
using System.Text;

public partial class WorkTransferMast : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt from the session's "Provider" value in each handler that uses it, since the page
    /// object does not outlive a request.
    /// </summary>
    private WorkLoad objWorkload;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, so a message shows only for the postback that set it.
        lblErr.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            string sEmpCode = General.GetCurrentEmp();
            General.ValidateRoleEmp("2,3");
            if (General.ApplyGRBR_Restriction())
            {
                hdnCallFrm.Value = "hr";
            }

            // Keeps the incoming menu query string so that a successful save can redirect back
            // with it.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != "")
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            // Runs only on the first load, so the transfer type chosen by the user survives
            // postbacks.
            FillCombo();
        }
    }
    protected void hdnModule_ValueChanged(object sender, EventArgs e)
    {

    }
    protected void txtHFld_ValueChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Rescans every row rather than just the one that was clicked. Checked rows get the new
    /// approver's tokens, and unchecked rows are reset to "0" and an empty name. The "0" matters
    /// because btnSave rejects a row whose new approver code is 0. For example, if the label splits
    /// into ["A", "17"], each checked row gets "17" in cell 5 and "A" in cell 6.
    /// </summary>
    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox chkItem;
        if (lblNewApprover.Text != "")
        {
            string[] separators = SpineCommon.GlobalFunctions.getSplitChar();
            string[] str1 = lblNewApprover.Text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkItem = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));
                if (chkItem != null)
                {
                    if (chkItem.Checked == true)
                    {
                        // Indexing [1] needs the new approver label to split into at least two
                        // tokens.
                        GridView1.Rows[i].Cells[5].Text = str1[1];
                        GridView1.Rows[i].Cells[6].Text = str1[0];

                    }
                    else
                    {
                        GridView1.Rows[i].Cells[5].Text = "0";
                        GridView1.Rows[i].Cells[6].Text = "";
                    }
                }
            }
        }
        else
        {
            Message.ShowError(this, "* New Approver can not be blank.", "Error");
        }
    }

    /// <summary>
    /// The header box ticks only rows whose first cell is enabled, but unticking clears every row.
    /// Each row step calls chkItem_CheckedChanged, which scans all rows again, so n rows mean n
    /// full passes that give the same result as one. Any exception sends the user to the error
    /// page.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            int i = 0;
            
            CheckBox chkAll = ((CheckBox)GridView1.HeaderRow.FindControl("chkAll"));
            if (chkAll.Checked == true)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    // The chkAll variable is reused here to hold each row's own checkbox.
                    chkAll = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));
                    if (GridView1.Rows[i].Cells[0].Enabled == true)
                    {
                        chkAll.Checked = true;
                        chkItem_CheckedChanged(sender, e);
                    }
                }
            }
            else
            {
                if (chkAll.Checked == false)
                {
                    for (i = 0; i < GridView1.Rows.Count; i++)
                    {
                        chkAll = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));
                        chkAll.Checked = false;
                        chkItem_CheckedChanged(sender, e);
                    }
                }
            }

        }
        catch (Exception ex2)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Header cells are matched by their lowercased field name, so the renaming does not depend on
    /// column order.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        int i;
        if (e.Row.RowIndex == -1)  // Header Row
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "apr_level_id":
                        e.Row.Cells[i].Text = "Approver Level Id";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "apr_emp_code":
                        e.Row.Cells[i].Text = "Approver Emp Code";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "apr_level_name":
                        e.Row.Cells[i].Text = "Approver Level";
                        e.Row.Cells[i].Width = new Unit(40, UnitType.Percentage);
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Current Approver Name";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                        break;
                    case "newapproverid":
                        e.Row.Cells[i].Text = "New Approver id";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "newapprover":
                        e.Row.Cells[i].Text = "New Approver Name";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                        break;
                    default:
                        break;
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1 )
            {
                // Data rows hide cells by position instead. The data source must therefore put the
                // level id, the current approver code and the new approver id in columns 1, 2 and
                // 5, the same positions btnSave reads.
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[5].Visible = false;
            }
        }
    }

    /// <summary>
    /// HtmlEncode is applied before the value goes into the label, and the later splits work on
    /// this encoded text. The grid's rows depend only on the current approver, so the new approver
    /// here only decides whether a refresh happens.
    /// </summary>
    protected void hdnNewEmp_ValueChanged(object sender, EventArgs e)
    {
        this.lblNewApprover.Text = Server.HtmlEncode(hdnNewEmp.Value); 
        if (lblCurrApprover.Text != "" && lblNewApprover.Text != "")
        {
            string[] separators = SpineCommon.GlobalFunctions.getSplitChar();
            string[] str1 = lblCurrApprover.Text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            if (str1.Length < 1)
            {

            }
            else
            {
                objWorkload = new WorkLoad(Convert.ToString(Session["Provider"]));
                // The second token of the current approver label, converted to an int, selects
                // which approver levels SqlDataSource1 will return.
                objWorkload.ApproverList(ref SqlDataSource1, Convert.ToInt32(str1[1]));
            }
            // DataBind runs even when the split produced no tokens.
            GridView1.DataBind();
        }
    }
    /// <summary>
    /// Mirrors hdnNewEmp_ValueChanged, so the grid refreshes in whichever order the two approvers
    /// are chosen.
    /// </summary>
    protected void hdnCurrEmp_ValueChanged(object sender, EventArgs e)
    {
        this.lblCurrApprover.Text = Server.HtmlEncode(hdnCurrEmp.Value);
        if (lblCurrApprover.Text != "" && lblNewApprover.Text != "")
        {
            string[] separators = SpineCommon.GlobalFunctions.getSplitChar();
            string[] str1 = lblCurrApprover.Text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            if (str1.Length < 1)
            {

            }
            else
            {
                objWorkload = new WorkLoad(Convert.ToString(Session["Provider"]));
                objWorkload.ApproverList(ref SqlDataSource1, Convert.ToInt32(str1[1]));
            }
            GridView1.DataBind();
        }
    }
    protected void txtNewHFld_ValueChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Only the first letter of each entry is stored, as "T" or "P", when a row is saved.
    /// </summary>
    private void FillCombo()
    {
        dpConvType.Items.Clear();
        dpConvType.Items.Add("Temporary");
        dpConvType.Items.Add("Permanent");
        dpConvType.Text = "Temporary";
    }

    /// <summary>
    /// Save and Clear are shown only while the grid has rows to act on.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            btnSave.Visible = true;
            btnClear.Visible = true;
        }
        else
        {
            btnSave.Visible = false;
            btnClear.Visible = false;

        }
    }
    /// <summary>
    /// Both approver labels must be set before any row is processed. Rows are then handled in grid
    /// order.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (lblCurrApprover.Text == "")
            {
                Message.ShowError(this, "* Current Approver can not be blank.", "Error");
                return;
            }
            if (lblNewApprover.Text == "")
            {
                Message.ShowError(this, "* New Approver can not be blank.", "Error");
                return;
            }
            
            
                objWorkload = new WorkLoad(Convert.ToString(Session["Provider"]));
                CheckBox chkItem;
                int i = 0;
                bool isSelected = false;
                string notSaved = "";
                StringBuilder sbTranMast = new StringBuilder();
                // One log table collects the descriptions of all rows that were saved and is
                // written once after the loop.
                DataTable dt = SettingsLog.CreateSettingsLogTable("Admin", "Workflow -> Work Transfer");
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    // Emptied for each row, so every log entry describes exactly one transfer.
                    sbTranMast.Remove(0, sbTranMast.Length);
                    chkItem = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));
                    if (chkItem != null && chkItem.Checked == true)
                    {
                        // Cell 2 supplies both the approver code and the old approver code.
                        objWorkload.ApproverEmpCode = Convert.ToInt32(GridView1.Rows[i].Cells[2].Text);
                        objWorkload.ApproverLevelId = Convert.ToInt32(GridView1.Rows[i].Cells[1].Text);
                        objWorkload.AprFlag = dpConvType.Text.Substring(0, 1);
                        objWorkload.NewApproverCode = Convert.ToInt32(GridView1.Rows[i].Cells[5].Text);
                        objWorkload.OldApproverCode = Convert.ToInt32(GridView1.Rows[i].Cells[2].Text);
                        objWorkload.TransDt = System.DateTime.Today.Date;
                        objWorkload.TransTime = GlobalFunctions.getDateTimeNow();
                        objWorkload.IsRevoke = "N";
                        // If the session value is absent, Convert.ToInt32 yields 0.
                        objWorkload.WorkLoadId = Convert.ToInt32(Session["WorkLoadId"]); 
                        // This return leaves the loop in the middle. Rows saved before it stay
                        // saved, and saveSettingsLog is not reached for them.
                        if (objWorkload.NewApproverCode == 0 || objWorkload.OldApproverCode == 0)
                        {
                            Message.ShowError(this, "New Approver/Old Approver can not be blank.", "Error");
                            return;
                        }

                        bool blnSave = objWorkload.SaveWorkLoadMast();
                        if (!blnSave)
                        {
                            // Names of levels that failed to save build up here as a
                            // comma-separated list.
                            notSaved = notSaved + GridView1.Rows[i].Cells[3].Text + ", ";
                        }
                        else
                        {
                            isSelected = true;
                            sbTranMast.Append("For Approver Level : ");
                            sbTranMast.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[3].Text).Trim());
                            sbTranMast.Append("-");
                            sbTranMast.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[1].Text).Trim());
                            sbTranMast.Append(" Approver : ");
                            sbTranMast.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[6].Text).Trim());
                            sbTranMast.Append("-");
                            sbTranMast.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[5].Text).Trim());
                            sbTranMast.Append(" is Transferred ");
                            sbTranMast.Append(objWorkload.AprFlag == "T" ? "Temporarily" : "Permanently");
                            sbTranMast.Append(" in place of Approver : ");
                            sbTranMast.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[4].Text).Trim());
                            sbTranMast.Append("-");
                            sbTranMast.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[2].Text).Trim());

                            //update settingslog dataset for log purpose
                            SettingsLog.InsertUpdateDt(dt, sbTranMast.ToString(),
                                    "WorkTransfer" + i, "", "C", "1");
                        }
                    }
                }

                saveSettingsLog(dt);

                // Success needs at least one saved row and no failures. If, say, three rows are
                // checked and one fails, the info message is shown instead, with the same text
                // used when nothing was checked.
                if (isSelected && notSaved == "")
                {
                    Message.ShowSuccess(this, "Record saved successfully", "Success");
                    Response.Redirect("WorkTransfer.aspx?" + hdnBackPageMnu.Value );
                }
                else
                {
                    Message.ShowInfo(this, "Please select a record.", "Info");
                }
        }
        catch (Exception ex2)
        {
        }
    }
    /// <summary>
    /// Resets the approver values and messages so that the next selections start from empty labels.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        hdnNewEmp.Value = "";
        hdnCurrEmp.Value = "";
        this.lblCurrApprover.Text = "";
        this.lblNewApprover.Text = "";
        lblErr.Text = "";
        lblMsg.Text = "";
        GridView1.DataSource = null;
        
    }
    /// <summary>
    /// A page theme can only be assigned during PreInit or earlier, which is why this is not done
    /// in Page_Load.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Writes one UserWebLog entry per table row that has a newValue, reusing one object and
    /// overwriting its fields each time. Every entry is stamped with the current employee, user
    /// type 2, the current time and the client's address.
    /// </summary>
    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    UserWebLog webLog = new UserWebLog();

                    for (int i = 0; i < dr.Length; i++)
                    {
                        webLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        webLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        webLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        webLog.Emp_code = General.GetCurrentEmp();
                        webLog.UserType = Convert.ToByte(2);
                        webLog.LogDate = GlobalFunctions.getDateTimeNow();
                        // Val reads the leading number of the text, so "12abc" gives 12 and
                        // non-numeric text gives 0.
                        webLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        webLog.UserIP = Request.UserHostAddress;
                        webLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Rebinds with the same current-approver lookup that the hidden-field handlers use, so a new
    /// page shows the same data.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        if (lblCurrApprover.Text != "" && lblNewApprover.Text != "")
        {
            string[] separators = SpineCommon.GlobalFunctions.getSplitChar();
            string[] str1 = lblCurrApprover.Text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            if (str1.Length < 1)
            {

            }
            else
            {
                objWorkload = new WorkLoad(Convert.ToString(Session["Provider"]));
                objWorkload.ApproverList(ref SqlDataSource1, Convert.ToInt32(str1[1]));
            }
            GridView1.DataBind();
        }

    }
}
