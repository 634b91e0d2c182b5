/*
 * Lists employee documents, or with a reqFr query value an employee list, filtered by company,
 * grade, branch, department, division, unit, category, group, employee and date ranges, and shows
 * RDLC employment reports. Picker controls post comma-separated selections into hidden fields.
 * Each ValueChanged handler copies them into a matching label and trims stray commas.
 * GetFilterCondition turns the labels into SQL "and" clauses that FillGrid passes to
 * EmpPersonalDetail. FillGrid binds GridView1 (documents) or GridView2 (employees) and switches
 * MultiView1 between entry, list and report views. hdnIsActive records which report is showing, so
 * the back button returns to the right view.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;
using BridaFen;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Linq;
using SpineCommon;
using System.Xml.Linq;

using System.Security.Cryptography;

using Microsoft.Reporting.WebForms;
using System.Text.RegularExpressions;

public partial class EmpDocReports : System.Web.UI.Page
{
    #region " Global Declaration "
    /// <summary>
    /// Cell positions of GridView1 columns. RowDataBound renames headers and hides cells by these
    /// indexes, so they must follow the order of the grid's columns.
    /// </summary>
    private const int cEmp_t_code = 0;
    private const int cEmp_name = 1;
    private const int cMM_NAME = 2;
    private const int cME_DOCNAME = 3;
    private const int cSubDt = 4;
    private const int cME_COMPLETED = 5;
    private const int cApproverRemark = 6;
    private const int cDo_join = 7;
    private const int cGrade = 8;
    private const int cBranch = 9;
    private const int cDesigName = 10;
    private const int cUnitName = 11;
    private const int cGroupName = 12;
    private const int cCategoryName = 13;
    private const int cDivisionName = 14;

    /// <summary>
    /// Created again from Session["Provider"] in FillGrid and btnPrint_Click before each data call.
    /// </summary>
    private BridaFen.EmpPersonalDetail ObjEmpPD = null;
    /// <summary>
    /// Set to true only by the Excel export, so RowDataBound leaves out the view and preview links.
    /// A new page instance starts each request with false.
    /// </summary>
    private Boolean isRemoveLink = false;

    private BridaFen.EmpInfo objEmpInfo = null;
    /// <summary>
    /// Document folder path rebuilt for every data row in RowDataBound, and again inside
    /// GeneratePdfPreview, which overwrites it with the same value.
    /// </summary>
    string AdminEmpDocRptEmpDoc_DocPath = "";
    private String mEmp_Code = "";
    #endregion

    #region " Page Events "
    /// <summary>
    /// This sub is used to initialize page and page controls. 
    /// It also used to handle runtime events of the page controls.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so a message from the previous request is
        // not shown again.
        lblMsg.Text = ""; lblErrMsg.Text = ""; lblMsg1.Text = ""; lblErrMsg1.Text = "";
        if (!IsPostBack)
        {
            // Role and page-access checks come before any control setup; when access returns 0 the
            // method stops and the form is left unprepared.
            General.ValidateRoleEmp("3,18");
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) { return; }
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // Any non-empty decoded reqFr value switches the page into employee-list mode below.
            // FillGrid also compares it with "EmploymentForm" to pick the employee query.
            if (Convert.ToString(Request.QueryString["reqFr"] ?? "") != "")
            {
                hdnCall.Value = General.DecodeData(Convert.ToString(Request.QueryString["reqFr"] ?? ""));
            }
            trDocview.Visible = false;
            trEmpview.Visible = false;
            GridView2.PageSize = General.GridPageSize;
            // Employee-list mode hides the authorize, order-by, column-choice and submission-date
            // rows and the Excel button, because only the document report reads them.
            if (hdnCall.Value != "")
            {
                trAuthorize.Visible = false;
                trOrderBy.Visible = false;
                trShowMasterColumn.Visible = false;
                trsubmitiondate.Visible = false;
                trEmpview.Visible = true;
                btnExportToExcel.Visible = false;
            }
            else
            {
                trDocview.Visible = true;
            }
            // Runs before the dropdowns are filled; it also resets rdoEmp and hdnEmpStatus to "1".
            EmptyFields();
            ddlIsAuthorize.Items.Add(new ListItem("Yes", "Y"));
            ddlIsAuthorize.Items.Add(new ListItem("No", "N"));
            // The blank first entry is the default, so an empty value goes to
            // EmployeeDocumentReports until Yes or No is picked.
            ddlIsAuthorize.Items.Insert(0, new ListItem("", ""));
            // FillGrid maps these by SelectedIndex, not by value: 0 sorts by empinfo.emp_name and
            // 1 by EMPMILESTONE.SubDt.
            ddlOrderby.Items.Add(new ListItem("Employee Name", "Emp_name"));
            ddlOrderby.Items.Add(new ListItem("Submission Date", "SubDt"));

            rdoEmp.Items[1].Selected = true;
            // hdnEmpStatus carries the status value that FillGrid passes to both data calls.
            hdnEmpStatus.Value = "1";
            MultiView1.SetActiveView(lstEntry);
        }
    }


    /// <summary>
    /// Sets the page theme.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme can only be assigned in PreInit; ASP.NET throws if Page.Theme is set later in
        // the life cycle.
        Page.Theme = General.LoadTheme();
    }
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            // An empty date box is skipped and leaves that end of the range open. The first
            // non-empty box that Information.IsDate rejects stops the search with an error.
            if( txtFromDt.Text.Trim() !="" && !Information.IsDate(txtFromDt.Text.Trim()))
            {
                Message.ShowError(this, "* Submission From date should be in dd-MMM-yy format.", "Error");
                return;
            }

            if(txtToDt.Text.Trim() !="" && !Information.IsDate(txtToDt.Text.Trim()))
            {
                Message.ShowError(this, "* Submission To date should be in dd-MMM-yy format.", "Error");
                return;
            }

            // The txtAppr boxes hold the date-of-join range, as the messages say, and they are the
            // only dates used in employee-list mode.
            if (txtApprFrmDt.Text.Trim() != ""  &&  !Information.IsDate(txtApprFrmDt.Text.Trim()))
            {
                Message.ShowError(this, "* Date of Join From date should be in dd-MMM-yy format.", "Error");
                return;
            }

            if (txtApprToDt.Text.Trim() != "" && !Information.IsDate(txtApprToDt.Text.Trim()))
            {
                Message.ShowError(this, "* Date of Join To date should be in dd-MMM-yy format.", "Error");
                return;
            }

            FillGrid();
           
        }
        catch (Exception ex)
        {
        }

    }
   
   
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Resets only the filter fields; the dropdowns, column checkboxes and any bound grid keep
        // their state.
        EmptyFields();
        
    }

    #endregion

    #region " Methods "

    /// <summary>
    /// GetFilterCondition reads the labels, so clearing them removes every picker filter from the
    /// next query.
    /// </summary>
    private void EmptyFields()
    {
        txtFromDt.Text = "";
        txtToDt.Text = "";

        txtApprFrmDt.Text = "";
        txtApprToDt.Text = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";

        // The hidden fields are cleared as well as the labels. Otherwise a later pick of the same
        // value would match the stored value and its ValueChanged event would not fire.
        HdnGrade.Value = ""; HdnBranch.Value = ""; HdnDept.Value = ""; HdnDivision.Value = ""; HdnUnit.Value = "";
        HdnCategory.Value = ""; HdnGroup.Value = ""; HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        HdnCompany.Value = string.Empty;

        txtCompanyName.Text = string.Empty;

        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        
    }


    #endregion

    #region " web control events "
    /// <summary>
    /// A non-empty grade selection clears the employee label, so grade and explicit employee
    /// filters are not combined. Then one trailing and one leading comma are stripped, for example
    /// ",A,B," becomes "A,B". Extra empty entries such as "A,,B" are dropped later by the list
    /// builders.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {

                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        // Also runs when the selection was cleared, so the grade clause disappears from the stored
        // condition.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as grade; branch codes become a quoted list on empinfo.br_code.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {

                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();

    }

    /// <summary>
    /// Same trimming as grade; department values become a quoted list on empinfo.dept.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {

                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as grade; division ids become a numeric list on empinfo.divisionid.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {

                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();

    }
    /// <summary>
    /// Same trimming as grade; unit ids become a numeric list on empinfo.Unitid.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {

                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();

    }

    /// <summary>
    /// Same trimming as grade; category ids become a numeric list on empinfo.Categoryid.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {

                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();

    }

    /// <summary>
    /// Same trimming as grade, but the stored condition is rebuilt only for a non-empty group.
    /// FillGrid calls GetFilterCondition itself, so the query still follows the current label.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {

                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }

    }
   
    /// <summary>
    /// GlobalFunctions.SetEmpStatusRDB receives the hidden field, radio list and status field by
    /// ref before the label copy. Unlike the other pickers, this one does not clear any other
    /// label.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {

                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Builds a string of " and ..." clauses for EmpPersonalDetail to add to its query; an empty
    /// string means no filter. Code columns get quoted lists and id columns get numeric lists, for
    /// example lGrade "A,B" gives " and empinfo.gr_code in ('A','B')".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder QryStr = new StringBuilder();

        // Company text has the form "Name-12". Splitting on '-' and taking the last part gives
        // "12", so the clause is " and empinfo.CompId =12". Names containing '-' still work
        // because only the last part is used.
        if (txtCompanyName.Text != string.Empty)
            QryStr.Append(" and empinfo.CompId =" + BuiltNumberString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length-1]));


        if (lGrade.Text != "")
        {
            QryStr.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            QryStr.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            QryStr.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            // Numeric lists drop entries that are not numbers, for example "3,x,5" gives "in
            // (3,5)".
            QryStr.Append(" and empinfo.divisionid in (" + BuiltNumberString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            QryStr.Append(" and empinfo.Groupid in (" + BuiltNumberString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            QryStr.Append(" and empinfo.Categoryid in (" + BuiltNumberString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            QryStr.Append(" and empinfo.Unitid in (" + BuiltNumberString(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            QryStr.Append(" and empinfo.emp_code in (" + BuiltNumberString(lEmp.Text) + ")");
        }

        // Both session values are appended as raw conditions only when both are present; if either
        // is missing, neither is added.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            QryStr.Append(" AND ");
            QryStr.Append(Convert.ToString(Session["AllowALL"]));
            QryStr.Append(" AND ");
            QryStr.Append(Convert.ToString(Session["RestrictALL"]));
            
        }

        return QryStr.ToString();
    }
    /// <summary>
    /// Splits on commas, dropping empty parts, and wraps each part in single quotes with embedded
    /// quotes doubled. For example "O'Neil,B" gives "'O''Neil','B',", and the last character is
    /// then cut to remove the trailing comma.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder x = new StringBuilder();
        string[] Str = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        string mStr1;
        foreach (string key in Str)
        {
            x.Append("'" + key.Replace("'", "''") + "',");
        }
        if (x.ToString() != "")
        {
            if (x.ToString().Substring(x.ToString().Length - 1, 1) == "")
            {
                x.Remove(x.Length - 1, 1);
            }
        }
        mStr1 = x.ToString().Substring(0, x.ToString().Length - 1);
        return mStr1;
    }

    /// <summary>
    /// Each part is trimmed and parsed as a long, and the parsed number is written back, so only
    /// plain integers reach the SQL. For example " 7, x ,12" gives "7,12"; input with no numbers
    /// gives an empty string.
    /// </summary>
    private string BuiltNumberString(string mStr)
    {
        List<string> Nums = new List<string>();
        foreach (string key in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long mNum;
            if (long.TryParse(key.Trim(), out mNum))
            {
                Nums.Add(mNum.ToString());
            }
        }
        return string.Join(",", Nums);
    }

    #endregion
    //GridView - Begin
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header captions are set here; the remark caption starts with General.HODCaption.
        // Optional columns hidden for an unchecked box must also be hidden in every data row,
        // because hiding a header cell does not hide the cells below it.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cEmp_t_code].Text = "Employee Code";        
            e.Row.Cells[cEmp_name].Text = "Employee Name";
            e.Row.Cells[cMM_NAME].Text = "Particular";
            e.Row.Cells[cME_DOCNAME].Text = "Document Name";
            e.Row.Cells[cSubDt].Text = "Submission Date";
            e.Row.Cells[cME_COMPLETED].Text = "Authorize";
            e.Row.Cells[cApproverRemark].Text = General.HODCaption + " Remark";
            e.Row.Cells[cDo_join].Text = "Joining Date";
            e.Row.Cells[cGrade].Text = "Grade";
            e.Row.Cells[cBranch].Text = "Branch";
            e.Row.Cells[cDesigName].Text = "Department";
            e.Row.Cells[cUnitName].Text = "Unit Name";
            e.Row.Cells[cGroupName].Text = "Group Name";
            e.Row.Cells[cCategoryName].Text = "Category Name";
            e.Row.Cells[cDivisionName].Text = "Division Name";

            if(!chkGrade.Checked)
            {
                e.Row.Cells[cGrade].Visible = false;
            }
            if(!chkBranch.Checked)
            {
                e.Row.Cells[cBranch].Visible = false;
            }
            if(!chkDepartment.Checked)
            {   
                e.Row.Cells[cDesigName].Visible = false;
            }
            if (!chkUnit.Checked)
            {
                e.Row.Cells[cUnitName].Visible = false;
            }
            if (!chkDivision.Checked)
            {
                e.Row.Cells[cDivisionName].Visible = false;
            }
            if (!chkCategory.Checked)
            {
                e.Row.Cells[cCategoryName].Visible = false;
            }
            if (!chkGroup.Checked)
            {
                e.Row.Cells[cGroupName].Visible = false;
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Both date cells are reformatted through GlobalFunctions.FormatDate with format code
            // 6.
            e.Row.Cells[cSubDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cSubDt].Text, 6);
            e.Row.Cells[cDo_join].Text = GlobalFunctions.FormatDate(e.Row.Cells[cDo_join].Text, 6);

            // The text is HTML-decoded because an empty bound cell holds "&nbsp;". N, Y and D
            // become No, Yes and Discard; any other code stays as it is.
            if (Server.HtmlDecode(e.Row.Cells[cME_COMPLETED].Text).Trim() == "N")
            {
                e.Row.Cells[cME_COMPLETED].Text = "No";
            }
            else if (Server.HtmlDecode(e.Row.Cells[cME_COMPLETED].Text).Trim() == "Y")
            {
                e.Row.Cells[cME_COMPLETED].Text = "Yes";
            }
            else if (Server.HtmlDecode(e.Row.Cells[cME_COMPLETED].Text).Trim() == "D")
            {
                e.Row.Cells[cME_COMPLETED].Text = "Discard";
            }
            if (!chkGrade.Checked)
            {
                e.Row.Cells[cGrade].Visible = false;
            }
            if(!chkBranch.Checked)
            {
                e.Row.Cells[cBranch].Visible = false;
            }
            if(!chkDepartment.Checked)
            {   
                e.Row.Cells[cDesigName].Visible = false;
            }
            if (!chkUnit.Checked)
            {
                e.Row.Cells[cUnitName].Visible = false;
            }
            if (!chkDivision.Checked)
            {
                e.Row.Cells[cDivisionName].Visible = false;
            }
            if (!chkCategory.Checked)
            {
                e.Row.Cells[cCategoryName].Visible = false;
            }
            if (!chkGroup.Checked)
            {
                e.Row.Cells[cGroupName].Visible = false;
            }

            // Links are added only for a row with a document name, and never during Excel export.
            if ( (Server.HtmlDecode(e.Row.Cells[cME_DOCNAME].Text).Trim() != string.Empty) && (!isRemoveLink))
            {
                // The base folder is "MileStone" or "EmpDoc". ReturnPayRollDB gives the same
                // answer as IsWebPayrollDB, so the particular name from cMM_NAME is added as a
                // subfolder only under "MileStone", for example "MileStone/Particular".
                AdminEmpDocRptEmpDoc_DocPath = General.IsWebPayrollDB() ? "MileStone" : "EmpDoc";
                AdminEmpDocRptEmpDoc_DocPath += ReturnPayRollDB() ? "/" + e.Row.Cells[cMM_NAME].Text : "";
                // The bound cell text is HTML-encoded (an empty value appears as &nbsp;), so it is
                // decoded before it is used as a file name.
                string FileName = Server.HtmlDecode(e.Row.Cells[cME_DOCNAME].Text).Trim();
                // A file that exists gets a fdm.aspx link with the encoded path and name, plus a
                // PDF preview. A missing file gets a red, non-clickable label and a row tooltip.
                if (General.CheckFileExists(General.GetUserDataPath(AdminEmpDocRptEmpDoc_DocPath, FileName)))
                {
                    StringBuilder URLStr = new StringBuilder();
                    URLStr.Append("fdm.aspx?fpath=");
                    URLStr.Append(General.EncodeData(AdminEmpDocRptEmpDoc_DocPath + "/" + FileName));
                    URLStr.Append("&fname=");
                    URLStr.Append(General.EncodeData(FileName));
                    // The preview must be built before the cell text changes below, because
                    // GeneratePdfPreview reads the file name from this same cell.
                    string strPreview = GeneratePdfPreview(e);
                    e.Row.Cells[cME_DOCNAME].Text = e.Row.Cells[cME_DOCNAME].Text + "<br/><a href='" + URLStr.ToString() + "'><span style='color:#2298FF; font-size:8pt; font-weight:normal'>(View Doc.)</span></a>" + strPreview;
                    HiddenField hdnDecDocName = (HiddenField)e.Row.FindControl("hdnDecDocName");
                }
                else
                {
                    e.Row.Cells[cME_DOCNAME].Text = e.Row.Cells[cME_DOCNAME].Text + "<br/><span style='color:#e0112d; font-size:8pt; font-weight:normal'>(View Doc.)</span>";
                    e.Row.ToolTip = "file not found";
                }

                
            }
        };
    }

    /// <summary>
    /// Returns "/MileStone" or "/EmpDoc"; only GeneratePdfPreviewOld builds paths with it.
    /// </summary>
    private string ReturnFolderName()
    {
        string mFName = "/" + Convert.ToString(General.IsWebPayrollDB() ? "MileStone" : "EmpDoc");
        return mFName;
    }

    /// <summary>
    /// Returns exactly what General.IsWebPayrollDB returns.
    /// </summary>
    private Boolean ReturnPayRollDB()
    {
        Boolean mRet = false;
        mRet = General.IsWebPayrollDB() ? true : false;
        return mRet;
    }

    /// <summary>
    /// Builds popover HTML for .pdf files under Session["MapDocPath"]. It reads cells 2 and 3 by
    /// literal index, which match cMM_NAME and cME_DOCNAME. It embeds the file when it exists, or a
    /// "Document not Found" box when it does not.
    /// </summary>
    private string GeneratePdfPreviewOld(GridViewRowEventArgs e)
    {
        StringBuilder strPreview = new StringBuilder();
        string strpath = "";
        strpath = Path.GetExtension(Convert.ToString("~/" + Session["MapDocPath"] + ReturnFolderName() + "/" + Convert.ToString(ReturnPayRollDB() ? e.Row.Cells[2].Text + "/" : "") + e.Row.Cells[3].Text));
        strpath = Convert.ToString(strpath ?? "").ToLower();
        if (strpath == ".pdf")
        {
            strPreview.Append("<div class='message1'  data-toggle='popover' data-html='true' data-container='body' " 
                + "title=\"  " + Convert.ToString(e.Row.Cells[3].Text ?? "").ToUpper() +" - ");
            strPreview.Append("Document Preview " +" <a onClick='HidePopOver();'> <i style='float:right' class='glyphicon glyphicon-remove'> </i></a> \" >");
            strPreview.Append("<div class='boxFrame'>");
            if (System.IO.File.Exists(Server.MapPath("~/" + Session["MapDocPath"] + ReturnFolderName() + "/" + Convert.ToString(ReturnPayRollDB() ? Server.HtmlDecode(e.Row.Cells[2].Text) + "/" : "")
                    + "/" + e.Row.Cells[3].Text)))
            {
                strPreview.Append("<object class='custObject' data='" + Convert.ToString(Session["MapDocPath"]) + ReturnFolderName() 
                    + "/" + Convert.ToString(ReturnPayRollDB() ? Server.HtmlDecode(e.Row.Cells[2].Text) + "/" : "") + e.Row.Cells[3].Text + "' type='application/pdf'  height='500px'></object>");
            }
            else
            {
                strPreview.Append("<div class='CustNoData'  >Document not Found</div>");
            }
            strPreview.Append("</div>");
            strPreview.Append("<span class='custPreview' title='Click on Preview to View Document' onClick='ShowPopover(this);' ><i> Preview </i></span>");
        }
        return strPreview.ToString();
    }

    /// <summary>
    /// Uses the raw cell text as the file name and takes the extension from the full path given by
    /// General.GetUserDataPath. Only ".pdf" (any case, since it is lower-cased) gets markup from
    /// General.GetPDFPreviewHtmlObject; other files give an empty string.
    /// </summary>
    private string GeneratePdfPreview(GridViewRowEventArgs e)
    {
        StringBuilder strPreview = new StringBuilder();
        string strpath = "";
        string FileName = e.Row.Cells[cME_DOCNAME].Text;
        AdminEmpDocRptEmpDoc_DocPath = General.IsWebPayrollDB() ? "MileStone" : "EmpDoc";
        AdminEmpDocRptEmpDoc_DocPath += ReturnPayRollDB() ? "/" + e.Row.Cells[cMM_NAME].Text : "";
       
        strpath = Path.GetExtension(General.GetUserDataPath(AdminEmpDocRptEmpDoc_DocPath, FileName)).ToLower();

        if (strpath == ".pdf")
        {
            strPreview.Append(General.GetPDFPreviewHtmlObject(AdminEmpDocRptEmpDoc_DocPath, FileName, "", false, 0, "", false, "",""));
        }
        return strPreview.ToString();
    }

    /// <summary>
    /// Any row selection simply re-runs the query and rebinds.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// The new page index is set before FillGrid rebinds, so the requested page is the one
    /// rendered.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        FillGrid();
    }
    //GridView - End
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Fires after each bind; an empty result shows an info message, and otherwise the status
        // labels are cleared.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";     
            lblMsg1.Text = "";
        }
    }

    /// <summary>
    /// Picks the sort column from the dropdown index and then runs one of two queries. The employee
    /// list uses only the join dates, the filter and the status; the document report uses every
    /// filter. A non-empty result is bound and the list view shown; a null or empty one shows a
    /// message and returns to the entry view.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            string OrderBy = "";
            if (ddlOrderby.SelectedIndex == 0)
            {
                OrderBy = "empinfo.emp_name";
            }
            else if (ddlOrderby.SelectedIndex == 1)
            {
                OrderBy = "EMPMILESTONE.SubDt";
            }

            ObjEmpPD = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));
            DataTable dt = null;
            if (hdnCall.Value == "EmploymentForm")
            {
                dt = ObjEmpPD.GetAllEmployee(txtApprFrmDt.Text, txtApprToDt.Text, GetFilterCondition(), Convert.ToString(hdnEmpStatus.Value ?? ""));
            }
            else
            {
                dt = ObjEmpPD.EmployeeDocumentReports(txtFromDt.Text, txtToDt.Text, txtApprFrmDt.Text, txtApprToDt.Text,
                ddlIsAuthorize.SelectedValue, GetFilterCondition(), OrderBy, Convert.ToString(hdnEmpStatus.Value ?? ""));
            }
            if (dt != null && dt.Rows.Count > 0)
            {
                if (hdnCall.Value == "EmploymentForm")
                {
                    GridView2.DataSource = dt;
                    GridView2.DataBind();
                    GridView2.PageIndex = 0;
                }
                else
                {
                    GridView1.DataSource = dt;
                    GridView1.DataBind();
                }
                MultiView1.SetActiveView(lstView);
            }
            else
            {
                Message.ShowInfo(this, "No details available", "Info");
                MultiView1.SetActiveView(lstEntry);
            }

            GridView1.PageIndex = 0;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false ends the response without aborting the thread; the exception is kept
            // in GlobalFunctions.gException for the error page.
            Response.Redirect("~/ErrorPage.aspx", false);
        }


    }

    /// <summary>
    /// Sends the grid as an HTML table with an Excel content type and an .xls attachment name.
    /// Paging is turned off and links are suppressed before FillGrid rebinds, so every row is
    /// rendered as plain text.
    /// </summary>
    protected void btnExportToExcel_Click(object sender, EventArgs e)
    {

        StringBuilder sb = new StringBuilder(); 
        try
        {            
            string htmlTable = "style='background: #638618;color:black;font-weight:bold;height:25px;'";	
            
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=Employee Document Reports.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);
                //To Export all pages
                isRemoveLink = true;
                GridView1.AllowPaging = false;
                FillGrid();
                GridView1.RenderControl(hw);
                sb = new StringBuilder();
                
                // A title row with the page's menu caption is written before the rendered table.
                sb.Append("<tr><td><b> " + Label1.Text + "</b></td></tr>"); 

                sb.Append(sw.ToString());

                // Replaces the grid's CSS class with inline styling, because the exported file
                // does not carry the site's stylesheet.
                sb.Replace("class=\"SpineTDLight\"", htmlTable);	

                Response.Output.Write(sb.ToString());
                Response.Flush();
                // Response.End stops page processing, so none of the normal page markup follows
                // the exported table.
                Response.End();              

            }
        }
        catch (Exception ex)
        {
        }

    }

    /// <summary>
    /// Left empty so GridView1.RenderControl can render outside the server form during export; the
    /// base method throws in that case.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(lstEntry);
    }

    /// <summary>
    /// GlobalFunctions.ResetEmpFilter is called with the employee hidden field and label first. The
    /// condition is then rebuilt, and the new status is stored for FillGrid.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    /// <summary>
    /// A chosen company clears the employee label, like the other group pickers.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Runs from a LinkButton inside a GridView2 row; its NamingContainer is that row, which holds
    /// the employee code in a hidden field. The dataset's tables 0 to 5 feed the report data sets
    /// Personaldetails, Qualification, Family, Driving, PreviousExp and Languages, in that order.
    /// </summary>
    protected void btnPrint_Click(object sender, EventArgs e)
    {
        try
        {
            ObjEmpPD = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));
            DataSet dt = new DataSet();

            LinkButton lnkbtn = (LinkButton)sender;
            GridViewRow gvr = (GridViewRow)lnkbtn.NamingContainer;
            Label lblempCode = (Label)gvr.FindControl("lblempCode");
            HiddenField hdnempCode = (HiddenField)gvr.FindControl("hdnempCode");
            if (hdnempCode.Value != null)
            {
                dt = ObjEmpPD.GetEmployementReportData(Convert.ToInt32(hdnempCode.Value));

                // External images must be enabled, because the photo is passed to the report as a
                // URL.
                ReportViewer1.LocalReport.EnableExternalImages = true;

                ReportViewer1.LocalReport.ReportPath = Server.MapPath("~/Reports/EmploymentReport.rdlc");
                ReportDataSource rds = new ReportDataSource();


                rds = new ReportDataSource("Personaldetails", (DataTable)dt.Tables[0]);


                ReportParameter[] param = null;
                param = new ReportParameter[1];

                objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(hdnempCode.Value));
                string uri = Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").Remove(Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").IndexOf("?"));

                string ImagePath = GetImagePart(Convert.ToString(objEmpInfo.Photo ?? ""), uri);
                // With no stored photo, General.GetImagePath is called with empty folder and name
                // to get the fallback image.
                param[0] = new ReportParameter("EmpPhoto", ImagePath != string.Empty ? ImagePath : General.GetImagePath("", "", uri + Request.ApplicationPath + "/"));


                // Parameters are set after ReportPath is assigned, since they are checked against
                // that report definition.
                ReportViewer1.LocalReport.SetParameters(param);

                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(rds);
                ReportViewer1.LocalReport.Refresh();

                // Each later data set is added alongside the first; the same report path is
                // assigned again each time.
                ReportDataSource rds2 = new ReportDataSource("Qualification", (DataTable)dt.Tables[1]);
                ReportViewer1.LocalReport.ReportPath = Server.MapPath("~/Reports/EmploymentReport.rdlc");
                ReportViewer1.LocalReport.DataSources.Add(rds2);
                ReportViewer1.LocalReport.Refresh();

                ReportDataSource rds3 = new ReportDataSource("Family", (DataTable)dt.Tables[2]);
                ReportViewer1.LocalReport.ReportPath = Server.MapPath("~/Reports/EmploymentReport.rdlc");
                ReportViewer1.LocalReport.DataSources.Add(rds3);
                ReportViewer1.LocalReport.Refresh();

                ReportDataSource rds4 = new ReportDataSource("Driving", (DataTable)dt.Tables[3]);
                ReportViewer1.LocalReport.ReportPath = Server.MapPath("~/Reports/EmploymentReport.rdlc");
                ReportViewer1.LocalReport.DataSources.Add(rds4);
                ReportViewer1.LocalReport.Refresh();

                ReportDataSource rds5 = new ReportDataSource("PreviousExp", (DataTable)dt.Tables[4]);
                ReportViewer1.LocalReport.ReportPath = Server.MapPath("~/Reports/EmploymentReport.rdlc");
                ReportViewer1.LocalReport.DataSources.Add(rds5);
                ReportViewer1.LocalReport.Refresh();

                ReportDataSource rds6 = new ReportDataSource("Languages", (DataTable)dt.Tables[5]);
                ReportViewer1.LocalReport.ReportPath = Server.MapPath("~/Reports/EmploymentReport.rdlc");
                ReportViewer1.LocalReport.DataSources.Add(rds6);
                ReportViewer1.LocalReport.Refresh();
            }
            // Shows the report view and hides the employee list. hdnIsActive "2" tells the report
            // back button to return to the list and refill it.
            MultiView1.SetActiveView(viewreport);
            trEmpview.Visible = false;
            btnBack.Visible = false;
            hdnIsActive.Value = "2";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
            return;
        }
    }

    /// <summary>
    /// Normalizes separators and keeps only the last path segment as the file name, for example
    /// "C:\Photos\12.jpg" gives "12.jpg". That name is passed to General.GetImagePath under
    /// "EmpPhotoes" with the site base URL. An empty path returns an empty string.
    /// </summary>
    private string GetImagePart(string FullImagePath, string mUri)
    {
        string image = string.Empty;
        if (FullImagePath != string.Empty)
        {
            if (FullImagePath.Contains("\\"))
            {
                FullImagePath = FullImagePath.Replace("\\", "/");
            }
            if (FullImagePath.Contains("//"))
            {
                // Replace works on non-overlapping pairs, so "///" becomes "//" rather than "/".
                FullImagePath = FullImagePath.Replace("//", "/");
            }
            if (FullImagePath.Contains("\\"))
            {
                FullImagePath = FullImagePath.Replace("\\", "/");
            }

            string[] Image = FullImagePath.Split('/');
            // Split always returns at least one element, so for a non-empty path the GetImagePath
            // branch is the one taken.
            if (Image.Length > 0)
            {
                image = General.GetImagePath("EmpPhotoes", (Image[Image.Length - 1] ?? ""), mUri + Request.ApplicationPath + "/");
            }
            else
            {
                image = FullImagePath;
            }
        }
        return image;
    }


    /// <summary>
    /// Same empty-result handling as GridView1_DataBound, for the employee list.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";     
            lblMsg1.Text = "";
        }
    }

    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    /// <summary>
    /// Same paging approach as GridView1: set the index, then rebind through FillGrid.
    /// </summary>
    protected void GridView2_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView2.PageIndex = e.NewPageIndex;
        FillGrid();
    }

    /// <summary>
    /// Shows the blank employment form, which needs a company. The Personaldetails source gets an
    /// empty string as its value, and CompName is the text before the first '-', so "Name-12" gives
    /// "Name".
    /// </summary>
    protected void btnPrintDoc_Click(object sender, EventArgs e)
    {
        if (txtCompanyName.Text.Trim() == "")
        {
            Message.ShowError(this, "* Please Select Company.", "Error");
        }
        else
        {
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportDataSource rds = new ReportDataSource();
            rds = new ReportDataSource("Personaldetails", "");
            ReportViewer1.LocalReport.ReportPath = Server.MapPath("~/Reports/EmploymentFormBlank.rdlc");


            ReportParameter[] param = null;
            param = new ReportParameter[1];
            param[0] = new ReportParameter("CompName", txtCompanyName.Text.Split('-')[0]);
            ReportViewer1.LocalReport.SetParameters(param);

            ReportViewer1.LocalReport.DataSources.Add(rds);
            MultiView1.SetActiveView(viewreport);
            // hdnIsActive "1" makes the report back button return to the entry view.
            hdnIsActive.Value = "1";
        }
    }

    /// <summary>
    /// "2" means the report came from an employee print, so the list controls are shown again and
    /// FillGrid rebinds the grid. Any other value returns to the filter entry view.
    /// </summary>
    protected void btnback_report_Click(object sender, EventArgs e)
    {

        if (hdnIsActive.Value == "2")
        {
            MultiView1.SetActiveView(lstView);
            trEmpview.Visible = true;
            btnBack.Visible = true;
            FillGrid();
        }
        else
        {
            MultiView1.SetActiveView(lstEntry);
        }

    }

}
