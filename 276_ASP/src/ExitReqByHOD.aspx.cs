/*
 * Lists the resignation requests that the current employee applied for as head of department, and
 * lets them start a new exit request, open one for editing, delete selected ones, or filter the
 * list. FillGrid has ResignRequest configure SqlDataSource1 for the current employee and then
 * builds a FilterExpression from the employee box and the search field. Most events call FillGrid
 * again, so the filter is rebuilt on each postback. Row binding renames headers and hides id
 * columns by the index constants below. DataBound disables the checkbox cell of non-editable
 * records, and the Delete and select-all handlers respect that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

using System.Data;
using System.Data.SqlClient;
using SpineCommon;

using BrasaRo;
using System.Text;
using SpineWorkFlow;
public partial class MISHR_ExitReqByHOD : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    // Column-related:
    private const int mChk = 0; 
    /// <summary>
    /// Cell positions in GridView1 rows, which must stay in step with the grid's column order. Some
    /// handlers use the literal indexes 2, 4 and 6, which equal mSrNo, memp_name and memp_code.
    /// </summary>
    private const int mEdit = 1;
    private const int mSrNo=2;
    private const int mResigPropDt=3;
    private const int memp_name=4;
    private const int memp_t_code = 5;
    private const int memp_code=6;
    private const int mLastWorkingDt=7;
    private const int mHrcomments=8;
    private const int mRemark=9;
    private const int mApprovedDt=10;
    private const int mQsheet_id=11;
    private const int mRevoke_remark=12;

    // Declarations:
    WorkFlowRules objWorkFlow=null;
    /// <summary>
    /// Recreated inside each handler that uses them; a new page object serves every request, so
    /// nothing here survives between postbacks.
    /// </summary>
    ResignRequest ObjResignRequest = null;
    CheckBox chk = null;
    DataTable dt = null;
    // End of Declarations

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so text from an earlier postback never lingers.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (!IsPostBack)
        {

            // The access check is skipped when the path or query contains "ShwNoMsg". Otherwise a
            // result of 0 stops loading before the grid is filled.
            if (!(Convert.ToString(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query).Contains("ShwNoMsg")))
            {
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;
            }

            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Saved as "mnusr=<value>" and appended to every redirect to ExitReq.aspx. When
                // mnusr is absent the field stays empty and the redirect URL ends with a bare "&".
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            FillGrid();
        }
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme is set in PreInit because ASP.NET accepts a Page.Theme change only up to this
        // stage.
        this.Page.Theme = General.LoadTheme();
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // This event raised when the Menu item is clicked
        // Parameter "e.Item" is of System.Web.UI.WebControls.MenuItem type..
        bool blnDone = false;
        if (e.Item.Text.Trim() == "Add New")
        {
            var strArr = new string[] { "-" };
            string[] strMod;
            string strEmpCode = null;
            if (txtEmp.Text.Trim() == "")
            {
                Message.ShowError(this, "* Employee Name can not be blank ", "Error");
                return;

            }
            else
            {
                // The employee box is expected to read "Name - Code". Splitting "Name - 1024" on
                // "-" gives ["Name ", " 1024"], and Convert.ToInt32 accepts " 1024" despite the
                // spaces. A name containing a hyphen would shift the code to a later piece.
                strMod = txtEmp.Text.Split(strArr, StringSplitOptions.RemoveEmptyEntries);
                strEmpCode = Convert.ToString(strMod[1]);
            }
            objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            ObjResignRequest = new ResignRequest(Convert.ToString(Session["Provider"]));
            // Three workflow checks run in turn: the exit route exists for the employee, approvers
            // resolve for a pending application, and the rule itself is defined. The first failure
            // shows its message and stops.
            if (!(objWorkFlow.ValidateWorkflow((int)WorkFlowRules.Modules.ExitApp, Convert.ToInt32(strEmpCode))))
            {
                Message.ShowError(this, "* Exit Route Approvers are not defined for selected employee, Contact administrator."
              , "Error");
                return;
            }
            if (!(objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(Information.Val(strEmpCode)), (int)SpineWorkFlow.WorkFlowRules.Modules.ExitApp, (int)WorkFlowRules.Status.Pending)))
            {
                Message.ShowError_UP(this, "Exit Route Approvers are not properly defined for selected employee, Contact administrator."
              , "Error");
                return;
            }
            if (!objWorkFlow.ValidateWorkflowRule((int)WorkFlowRules.Modules.ExitApp))
            {
                Message.ShowError_UP((this), "Workflow is not properly defined, Contact your administrator.", "Error");
                return;
            }
            // Check whether Exit Application is already applied or not
            
            if (ObjResignRequest.validateEntryExists(Convert.ToInt32(Information.Val(strEmpCode))) == false)
            {
                // Together with the check below, this blocks the redirect when an entry exists. It
                // also blocks when no entry exists but validateEntryExistsforLastApr still reports
                // one.
                if (ObjResignRequest.validateEntryExistsforLastApr(Convert.ToInt32(Information.Val(strEmpCode))))
                {
                    Message.ShowError(this, "* You have already applied for resign application for this employee.", "Error");
                    return;
                }
            }

            // Check whether Exit Clearance Route Is defined for selected employee
            if (!objWorkFlow.ValidateWorkflow((int)WorkFlowRules.Modules.ExitClearanceRoute, Convert.ToInt32(strEmpCode)))
            {
                Message.ShowError(this, "* Exit Clearance Approvers are not defined for selected employee, Contact administrator."
              , "Error");
                return;
            }
            if (ObjResignRequest.validateEntryExists(Convert.ToInt32((Information.Val(strEmpCode)))))
            {
                Message.ShowError(this, "* You have already applied for resign application for this employee.", "Error");
            }
            else
            {
                // Only reached after every check passes; ExitReq.aspx receives the encoded
                // employee code and requester "HOD".
                Response.Redirect("ExitReq.aspx?EmpCode=" + General.EncodeData(strEmpCode) 
                    + "&req=" + General.EncodeData("HOD")
                    + "&" + hdnBackPageMnu.Value);
            }
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            ObjResignRequest = new ResignRequest(Convert.ToString(Session["Provider"]));
            // Only rows whose checkbox is both enabled and checked are deleted.
            // GridView1_DataBound disables the checkbox for records that are not editable.
            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chk.Enabled)
                {
                    if (chk.Checked)
                    {
                        ObjResignRequest.DeleteResigReq(Convert.ToInt32(Information.Val(GridView1.Rows[i].Cells[2].Text)), Convert.ToInt32(Information.Val(GridView1.Rows[i].Cells[4].Text)),Convert.ToInt32(Information.Val(GridView1.Rows[i].Cells[(int)mQsheet_id].Text)));
                        blnDone = true;
                    }
                }

            }
            if (blnDone)
            {
                // The grid is re-filtered only when at least one row was deleted; otherwise the
                // user is asked to select a record.
                FillGrid();

            }
            else
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // HiddenField1 holds the filter panel state across postbacks: "0" shows view 0 and "1"
            // hides it. The branch matches on Item.Value, so relabelling Menu1.Items[2].Text does
            // not stop later toggles from matching.
            if (HiddenField1.Value == "0")
            {
                MultiView1.ActiveViewIndex = 0;
                HiddenField1.Value = "1";
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if (HiddenField1.Value == "1")
            {
                MultiView1.ActiveViewIndex = -1;
                HiddenField1.Value = "0";
                Menu1.Items[2].Text = " Filter Data";
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {

        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
            dt = new DataTable();
            ObjResignRequest = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
            // Each returned App_ID is compared with the serial number in cell 2 of every grid row,
            // so the work grows with records times rows.
            dt = ObjResignRequest.getNonEditableRecords((int)SpineWorkFlow.WorkFlowRules.Modules.ExitApp);
            if ((dt != null))
            {
                for (int j = 0; j <= dt.Rows.Count - 1; j++)
                {
                    for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
                    {
                        // Concatenating with "" turns a DBNull App_ID into an empty string instead
                        // of throwing.
                        if (dt.Rows[j]["App_ID"] + "" == GridView1.Rows[i].Cells[2].Text)
                        {
                            GridView1.Rows[i].Cells[0].Enabled = false;

                        }
                    }
                }
            }
        }

    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

        chk = (CheckBox)GridView1.SelectedRow.Cells[0].FindControl("chkItem");
        // Edit mode passes the hidden employee code from cell 6 and the serial number from cell 2,
        // together with isedit=1.
        Response.Redirect("ExitReq.aspx?EmpCode=" + General.EncodeData(GridView1.SelectedRow.Cells[6].Text) + "&req=" + General.EncodeData("HOD")
            + "&isedit=" + General.EncodeData("1") + "&srno=" + General.EncodeData(GridView1.SelectedRow.Cells[2].Text)
            + "&" + hdnBackPageMnu.Value);

    }
    
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // The filter is rebuilt so the new page shows the same filtered set.
        FillGrid();
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Filter Data DropDown List
            if (cboFields.Items.Count == 0)
            {
                // The search-field list is built once, from the raw column names in the header.
                // Insert(0) puts each match at the top, so the list ends up in reverse column
                // order.
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "resigpropdt":
                            cboFields.Items.Insert(0, "Resign Proposed date");
                            cboFields.Items[0].Value = "ResigPropDt";
                            break;
                        case "emp_name":
                            cboFields.Items.Insert(0, "Name");
                            cboFields.Items[0].Value = "emp_name";
                            break;
                        case "emp_t_code":
                            cboFields.Items.Insert(0, "Emp Code");
                            cboFields.Items[0].Value = "emp_t_code";
                            break;
                        case "hrcomments":
                            cboFields.Items.Insert(0, "Comments");
                            cboFields.Items[0].Value = "Hrcomments";
                            break;
                        case "remark":
                            cboFields.Items.Insert(0, "Classification");
                            cboFields.Items[0].Value = "Remark";
                            break;
                        case "approveddt":
                            cboFields.Items.Insert(0, "Resig. Accepted Date");
                            cboFields.Items[0].Value = "ApprovedDt";
                            break;
                        default:
                            break;
                    }
                }
            }
            // Headers are renamed only after the switch above, because the switch matches on the
            // original column names.
            e.Row.Cells[mResigPropDt].Text = "Resign Proposed date";
            e.Row.Cells[memp_name].Text = "Emp Name";
            e.Row.Cells[mHrcomments].Text = "Comments";
            e.Row.Cells[mRemark].Text = "Classification";
            e.Row.Cells[mApprovedDt].Text = "Resig. Accepted Date";
            e.Row.Cells[memp_t_code].Text = "Emp Code";
            e.Row.Cells[mLastWorkingDt].Text = "Left Date";
            e.Row.Cells[mSrNo].Visible = false;
            e.Row.Cells[mQsheet_id].Visible = false;
            e.Row.Cells[memp_code].Visible = false;
            e.Row.Cells[mRevoke_remark].Visible = false;
            e.Row.Cells[mChk].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mEdit].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mResigPropDt].Width = new Unit(14, UnitType.Percentage);
            e.Row.Cells[mHrcomments].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[mRemark].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[mApprovedDt].Width = new Unit(14, UnitType.Percentage);
            e.Row.Cells[memp_t_code].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[mLastWorkingDt].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[memp_name].Width = new Unit(15, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Dates are reformatted to the short date format as each data row binds.
            e.Row.Cells[mResigPropDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[mResigPropDt].Text,(int)DTFormat.ShortDate);
            e.Row.Cells[mApprovedDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[mApprovedDt].Text, (int)DTFormat.ShortDate);
            e.Row.Cells[mLastWorkingDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[mLastWorkingDt].Text, (int)DTFormat.ShortDate);
            // The text is HTML-decoded before the empty test, so a cell that only renders as
            // "&nbsp;" counts as having no revoke remark.
            if (Server.HtmlDecode(e.Row.Cells[(int)mRevoke_remark].Text).Trim() != string.Empty)
            {
                // A revoked application shows its revoke remark under the comments in a tinted
                // span, since the remark column itself is hidden below.
                e.Row.Cells[mHrcomments].Text = e.Row.Cells[(int)mHrcomments].Text + "<br/>"
                    + "<span style='background-color: rgb(255, 239, 239);'><b>[Application Revoked]</b> " + e.Row.Cells[mRevoke_remark].Text + "</span>";
            }
            e.Row.Cells[(int)mSrNo].Visible = false;
            e.Row.Cells[(int)mQsheet_id].Visible = false;
            e.Row.Cells[(int)memp_code].Visible = false;
            e.Row.Cells[(int)mRevoke_remark].Visible = false;
        }


    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        try
        {
            // FillGrid swallows its own exceptions, so this catch rarely runs.
            FillGrid();
        }
        catch (Exception ex)
        {

            SqlDataSource1.FilterExpression = "";
        }

    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            ObjResignRequest = new ResignRequest(Convert.ToString(Session["Provider"]));
            // Unlike FillGrid, this applies only the search-field filter and drops the employee
            // filter.
            ObjResignRequest.GetEmpResignationListApplyByHOD(ref SqlDataSource1, Convert.ToInt32(General.GetCurrentEmp()));
            if (txtSearch.Text!="")
            {
                // Quotes are doubled before the text goes into the DataView expression: field
                // emp_name with text "ab'c" gives "Convert( emp_name,'System.String') like
                // 'ab''c%'", a prefix match.
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception ex)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        // Ticking the header box checks only rows whose checkbox cell is enabled. Clearing it
        // unchecks every row, disabled ones included.
        chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chk.Checked == true)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[(int)mChk].Enabled)
                {
                    chk.Checked = true;
                }
            }

        }
        else if (chk.Checked == false)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chk.Checked = false;
            }
        }

    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The search text is cleared so the newly chosen field starts unfiltered. The grid is then
        // sorted ascending on that field.
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Copies the hidden value into the employee box. FillGrid later writes only the code part
        // back into HdnEmp.
        txtEmp.Text = HdnEmp.Value;
    }

    #region Private Member Functions

    private void FillGrid()
    {
        // Any failure, such as employee text without a hyphen so that strEMP[1] is out of range,
        // is swallowed, and FilterExpression keeps the value set before the failure.
        try
        {
            ObjResignRequest = new ResignRequest(Convert.ToString(Session["Provider"]));
            ObjResignRequest.GetEmpResignationListApplyByHOD(ref SqlDataSource1, Convert.ToInt32(General.GetCurrentEmp()));
            var sqlFormattedText = new StringBuilder();
            // "1=1" gives each later condition something to be joined to with AND.
            sqlFormattedText.Append("1=1");
            var strArr = new string[]{"-"};
            string[] strEMP;
            if (txtEmp.Text.Trim() != "")
            {
                strEMP = txtEmp.Text.Split(strArr, StringSplitOptions.RemoveEmptyEntries);
                HdnEmp.Value = Convert.ToString(strEMP[1]);
                sqlFormattedText.Append("AND Convert(  emp_code ,'System.String') = '" + HdnEmp.Value.Replace("'", "''") + "'");
            }
            // The search filter applies only when a field is chosen and the search text is not
            // empty.
            if (cboFields.SelectedValue != "" && txtSearch.Text != string.Empty)
            {
                sqlFormattedText.Append(" AND Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'");
            }
            // Assigned last, so the filter string is complete before the data source uses it.
            SqlDataSource1.FilterExpression = sqlFormattedText.ToString();
        }
        catch (Exception ex)
        {
        }
    }

    #endregion
}
