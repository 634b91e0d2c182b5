/*
 * Lets a user filter leave applications by date range, leave type, status and employee attributes,
 * review each application's approval stages, and then approve, reset to in process or delete the
 * checked ones. The filter hidden fields fill label texts, and GetFilterCondition turns those
 * labels into an SQL fragment. BindGridData passes that fragment, with the dates, type and status,
 * to GetLeaveApplicationworkFlow. BindGridData lays out each stage-0 application row followed by a
 * detail row that carries an HTML table of its later stages. GridView1_RowDataBound relabels,
 * hides and spans cells by the column index constants, and the row command and expand checkbox
 * toggle the detail rows. Approve_Repair and btnDelete_Click read the transaction number and
 * employee code back from hidden cells of the checked rows, and the buttons rebind afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Data;

public partial class ADM_WorkflowApplication :System.Web.UI.Page
{

    /// <summary>
    /// Created anew inside BindGridData, Approve_Repair and btnDelete_Click before each use, so no
    /// instance carries over between postbacks.
    /// </summary>
    HRLeave.EmpLeaveApp objEmpLeaveApp = null;
    /// <summary>
    /// Used only on first load, to read the attendance types that feed the leave type list.
    /// </summary>
    SpineAttendance.DailyAttendance objAtten = null;
    HRUserSetup.WebSetUp objWebsetup = null;
    /// <summary>
    /// Used by Approve_Repair to ask whether a leave's date range is locked before an approval is
    /// saved.
    /// </summary>
    SpineAttendance.DailyAttendance objDailyAttendance = null;
    /// <summary>
    /// Shared view over the attendance types. Its RowFilter is cleared after the leave type list is
    /// filled, so the view is not left filtered.
    /// </summary>
    DataView dv = new DataView();
    /// <summary>
    /// Separate view over the same workflow table as dvLeaveTrans. It is refiltered once per
    /// application to that application's later stages, without disturbing the stage-0 view being
    /// iterated.
    /// </summary>
    DataView dvWorkFlow = new DataView();
    /// <summary>
    /// Filtered to Stage=0 in BindGridData, so each row it yields is one application header row.
    /// </summary>
    DataView dvLeaveTrans = new DataView();
    /// <summary>
    /// Class-level counter used by the leave type loop in Page_Load. The other loops declare their
    /// own i.
    /// </summary>
    int i = 0;
    /// <summary>
    /// Transaction number of the application currently being expanded in BindGridData; it goes into
    /// the dvWorkFlow filter.
    /// </summary>
    int trans = 0;
    /// <summary>
    /// Receives error text by ref from the leave object calls. Approve_Repair copies it to lblMsg
    /// when a save returns false.
    /// </summary>
    string ErrorMsg = "";
    /// <summary>
    /// Set by the approve and repair buttons just before calling Approve_Repair, which uses it to
    /// choose the status and save flags.
    /// </summary>
    string CallForAction = "";


    #region gridviewTableColumn
    /// <summary>
    /// Cell indexes into GridView1 rows, and they must stay in step with the grid's column order.
    /// RowDataBound, RowCommand, chkAll, Approve_Repair and btnDelete_Click all find cells by these
    /// numbers, so shifting one column moves every lookup after it.
    /// </summary>
    private const int gchk = 0;
    private const int expand = 1;
    private const int gtransno = 2;
    private const int emp_t_Code = 3;
    private const int EmpName = 4;
    private const int Appdate = 5;
    private const int fromDate = 6;
    private const int Todate = 7;
    private const int Remark = 8;
    private const int Appdays = 9;
    private const int leaveType = 10;
    private const int Appstatus = 11;
    /// <summary>
    /// From stage through Feedback_apr the columns carry approval stage data. RowDataBound hides
    /// them because the same data is shown in the nested HTML table instead.
    /// </summary>
    private const int stage = 12;
    private const int Apr_Emp_T_Code = 13;
    private const int Apr_Emp_Name = 14;
    private const int App_date = 15;
    private const int Action_ID = 16;
    private const int Feedback_apr = 17;
    private const int WorkLogDate = 18;
    private const int WorkLogTime = 19;
    /// <summary>
    /// gemp_Code and gtransno are hidden in RowDataBound but are still read by Approve_Repair and
    /// btnDelete_Click to find the record behind a checked row.
    /// </summary>
    private const int gemp_Code = 20;
    private const int gtype1 = 21;
    private const int ghalftype1 = 22;
    private const int gtype2 = 23;
    private const int ghalftype2 = 24;
    /// <summary>
    /// Empty in the grid for an application that refers to no other transaction. RowDataBound tests
    /// it against the rendered empty cell text to label cancellations.
    /// </summary>
    private const int gRefTransNo = 25;

    #endregion

    /// <summary>
    /// Working buffer and row count for GetLeaveApplicationworkFlowListToDisplay. Both are reset on
    /// every call, so one application's stages never carry into the next.
    /// </summary>
    StringBuilder sbHTMLTable = null;
    private int TableRowCount = 0;
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Cleared on every request, so a message only shows for the postback that set it.
            lblErrMsg.Text = string.Empty;
            lblMsg.Text = string.Empty;

            if (!IsPostBack)
            {
                // First load only: sets paging, shows the filter view (index 0) and fills the
                // status and leave type lists.
                GridView1.PageSize = General.GridPageSize;
                Multiview1.ActiveViewIndex = 0;
                this.chkHahflymodeSL.Visible = false;
                cboStatus.Items.Clear();
                // The blank first item allows the status filter to be left empty. "I" is
                // preselected, so the first search lists applications still in process.
                cboStatus.Items.Add(new ListItem(""));
                cboStatus.Items.Add(new ListItem("Approved", "A"));
                cboStatus.Items.Add(new ListItem("In Process", "I"));
                cboStatus.Items.Add(new ListItem("Rejected", "R"));
                cboStatus.Items.Add(new ListItem("Lapsed", "L"));
                cboStatus.Items.Add(new ListItem("Cancelled", "C"));
                cboStatus.SelectedValue = "I";
                cboLeaveType.Items.Clear();
                cboLeaveType.Items.Add(new ListItem(""));
                {
                    var withBlock = new HRUserSetup.WebSetUp();
                    // FillLeaveSetting runs on the same object before
                    // GetAllAllowedLeaveTypes_LeaveSettings is asked for the allowed types, and it
                    // is given the session's employee grade.
                    withBlock.FillLeaveSetting(Convert.ToString(Session["EmpGrade"]), false);

                    objAtten =
                        new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
                    dv.Table = objAtten.FillAttenType(false).Tables[0];
                    string strLt = null;
                    strLt = withBlock.GetAllAllowedLeaveTypes_LeaveSettings("");
                    if (strLt != string.Empty)
                    {
                        // Turns a comma list into quoted SQL-style values, e.g. CL,SL becomes
                        // 'CL','SL', giving the filter SpineType IN('CL','SL'). When the allowed
                        // list is empty, no leave types are added beyond the blank item.
                        strLt = "'" + strLt.Replace(",", "','") + "'";
                        dv.RowFilter = "SpineType IN(" + strLt + ")";
                        dv.RowStateFilter = DataViewRowState.CurrentRows;
                        for (i = 0; i <= dv.Count - 1; i++)
                            cboLeaveType.Items.Add(new ListItem(Convert.ToString(dv[i]["UserAttenType"])));
                        // Removes the filter so later users of dv see every row again.
                        dv.RowFilter = "";
                    }
                }

                // A head-of-department call searches the LeaveEmployee list and skips the role
                // check. Every other call validates roles 3 and 5 and searches Employee. The
                // hdnFilterCond name is handed to the client search so it can apply the current
                // filter.
                if ((Convert.ToString(this.hdnCall.Value ?? "") == "hod"))
                {
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','LeaveEmployee','hdnFilterCond')");
                }
                else
                {
                    General.ValidateRoleEmp("3,5");
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");
                }

                // Loads the web setup once, on first load. The delete setting is kept in a hidden
                // field, which holds it across postbacks.
                this.objWebsetup = new HRUserSetup.WebSetUp(Session["Provider"].ToString());
                this.objWebsetup.ReturnWebSetup();

                this.hdnHRDeleteLeaveapp_Wrkflw.Value = Convert.ToString(this.objWebsetup.HRDeleteLeaveapp_Wrkflw);

                // Setting "N" hides the Delete button for the life of the page.
                if (this.hdnHRDeleteLeaveapp_Wrkflw.Value == "N")
                {
                    this.btnDelete.Visible = false;
                }


            }

        }
        catch (Exception ex)
        {
            // Stores the exception where the error page can read it, then redirects there.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void Page_PreInit(object sender, EventArgs e)
    {

        // Page.Theme may only be set during PreInit or earlier, which is why this handler exists.
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Copies the picked grade list into its label and clears the employee label, because a new
    /// grade filter drops any single-employee choice.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }

        if ((lGrade.Text != ""))
        {
            // One trailing comma and then one leading comma are stripped, e.g. ",G1,G2," becomes
            // "G1,G2", before the list reaches BuiltSqlString.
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
        // Recomputed even when the grade was cleared, so removing a filter also removes its
        // clause.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as HdnGrade_ValueChanged for branches: copy, clear the employee label, trim the
    /// edge commas, rebuild hdnFilterCond.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }

        if ((lBranch.Text != ""))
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
    /// Builds an " and ..." SQL fragment from every non-empty filter label. Code lists are quoted,
    /// and id lists are passed through BuiltNumericList. E.g. grade "G1,G2" and division "4" give "
    /// and empinfo.gr_code in ('G1','G2') and empinfo.divisionid in (4)". An empty result means no
    /// extra restriction.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strBuilder = new StringBuilder();
        if ((lGrade.Text != ""))
        {
            // Grade, branch and department are text codes, so they go through BuiltSqlString for
            // quoting.
            strBuilder.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if ((lBranch.Text != ""))
        {
            strBuilder.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if ((lDept.Text != ""))
        {
            strBuilder.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if ((lDivision.Text != ""))
        {
            // Division, group, category, unit and employee are numeric ids, so only parseable
            // numbers reach the SQL.
            strBuilder.Append(" and empinfo.divisionid in (" + BuiltNumericList(lDivision.Text) + ")");
        }
        if ((lGroup.Text != ""))
        {
            strBuilder.Append(" and empinfo.Groupid in (" + BuiltNumericList(lGroup.Text) + ")");
        }
        if ((lCategory.Text != ""))
        {
            strBuilder.Append(" and empinfo.Categoryid in (" + BuiltNumericList(lCategory.Text) + ")");
        }
        if ((lUnit.Text != ""))
        {
            strBuilder.Append(" and empinfo.Unitid in (" + BuiltNumericList(lUnit.Text) + ")");
        }
        if ((lEmp.Text != ""))
        {
            strBuilder.Append(" and empinfo.emp_code in (" + BuiltNumericList(lEmp.Text) + ")");
        }
        // For the HR call, the session's AllowALL and RestrictALL strings are joined on with And,
        // whatever they hold.
        if (hdnCall.Value == "HR")
        {
            strBuilder.Append(" And ");
            strBuilder.Append(Convert.ToString(Session["AllowALL"]));
            strBuilder.Append(" And ");
            strBuilder.Append(Convert.ToString(Session["RestrictALL"]));            
        }
        return strBuilder.ToString();
    }
    
    /// <summary>
    /// Splits on commas (dropping empty entries) and wraps each value in single quotes, doubling
    /// any quote inside. E.g. "A,O'B" becomes 'A','O''B'.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder strBuilder = new StringBuilder();
        string[] strfile;
        string strFiletype;
        string[] SplitWord = { ",",};
        strfile = mStr.Split(SplitWord, StringSplitOptions.RemoveEmptyEntries);
        foreach (string strArrayFileType_loopVariable in strfile)
        {
            strFiletype = strArrayFileType_loopVariable;
            strBuilder.Append("'"+ strFiletype.Replace("'", "''") + "',");
        }
        if (strBuilder.ToString() != "")
        {
            if (strBuilder.ToString().Substring(strBuilder.ToString().Length - 1, 1) == "")
            {
                strBuilder.Remove(strBuilder.Length - 1, 1);
            }
        }
        string strReturn;
        // Drops the comma left after the last quoted value.
        strReturn = strBuilder.ToString().Substring(0, (strBuilder.ToString().Length - 1));
        return strReturn;
    }

    /// <summary>
    /// Keeps only the entries that parse as long, trimmed and comma-joined. E.g. "12, x,7" becomes
    /// "12,7".
    /// </summary>
    private string BuiltNumericList(string mStr)
    {
        StringBuilder strBuilder = new StringBuilder();
        long number;
        foreach (string strValue in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (long.TryParse(strValue.Trim(), out number))
            {
                if (strBuilder.Length > 0)
                {
                    strBuilder.Append(",");
                }
                strBuilder.Append(number);
            }
        }
        // With no valid number it returns NULL, and an SQL "in (NULL)" matches no rows, so an
        // all-invalid list filters everything out rather than nothing.
        return strBuilder.Length > 0 ? strBuilder.ToString() : "NULL";
    }
    /// <summary>
    /// Same steps as the grade handler, applied to departments.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }
        if ((lDept.Text != ""))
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
    /// Same steps as the grade handler, applied to divisions; the ids later pass through
    /// BuiltNumericList.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }

        if ((lDivision.Text != ""))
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
    /// Same steps as the grade handler, applied to units.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }

        if ((lUnit.Text != ""))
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
    /// Same steps as the grade handler, applied to categories.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }
        if ((lCategory.Text != ""))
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
    /// Same steps as the grade handler, applied to groups. It recomputes hdnFilterCond only when
    /// the group text is non-empty.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }

        if ((lGroup.Text != ""))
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
    /// Sets the employee list without clearing the other labels, so the employee ids are ANDed with
    /// any grade, branch or other filters already chosen.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = HdnEmp.Value;
        if ((lEmp.Text != ""))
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

    protected void cboLeaveType_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowHidechkSLHalfpaymode();
    }

    /// <summary>
    /// The half-pay mode checkbox is shown only while the selected leave type's value is exactly
    /// "SL".
    /// </summary>
    private void ShowHidechkSLHalfpaymode()
    {
        this.chkHahflymodeSL.Visible = false;
        if (this.cboLeaveType.SelectedValue == "SL")
        {
            this.chkHahflymodeSL.Visible = true;
        }
    }
    /// <summary>
    /// Clears every filter hidden field and label, the dates and the leave type, so the next search
    /// starts unfiltered.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        if (cboLeaveType.Items.Count > 0)
        {
            cboLeaveType.SelectedIndex = 0;
        }
        txtLeaveFromDate.Text = "";
        txtLeaveToDate.Text = "";
        if (cboStatus.Items.Count > 0)
        {
            // Index 1 is "Approved", given the order in which Page_Load adds the status items.
            cboStatus.SelectedIndex = 1;
        }
    }
    /// <summary>
    /// Searches only when both dates are filled in. Any other failure shows a generic message
    /// instead of leaving the page.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            if ((txtLeaveFromDate.Text.Trim() != "" && txtLeaveToDate.Text.Trim() != ""))
            {
                BindGridData();
            }
            else
            {
                lblErrMsg.Text = "* From Date and To Date Mandatory";
            }
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = "* Unable to process Data please Contact administrator";
        }
    }

    /// <summary>
    /// Fetches all matching rows, then builds ExlReport with two rows per application: the stage-0
    /// row, then a detail row whose emp_Name holds an HTML table of that application's later
    /// stages. E.g. transno 15 with stages 1 and 2 gives a header row plus one detail row holding a
    /// two-row table. Because each application takes two data rows, a grid page of N rows shows
    /// about N/2 applications.
    /// </summary>
    private void BindGridData()
    {
        DataTable dt = new DataTable();
        DataTable dt1 = new DataTable();
        try
        {
            objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
            DataRow dr;
            
            string LeaveType = cboLeaveType.SelectedValue;
            string frDate = txtLeaveFromDate.Text;
            string toDate = txtLeaveToDate.Text;           
            string Condition = GetFilterCondition();
            string Astatus = cboStatus.SelectedValue;
            
            DataSet dsTypewiseProcessApp = new DataSet();
            dsTypewiseProcessApp = objEmpLeaveApp.GetLeaveApplicationworkFlow (LeaveType,frDate, toDate, Condition, Astatus);
           dt1 = dsTypewiseProcessApp.Tables[0];

            if (dt1.Rows.Count > 0)
            {
                // AsDataView gives two independent views, so refiltering dvWorkFlow inside the
                // loop leaves the stage-0 iteration intact.
                dvLeaveTrans = dt1.AsDataView();
                dvLeaveTrans.RowFilter = "Stage=0";
                dvWorkFlow = dt1.AsDataView();
                DataTable ExlReport = new DataTable();
                // Clone copies only the schema, so ExlReport starts empty with the same columns
                // the grid binds to.
                ExlReport = dvLeaveTrans.Table.Clone();
                foreach (DataRowView drv in dvLeaveTrans)
                {
                    trans = Convert.ToInt32(drv.Row["transno"]);
                    // Limits the second view to the non-zero stages of the current application.
                    dvWorkFlow.RowFilter = "Stage<>0 and transno =" + trans;
                    ExlReport.ImportRow(drv.Row);
                    // The detail row sets only emp_Name. Its other columns stay empty, and
                    // RowDataBound uses that, together with type1, to decide how to show it.
                    dr = ExlReport.NewRow();
                    dr["emp_Name"] = GetLeaveApplicationworkFlowListToDisplay(dvWorkFlow);
                    ExlReport.Rows.Add(dr);
                    //for listview for smal devive
                    if (Convert.ToString(dr["emp_Name"]).StartsWith("<table"))
                    {
                        ExlReport.Rows[ExlReport.Rows.Count - 1]["type1"] = "-";
                    }
                }
                
                // Switches to the results view (index 1) only when rows were found.
                GridView1.DataSource = ExlReport;
                GridView1.DataBind();
                Multiview1.ActiveViewIndex = 1;
            }
            else
            {
                // On no rows the current view is left as it is and only the message is set.
                lblMsg.Text = "* No Records Found";
                return;
            }
            

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Returns to the filter view and resets the expand checkbox, since detail rows start hidden on
    /// the next bind.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Multiview1.ActiveViewIndex = 0;
        chkExpand.Checked = false;
        chkExpand.Text = "Expand All";
    }
    /// <summary>
    /// Checking the header box checks only rows whose first cell is enabled; RowDataBound enables
    /// it only for In Process rows. Unchecking clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int gridrow = 0;
        CheckBox chkallbox = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        CheckBox chkdetailbox;
        if (chkallbox.Checked == true)
        {
            for (gridrow = 0; gridrow < GridView1.Rows.Count; gridrow++)
            {
                chkdetailbox = (CheckBox)GridView1.Rows[gridrow].FindControl("chkItem");
                if (GridView1.Rows[gridrow].Cells[0].Enabled == true)
                {
                    chkdetailbox.Checked = true;
                }
            }
        }
        else if (chkallbox.Checked == false)
        {
            for (gridrow = 0; gridrow < GridView1.Rows.Count; gridrow++)
            {
                chkdetailbox = (CheckBox)GridView1.Rows[gridrow].FindControl("chkItem");
                chkdetailbox.Checked = false;
            }
        }
    }

    /// <summary>
    /// Renders the given stages as an HTML table with one row per stage, under a fixed header. It
    /// returns an empty string when there are no stages or when anything throws, and BindGridData
    /// then stores that empty text in the detail row.
    /// </summary>
    private string GetLeaveApplicationworkFlowListToDisplay(DataView dvWorkFlowCount)
    {
        try
        {
            sbHTMLTable = new StringBuilder();
            TableRowCount = dvWorkFlowCount.Count;
            if (TableRowCount > 0)
            {
                sbHTMLTable.Append("<table class='lvDetailTable'>");
                sbHTMLTable.Append("<tr>");

                #region Table Header
                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("Stage");
                sbHTMLTable.Append("</th>");

                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("Approver Code");
                sbHTMLTable.Append("</th>");

                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("Approver Name");
                sbHTMLTable.Append("</th>");

                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("Request Date");
                sbHTMLTable.Append("</th>");

                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("Action");
                sbHTMLTable.Append("</th>");

                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("Remark");
                sbHTMLTable.Append("</th>");

                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("View On");
                sbHTMLTable.Append("</th>");

                sbHTMLTable.Append("</tr>");
                #endregion

                for (int i = 0; i < TableRowCount; i++)
                {
                    // Action_ID 0, 2, 3 and 4 map to In Process, Approved, Rejected and Lapsed;
                    // any other value leaves the Action cell empty.
                    int Action_ID = Convert.ToInt32(dvWorkFlowCount[i]["Action_ID"]);
                    string strAction = "";
                    sbHTMLTable.Append("<tr>");

                    sbHTMLTable.Append("<td>");
                    sbHTMLTable.Append(dvWorkFlowCount[i]["Stage"]);
                    sbHTMLTable.Append("</td>");

                    sbHTMLTable.Append("<td>");
                    sbHTMLTable.Append(dvWorkFlowCount[i]["Apr_Emp_T_Code"]);
                    sbHTMLTable.Append("</td>");

                    sbHTMLTable.Append("<td>");
                    sbHTMLTable.Append(dvWorkFlowCount[i]["Apr_Emp_Name"]);
                    sbHTMLTable.Append("</td>");

                    sbHTMLTable.Append("<td>");
                    sbHTMLTable.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dvWorkFlowCount[i]["App_date"]), 6));
                    sbHTMLTable.Append("</td>");

                    sbHTMLTable.Append("<td>");
                    if (Action_ID == 0)
                        strAction = "In Process";
                    else if (Action_ID == 2)
                        strAction = "Approved";
                    else if (Action_ID == 3)
                        strAction = "Rejected";
                    else if (Action_ID == 4)
                        strAction = "Lapsed";

                    sbHTMLTable.Append(strAction);
                    sbHTMLTable.Append("</td>");

                    sbHTMLTable.Append("<td>");
                    sbHTMLTable.Append(dvWorkFlowCount[i]["Feedback_apr"]);
                    sbHTMLTable.Append("</td>");

                    sbHTMLTable.Append("<td>");
                    // The View On column is built from the WorkLogTime value alone, shown as a
                    // date followed by a time.
                    sbHTMLTable.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dvWorkFlowCount.Table.Rows[i]["WorkLogTime"]), 133) + " " + SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(dvWorkFlowCount.Table.Rows[i]["WorkLogTime"]), 110));
                    sbHTMLTable.Append("</td>");

                    sbHTMLTable.Append("</tr>");
                }
                sbHTMLTable.Append("</table>");
            }
            return sbHTMLTable.ToString();
        }
        catch (Exception ex)
        {
            return string.Empty;
        }
    }
    /// <summary>
    /// The header gets captions and pixel widths. Data rows get formatted dates, status words,
    /// half-day notes and detail row layout. Then the same technical columns are hidden in both
    /// kinds of row, so headers and cells stay aligned.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {            
            Literal ltrl;
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[expand].Text = "+/-";
                e.Row.Cells[emp_t_Code].Text = "Emp Code";
                e.Row.Cells[EmpName].Text = "Emp Name";
                e.Row.Cells[Appdate].Text = "Apply Date";
                e.Row.Cells[fromDate].Text = "From Date";
                e.Row.Cells[Todate].Text = "To Date";
                e.Row.Cells[leaveType].Text = "Leave Type";
                e.Row.Cells[Appstatus].Text = "Application status";

                e.Row.Cells[expand].Width = new Unit(5,UnitType.Pixel);
                e.Row.Cells[emp_t_Code].Width = new Unit(23, UnitType.Pixel);
                e.Row.Cells[EmpName].Width = new Unit(230, UnitType.Pixel);
                e.Row.Cells[Appdate].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[fromDate].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[Todate].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[leaveType].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[Appstatus].Width = new Unit(80, UnitType.Pixel);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Decoded so the stage table stored in emp_Name can be recognised and rendered as
                // markup further down.
                e.Row.Cells[EmpName].Text = Server.HtmlDecode(e.Row.Cells[EmpName].Text);
                e.Row.Cells[Appdate].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(e.Row.Cells[Appdate].Text ?? ""), 6);
                e.Row.Cells[fromDate].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(e.Row.Cells[fromDate].Text ?? ""), 6);
                e.Row.Cells[Todate].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(e.Row.Cells[Todate].Text ?? ""), 6);
                e.Row.Cells[gchk].Enabled = true;

                // Detail rows marked "-" by BindGridData start hidden until expanded.
                if (Server.HtmlDecode(e.Row.Cells[gtype1].Text).Trim() == "-")
                {
                    e.Row.Visible = false;
                }

                // Maps the status codes from the data to the same words used in the status filter
                // list.
                if (e.Row.Cells[Appstatus].Text == "R")
                {
                    e.Row.Cells[Appstatus].Text = "Rejected";
                }
                else if (e.Row.Cells[Appstatus].Text == "A")
                {
                    e.Row.Cells[Appstatus].Text = "Approved";
                }
                else if (e.Row.Cells[Appstatus].Text == "I")
                {
                    e.Row.Cells[Appstatus].Text = "In Process";
                }
                else if (e.Row.Cells[Appstatus].Text == "L")
                {
                    e.Row.Cells[Appstatus].Text = "Lapsed";
                }
                else if (e.Row.Cells[Appstatus].Text == "C")
                {
                    e.Row.Cells[Appstatus].Text = "Cancelled";
                }

                // Only In Process applications can be selected for approve, repair or delete. The
                // check compares the word produced just above.
                if (e.Row.Cells[Appstatus].Text != "In Process")
                {
                    e.Row.Cells[gchk].Enabled = false;
                }

                //for listview for smal devive
                if (Server.HtmlDecode(e.Row.Cells[EmpName].Text).StartsWith("<table"))
                {
                    ltrl = new Literal();
                    ltrl.Text = Server.HtmlDecode(e.Row.Cells[EmpName].Text);
                    e.Row.Cells[EmpName].ColumnSpan = Appstatus;
                  

                    e.Row.Cells[EmpName].Controls.Add(ltrl);

                    e.Row.Cells[EmpName].CssClass = "lvNoLeftPad "; // to display no space from left margin
                    e.Row.Cells[gchk].Visible = false;
                    e.Row.Cells[expand].Visible = false;
                    e.Row.Cells[emp_t_Code].Visible = false;
                    e.Row.Cells[Appdate].Visible = false;
                    e.Row.Cells[fromDate].Visible = false;
                    e.Row.Cells[Todate].Visible = false;
                    e.Row.Cells[Remark].Visible = false;
                    e.Row.Cells[Appdays].Visible = false;
                    e.Row.Cells[leaveType].Visible = false;
                    e.Row.Cells[Appstatus].Visible = false;
                    e.Row.Cells[WorkLogDate].Visible = false;
                    e.Row.Cells[WorkLogTime].Visible = false;
                    e.Row.Cells[gtype1].Visible = false;
                    e.Row.Cells[gtype2].Visible = false;
                    e.Row.Cells[ghalftype1].Visible = false;
                    e.Row.Cells[ghalftype2].Visible = false;
                }
                // Half-day flags add a note under the day count, e.g. "1.5" with ghalftype1 "F"
                // shows "1.5<br>1st Half". The second half flag can add a second line.
                if (e.Row.Cells[ghalftype1].Text == "S")
                {
                    e.Row.Cells[Appdays].Text = e.Row.Cells[Appdays].Text + "<br>2nd Half";
                }
                else if (e.Row.Cells[ghalftype1].Text == "F")
                {

                    e.Row.Cells[Appdays].Text = Convert.ToString(e.Row.Cells[Appdays].Text + "<br>1st Half");
                }
                if (e.Row.Cells[ghalftype2].Text == "S")
                {
                    e.Row.Cells[Appdays].Text = Convert.ToString(e.Row.Cells[Appdays].Text + "<br>2nd Half");
                }
                else if (e.Row.Cells[ghalftype2].Text == "F")
                {
                    e.Row.Cells[Appdays].Text = Convert.ToString(e.Row.Cells[Appdays].Text + "<br>1st Half");
                }
                // "&nbsp;" is how the grid shows an empty cell, so this tests whether the
                // application refers to another transaction.
                if (e.Row.Cells[Appstatus].Text == "Cancelled" && e.Row.Cells[gRefTransNo].Text == "&nbsp;")
                {
                    e.Row.Cells[Appstatus].Text = "Approved/Cancelled";
                }
                if (e.Row.Cells[Appstatus].Text == "Approved" && e.Row.Cells[gRefTransNo].Text != "&nbsp;")
                {
                    e.Row.Cells[Appstatus].Text = "Cancelled Approved";
                }
                // Hides detail rows whose application had no later stages, since
                // GetLeaveApplicationworkFlowListToDisplay returned empty text for them.
                if (e.Row.Cells[EmpName].Text.Trim() == "")
                {
                    e.Row.Visible = false;
                }
            }

            // Hiding these columns after the branches above also covers detail rows, and doing it
            // for the header too keeps the column counts equal.
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {

                e.Row.Cells[WorkLogDate].Visible = false;
                e.Row.Cells[WorkLogTime].Visible = false;
                e.Row.Cells[gemp_Code].Visible = false;
                e.Row.Cells[gtype1].Visible = false;
                e.Row.Cells[gtype2].Visible = false;
                e.Row.Cells[ghalftype1].Visible = false;
                e.Row.Cells[ghalftype2].Visible = false;

                e.Row.Cells[gtransno].Visible = false;
                e.Row.Cells[stage].Visible = false;
                e.Row.Cells[Apr_Emp_T_Code].Visible = false;
                e.Row.Cells[Apr_Emp_Name].Visible = false;
                e.Row.Cells[App_date].Visible = false;
                e.Row.Cells[Action_ID].Visible = false;
                e.Row.Cells[Feedback_apr].Visible = false;
                e.Row.Cells[gRefTransNo].Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Toggles the detail row that BindGridData placed directly after the clicked application row,
    /// flipping its type1 marker between "-" (hidden) and "+" (shown).
    /// </summary>
    protected void Gridview1_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        try
        {
            int rowindex;
            string type1;
            if (e.CommandName == "-")
            {

                // The detail row is taken to be one grid row below the command's row index.
                rowindex = Convert.ToInt32(e.CommandArgument) + 1;
                type1 = GridView1.Rows[rowindex].Cells[gtype1].Text;
                if (type1 == "-")
                {
                    GridView1.Rows[rowindex].Visible = true;
                    GridView1.Rows[rowindex].Cells[gtype1].Text = "+";
                }
                else if (type1 == "+")
                {
                    GridView1.Rows[rowindex].Visible = false;
                    GridView1.Rows[rowindex].Cells[gtype1].Text = "-";
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Paging rebinds from the database with the current filters, so detail rows come back hidden.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindGridData();
    }
    /// <summary>
    /// Runs the chosen action on the checked rows. On success it rebinds first and sets the message
    /// afterwards, so the success text shows even if BindGridData sets "No Records Found".
    /// </summary>
    protected void btnApprove_Click(object sender, EventArgs e)
    {
        try
        {
            CallForAction = "Approve";
            if (Approve_Repair(CallForAction) == true)
            {
                BindGridData();
                lblMsg.Text = "Approve process completed successfully";
            }
            txtHrRemark.Text = string.Empty;
            ddlAction.SelectedIndex = -1;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Sets every checked application back to In Process. Here the message is set before
    /// BindGridData, so when no rows remain the "No Records Found" text replaces it.
    /// </summary>
    protected void btnRepair_Click(object sender, EventArgs e)
    {
        try
        {
            CallForAction = "Repair";
            if (Approve_Repair(CallForAction) == true)
            {
                lblMsg.Text = "Repair Process Completed Successfully";
                BindGridData();
            }
            txtHrRemark.Text = string.Empty;
            ddlAction.SelectedIndex = -1;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// For each checked row, it loads the application by its transaction number, sets the current
    /// employee as final approver with the HR remark, and saves it. Approve uses the action
    /// dropdown's status and true save flags; Repair forces status "I" with false flags. It returns
    /// true once any checked row has been processed, whatever SaveFill returned, and returns false
    /// when none are checked.
    /// </summary>
    private bool Approve_Repair(string callFor)
    {
        bool IsSelected = false;
        bool IsSuccess = false;
        int TransNo = 0;
        try
        {
            objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
            objDailyAttendance = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {

                CheckBox cb = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (cb.Checked)
                {
                    IsSelected = true;

                    // The transaction number comes from the hidden gtransno cell, so the column
                    // constants must match the grid for the right record to be changed.
                    TransNo = Convert.ToInt32(GridView1.Rows[i].Cells[gtransno].Text??"");
                    // Fields are reset and refilled for each transaction before the new values are
                    // assigned, so the values set afterwards are the ones saved and nothing
                    // carries over from the previous row.
                    objEmpLeaveApp.ResetFields();
                    objEmpLeaveApp.TransNo = TransNo;
                    objEmpLeaveApp.CallFill_LeaveApp(ref ErrorMsg);
                    objEmpLeaveApp.FinalApproverEmpCode = General.GetCurrentEmp();
                    objEmpLeaveApp.AdminFeedback = txtHrRemark.Text;

                    objEmpLeaveApp.EmpCode = Convert.ToInt32(GridView1.Rows[i].Cells[gemp_Code].Text);

                    // Only an approve action is checked against locked days, using the leave dates
                    // on the filled object. The first locked row ends the whole run with false,
                    // and rows saved before it stay saved.
                    if (ddlAction.SelectedValue == "A")
                    {
                        if (objDailyAttendance.chkIsDayLock(Convert.ToInt32(GridView1.Rows[i].Cells[gemp_Code].Text), objEmpLeaveApp.LeaveFromDate, objEmpLeaveApp.LeaveToDate) == true)
                        {
                            lblMsg.Text = "Can not approve request as selected record is locked by admin.";
                            return false;
                        }
                    }

                    if (callFor == "Approve")
                    {
                        objEmpLeaveApp.AppStatus = ddlAction.SelectedValue;
                        if (objEmpLeaveApp.SaveFill(false, ref ErrorMsg,true,true) == false)
                        {
                            lblMsg.Text = ErrorMsg;
                        }
                    }
                    else if (callFor == "Repair")
                    {
                        // Repair returns the application to In Process whatever the action
                        // dropdown holds.
                        objEmpLeaveApp.AppStatus = "I";
                        if (objEmpLeaveApp.SaveFill(false, ref ErrorMsg, false,false) == false)
                        {
                            lblMsg.Text = ErrorMsg;
                        }

                    }
                    // Set even when SaveFill failed, so a failed save still triggers the caller's
                    // rebind, with lblMsg holding the last ErrorMsg.
                    IsSuccess = true;

                }
            }
            // Nothing was checked: the prompt is shown and false is returned, so the caller does
            // not rebind.
            if (IsSelected == false)
            {
                lblMsg.Text = "* Please Select Atleast one Record ";
                return IsSuccess;
            }


            return IsSuccess;
        }
        catch (Exception ex)
        {
            // Any exception ends the loop and returns whatever success had been reached so far,
            // without a message.
            return IsSuccess;
        }
    }
    /// <summary>
    /// Deletes each checked application by its hidden transaction number, then rebinds. The button
    /// is hidden when the web setup says "N".
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
            bool IsSelected = false;
            int TransNo = 0;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox cb = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (cb.Checked)
                {
                    IsSelected = true;
                    TransNo = Convert.ToInt32(GridView1.Rows[i].Cells[gtransno].Text);


                    objEmpLeaveApp.TransNo = TransNo;
                    objEmpLeaveApp.DeleteLeaveApp(ref ErrorMsg);

                }
            }
            // Rebinds before testing the selection, so the "select at least one" prompt set
            // afterwards replaces any message set by BindGridData.
            BindGridData();
            if (IsSelected == false)
            {
                lblMsg.Text = "* Please Select Atleast one Record ";
                return;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Updates the checkbox caption, then flips every detail row individually: hidden rows ("-")
    /// are shown and shown rows ("+") are hidden. A row opened separately therefore closes when
    /// Expand All is checked.
    /// </summary>
    protected void chkAExpand_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if ((chkExpand.Checked == true))
            {
                chkExpand.Text = "Collapse All";
            }
            else
            {
                chkExpand.Text = "Expand All";
            }
            foreach (GridViewRow rw in GridView1.Rows)
            {
                // Only detail rows carry "-" or "+" in type1, so application rows are left
                // untouched by this loop.
                if (rw.Cells[gtype1].Text == "-")
                {
                    rw.Visible = true;
                    rw.Cells[gtype1].Text = "+";
                }
                else if (rw.Cells[gtype1].Text == "+")
                {
                    rw.Visible = false;
                    rw.Cells[gtype1].Text = "-";
                }

            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
