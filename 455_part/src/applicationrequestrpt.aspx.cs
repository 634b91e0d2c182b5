/*
 * Shows workflow request counts per work module, split into pending, approved, rejected and
 * lapsed, for either a head-of-department ("hod") or an HR ("hr") caller chosen by the encoded
 * "req" query value. Client-side pickers write comma-separated codes into hidden fields, and each
 * ValueChanged handler copies them into a label. GetFilterCondition then turns the labels into an
 * SQL "and ... in (...)" fragment. btnView_Click sends that fragment and the date range to
 * WorkFlowRules, pivots the returned rows into one grid row per module and switches to the results
 * view. Non-zero counts become links whose encoded parameters lead to AppRequestDetails.aspx.
 * Hidden fields carry state across postbacks, and the shared sb field is rebuilt at the start of
 * each filter-building method.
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
using System.Collections.Generic;
using Microsoft.VisualBasic;
using SpineCommon;
using BridaFen;
using SpineWorkFlow;
using SynoDor;



public partial class ApplicationRequestRpt : System.Web.UI.Page
{
    HomePageComp objHpcomp = null;
    /// <summary>
    /// Holds the module list on first load and the count rows in btnView_Click; page fields do not
    /// survive between requests, so each handler recreates what it needs.
    /// </summary>
    DataTable dt = null;
    WorkFlowRules objWrk = null;
    AppraisalTarget objAppraisalTarget = null;
    /// <summary>
    /// Shared by GetFilterCondition and GetFilter; each of them assigns a new builder before
    /// appending, so one call's text never leaks into the next.
    /// </summary>
    private StringBuilder sb;
    /// <summary>
    /// Column positions that match the order of the summary table built in btnView_Click, from
    /// Module_ID at 0 through Total at 6.
    /// </summary>
    private const int cModule_ID = 0;
    private const int cModule = 1;
    private const int cPending = 2;
    private const int cApproved = 3;
    private const int cRejected = 4;
    private const int cLapsed = 5;
    private const int cTotal = 6;
    /// <summary>
    /// Messages are cleared on every load; the set-up below runs only on the first request, and
    /// later postbacks rely on view state and hidden fields.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            ///////////////////// MENU BACK BUTTON CODE ///////////////////
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != String.Empty)
            {
                // Kept so the menu parameter can be appended to the details URL in
                // showAppRequestDetails_Click.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            ///////////////////// MENU BACK BUTTON CODE ///////////////////
            rdoEmp.Items[0].Selected = true;
            if (Request.QueryString["req"] != null)
            {
                // The decoded value selects the page mode; it must be set before GetFilter runs,
                // because GetFilter checks it for the hod restriction.
                HdnCallFrom.Value = General.DecodeData(Request.QueryString["req"]);
            }

            dt = new DataTable();
            objWrk = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            // GetFilter limits the list to modules present in WorkflowSummary and, in hod mode, to
            // those where the current employee is the actual approver.
            dt = objWrk.GetWorkModuleNames(GetFilter());
            if (dt != null && dt.Rows.Count > 0)
            {
                drpModule.DataSource = dt;
                drpModule.DataTextField = "WorkModule_Name";
                drpModule.DataValueField = "WorkModule_ID";
                drpModule.DataBind();
                // Inserted after binding, so its text and value are both "All", which
                // getEmpSelection and btnView_Click test for.
                drpModule.Items.Insert(0, "All");
            }

            General.GetCurrentEmp();

            // Only "hod" and "hr" are accepted; any other value, including a missing one,
            // redirects to the error page.
            if (HdnCallFrom.Value == "hod")
            {
                // In hod mode the approver picker (lEmp0 and its image) is hidden, and the
                // employee search is tied to the chosen module through getEmpSelection.
                lblEmployee0.Visible = false;
                lEmp0.Visible = false;
                imgEmp0.Visible = false;
                getEmpSelection();
            }
            else if (HdnCallFrom.Value == "hr")
            {
                // The hr path first validates the employee's role against "2,3". When the GRBR
                // restriction applies, it sets hdnCallFrm, which makes GetFilterCondition append
                // the session AllowALL and RestrictALL clauses.
                General.ValidateRoleEmp("2,3");
                if (General.ApplyGRBR_Restriction())
                {
                    hdnCallFrm.Value = "hr";
                }
                // The search popup receives the ids of the hidden fields it fills; its write into
                // HdnEmp triggers HdnEmp_ValueChanged on the next postback.
                imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','EmpStatus','hdnFilterCond','hdnEmpStatus')");
            }
            else
                Response.Redirect("~/ErrorPage.aspx", false);

            rdoEmp.Items[1].Selected = true;
            // Both status fields start at "1", the same value btnClear_Click restores.
            hdnMngStatus.Value = hdnEmpStatus.Value = "1";
            // View 0 holds the filter panel and view 1 holds the summary grid.
            MultiView1.ActiveViewIndex = 0;
        }
    }

    void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    #region Methods

    /// <summary>
    /// Used in hod mode only. When a specific module is chosen, it overwrites hdnFilterCond with
    /// the current filter plus a WorkFlow_Rule module clause, so the employee popup that reads
    /// hdnFilterCond lists matching staff. With "All", hdnFilterCond is left as it was.
    /// </summary>
    private void getEmpSelection()
    {
        if (drpModule.Items.Count > 0)
        {
            if (drpModule.SelectedValue != "All")
            {
                hdnFilterCond.Value = "";
                hdnFilterCond.Value = GetFilterCondition();
                // GetFilterCondition does not add this module clause, so any filter handler that
                // later rebuilds hdnFilterCond drops it until the module is chosen again.
                hdnFilterCond.Value += " and WorkFlow_Rule.WorkModule_ID=" + drpModule.SelectedValue;
            }

            imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','EmpStatus','hdnFilterCond','hdnEmpStatus')");
        }
    }
    /// <summary>
    /// Turns a comma-separated list into quoted SQL literals, doubling embedded single quotes and
    /// dropping empty entries. For example, "A,B'C,,D" becomes "'A','B''C','D'", and an empty or
    /// all-comma input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string sqlStr = "";
        string[] t = mStr.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        foreach (var item in t)
        {
            sqlStr += "'" + item.Replace("'", "''") + "',";
        }

        // Every item adds a trailing comma, so a non-empty result always ends with one, and this
        // removes it.
        if (sqlStr != "")
        {
            if (sqlStr.Substring(sqlStr.Length - 1, 1) == ",")
            {
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
            }
        }

        return sqlStr;
    }
    /// <summary>
    /// Each non-empty label adds one clause that starts with " and", so the result can be appended
    /// to an existing WHERE. For example, lGrade "G1,G2" and lBranch "B1" give " and
    /// empinfo.gr_code in ('G1','G2') and empinfo.br_code in ('B1')". When no label is set, the
    /// result is an empty string.
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new StringBuilder();

        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }
        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }
        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }
        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(BuiltSqlString(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltSqlString(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltSqlString(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltSqlString(lUnit.Text));
            sb.Append(")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltSqlString(lEmp.Text));
            sb.Append(")");
        }
        if (lEmp0.Text != "")
        {
            // The approver list filters on the WorkflowSummary actual-approver column, not on an
            // empinfo column like the others.
            sb.Append(" and WorkflowSummary.Apr_emp_code_actual in (");
            sb.Append(BuiltSqlString(lEmp0.Text));
            sb.Append(")");
        }

        // This reads hdnCallFrm, which is set only in Page_Load, and not HdnCallFrom. Both session
        // values must be present, and they are inserted as they stand.
        if (hdnCallFrm.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Session["AllowALL"].ToString());
                sb.Append(" AND ");
                sb.Append(Session["RestrictALL"].ToString());
            }
        }
        return sb.ToString();
    }
    #endregion

    #region Events

    /// <summary>
    /// The popup may leave one leading and one trailing comma, and this handler strips one of each,
    /// so ",G1,G2," becomes "G1,G2". The employee pick is cleared because it may no longer match
    /// the new grade.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";

            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);

                // A value of just "," becomes empty here and returns before hdnFilterCond is
                // rebuilt.
                if (lGrade.Text == "")
                    return;
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        // Unlike the branch, department, division, unit, category and group handlers, this rebuild
        // sits outside the non-empty check, so clearing the grade also removes its clause from
        // hdnFilterCond.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as the grade handler, but hdnFilterCond is rebuilt only while the branch list
    /// is non-empty.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";

            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);

                if (lBranch.Text == "")
                    return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Department list; it is trimmed and clears the employee pick just like the branch handler.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";

            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);

                if (lDept.Text == "")
                    return;
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Division list; same trimming and rebuild rule as the branch handler.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";

            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);

                if (lDivision.Text == "")
                    return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Unit list; same trimming and rebuild rule as the branch handler.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";

            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);

                if (lUnit.Text == "")
                    return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Category list; same trimming and rebuild rule as the branch handler.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";

            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);

                if (lCategory.Text == "")
                    return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Group list; same trimming and rebuild rule as the branch handler.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";

            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);

                if (lGroup.Text == "")
                    return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The hidden field, the status radio list and the status field are passed by reference
        // before lEmp is read from HdnEmp.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);

                if (lEmp.Text == "")
                    return;
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }

        // This rebuild runs even when the list is empty, so an empty employee pick also removes
        // the emp_code clause.
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        // The approver value arrives as codes, "_$_" and then further text, and only the part
        // before the separator is kept. For example, "E1,E2_$_x" keeps "E1,E2". Split always
        // returns at least one element, so t[0] exists even without the separator.
        string[] t = HdnEmp0.Value.Split(new string[] { "_$_" }, StringSplitOptions.None);
        HdnEmp0.Value = t[0];
        lEmp0.Text = HdnEmp0.Value;
        // hdnFilterCond is not rebuilt here; lEmp0 is read when GetFilterCondition next runs in
        // btnView_Click or showAppRequestDetails_Click.
        if (lEmp0.Text != "")
        {
            if (lEmp0.Text.Substring(lEmp0.Text.Length - 1, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(0, lEmp0.Text.Length - 1);

                if (lEmp0.Text == "")
                    return;
            }
            if (lEmp0.Text.Substring(0, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(1, lEmp0.Text.Length - 1);
            }
        }
    }

    /// <summary>
    /// Both the hidden fields and the labels are emptied because GetFilterCondition reads the
    /// labels while the pickers write the hidden fields.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        HdnEmp0.Value = "";

        hdnFilterCond.Value = "";

        txtFromDate.Text = "";
        txtToDate.Text = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        lEmp0.Text = "";
        if (drpModule.Items.Count > 0)
            drpModule.SelectedIndex = 0;

        rdoEmp.SelectedValue = "1";
        // The status field follows the radio value of "1" that was just set, the same starting
        // value Page_Load uses.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    /// <summary>
    /// HdnIndex gives the grid row and HdnActionId the action. The result is a "$"-delimited list
    /// such as
    /// "actionid$2$moduleid$7$modulename$Leave$count$5$fromdate$...$todate$...$filtercondition$ and
    /// ...$isHod$no". It is encoded and sent to AppRequestDetails.aspx.
    /// </summary>
    protected void showAppRequestDetails_Click(object sender, EventArgs e)
    {
        try
        {
            StringBuilder paraList = new StringBuilder();
            StringBuilder filter = new StringBuilder();

            paraList.Append("actionid$");
            paraList.Append(HdnActionId.Value);
            paraList.Append("$moduleid$");
            paraList.Append(GridView1.Rows[Convert.ToInt32(HdnIndex.Value)].Cells[0].Text);   // Module id
            paraList.Append("$modulename$");
            paraList.Append(GridView1.Rows[Convert.ToInt32(HdnIndex.Value)].Cells[1].Text);   // Module Name
            paraList.Append("$count$");

            // The action ids 0, 2, 3 and 4 match the Action_ID values pivoted in btnView_Click;
            // any other id leaves the count empty.
            if (HdnActionId.Value == "0")   // Pending
            {
                LinkButton lnkbtn = (LinkButton)GridView1.Rows[Convert.ToInt32(HdnIndex.Value)].Cells[2].FindControl("lnkBtnPending");
                paraList.Append(lnkbtn.Text);
            }
            else if (HdnActionId.Value == "2")  // Approved
            {
                LinkButton lnkbtn = (LinkButton)GridView1.Rows[Convert.ToInt32(HdnIndex.Value)].Cells[3].FindControl("lnkBtnApproved");
                paraList.Append(lnkbtn.Text);
            }
            else if (HdnActionId.Value == "3")  // Rejected
            {
                LinkButton lnkbtn = (LinkButton)GridView1.Rows[Convert.ToInt32(HdnIndex.Value)].Cells[4].FindControl("lnkBtnRejected");
                paraList.Append(lnkbtn.Text);
            }
            else if (HdnActionId.Value == "4")  // Lapsed
            {
                LinkButton lnkbtn = (LinkButton)GridView1.Rows[Convert.ToInt32(HdnIndex.Value)].Cells[5].FindControl("lnkBtnLapsed");
                paraList.Append(lnkbtn.Text);
            }

            paraList.Append("$fromdate$");      // Pass the value as it is
            // The dates are passed exactly as typed.
            paraList.Append(txtFromDate.Text);
            paraList.Append("$todate$");
            paraList.Append(txtToDate.Text);

            paraList.Append("$filtercondition$");

            paraList.Append(GetFilterCondition());

            if (HdnCallFrom.Value == "hod")
            {
                paraList.Append("$isHod$yes");
            }
            else
            {
                paraList.Append("$isHod$no");
            }

            // The false argument lets the current response finish instead of being ended at the
            // redirect.
            Response.Redirect("AppRequestDetails.aspx?paralist=" + General.EncodeData(paraList.ToString()) + "&" + hdnBackPageMnu.Value, false);
        }
        catch (Exception ex)
        {
            // Any failure, such as a non-numeric HdnIndex or a row index out of range, stores the
            // exception in gException and goes to the error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Fetches the raw counts, pivots them into the summary grid, and saves an encoded copy of the
    /// filter for the results view.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            dt = new DataTable();
            int i = 0, total = 0;
            string restrictedAppId = string.Empty;

            // The non-restricted appraisal target ids are fetched only for "All" or the module
            // value 15; otherwise an empty string is passed on.
            if (drpModule.SelectedValue == "All" || drpModule.SelectedValue == Convert.ToString(15))
            {
                // To get non restricted appraisal targets        
                objAppraisalTarget = new AppraisalTarget(Convert.ToString(Session["Provider"]));
                restrictedAppId = objAppraisalTarget.GetNonRestrictedAppraisalTargetIds();
            }

            objWrk = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            if (HdnCallFrom.Value == "hod")
            {
                // In hod mode the current employee's code scopes the counts; the hr branch passes
                // an empty string in that position instead.
                dt = objWrk.getAppRequestCount(GetFilterCondition(), txtFromDate.Text, txtToDate.Text, General.GetCurrentEmp().ToString(), hdnEmpStatus.Value, restrictedAppId);
            }
            else
            {
                dt = objWrk.getAppRequestCount(GetFilterCondition(), txtFromDate.Text, txtToDate.Text, "", hdnEmpStatus.Value, restrictedAppId);
            }

            #region "Fill Summary Data"

            // One row per module. For example, rows for module 7 with Action_ID 0 count 3 and
            // Action_ID 2 count 5 give Pending 3, Approved 5, Rejected 0, Lapsed 0 and Total 8.
            DataTable t = new DataTable();
            t.Columns.Add("Module_ID");
            t.Columns.Add("Module");
            t.Columns.Add("Pending");
            t.Columns.Add("Approved");
            t.Columns.Add("Rejected");
            t.Columns.Add("Lapsed");
            t.Columns.Add("Total");

            List<string> lModuleList = null;
            // When no rows come back, t stays empty and the bound grid has no rows, so
            // GridView1_DataBound shows the info message.
            if (dt != null && dt.Rows.Count > 0)
            {
                lModuleList = new List<string>();
                if (drpModule.SelectedValue != "All")
                {
                    lModuleList.Add(drpModule.SelectedValue);
                }
                else
                {
                    // The list also includes the "All" item itself, which the loop below skips.
                    for (i = 0; i < drpModule.Items.Count; i++)
                    {
                        lModuleList.Add(drpModule.Items[i].Value);
                    }
                }

                foreach (var item in lModuleList)
                {
                    if (item != "All")
                    {
                        DataRow[] dr1 = null;
                        // The module value goes into the filter expression unquoted, and the rows
                        // are sorted by Action_ID; a module with no rows gets no grid row.
                        dr1 = dt.Select("WorkModule_id=" + item, "Action_ID");

                        if (dr1 != null)
                        {
                            if (dr1.Length > 0)
                            {
                                DataRow DR = t.NewRow();
                                total = 0;

                                DR["Module_ID"] = dr1[0]["WorkModule_id"].ToString();
                                DR["Module"] = dr1[0]["WorkModule_Name"].ToString();
                                DR["Pending"] = "0";
                                DR["Approved"] = "0";
                                DR["Rejected"] = "0";
                                DR["Lapsed"] = "0";

                                for (i = 0; i < dr1.Length; i++)
                                {
                                    // Conversion.Val reads the leading numeric part of the text,
                                    // and a non-numeric count adds 0. The total sums every
                                    // returned row for the module, including any Action_ID outside
                                    // the four columns.
                                    total += Convert.ToInt32(Conversion.Val(dr1[i]["AppCount"].ToString()));
                                    DR["Total"] = total.ToString();

                                    if (dr1[i]["Action_ID"].ToString() == "0")
                                    {
                                        DR["Pending"] = dr1[i]["AppCount"].ToString();
                                    }
                                    else if (dr1[i]["Action_ID"].ToString() == "2")
                                    {
                                        DR["Approved"] = dr1[i]["AppCount"].ToString();
                                    }
                                    else if (dr1[i]["Action_ID"].ToString() == "3")
                                    {
                                        DR["Rejected"] = dr1[i]["AppCount"].ToString();
                                    }
                                    else if (dr1[i]["Action_ID"].ToString() == "4")
                                    {
                                        DR["Lapsed"] = dr1[i]["AppCount"].ToString();
                                    }
                                }

                                t.Rows.Add(DR);
                            }
                        }

                    }
                }
            }
            GridView1.DataSource = t;
            GridView1.DataBind();

            #endregion

            // Same layout as the tail of the details parameter list, with "$EmpStatus$" and the
            // status value added, stored encoded so it survives to the next request.
            StringBuilder filter = new StringBuilder();

            filter.Remove(0, filter.Length);
            filter.Append("$fromdate$");
            filter.Append(txtFromDate.Text);
            filter.Append("$todate$");
            filter.Append(txtToDate.Text);
            filter.Append("$filtercondition$");

            filter.Append(GetFilterCondition());

            if (HdnCallFrom.Value == "hod")
            {
                filter.Append("$isHod$yes");
            }
            else
            {
                filter.Append("$isHod$no");
            }

            filter.Append("$EmpStatus$");
            filter.Append(hdnEmpStatus.Value);

            hdnGenrateFilterCond.Value = General.EncodeData(filter.ToString());

            // Results are shown only after binding and filter encoding succeed; an exception
            // redirects instead.
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void lnkBack_Click(object sender, EventArgs e)
    {
        // Returns to the filter panel; the filters are kept because they live in controls and
        // hidden fields.
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Header and data cells 0 (module id) are hidden, and in hr mode the Total column (cell 6) is
    /// hidden too. A non-zero count becomes a getDetail link carrying its encoded action, module
    /// and count, and a zero count is disabled.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Visible = false;

            if (HdnCallFrom.Value == "hr")
            {
                e.Row.Cells[6].Visible = false;
            }
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            LinkButton lnkbtnPending = (LinkButton)e.Row.Cells[2].FindControl("lnkBtnPending");
            LinkButton lnkbtnApproved = (LinkButton)e.Row.Cells[3].FindControl("lnkBtnApproved");
            LinkButton lnkbtnRejected = (LinkButton)e.Row.Cells[4].FindControl("lnkBtnRejected");
            LinkButton lnkbtnLapsed = (LinkButton)e.Row.Cells[5].FindControl("lnkBtnLapsed");
            LinkButton lnkbtnTotal = (LinkButton)e.Row.Cells[6].FindControl("lnkBtnTotal");

            e.Row.Cells[2].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[3].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[5].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Right;

            if (lnkbtnPending != null)
            {
                if (lnkbtnPending.Text != "0")
                {
                    // Cell 0 still holds the module id text after it is hidden, so it can go into
                    // the encoded parameters.
                    lnkbtnPending.Attributes.Add("onclick", "getDetail('" + General.EncodeData("actionid$0$moduleid$" + e.Row.Cells[0].Text + "$modulename$" + e.Row.Cells[1].Text + "$count$" + lnkbtnPending.Text) + "')");
                    lnkbtnPending.Attributes.Add("class", "navigateLinkBtn");
                }
                else
                {
                    lnkbtnPending.Enabled = false;
                }
            }

            if (lnkbtnApproved != null)
            {
                if (lnkbtnApproved.Text != "0")
                {
                    lnkbtnApproved.Attributes.Add("onclick", "getDetail('" + General.EncodeData("actionid$2$moduleid$" + e.Row.Cells[0].Text + "$modulename$" + e.Row.Cells[1].Text + "$count$" + lnkbtnApproved.Text) + "')");
                    lnkbtnApproved.Attributes.Add("class", "navigateLinkBtn");
                }
                else
                {
                    lnkbtnApproved.Enabled = false;
                }
            }

            if (lnkbtnRejected != null)
            {
                if (lnkbtnRejected.Text != "0")
                {
                    lnkbtnRejected.Attributes.Add("onclick", "getDetail('" + General.EncodeData("actionid$3$moduleid$" + e.Row.Cells[0].Text + "$modulename$" + e.Row.Cells[1].Text + "$count$" + lnkbtnRejected.Text) + "')");
                    lnkbtnRejected.Attributes.Add("class", "navigateLinkBtn");
                }
                else
                {
                    lnkbtnRejected.Enabled = false;
                }
            }

            if (lnkbtnLapsed != null)
            {
                if (lnkbtnLapsed.Text != "0")
                {
                    lnkbtnLapsed.Attributes.Add("onclick", "getDetail('" + General.EncodeData("actionid$4$moduleid$" + e.Row.Cells[0].Text + "$modulename$" + e.Row.Cells[1].Text + "$count$" + lnkbtnLapsed.Text) + "')");
                    lnkbtnLapsed.Attributes.Add("class", "navigateLinkBtn");
                }
                else
                {
                    lnkbtnLapsed.Enabled = false;
                }
            }

            e.Row.Cells[0].Visible = false;
            // The Total cell is always disabled, so it never acts as a link.
            e.Row.Cells[6].Enabled = false;
            if (HdnCallFrom.Value == "hr")
            {
                e.Row.Cells[6].Visible = false;
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // The grid has no rows when nothing matched, and then an info popup is shown instead of an
        // empty table.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void drpModule_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only hod mode ties the employee search scope to the chosen module.
        if (HdnCallFrom.Value == "hod")
        {
            getEmpSelection();
        }
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Both employee pickers are passed to ResetEmpFilter before the filter is rebuilt, so the
        // new condition reflects whatever that leaves in lEmp and lEmp0.
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp0, lEmp0);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        hdnMngStatus.Value = rdoEmp.SelectedValue;
    }

    #endregion

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    #region "Helper Functions"
    /// <summary>
    /// Produces " AND WorkModule_Id IN ( SELECT WorkModule_Id FROM WorkflowSummary  ) ", and in hod
    /// mode adds a where clause on apr_emp_code_actual with the current employee code inserted
    /// unquoted.
    /// </summary>
    private string GetFilter()
    {
        sb = new StringBuilder();
        sb.Append(" AND WorkModule_Id IN ( SELECT WorkModule_Id FROM WorkflowSummary  ");
        if (Convert.ToString(HdnCallFrom.Value ?? "") == "hod")
        {
            sb.Append(" where apr_emp_code_actual=");
            sb.Append(General.GetCurrentEmp());
        }
        sb.Append(" ) ");
        return sb.ToString();
    }
    #endregion
}
