/*
 * Drives an overtime (OT) entry and approval page in two modes, picked from the decoded
 * "OTApproval" query value kept in hdnCallfrm. In "otapprover" mode an approver acts on
 * applications listed under status tabs. In the other mode the current user filters employees, and
 * GetFilterCondition turns the picked codes into a SQL fragment that btnOk_Click passes to
 * OT.FillOTEntryNew to fill GridView1. GridView1_RowDataBound formats every row and prefills the
 * editable hours. Both save buttons check the ticked rows before mSave copies each one into the
 * shared objOt and calls SaveOTApproval. Settings read once by FillOTAsCOSetting sit in hidden
 * fields and steer the remark, category, CO-plus and quarterly-limit rules on later postbacks.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using SpineCommon;
using System.Text;
using SpineAttendance;
using SpineEssData;
using SpineWorkFlow;
using Microsoft.VisualBasic;

public partial class Atten_OTEntry : System.Web.UI.Page
{
    /// <summary>
    /// Created in mSave and btnEntrySave_Click and used there for chkIsDayLock, which checks
    /// whether an employee's OT date is locked before applying or approving.
    /// </summary>
    private DailyAttendance objAtten = null;
    /// <summary>
    /// Shared OT business object. Most methods create a fresh instance before use, but
    /// GridView1_RowDataBound calls FillOTCategory on it without creating one, so it depends on an
    /// earlier method in the same request having assigned it.
    /// </summary>
    SpineAttendance.OT objOt = null;
    /// <summary>
    /// Rebuilt from scratch on every GetFilterCondition call, so no filter text carries over
    /// between calls.
    /// </summary>
    private StringBuilder sb;
    private SpineWorkFlow.WorkFlowRules objWorkFlow;
    /// <summary>
    /// Cell indexes into GridView1 rows, used both to read cell text and to scope FindControl. They
    /// must match the column order declared in the page markup, or every lookup below reads the
    /// wrong cell. cChk is the checkbox column that CheckEditableEntry and approver history views
    /// disable.
    /// </summary>
    const int cChk = 0;
    const int cReqId = 1;
    const int cEmp_code = 2;
    const int cEmp_t_code = 3;
    const int cEmp_name = 4;
    const int cReqDt = 5;
    const int cAttendance = 6;
    const int cActualOT = 7;
    const int cEmpOT = 8;
    const int cHODOT = 9;
    const int cRemark = 10;
    const int cAprFeedbck = 11;
    /// <summary>
    /// Same kind of column index as the c-prefixed constants above, despite its different naming.
    /// </summary>
    const int hod_empCode = 12;
    const int cIsEditable = 13;
    const int cAppDate = 14;
    /// <summary>
    /// Cell holding the lblOtApprov, lblInOtApprov and lblOutOTApprov flags. A "1" in any of them
    /// blocks new OT entry for that row in GridView1_RowDataBound.
    /// </summary>
    const int cOTAprFromShift = 15;
    /// <summary>
    /// Cell with the per-row OT category dropdown. It is hidden in the header and in data rows
    /// whenever hdnOTCategoryDefined is not "Y".
    /// </summary>
    const int cOTCategoryID = 16;
   // Document attachment
    private string Attendance_DocPath = @"/OTDOC/";
    /// <summary>
    /// Per-request flag, false on every new request. btnOk_Click sets it to true before binding, so
    /// the CheckEditableEntry call raised through GridView1_DataBound passes true to DataEditable.
    /// Binds started elsewhere pass false.
    /// </summary>
    bool AvoidRejectedAppWhileLock = false;
    #region "Properties..."
    // Creating Properties for Profile
    protected new System.Web.Profile.DefaultProfile Profile
    {
        // Casts the context profile to the typed default profile class generated for the site.
        get
        {
            return (System.Web.Profile.DefaultProfile)(this.Context.Profile);
        }
    }
    
    /// <summary>
    /// Casts the running HttpApplication to the site's compiled Global.asax type so its members can
    /// be reached in a typed way.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)(this.Context.ApplicationInstance);
        }
    }

    #endregion

    #region Main Methods
    /// <summary>
    /// Clears messages on every request and, on the first request only, checks the module
    /// privilege, reads settings, builds the mode-specific dropdowns and fills the grid or the
    /// approver counters.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Message labels are reset on every postback, so any message shown comes from the
            // handler that runs in this request.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblEntryErrMsg.Text = string.Empty;
            lblNotes.Text = string.Empty;
            trLegend.Visible = false;
            // Hooks the client-side keyPressChk script to the bulk remark box, using the control's
            // generated client id.
            txtRemarkall.Attributes.Add("onkeyup", "keyPressChk('" + txtRemarkall.ClientID + "')");
            if (!IsPostBack)
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");
                SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
                // ValidateEssKey loads the module permissions for the session key. If attenhr is
                // false the request is transferred to the privilege page and setup stops.
                objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                GridView1.PageSize = General.GridPageSize;
                if (objEss.attenhr == false)
                {
                    Server.Transfer("~/privilege.aspx", false);
                    return;
                }
                // Must run before the grid is filled, because GridView1_RowDataBound and the save
                // handlers read the hidden setting fields it writes.
                FillOTAsCOSetting();
                lblInst.Visible = false;
                MultiView1.ActiveViewIndex = 1;
                btnBack.Visible = false;
                if (Request["OTApproval"] != null)
                {
                    // The query value is encoded, so it is decoded before it is compared with
                    // "otapprover" or "othod" anywhere in the page.
                    hdnCallfrm.Value = General.DecodeData(Request["OTApproval"].ToString());
                }
                else
                {
                    hdnCallfrm.Value = "";
                }
                // The "=" option's value makes txtSearch_TextChanged build a prefix match, and
                // "Like" builds a contains match.
                drpOperator.Items.Add(new ListItem("=", "="));
                drpOperator.Items.Add(new ListItem("Contains", "Like"));
                // The two modes use different status captions. The exact texts, such as "Recent
                // Applications" and "In process", are compared later in fillOTgrid,
                // GridView1_RowDataBound and FillHeaderCount, so renaming an item here changes
                // that behaviour.
                if (hdnCallfrm.Value == "otapprover")
                {
                    drpStatus.Items.Add("Recent Applications");
                    drpStatus.Items.Add("Approved Applications");
                    drpStatus.Items.Add("Rejected Applications");
                    drpStatus.Items.Add("Lapsed Applications");
                    drpStatus.Items.Add("History");
                    drpStatus.SelectedValue="Recent Applications";
                    pnllblApr.Visible = true;
                    pnllblHod.Visible = false;
                    btnEntrySave.Visible = false;
                    btnListSave.Visible = true;
                }
                else
                {
                    drpStatus.Items.Add("In process");
                    drpStatus.Items.Add("Approved");
                    drpStatus.Items.Add("Rejected");
                    drpStatus.Items.Add("Lapsed");
                    drpStatus.Items.Add("History");
                    drpStatus.SelectedValue="In process";
                    pnllblApr.Visible = false;
                    pnllblHod.Visible = true;
                    btnEntrySave.Visible = true;
                    btnListSave.Visible = false;
                }
                // Runs before any grid bind so that hdnOTCategoryDefined is already set when rows
                // decide whether to show the category column.
                FillOTCategory();
                if (hdnCallfrm.Value == "otapprover")
                {
                    // In approver mode the counters are loaded and the grid is bound through
                    // FillHeaderCount instead of fillOTgrid.
                    FillHeaderCount();
                }
                else
                {
                    fillOTgrid();
                }
                drpOrderBy.Items.Add(new ListItem("Employee Wise", "emp"));
                drpOrderBy.Items.Add(new ListItem("Date Wise", "date"));
                // Sets the default employee-status value into hdnEmpStatus, and the radio list is
                // synced to it so the filter and the display agree.
                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
                GridView1.PageSize = General.GridPageSize;
            }
        }
        catch (Exception exc)
        {
            // The exception is kept in GlobalFunctions.gException for the error page. Passing
            // false to Redirect lets the current request finish instead of being aborted.
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion    

    protected void Page_PreInit(object sender, EventArgs e)
    {
        // A page theme can only be assigned during PreInit, so the theme is loaded here rather
        // than in Page_Load.
        this.Page.Theme = General.LoadTheme();
    } 

   

    #region "Filter events"
    /// <summary>
    /// Turns a comma list into quoted SQL literals for an "in (...)" clause. Empty entries are
    /// dropped and embedded quotes are doubled, so "A,O'B,,C" becomes 'A','O''B','C'. A list with
    /// no entries returns an empty string.
    /// </summary>
    string BuiltSqlString(string mStr)
    {
        string mSQLStr = "";
        string[] mSubStr = mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string st in mSubStr)
        {
            // Each literal is added with a trailing comma, and the comma after the last one is
            // removed below.
            mSQLStr = mSQLStr + "'" + st.Replace("'", "''") + "',";
        }
        if (mSQLStr != "")
        {
            if (mSQLStr.Substring(mSQLStr.Length - 1, 1) == ",")
            {
                mSQLStr = mSQLStr.Substring(0, mSQLStr.Length - 1);
            }
        }
        return mSQLStr;
    }

    /// <summary>
    /// Builds a numeric "in (...)" list and keeps only tokens that parse as long after trimming.
    /// For example "12, x ,7" gives "12,7". When nothing parses the result is "NULL", and an "in
    /// (NULL)" clause matches no rows in SQL.
    /// </summary>
    string BuiltNumericString(string mStr)
    {
        string mSQLStr = "";
        string[] mSubStr = mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string st in mSubStr)
        {
            long mVal;
            if (long.TryParse(st.Trim(), out mVal))
            {
                mSQLStr = mSQLStr + mVal.ToString() + ",";
            }
        }
        if (mSQLStr != "")
        {
            mSQLStr = mSQLStr.Substring(0, mSQLStr.Length - 1);
        }
        else
        {
            mSQLStr = "NULL";
        }
        return mSQLStr;
    }
    

    /// <summary>
    /// Combines every non-empty filter label into one SQL fragment whose clauses each start with "
    /// and ", so the caller can append it to an existing WHERE. Grade, branch and department are
    /// text codes and are quoted. Division, group, category, unit and employee are numeric ids.
    /// With lGrade "G1,G2" and lEmp "5" the result is " and empinfo.gr_code in ('G1','G2') and
    /// empinfo.emp_code in (5)". When no label is set it returns an empty string.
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
            sb.Append(BuiltNumericString(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltNumericString(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltNumericString(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltNumericString(lUnit.Text));
            sb.Append(")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltNumericString(lEmp.Text));
            sb.Append(")");
        }

        return sb.ToString();
    }
    
    /// <summary>
    /// Copies the picked grade codes into the label and trims one trailing and one leading comma,
    /// so ",G1,G2," becomes "G1,G2". A non-empty pick clears lEmp so an earlier employee choice
    /// stops narrowing the list. Unlike the branch, department, division, unit, category and group
    /// handlers, this one also recomputes hdnFilterCond when the selection is empty.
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

                // A value that was only a single comma becomes empty here, and the handler returns
                // without recomputing the condition.
                if (lGrade.Text == "")
                {
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming pattern as the grade handler. hdnFilterCond is recomputed only when a
    /// non-empty branch list was picked.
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
                {
                    return;
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Department version of the same trim-and-rebuild pattern. An empty pick leaves hdnFilterCond
    /// untouched.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        
        lDept.Text =HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);

                if (lDept.Text == "")
                {
                    return;
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Division ids are trimmed the same way, and GetFilterCondition later passes them through
    /// BuiltNumericString, so non-numeric tokens are dropped there.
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
                {
                    return;
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Unit filter handler with the same comma trimming. It clears lEmp and refreshes the condition
    /// only for a non-empty pick.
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
                {
                    return;
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Category filter handler. It follows the same pattern, and the condition is refreshed only
    /// inside the non-empty branch.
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
                {
                    return;
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Group filter handler, identical in shape to the division and unit handlers.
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
                {
                    return;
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
    /// Employee picker handler. SetEmpStatusRDB runs first with the hidden employee field, the
    /// status radio list and hdnEmpStatus. The employee list is then trimmed like the other
    /// filters. It does not clear the other filter labels, so an employee pick narrows them
    /// further.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {

        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;
        
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);

                if (lEmp.Text == "")
                {
                    return;
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Runs the OT search: validates the dates, picks the date range, fills SqlDataSource1 through
    /// FillOTEntryNew with the current filter condition, binds GridView1 and switches the screen
    /// into entry-list mode. btnEntrySave_Click and GridView1_PageIndexChanging call it again with
    /// null arguments to rebind with the same filters.
    /// </summary>
    protected void btnOk_Click(object sender, EventArgs e)
    {
        try
        {
            if (!validateDataHODApply())
            {
                return;
            }
            GridView1.AllowPaging = true;
            trLegend.Visible = false;
                   
            bool AprRejRec = false;
            // When the rejected-details checkbox is ticked, AprRejRec asks FillOTEntryNew for
            // rejected records too, and the legend and note explain their styling.
            if (chkUnapOTdtl.Checked == true)
            {
                AprRejRec = true;
                lblNotes.Text = "OT Rejected Record(s).";
                trLegend.Visible = true;
            }

            #region "Employee Wise"
            objOt = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));
            // A non-zero past-days setting overrides the typed from-date. With PastDays 7 and
            // today the 10th, the from-date sent is the 3rd, while the typed to-date is still
            // used.
            int PastDays = Convert.ToInt32(Conversion.Val(hdnOTtoCOPastDays.Value));
            if (PastDays == 0)
            {
                objOt.FillOTEntryNew(ref SqlDataSource1, GetFilterCondition(), Convert.ToString((int)SpineWorkFlow.WorkFlowRules.Modules.OTEntry), General.GetCurrentEmp().ToString(), txtReqDate.Text, txtToReqDate.Text, drpOrderBy.SelectedValue, AprRejRec, hdnEmpStatus.Value);
            }
            else
            {
                string ReqFromDt = GlobalFunctions.FormatDate(DateTime.Today.AddDays(PastDays * -1), 133);
                objOt.FillOTEntryNew(ref SqlDataSource1, GetFilterCondition(), Convert.ToString((int)SpineWorkFlow.WorkFlowRules.Modules.OTEntry), General.GetCurrentEmp().ToString(), ReqFromDt, txtToReqDate.Text, drpOrderBy.SelectedValue, AprRejRec, hdnEmpStatus.Value);

            }
            // Set before binding so that GridView1_DataBound, which fires inside the bind, hands
            // true to CheckEditableEntry.
            AvoidRejectedAppWhileLock = true;
            // Sorting by employee name makes the grid rebind, and the explicit DataBind that
            // follows keeps the data current for the row count check.
            GridView1.Sort("emp_name", SortDirection.Ascending);
            GridView1.DataBind();
            // When nothing matches, an info popup is shown and the list-mode switch below is
            // skipped, so the menus keep their current state.
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                return;
            }
            // Re-applies the read-only marking for requests that DataEditable reports, now that
            // the rows exist.
            CheckEditableEntry(AvoidRejectedAppWhileLock);
            
            // Rows exist at this point because an empty result returned earlier, so entry save is
            // shown and list save hidden.
            if (GridView1.Rows.Count > 0)
            {
                btnEntrySave.Visible = true;
                btnListSave.Visible = false;
            }
            else
            {
                btnEntrySave.Visible = false;
                btnListSave.Visible = false;
            }
            #endregion "Employee Wise"

            // Hiding drpStatus marks the screen as the entry list. GridView1_PageIndexChanging
            // relies on that to page through btnOk_Click instead of fillOTgrid.
            btnBack.Visible = true;
            Menu1.Visible = false;
            Menu3.Visible = false;
            Menu4.Visible = false;
            Menu2.Visible = false;
            drpStatus.Visible = false;
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// Resets every filter field, label, hidden value and the bulk remark, restores the default
    /// employee status and shows the filter view (index 0). Menu1's "Add New" calls it with null
    /// arguments.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        txtReqDate.Text = string.Empty;
        txtRemarkall.Text = "";
        txtToReqDate.Text = "";
        HdnGrade.Value = "";
        HdnBranch.Value =  "";
        HdnDept.Value =  "";
        HdnDivision.Value = "";
        HdnUnit.Value =  "";
        HdnCategory.Value =  "";
        HdnGroup.Value = "";
        HdnEmp.Value =  "";
        hdnFilterCond.Value = "";
        lGrade.Text =  "";
        lBranch.Text =  "";
        lDept.Text =  "";
        lDivision.Text =  "";
        lUnit.Text = "";
        lCategory.Text =  "";
        lGroup.Text =  "";
        lEmp.Text = "";
        chkUnapOTdtl.Checked = false;
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
        MultiView1.ActiveViewIndex = 0;
    }

   
    #endregion "Filter events"

    #region "OT Request by Employee..."
    /// <summary>
    /// Formats GridView1 on every bind. Header rows set column visibility, widths, captions and the
    /// one-time search field list. Data rows read the templated labels and boxes, prefill the
    /// editable OT hours, apply the read-only and lock rules for the current mode and status, and
    /// bind the per-row category list.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        Label lblShiftCode;
        Label lblShiftInTime;
        Label lblShiftOutTime;
        Label lblInTime;
        Label lblOutTime;
        Label lblInOTHrsActual;
        Label lblOutOTHrsActual;
        Label lblOTHrsActual;
        Label lblInOTHrsByEMP;
        Label lblOutOTHrsByEMP;
        Label lblOTHrsByEMP;
        Label lblOtApprov;
        Label lblInOtApprov;
        Label lblOutOTApprov;
        Label lblCOHrsEMPtxt;
        Label lblCOHrsEMP;
        Label lblCOPlusHrsHOD;
        TextBox txtCOPlusHrsHOD;
        HiddenField hdnCOPlusAllow;
        HtmlControl TRCoHrs;
        HtmlControl TROTCoHrs;
        #region Header
        if (e.Row.RowType == DataControlRowType.Header)
        {
           
            // The approver feedback column appears only for approvers, and the data-row branch
            // below applies the same rule to each cell.
            if (hdnCallfrm.Value == "otapprover")
            {
                e.Row.Cells[cAprFeedbck].Visible = true;
            }
            else
            {
                e.Row.Cells[cAprFeedbck].Visible = false;
            }

            // The search field list is built once, on the first header bind, and kept in view
            // state afterwards. Each match is inserted at index 0, so the list ends up in reverse
            // header order. The item value is the data field that txtSearch_TextChanged and
            // cboFields_SelectedIndexChanged use in filter and sort expressions.
            if (cboFields.Items.Count == 0)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "manager remark":
                            // A manager remark search option is added only in approver mode,
                            // captioned with the configured HOD caption.
                            if (hdnCallfrm.Value == "otapprover")
                            {
                                cboFields.Items.Insert(0, General.HODCaption + " Remark");
                                cboFields.Items[0].Value = "Apr_Rmrk";
                            }
                            break;
                        case "remark":
                            cboFields.Items.Insert(0, "Remark");
                            cboFields.Items[0].Value = "Remark";
                            break;
                        case "ot hrs":
                            cboFields.Items.Insert(0, "OT Hrs");
                            cboFields.Items[0].Value = "OtHrsByHOD";
                            break;
                        case "ot date":
                            cboFields.Items.Insert(0, "OT Date");
                            cboFields.Items[0].Value = "ReqDt";
                            break;
                        case "employee name":
                            cboFields.Items.Insert(0, "Employee Name");
                            cboFields.Items[0].Value = "emp_name";
                            break;
                        case "employee code":
                            cboFields.Items.Insert(0, "Employee Code");
                            cboFields.Items[0].Value = "emp_t_code";
                            break;
                    }
                }
            }
            e.Row.Cells[0].Width = new Unit(5,UnitType.Pixel);

            // Employee Code column
            e.Row.Cells[cEmp_t_code].Width = new Unit(5, UnitType.Percentage);
            // The header text is overwritten here, so the "employee code" case above can only
            // match if the column's own header already read that way when the loop ran.
            e.Row.Cells[cEmp_t_code].Text = "Employee Code";
            // Employee Name column
            e.Row.Cells[cEmp_name].Width = new Unit(15, UnitType.Percentage);
            // ReqDt column
            e.Row.Cells[cReqDt].Width = new Unit(6, UnitType.Percentage);
            // Attenndance column
            e.Row.Cells[cAttendance].Width = new Unit(20, UnitType.Percentage);
            // cActualOT column
            e.Row.Cells[cActualOT].Width = new Unit(12, UnitType.Percentage);
            // cEmpOT column
            e.Row.Cells[cEmpOT].Width = new Unit(12, UnitType.Percentage);
            // cHODOT column
            e.Row.Cells[cHODOT].Width = new Unit(15, UnitType.Percentage);
            // cRemark column
            e.Row.Cells[cRemark].Width = new Unit(15, UnitType.Percentage);

            // With remarks mandatory, headers get an asterisk. The employee Remark column gets it
            // only in "othod" mode, which matches the remark checks in btnListSave_Click.
            if (Convert.ToString(hdnOTRemarkMandatory.Value ?? "") == "Y")
            {
                e.Row.Cells[cAprFeedbck].Text = "Manager Remark *";
                if (hdnCallfrm.Value == "othod")
                {
                    e.Row.Cells[cRemark].Text = "Remark *";
                }
            }
            if (hdnOTCategoryDefined.Value != "Y")
            {
                e.Row.Cells[cOTCategoryID].Visible =false;
            }
        }
        #endregion "Header"
        #region "Pager"
        if (e.Row.RowType == DataControlRowType.Pager)
        {
            // The pager cell is widened to span five columns.
            e.Row.Cells[0].ColumnSpan = 5;
        }
        #endregion "Pager"
        #region "DataRow"
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The document link and the hidden document name sit in cell 4. When a document
            // exists, that cell is the one left enabled in approver history views.
            HyperLink lnkExpVouchDoc = (HyperLink)e.Row.Cells[4].FindControl("lnkExpVouchDoc");
            if (hdnCallfrm.Value == "otapprover")
            {
                e.Row.Cells[cAprFeedbck].Visible = true;
            }
            else
            {
                e.Row.Cells[cAprFeedbck].Visible = false;
            }

            //Attendance handle
            #region "Shift Details"
            lblShiftCode = (Label)e.Row.Cells[cAttendance].FindControl("lblShiftCode");
            lblShiftInTime = (Label)e.Row.Cells[cAttendance].FindControl("lblShiftInTime");
            lblShiftOutTime = (Label)e.Row.Cells[cAttendance].FindControl("lblShiftOutTime");
            lblInTime = (Label)e.Row.Cells[cAttendance].FindControl("lblInTime");
            lblOutTime = (Label)e.Row.Cells[cAttendance].FindControl("lblOutTime");
            lblInOTHrsActual = (Label)e.Row.Cells[cActualOT].FindControl("lblInOTHrsActual");
            lblOutOTHrsActual = (Label)e.Row.Cells[cActualOT].FindControl("lblOutOTHrsActual");
            lblOTHrsActual = (Label)e.Row.Cells[cActualOT].FindControl("lblOTHrsActual");
            lblInOTHrsByEMP = (Label)e.Row.Cells[cEmpOT].FindControl("lblInOTHrsByEMP");
            lblOutOTHrsByEMP = (Label)e.Row.Cells[cEmpOT].FindControl("lblOutOTHrsByEMP");
            lblOTHrsByEMP = (Label)e.Row.Cells[cEmpOT].FindControl("lblOTHrsByEMP");
            lblOtApprov = (Label)e.Row.Cells[cOTAprFromShift].FindControl("lblOtApprov");
            lblInOtApprov = (Label)e.Row.Cells[cOTAprFromShift].FindControl("lblInOtApprov");
            lblOutOTApprov = (Label)e.Row.Cells[cOTAprFromShift].FindControl("lblOutOTApprov");

            TextBox txtRemark = (TextBox)e.Row.FindControl("txtRemark");
            TextBox txtApprRemark = (TextBox)e.Row.FindControl("txtApprRemark");
            DropDownList drpOTCategory = (DropDownList)e.Row.Cells[cOTCategoryID].FindControl("drpOTCategory");
            HiddenField hdnOTCategoryId= (HiddenField)e.Row.Cells[cOTCategoryID].FindControl("hdnOTCategoryId");
            //Doc attachement
            HiddenField hdnDocName = (HiddenField)e.Row.Cells[4].FindControl("hdnDocName");
           
            HiddenField hdnAppStatus = (HiddenField)e.Row.FindControl("hdnAppStatus");

            // Co Hours earned..
            lblCOHrsEMPtxt = (Label)e.Row.Cells[cEmpOT].FindControl("lblCOHrsEMPtxt");
            lblCOHrsEMP = (Label)e.Row.Cells[cEmpOT].FindControl("lblCOHrsEMP");
            lblCOPlusHrsHOD = (Label)e.Row.FindControl("lblCOPlusHrsHOD");
            txtCOPlusHrsHOD = (TextBox)e.Row.FindControl("txtCOPlusHrsHOD");
            hdnCOPlusAllow = (HiddenField)e.Row.FindControl("hdnCOPlusAllow");
            TRCoHrs = (HtmlControl)e.Row.FindControl("TRCoHrs");
            TROTCoHrs = (HtmlControl)e.Row.FindControl("TROTCoHrs");
            // CO-plus controls stay visible only when the setting is "1" and the page is not in
            // "othod" mode. Otherwise the labels, the box and both table rows are hidden.
            if (hdnOTtoCOPlusApproval.Value != "1" || hdnCallfrm.Value == "othod")
            {
                lblCOHrsEMPtxt.Visible = false;
                lblCOHrsEMP.Visible = false;
                lblCOPlusHrsHOD.Visible = false;
                txtCOPlusHrsHOD.Visible = false;

                TRCoHrs.Visible =false;
                TROTCoHrs.Visible = false;
            }
            else
            {
                lblCOHrsEMP.Text = ShowPositive(lblCOHrsEMP.Text);

                // The HOD CO-plus box is editable only when the row allows CO-plus and the
                // employee actually earned CO hours. A zero CO value disables it.
                if (hdnCOPlusAllow.Value.Trim() == "" || Conversion.Val(lblCOHrsEMP.Text) == 0)
                {
                    txtCOPlusHrsHOD.Enabled = false;
                }
                else
                {
                    txtCOPlusHrsHOD.Enabled = true;
                }
                // A zero HOD CO-plus value is prefilled with the employee's CO hours, then shown
                // as a non-negative two-decimal number.
                if (Conversion.Val(txtCOPlusHrsHOD.Text) == 0)
                {
                    txtCOPlusHrsHOD.Text = lblCOHrsEMP.Text;
                }
                txtCOPlusHrsHOD.Text = ShowPositive(txtCOPlusHrsHOD.Text);
            }
            // Rows whose OT date cell is blank or holds that literal default date take the bulk
            // remark when their own remark is empty. Other dates are reformatted to dd-MMM-yy, and
            // the save code later parses that text back with Convert.ToDateTime.
            if (e.Row.Cells[cReqDt].Text == "1/1/1900 12:00:00 AM" || Server.HtmlDecode(e.Row.Cells[cReqDt].Text).Trim() == "")
            {
                if (txtRemark.Text == "")
                {
                    txtRemark.Text = txtRemarkall.Text.Trim();
                }
            }
            else
            {

                e.Row.Cells[cReqDt].Text = Convert.ToDateTime(e.Row.Cells[cReqDt].Text).ToString("dd-MMM-yy");
            }
            TextBox txtOtHrsByHOD = (TextBox)e.Row.FindControl("txtOTHRS");
            TextBox txtInOtHrsByHOD = (TextBox)e.Row.FindControl("txtInOtHrsByHOD");
            TextBox txtOutOtHrsByHOD = (TextBox)e.Row.FindControl("txtOutOtHrsByHOD");
            // Each editable hours box calls the client checknum script with the row index when its
            // value changes.
            txtOtHrsByHOD.Attributes.Add("onchange", "checknum(this," + e.Row.RowIndex + ")");
            txtInOtHrsByHOD.Attributes.Add("onchange", "checknum(this," + e.Row.RowIndex + ")");
            txtOutOtHrsByHOD.Attributes.Add("onchange", "checknum(this," + e.Row.RowIndex + ")");

            Label lblReqID = (Label)e.Row.FindControl("lblReqID");
            if (lblReqID != null)
            {
                // A request id of 0 marks a row not yet saved. In entry mode its actual in and out
                // OT hours are recomputed by GetFinalOTHrs from the row's OT type, minimum hours
                // and include flag. The three HOD boxes then start from the actual values. The
                // total comes from lblOTHrsActual, which is not recomputed.
                if (Conversion.Val(lblReqID.Text ?? "") == 0)
                {
                    if (hdnCallfrm.Value != "otapprover")
                    {
                        HiddenField hdnOTType = (HiddenField)e.Row.FindControl("hdnOTType");
                        HiddenField hdnMinOTHrs = (HiddenField)e.Row.FindControl("hdnMinOTHrs");
                        HiddenField hdnMaxOTHrs = (HiddenField)e.Row.FindControl("hdnMaxOTHrs");
                        HiddenField hdnMinInOTHrs = (HiddenField)e.Row.FindControl("hdnMinInOTHrs");
                        HiddenField hdnMinOutOTHrs = (HiddenField)e.Row.FindControl("hdnMinOutOTHrs");
                        HiddenField hdnIncludeinOT = (HiddenField)e.Row.FindControl("hdnIncludeinOT");
                        lblInOTHrsActual.Text = SpineAttendance.OT.GetFinalOTHrs(hdnOTType.Value, lblInOTHrsActual.Text, hdnMinInOTHrs.Value, hdnIncludeinOT.Value);
                        lblOutOTHrsActual.Text = SpineAttendance.OT.GetFinalOTHrs(hdnOTType.Value, lblOutOTHrsActual.Text, hdnMinOutOTHrs.Value, hdnIncludeinOT.Value);
                    }
                    txtOtHrsByHOD.Text = Convert.ToString(Conversion.Val(lblOTHrsActual.Text ?? ""));
                    txtInOtHrsByHOD.Text = Convert.ToString(Conversion.Val(lblInOTHrsActual.Text ?? ""));
                    txtOutOtHrsByHOD.Text = Convert.ToString(Conversion.Val(lblOutOTHrsActual.Text ?? ""));
                }
            }
            
            // For pending statuses, any HOD box still at zero falls back to the hours the employee
            // claimed, so an approver starts from the employee's figures.
            if (drpStatus.SelectedValue == "In process" || drpStatus.SelectedValue == "Recent Applications")
            {
                if (Conversion.Val(txtOtHrsByHOD.Text.Trim()) == 0)
                {
                    txtOtHrsByHOD.Text = lblOTHrsByEMP.Text;
                }
                if (Conversion.Val(txtInOtHrsByHOD.Text.Trim()) == 0)
                {
                    txtInOtHrsByHOD.Text = lblInOTHrsByEMP.Text;
                }
                if (Conversion.Val(txtOutOtHrsByHOD.Text.Trim()) == 0)
                {
                    txtOutOtHrsByHOD.Text = lblOutOTHrsByEMP.Text;
                }
            }


            // Rejected applications get the "RejectedApp" style outside approver mode, which
            // trLegend explains when shown.
            if (hdnAppStatus.Value == "R" && hdnCallfrm.Value != "otapprover")
            {
                e.Row.CssClass = "RejectedApp";
            }

            // The total is only formatted to two decimals, while in and out values also lose their
            // sign through ShowPositive. For example "-1.5" gives "-1.50" for the total but "1.50"
            // for the in and out boxes.
            txtOtHrsByHOD.Text = string.Format("{0:0.00}", Conversion.Val(txtOtHrsByHOD.Text));
            txtInOtHrsByHOD.Text = ShowPositive(txtInOtHrsByHOD.Text);
            txtOutOtHrsByHOD.Text = ShowPositive(txtOutOtHrsByHOD.Text);

            // Approvers cannot edit the employee's remark. Outside "Recent Applications" every
            // cell is disabled except cell 4 when a document name exists, so the document link
            // stays usable in history views.
            if (hdnCallfrm.Value == "otapprover")
            {
                txtRemark.ReadOnly = true;
                txtRemark.BackColor = System.Drawing.Color.LightGray;
                if (drpStatus.SelectedValue != "Recent Applications")
                {
                    e.Row.Cells[cChk].Enabled = false;
                    txtOtHrsByHOD.Enabled = false;
                    txtInOtHrsByHOD.Enabled = false;
                    txtOutOtHrsByHOD.Enabled = false;
                    for (int i = 0; i < e.Row.Cells.Count; i++)
                    {
                        if (hdnDocName.Value != "" && i == 4)
                        {
                            e.Row.Cells[i].Enabled = true;
                        }
                        else
                        {
                            e.Row.Cells[i].Enabled = false;
                        }
                    }
                    if (txtApprRemark != null)
                    {
                        txtApprRemark.Enabled = false;
                    }
                }
            }
            else
            {
                txtOtHrsByHOD.ReadOnly = false;
                txtRemark.ReadOnly = false;
            }

            // shift details
            lblShiftCode.Text = "<b>Shift Code : " + lblShiftCode.Text + "</b>";
            lblShiftInTime.Text = GlobalFunctions.FormatTime(lblShiftInTime.Text, 106) + " - ";
            lblShiftOutTime.Text = GlobalFunctions.FormatTime(lblShiftOutTime.Text, 106);
            lblInTime.Text = "<b>In Time : </b> " + GlobalFunctions.FormatTime(lblInTime.Text, 106);
            lblOutTime.Text = "<b>Out Time : </b>" + GlobalFunctions.FormatTime(lblOutTime.Text, 106);
            lblInOTHrsActual.Text = ShowPositive(lblInOTHrsActual.Text);
            lblOutOTHrsActual.Text = ShowPositive(lblOutOTHrsActual.Text);
            lblOTHrsActual.Text = ShowPositive(lblOTHrsActual.Text);
            lblInOTHrsByEMP.Text = ShowPositive(lblInOTHrsByEMP.Text);
            lblOutOTHrsByEMP.Text = ShowPositive(lblOutOTHrsByEMP.Text);
            lblOTHrsByEMP.Text = ShowPositive(lblOTHrsByEMP.Text);
            
            // If the shift requires OT approval on any of the three flags and the row is not yet
            // saved, the whole row is disabled, shaded and given a tooltip explaining why.
            if (lblOtApprov.Text == "1" || lblInOtApprov.Text == "1" || lblOutOTApprov.Text == "1")
            {
                if (Conversion.Val(lblReqID.Text ?? "") == 0)
                {
                    e.Row.Enabled = false;
                    e.Row.BackColor = System.Drawing.ColorTranslator.FromHtml("#F3F1CD");
                    e.Row.ToolTip = "In the defined shift O.T approval is required, hence you cannot apply O.T";
                }
            }
            // The category list is rebound for each row from SqlDataSource2, then set to the saved
            // category id. Approvers cannot change it. An unsaved row with no selection takes the
            // bulk category chosen in drpOTCategoryForAll.
            if (hdnOTCategoryDefined.Value == "Y")
            {
                objOt.FillOTCategory(ref SqlDataSource2, false);
                drpOTCategory.DataBind();
                if (hdnOTCategoryId.Value !="")
                {
                    drpOTCategory.SelectedValue = hdnOTCategoryId.Value;
                    drpOTCategory.ToolTip = drpOTCategory.SelectedItem.Text;
                }
                if (hdnCallfrm.Value == "otapprover")
                {
                    drpOTCategory.Enabled = false;
                }
                else
                {
                    if (drpOTCategory.SelectedValue=="" && Conversion.Val(lblReqID.Text ?? "") == 0)
                    {
                        drpOTCategory.SelectedValue = drpOTCategoryForAll.SelectedValue;
                    }
                }
            }
            else
            {
                e.Row.Cells[cOTCategoryID].Visible = false;
            }
            // The document link is built only in approver mode. In entry mode it keeps its markup
            // state.
            if (hdnCallfrm.Value == "otapprover")
            {
                ShowDocLink(hdnDocName, lnkExpVouchDoc);
            }
            #endregion "Shift Details"
        }
        #endregion "DataRow"
    }

    #endregion "OT Request by Employee..."

    #region "Save OT application"
    /// <summary>
    /// Saves every ticked row in turn. It fills the shared objOt from the row's controls and the
    /// current mode, then calls SaveOTApproval. It returns false at the first failed save, although
    /// rows saved before that stay saved. When a quarterly-limit or day-lock check breaks the loop,
    /// the result reflects only the rows saved before the break. Any exception is swallowed and
    /// reported as false.
    /// </summary>
    bool mSave()
    {    
        try
        {
            #region "Var Declarations"
            CheckBox objChk_Ctrl;
            bool blnSaveStatus = false;
            Label lblReqID;
            Label lblEmpCode;
            Label lblhod_empCode;
            Label lblAppDate;
            Label lblEmpName;
            TextBox txtRemark;
            TextBox txtApprRemark;
            Label lblInOTHrsActual;
            Label lblOutOTHrsActual;
            Label lblOTHrsActual;
            Label lblInOTHrsByEMP;
            Label lblOutOTHrsByEMP;
            Label lblOTHrsByEMP;
            Label lblCOHrsEMP;
            TextBox txtInOtHrsByHOD;
            TextBox txtOutOtHrsByHOD;
            TextBox txtOtHrsByHOD;
            DropDownList drpOTCategory;
            TextBox txtCOPlusHrsHOD;
            HiddenField hdnDocName;
            #endregion "Var Declarations"
            objOt = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));
            objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
        
            foreach (GridViewRow gvRow in GridView1.Rows)
            {
                objChk_Ctrl = (CheckBox)gvRow.FindControl("chkItem");
                if (objChk_Ctrl.Checked)
                {
                    lblReqID = (Label)gvRow.FindControl("lblReqID");
                    lblEmpCode = (Label)gvRow.FindControl("lblEmpCode");
                    lblhod_empCode = (Label)gvRow.FindControl("lblhod_empCode");
                    lblAppDate = (Label)gvRow.FindControl("lblAppDate");
                    lblEmpName = (Label)gvRow.FindControl("lblEmpName");
                    txtRemark = (TextBox)gvRow.FindControl("txtRemark");
                    txtApprRemark = (TextBox)gvRow.FindControl("txtApprRemark");
                    lblInOTHrsActual = (Label)gvRow.FindControl("lblInOTHrsActual");
                    lblOutOTHrsActual = (Label)gvRow.FindControl("lblOutOTHrsActual");
                    lblOTHrsActual = (Label)gvRow.FindControl("lblOTHrsActual");
                    lblInOTHrsByEMP = (Label)gvRow.FindControl("lblInOTHrsByEMP");
                    lblOutOTHrsByEMP = (Label)gvRow.FindControl("lblOutOTHrsByEMP");
                    lblOTHrsByEMP = (Label)gvRow.FindControl("lblOTHrsByEMP");
                    lblCOHrsEMP = (Label)gvRow.FindControl("lblCOHrsEMP");
                    txtInOtHrsByHOD = (TextBox)gvRow.FindControl("txtInOtHrsByHOD");
                    txtOutOtHrsByHOD = (TextBox)gvRow.FindControl("txtOutOtHrsByHOD");
                    txtOtHrsByHOD = (TextBox)gvRow.FindControl("txtOTHRS");
                    drpOTCategory = (DropDownList)gvRow.FindControl("drpOTCategory");
                    txtCOPlusHrsHOD= (TextBox)gvRow.FindControl("txtCOPlusHrsHOD");
                    hdnDocName = (HiddenField)gvRow.FindControl("hdnDocName");

                    // The application date comes from the row when present, otherwise today's
                    // date, and is kept for new requests.
                    if (lblAppDate != null)
                    {
                        if (lblAppDate.Text.Trim() != string.Empty)
                        {
                            objOt.App_date = Convert.ToDateTime(lblAppDate.Text);
                        }
                        else
                        {
                            objOt.App_date = System.DateTime.Now.Date;
                        }
                    }

                    // The quarterly limit check applies only in "othod" mode with the restriction
                    // setting "1". AppMsg is passed by reference starting as "TRUE", and any other
                    // returned text is an error message. That message is shown with the employee
                    // and date, and the loop stops.
                    if (hdnRestictOTHrs.Value == "1" && hdnCallfrm.Value == "othod")
                    {

                        string AppMsg = "TRUE";
                        objOt.ValidateOTQuaterlyBases(Convert.ToInt32(lblEmpCode.Text), Convert.ToDateTime(gvRow.Cells[cReqDt].Text), Conversion.Val(txtOtHrsByHOD.Text), Conversion.Val(hdnQutr1inhrs.Value), Conversion.Val(hdnQutr2inhrs.Value), Conversion.Val(hdnQutr3inhrs.Value), Conversion.Val(hdnQutr4inhrs.Value), ref AppMsg, true);
                        if (AppMsg != "TRUE")
                        {
                            string AppMsgType = " <b>For Employee: </b>" + lblEmpName.Text + " , <b>OT Date : </b>" + gvRow.Cells[cReqDt].Text + "  ";
                            Message.ShowError_UP(this, AppMsg + AppMsgType, "Error");
                            break;
                        }
                        else
                        {
                            AppMsg = "";
                        }

                    }

                    // A blank request id is sent as 0, which marks a new application.
                    objOt.ReqId = lblReqID.Text != "" ? Convert.ToInt32(lblReqID.Text) : 0;
                    objOt.EmpCode = Convert.ToInt32(lblEmpCode.Text);
                    objOt.AprOTHrs = 0;
                    // In approver mode the row's HOD code is kept and the current user becomes
                    // both final and actual approver. The status comes from drpApproverStatus. "A"
                    // copies the HOD hour boxes and "R" zeroes all approved hours. The entry is
                    // marked not editable.
                    if (hdnCallfrm.Value == "otapprover")
                    {
                        objOt.hod_empCode = Convert.ToInt32(Conversion.Val(lblhod_empCode.Text ?? ""));
                        objOt.FinalApproverEmpCode = General.GetCurrentEmp();
                       
                        objOt.AppStatus = drpApproverStatus.SelectedValue;
                        objOt.IsEditable = "N";
                        objOt.ActualApproverCode = General.GetCurrentEmp();

                        if (objOt.AppStatus == "A")
                        {
                            objOt.InOTHrsByHOD = Convert.ToDouble(txtInOtHrsByHOD.Text);
                            objOt.OutOTHrsByHOD = Convert.ToDouble(txtOutOtHrsByHOD.Text);
                            objOt.OtHrsByHOD = Convert.ToDouble(txtOtHrsByHOD.Text);
                            objOt.COPlusHrsHOD = Convert.ToDouble(Conversion.Val(txtCOPlusHrsHOD.Text));
                        }
                        else if (objOt.AppStatus == "R")
                        {
                            objOt.InOTHrsByHOD = 0;
                            objOt.OutOTHrsByHOD = 0;
                            objOt.OtHrsByHOD = 0;
                            objOt.COPlusHrsHOD = 0;
                        }
                    }
                    else
                    {
                        objOt.hod_empCode = General.GetCurrentEmp();
                        objOt.AppStatus = "I";
                        objOt.IsEditable = "Y";
                        objOt.InOTHrsByHOD = Convert.ToDouble(txtInOtHrsByHOD.Text);
                        objOt.OutOTHrsByHOD = Convert.ToDouble(txtOutOtHrsByHOD.Text);
                        objOt.OtHrsByHOD = Convert.ToDouble(txtOtHrsByHOD.Text);
                       
                    }

                    objOt.Remark = txtRemark.Text.Trim();
                    objOt.Appr_Remark = txtApprRemark.Text.ToString();
                    objOt.ReqDt = Convert.ToDateTime(gvRow.Cells[cReqDt].Text);

                    // When the approver status dropdown reads "A", a day locked for this employee
                    // and date stops the loop with an error naming the row.
                    if (drpApproverStatus.SelectedValue == "A")
                    {
                        if (objAtten.chkIsDayLock(objOt.EmpCode, objOt.ReqDt, objOt.ReqDt))
                        {
                            Message.ShowError_UP(this, "* Can not approve OT as selected date is locked by admin. [" + lblEmpName.Text + " - " + gvRow.Cells[cEmp_t_code].Text + " OT Date: " + objOt.ReqDt.ToString("dd-MMM-yy") + "]", "Error");
                            break;
                        }

                    }

                    // Actual and employee-claimed hours are read with Conversion.Val, so blank
                    // labels become 0 instead of throwing.
                    objOt.InOTHrsActual = Convert.ToDouble(Conversion.Val(lblInOTHrsActual.Text ?? ""));
                    objOt.OutOTHrsActual = Convert.ToDouble(Conversion.Val(lblOutOTHrsActual.Text ?? ""));
                    objOt.OTHrsActual = Convert.ToDouble(Conversion.Val(lblOTHrsActual.Text ?? ""));
                    objOt.InOTHrsByEMP = Convert.ToDouble(Conversion.Val(lblInOTHrsByEMP.Text ?? ""));
                    objOt.OutOTHrsByEMP = Convert.ToDouble(Conversion.Val(lblOutOTHrsByEMP.Text ?? ""));
                    objOt.OTHrsByEMP = Convert.ToDouble(Conversion.Val(lblOTHrsByEMP.Text ?? ""));
                    if (drpOTCategory.SelectedValue != "")
                    {
                        objOt.OTCategoryId = Convert.ToInt32(drpOTCategory.SelectedValue);
                    }
                    objOt.COPlusHrsEmp = Convert.ToDouble(Conversion.Val(lblCOHrsEMP.Text ?? ""));
                    objOt.AccessPageName = "OTEntry.aspx - " + Label1.Text;
                    objOt.ActionEmpcode = General.GetCurrentEmp();
                    // The action role is the HOD caption when the menu title contains it, and
                    // "Emp" otherwise.
                    if (Label1.Text.Contains(General.HODCaption))
                    {
                        objOt.ActionEmpRole = General.HODCaption;
                    }
                    else if (Label1.Text.Contains(General.HODCaption))
                    {
                        objOt.ActionEmpRole = General.HODCaption;
                    }
                    else
                    {
                        objOt.ActionEmpRole = "Emp";
                    }
                    objOt.ActionDateTime =General.getDateTimeNow();
                    objOt.DocName = hdnDocName.Value;
                    // A false result returns immediately, so later ticked rows are not attempted.
                    if (objOt.SaveOTApproval(false,false,false))
                    {
                        blnSaveStatus = true;
                    }
                    else
                    {
                        blnSaveStatus = false;
                        return blnSaveStatus;
                    }
                }
            }
            return blnSaveStatus;
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    #endregion "Save OT application"
    /// <summary>
    /// Handles Menu1 by the trimmed item text. Captions carry a leading space, such as " Cancel
    /// Edit", so Trim is what lets them match.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool blnAnyRecordSelectedForDelete = false;
        try
        {
            
            if (e.Item.Text.Trim() == "Add New")
            {
                objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                // "Add New" is allowed only when the OT entry workflow rule validates. It then
                // hides the menus, clears the filters and opens the filter view.
                if(!objWorkFlow.ValidateWorkflowRule(Convert.ToInt32(WorkFlowRules.Modules.OTEntry)))
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }
                Menu1.Visible = false;
                Menu2.Visible = false;
                Menu3.Visible = false;
                Menu4.Visible = false;
                btnClear_Click(null, null);
                MultiView1.ActiveViewIndex = 0;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                objOt = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));
                // Deletes every enabled, ticked row by request id. The grid is refilled only when
                // at least one row was deleted, and otherwise a selection error is shown.
                for (int iRowCnt = 0; iRowCnt < GridView1.Rows.Count; iRowCnt++)
                {
                    CheckBox chkItem = (CheckBox)GridView1.Rows[iRowCnt].FindControl("chkItem");
                    if (chkItem.Enabled)
                    {
                        if (chkItem.Checked)
                        {
                            Label lblReqID = (Label)GridView1.Rows[iRowCnt].FindControl("lblReqID");
                            objOt.DeleteOTApproval(Convert.ToInt32(lblReqID.Text));
                            blnAnyRecordSelectedForDelete = true;
                        }
                    }
                }
                if (blnAnyRecordSelectedForDelete)
                {
                    fillOTgrid();
                }
                else
                {
                    Message.ShowError_UP(this, "Please select a record.", "Error");
                }
            }
            else if (e.Item.Text.Trim() == "Edit")
            {
               
                // Edit and Cancel Edit act as a toggle by rewriting the same menu item's text,
                // image and tooltip. Edit shows the list save button and hides the other menus.
                // Cancel Edit hides the button and refills the grid.
                e.Item.ImageUrl = "~/Images/whiteremove.png";
                e.Item.Text = " Cancel Edit";
                e.Item.ToolTip = "Cancel Editing";
                btnListSave.Visible = true;
               
                Menu1.Visible = false;
                Menu2.Visible = false;
                Menu3.Visible = false;
                drpStatus.Visible = false;
            }
            else if (e.Item.Text.Trim() == "Cancel Edit")
            {
                e.Item.ImageUrl = "~/Images/whiteedit.png";
                e.Item.Text = " Edit";
                e.Item.ToolTip = "Edit";
                btnListSave.Visible = false;
                fillOTgrid();
               
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Rebinds GridView1 from the current drpStatus value for the page mode and sets save button
    /// and approval panel visibility. For an hdnCallfrm value other than "othod" or "otapprover" no
    /// data source is set or bound here.
    /// </summary>
    public void fillOTgrid()
    {

        try
        {
            objOt = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));
            GridView1.AllowPaging = true;
            if (hdnCallfrm.Value == "othod")
            {
                drpStatus.Visible = true;
                Menu1.Visible = true;
                Menu3.Visible = true;
                Menu4.Visible = true;
                Menu2.Visible = true;
                btnListSave.Visible = false;
                pnlAppr.Visible = false;
                // Entry-mode list of the current user's applications for the chosen status, with
                // all menus and the status dropdown restored.
                objOt.FillOT(ref SqlDataSource1, drpStatus.SelectedValue, General.GetCurrentEmp().ToString(), false, true);
                GridView1.DataBind();
            }
            else if (hdnCallfrm.Value == "otapprover")
            {
                Menu1.Visible = false;
                Menu3.Visible = false;
                Menu4.Visible = false;
                txtApprRemarkAll.Text = "";
                // Approver list from GetAdminSqlNew. Viewing "Recent Applications" marks the shown
                // rows as viewed through UpdateViewFlag after the bind.
                objOt.GetAdminSqlNew(SqlDataSource1, drpStatus.SelectedValue, General.GetCurrentEmp().ToString(), true);

                GridView1.DataBind();

                if (drpStatus.Text == "Recent Applications")
                {
                    UpdateViewFlag(drpStatus.Text);
                }
            }

            btnEntrySave.Visible = false;

            // List save and the approval panel appear only for "Recent Applications" with rows.
            // Every other non-empty status except "In process" hides them, and "In process" keeps
            // the hidden state set above.
            if (GridView1.Rows.Count > 0)
            {
                if (drpStatus.SelectedValue == "In process")
                {
                }
                else
                {
                    if (drpStatus.SelectedValue == "Recent Applications")
                    {
                        btnListSave.Visible = true;
                        pnlAppr.Visible = true;
                    }
                    else
                    {
                        btnListSave.Visible = false;
                        pnlAppr.Visible = false;
                    }
                }
            }
            else
            {
                btnListSave.Visible = false;
                pnlAppr.Visible = false;
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Locks rows whose request ids DataEditable returns for the current user, passing
    /// AvoidRejectedApp through. In approver mode nothing is locked. Each returned id is compared
    /// as text with every row's lblReqID. A returned id "15" disables the checkbox cell and the
    /// row, greys the row and makes the hours and remark boxes read-only on the row showing 15.
    /// </summary>
    void CheckEditableEntry(bool AvoidRejectedApp = false)
    {
        DataSet objDsTemp;
        Label lblReqID;
        TextBox txtRemark;
        TextBox txtOtHrsByHOD;
        int iEmpScanner = 0;
        int iIndex = 0;
        try
        {
            objOt = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));

            if (hdnCallfrm.Value == "otapprover")
            {
                objDsTemp = null;
            }
            else
            {
                objDsTemp = objOt.DataEditable(General.GetCurrentEmp(), false,AvoidRejectedApp);
            }
            if (objDsTemp != null)
            {
                for (iEmpScanner = 0; iEmpScanner < objDsTemp.Tables[0].Rows.Count; iEmpScanner++)
                {
                    for (iIndex = 0; iIndex < GridView1.Rows.Count; iIndex++)
                    {

                        lblReqID = (Label)GridView1.Rows[iIndex].FindControl("lblReqID");
                        txtRemark = (TextBox)GridView1.Rows[iIndex].FindControl("txtRemark");
                        txtOtHrsByHOD = (TextBox)GridView1.Rows[iIndex].FindControl("txtOTHRS");
                        if (Convert.ToString(objDsTemp.Tables[0].Rows[iEmpScanner][0]) == lblReqID.Text)
                        {
                            GridView1.Rows[iIndex].Cells[cChk].Enabled = false;
                            GridView1.Rows[iIndex].BackColor = System.Drawing.Color.WhiteSmoke;
                            txtOtHrsByHOD.ReadOnly = true;
                            txtRemark.ReadOnly = true;
                            txtOtHrsByHOD.BackColor = System.Drawing.Color.LightGray;
                            txtRemark.BackColor = System.Drawing.Color.LightGray;
                            GridView1.Rows[iIndex].Enabled = false;
                        }
                    }
                }
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Changing status sorts by date descending, hides the filter panel, resets the toggle state
    /// and menu caption to "Filter Data", then refills.
    /// </summary>
    protected void drpStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        GridView1.Sort("Reqdt", SortDirection.Descending);
        MultiView2.ActiveViewIndex = -1;
        HiddenField1.Value = "0";
        Menu2.Items[0].Text = " Filter Data";
        fillOTgrid();
    }
    /// <summary>
    /// Runs after every GridView1 bind. An empty result shows a message and hides both saves and
    /// the approval panel. Otherwise CheckEditableEntry runs with the request's
    /// AvoidRejectedAppWhileLock value.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {

        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
            btnEntrySave.Visible = false;
            btnListSave.Visible = false;
            pnlAppr.Visible = false;
        }
        else
        {
            lblMsg.Text = "";
            CheckEditableEntry(AvoidRejectedAppWhileLock);
        }
    }

   
    #region "Filter opertaion"
    /// <summary>
    /// Picking a search field clears the search text, refills, then sorts the grid by that field's
    /// data name.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        fillOTgrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    /// <summary>
    /// Refills the grid and sets SqlDataSource1's FilterExpression, which uses DataView row filter
    /// syntax. The OT date field filters by exact date when the text is a date and is cleared
    /// otherwise. Other fields are converted to strings and matched with LIKE. "=" gives a prefix
    /// match and "Like" a contains match, so "Ra" on emp_name with Contains becomes Convert(
    /// emp_name,'System.String') like '%Ra%'. Quotes are doubled, and any exception clears the
    /// filter.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {

        try
        {

            fillOTgrid();
            if (txtSearch.Text != "")
            {

                if (cboFields.SelectedValue == "ReqDt")
                {
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";

                    }
                }
                else
                {
                    if (drpOperator.SelectedValue == "=")
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                }

            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

        }
        catch (Exception exc)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }

    //  To Handle Filter & Search
    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        // HiddenField1 keeps the filter panel state across postbacks: "0" hidden, "1" shown.
        // Showing selects the first search field. Hiding clears the search and calls
        // ImageButton1_Click to refill without a filter. The match uses the item Value, so the
        // caption change does not affect it.
        if (e.Item.Value.Trim() == "Filter Data")  //Click Filter data
        {
            if (HiddenField1.Value == "0")
            {
                if (cboFields.Items.Count > 0)   //Before Item filling cboFields.Items.Count=0
                {
                    cboFields.SelectedIndex = 0;
                }
                txtSearch.Text = "";
                MultiView2.ActiveViewIndex = 0;
                HiddenField1.Value = "1";
                Menu2.Items[0].Text = " Hide Filter";
            }
            else if (HiddenField1.Value == "1")  //Hide Filter 
            {
                txtSearch.Text = "";
                 ImageButton1_Click(null, null);
                MultiView2.ActiveViewIndex = -1;
                HiddenField1.Value = "0";
                Menu2.Items[0].Text = " Filter Data";
            }
        }
    }
    /// <summary>
    /// Refills the grid and applies a prefix LIKE filter on the selected field, whatever the
    /// operator or field type. Empty text or an exception clears the filter.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            fillOTgrid();
            if (txtSearch.Text != "")
            {
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception exc)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }
    #endregion "Filter opertaion"
    #region "Save Approvals..."
        
   

    /// <summary>
    /// Checks every ticked row before anything is saved. Approvers need a non-zero workflow stage
    /// and a valid approver setup, and "othod" users need a valid workflow rule. HOD hours must not
    /// exceed actual hours, and with CO-plus enabled neither may OT plus CO hours. A category is
    /// required when categories exist, and remarks are required when mandatory. The first failure
    /// stops the loop. Only a clean pass calls mSave, which then refreshes the counters or the grid
    /// and resets Menu4 to Edit.
    /// </summary>
    protected void btnListSave_Click(object sender, EventArgs e)
    {
        bool isSaved = true;
        TextBox txtOtHrsByHOD = null;
        TextBox txtCOPlusHrsHOD = null;
        TextBox txtApprRemark = null;
        Label lblOTHrsActual = null;
        Label lblReqID = null;
        Label lblEmpCode = null;
        Label lblEmpName = null;
        CheckBox chkItem_Ctrl = null;
        DropDownList drpOTCategory;
        TextBox txtRemark = null;
        foreach (GridViewRow gvRow in GridView1.Rows)
        {
            chkItem_Ctrl = (CheckBox)gvRow.FindControl("chkItem");
            if (chkItem_Ctrl.Checked)
            {
                txtOtHrsByHOD = (TextBox)gvRow.FindControl("txtOTHRS");
                lblOTHrsActual = (Label)gvRow.Cells[cActualOT].FindControl("lblOTHrsActual");
                drpOTCategory = (DropDownList)gvRow.Cells[cOTCategoryID].FindControl("drpOTCategory");
                txtCOPlusHrsHOD = (TextBox)gvRow.FindControl("txtCOPlusHrsHOD");
                txtApprRemark = (TextBox)gvRow.FindControl("txtApprRemark");
                txtRemark = (TextBox)gvRow.FindControl("txtRemark");
                lblReqID= (Label)gvRow.FindControl("lblReqID");
                lblEmpCode= (Label)gvRow.FindControl("lblEmpCode");
                lblEmpName= (Label)gvRow.FindControl("lblEmpName");
                if (hdnCallfrm.Value == "otapprover")
                {
                    objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                    // GetMaxStage gives the request's current workflow stage. A stage of 0, or no
                    // valid approver at that stage, aborts the whole save with the employee named.
                    int MaxStage = objWorkFlow.GetMaxStage(Convert.ToInt32(WorkFlowRules.Modules.OTEntry), Convert.ToInt32(lblReqID.Text));
                    if (MaxStage == 0 || !objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(lblEmpCode.Text), Convert.ToInt32(WorkFlowRules.Modules.OTEntry), MaxStage))
                    {
                        Message.ShowError_UP(this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", lblEmpName.Text).Replace("#EmployeeCode", gvRow.Cells[cEmp_t_code].Text), "Error");
                        return;
                    }
                }
                if (hdnCallfrm.Value == "othod")
                {
                    objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                    if (!objWorkFlow.ValidateWorkflowRule(Convert.ToInt32(WorkFlowRules.Modules.OTEntry)))
                    {
                        Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                        return;
                    }
                }

                if (Conversion.Val(txtOtHrsByHOD.Text.Trim()) > Conversion.Val(lblOTHrsActual.Text))
                {
                    Message.ShowError_UP(this, "Total OT hours can not be more than actual OT hours. [" + gvRow.Cells[cEmp_name].Text + " OT Date: " + gvRow.Cells[cReqDt].Text + "]", "Error");
                    isSaved = false;
                    break;

                }
                if (hdnOTtoCOPlusApproval.Value == "1") // OT Plus allow for CO
                {
                    // General.AddOTHrs combines the OT and CO hours before the comparison. For
                    // example, if the combined value for 2 OT and 1 CO hours comes to 3 against
                    // 2.5 actual hours, the row is rejected.
                    if (General.AddOTHrs(Conversion.Val(txtOtHrsByHOD.Text.Trim()), Conversion.Val(txtCOPlusHrsHOD.Text)) > Conversion.Val(lblOTHrsActual.Text))
                    {
                        Message.ShowError_UP(this, "Total OT hours & Co hours can not be more than actual OT hours. [" + gvRow.Cells[cEmp_name].Text + " OT Date: " + gvRow.Cells[cReqDt].Text + "]", "Error");
                        isSaved = false;
                        break;
                    }
                    
                }
                if (hdnOTCategoryDefined.Value == "Y" && drpOTCategory.SelectedValue=="")
                {
                    Message.ShowError_UP(this, "OT Category can not be blank.", "Error");
                    isSaved = false;
                    break;
                }
                // The manager remark is checked only for approvers and the employee remark only in
                // "othod" mode, matching where the header asterisks appear.
                if (hdnOTRemarkMandatory.Value == "Y" && txtApprRemark.Text.Trim() == "" && hdnCallfrm.Value == "otapprover")
                    {
                        Message.ShowError_UP(this, "Manager Remark can not be blank.", "Error");
                        isSaved = false;
                        break;
                    }
                    if (hdnOTRemarkMandatory.Value == "Y" && txtRemark.Text.Trim() == "" && hdnCallfrm.Value == "othod")
                    {
                        Message.ShowError_UP(this, "Remark can not be blank.", "Error");
                        isSaved = false;
                        break;
                    }
            }
        }
        if (isSaved)
        {
            if (mSave())
            {
                if (hdnCallfrm.Value == "otapprover")
                {
                    FillHeaderCount();
                }
                else
                {
                    fillOTgrid();
                }
                Menu4.Items[0].ImageUrl = "~/Images/ico_edit16.gif";
                Menu4.Items[0].Text = " Edit";
                Menu4.Items[0].ToolTip = "Edit";
                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                MultiView1.ActiveViewIndex = 1;
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
    }
    /// <summary>
    /// Validates the entry list before saving. Each row's date cell is converted, ticked or not, so
    /// every row must hold a parseable date. For each ticked row it checks the workflow, approvers
    /// and rule, hour limits, the day lock, the category and the remark, and any failure returns
    /// before saving. With no row ticked it shows an info message. After a successful mSave,
    /// btnOk_Click rebinds with the same filters.
    /// </summary>
    protected void btnEntrySave_Click(object sender, EventArgs e)
    {
        CheckBox chkItem_Ctrl;
        Label lblEmpCode;
        Label lblEmpName;
        TextBox txtOtHrsByHOD;
        TextBox txtRemark = null;
        bool TransSel = false;
        objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
        objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));

        DateTime ReqDate;
        Label lblOTHrsActual;
        DropDownList drpOTCategory;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chkItem_Ctrl = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            lblEmpCode = (Label)GridView1.Rows[i].FindControl("lblEmpCode");
            lblEmpName = (Label)GridView1.Rows[i].FindControl("lblEmpName");
            txtOtHrsByHOD = (TextBox)GridView1.Rows[i].FindControl("txtOTHRS");
            ReqDate = Convert.ToDateTime(GridView1.Rows[i].Cells[cReqDt].Text);
            lblOTHrsActual = (Label)GridView1.Rows[i].Cells[cActualOT].FindControl("lblOTHrsActual");
            drpOTCategory = (DropDownList)GridView1.Rows[i].Cells[cActualOT].FindControl("drpOTCategory");
            if (chkItem_Ctrl.Checked)
            {
                TransSel = true;
                // ValidateWorkflow checks the employee has a workflow, and
                // ValidateApplicationApproverCheck checks stage 1 approvers for that employee.
                if (!objWorkFlow.ValidateWorkflow(Convert.ToInt32(WorkFlowRules.Modules.OTEntry), Convert.ToInt32(lblEmpCode.Text)))
                {
                    Message.ShowError_UP(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                    return;
                }
                if (!objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(lblEmpCode.Text), Convert.ToInt32(WorkFlowRules.Modules.OTEntry), 1))
                {
                    Message.ShowError_UP(this, "Approvers are not properly defined for Employee [" + lblEmpName.Text + " - " + GridView1.Rows[i].Cells[cEmp_t_code].Text + "], Contact your administrator.", "Error");
                    return;
                }
                objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (!objWorkFlow.ValidateWorkflowRule(Convert.ToInt32(WorkFlowRules.Modules.OTEntry)))
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }

                if (txtOtHrsByHOD != null)
                {
                    // HOD hours must lie between 0 and 24. The digits after the dot are read as
                    // minutes, so "2.45" passes and "2.60" is rejected for exceeding 59.
                    if (Conversion.Val(txtOtHrsByHOD.Text) < 0)
                    {
                        Message.ShowError_UP(this, "* OT Hrs to Approve can not be less than zero", "Error");
                        return;
                    }
                    if (Conversion.Val(txtOtHrsByHOD.Text) > 24)
                    {
                        Message.ShowError_UP(this, "* OT Hrs to Approve can not be greater than 24.", "Error");
                        return;
                    }
                    if (txtOtHrsByHOD.Text.Contains("."))
                    {
                        string[] strhours = txtOtHrsByHOD.Text.Split('.');
                        if (strhours.Length > 0)
                        {
                            if (Conversion.Val(strhours[1] ?? "") > 59)
                            {
                                Message.ShowError_UP(this, "* Decimal value in OT Hrs to Approve can not be greater than 59", "Error");
                                return;
                            }
                        }
                    }
                    // Entered hours may not exceed the actual OT hours. A blank actual label reads
                    // as 0.
                    if (Conversion.Val(txtOtHrsByHOD.Text) > Conversion.Val(lblOTHrsActual.Text ?? ""))
                    {
                        Message.ShowError_UP(this, "* Total OT Hrs to Approve can not be greater than Actual OT Hrs.", "Error");
                        return;
                    }
                }
                // A date locked by admin for this employee blocks the application and names the
                // employee, code and date.
                if (objAtten.chkIsDayLock(Convert.ToInt32(lblEmpCode.Text), ReqDate, ReqDate))
                {
                    Message.ShowError_UP(this, "* Can not apply for OT as selected date is locked by admin. [" + lblEmpName.Text + " - " + GridView1.Rows[i].Cells[cEmp_t_code].Text + " OT Date: " + ReqDate.ToString("dd-MMM-yy") + "]", "Error");
                    return;
                }
                if (hdnOTCategoryDefined.Value=="Y" && drpOTCategory.SelectedValue=="")
                {
                    Message.ShowError_UP(this, "* OT Category can not be blank.", "Error");
                    return;
                }

                txtRemark = (TextBox)GridView1.Rows[i].FindControl("txtRemark");
                if (hdnOTRemarkMandatory.Value == "Y" && txtRemark.Text.Trim() == "")
                {
                    Message.ShowError_UP(this, "* Remark can not be blank.", "Error");
                    return;
                }
            }
        }
        if (!TransSel)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
        }
        else
        {
            if (mSave())
            {
                btnOk_Click(null,null);
            }
            else
            {
                MultiView1.ActiveViewIndex = 1;
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
    }
    /// <summary>
    /// Entry lists after Ok have drpStatus hidden in "othod" mode, so paging replays btnOk_Click to
    /// rebuild the same filtered query. Status lists and approver mode page through fillOTgrid.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
            GridView1.PageIndex = e.NewPageIndex;
            if (drpStatus.Visible == true || hdnCallfrm.Value != "othod")
            {
                fillOTgrid();
            }
            else
            {
                btnOk_Click(null, null);
            }
    }
    
    #endregion "Save Approvals..."

    #region "Extra Controls"
    /// <summary>
    /// Approver tab counters and grid. It loads the full "History" set once, copies it into a
    /// DataTable and counts ReqId per Action_ID: 0 in process, 2 approved, 3 rejected, 4 lapsed.
    /// "All" is the sum of those four, so 3, 5, 1 and 0 give 9. It then filters the same data
    /// source to the current drpStatus, binds, and highlights the tab through a temporary
    /// LinkButton. Errors are swallowed and leave the counters at their reset values.
    /// </summary>
    private void FillHeaderCount()
    {
        try
        {
            DataTable dtCount = null;
            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = "0";
            objOt = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));
            objOt.GetAdminSqlNew(SqlDataSource1, "History", General.GetCurrentEmp().ToString(), true);
            if (SqlDataSource1 != null)
            {
                // Select returns a DataView here because the data source is read in DataSet mode,
                // and ToTable copies it so Compute can count.
                dtCount = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            }
            if (dtCount != null)
            {
                tdInVal.InnerText = Convert.ToString(dtCount.Compute("COUNT(ReqId)", "Action_ID=0"));
                tdAprVal.InnerText = Convert.ToString(dtCount.Compute("COUNT(ReqId)", "Action_ID=2"));
                tdRejVal.InnerText = Convert.ToString(dtCount.Compute("COUNT(ReqId)", "Action_ID=3"));
                tdLapVal.InnerText = Convert.ToString(dtCount.Compute("COUNT(ReqId)", "Action_ID=4"));
                tdallVal.InnerText = Convert.ToString(Conversion.Val(tdInVal.InnerText ?? "") + Conversion.Val(tdAprVal.InnerText ?? "") + Conversion.Val(tdRejVal.InnerText ?? "") + Conversion.Val(tdLapVal.InnerText ?? ""));
            }

            if (SqlDataSource1 != null)
            {
                LinkButton LbTemp = new LinkButton();
                // The temporary button carries the status in its ToolTip and the tab caption in
                // Text, the same shape GetActiveTable expects from the real tab buttons. "History"
                // matches none of the branches, so it keeps "All" and no filter.
                LbTemp.ToolTip = drpStatus.Text;
                LbTemp.Text = "All";
                if (drpStatus.Text == "Recent Applications")
                {
                    SqlDataSource1.FilterExpression = "Action_ID = 0";
                    LbTemp.Text = "In Process";
                }
                else if (drpStatus.Text == "Approved Applications")
                {
                    SqlDataSource1.FilterExpression = "Action_ID = 2";
                    LbTemp.Text = "Approved";
                }
                else if (drpStatus.Text == "Rejected Applications")
                {
                    SqlDataSource1.FilterExpression = "Action_ID = 3";
                    LbTemp.Text = "Rejected";
                }
                else if (drpStatus.Text == "Lapsed Applications")
                {
                    SqlDataSource1.FilterExpression = "Action_ID = 4";
                    LbTemp.Text = "Lapsed";
                }
                GridView1.DataBind();
                GetActiveTable(LbTemp);
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Toggles the filter panel like Menu2, using the same HiddenField1 state. Hiding refills the
    /// grid directly and leaves the menu caption unchanged.
    /// </summary>
    protected void imgFilter_Click(object sender, EventArgs e)
    {
        if (HiddenField1.Value == "0")
        {
            if (cboFields.Items.Count > 0)   //Before Item filling cboFields.Items.Count=0
            {
                cboFields.SelectedIndex = 0;
            }
            txtSearch.Text = "";
            MultiView2.ActiveViewIndex = 0;
            HiddenField1.Value = "1";
        }
        else if (HiddenField1.Value == "1")  //Hide Filter 
        {
            txtSearch.Text = "";
            fillOTgrid();
            MultiView2.ActiveViewIndex = -1;
            HiddenField1.Value = "0";
        }
    }
    #endregion
    #region "Button Events + Extra code"
    /// <summary>
    /// Leaves the entry list and returns to the status list. It restores the menus and status
    /// dropdown, selects the first status, clears the sort and refills.
    /// </summary>
    protected void btnEntryCancel_Click(object sender, EventArgs e)
    {
        btnBack.Visible = false;
        Menu1.Visible = true;
       
        Menu3.Visible = true;
        Menu4.Visible = true;
        Menu2.Visible = true;
        drpStatus.Visible = true;
        drpStatus.SelectedIndex = 0;
        GridView1.Sort("", SortDirection.Ascending);
        fillOTgrid();
        MultiView1.ActiveViewIndex = 1;
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the filter view so the search can be changed. Grid data stays as bound.
        MultiView1.ActiveViewIndex = 0;
    }
    #endregion

    #region "Update ViewFlag"
    /// <summary>
    /// Marks approver rows as viewed. Each row's Viewed_Flag is read from GridView1.DataKeys, so
    /// that field must be among the grid's data key names. Rows with "N" are updated through
    /// WorkFlowRules.UpdateViewFlag by request id. Only "Recent Applications" triggers updates.
    /// </summary>
    private void UpdateViewFlag(string mStatus)
    {
        try
        {
            objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            Label lblReqID;
            for (int iGridRow = 0; iGridRow < GridView1.Rows.Count; iGridRow++)
            {
                if (mStatus == "Recent Applications")
                {
                    string viewFlag = Convert.ToString(GridView1.DataKeys[GridView1.Rows[iGridRow].RowIndex].Values["Viewed_Flag"]);
                    if (viewFlag == "N")
                    {
                        lblReqID = (Label)GridView1.Rows[iGridRow].FindControl("lblReqID");
                        objWorkFlow.UpdateViewFlag(Convert.ToInt32(WorkFlowRules.Modules.OTEntry), Convert.ToInt32(lblReqID.Text));
                    }
                }
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion "Update ViewFlag"

    #region "Tab"
    /// <summary>
    /// Tab click handler that takes the status from the clicked button's ToolTip into drpStatus,
    /// refills first, then resets all tab styles and highlights the clicked caption.
    /// </summary>
    protected void lbtnIn_Click_Old(object sender, EventArgs e)
    {

        txtSearch.Text = "";
        LinkButton LbTemp = (LinkButton)sender;
        drpStatus.Text = LbTemp.ToolTip;
        fillOTgrid();
        lbtnApr.ForeColor = System.Drawing.Color.White;
        lbtnApr.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
        lbtnRej.ForeColor = System.Drawing.Color.White;
        lbtnRej.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
        lbtnLap.ForeColor = System.Drawing.Color.White;
        lbtnLap.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
        lbtnIn.ForeColor = System.Drawing.Color.White;
        lbtnIn.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
        lbtnAll.ForeColor = System.Drawing.Color.White;
        lbtnAll.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
        tdIn.Attributes.Add("class", "tdInProcess");
        tdApr.Attributes.Add("class", "tdAppr");
        tdRej.Attributes.Add("class", "tdRejected");
        tdLap.Attributes.Add("class", "tdLapsed");
        tdAll.Attributes.Add("class", "tdAll");


        if (LbTemp.Text == "In Process")
        {
            tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");

        }
        else if (LbTemp.Text == "Approved")
        {
            tdApr.Attributes.Add("class", "tdAppr tdApprActive");

        }
        else if (LbTemp.Text == "Rejected")
        {
            tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");

        }
        else if (LbTemp.Text == "Lapsed")
        {
            tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");

        }
        else if (LbTemp.Text == "All")
        {
            tdAll.Attributes.Add("class", "tdAll tdAllActive");
        }
        lblStatusSelected.Text = LbTemp.Text;
    }
    /// <summary>
    /// Current tab click handler. It highlights the tab and sets drpStatus from the button's
    /// ToolTip through GetActiveTable before refilling, so fillOTgrid reads the new status.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LinkButton LbTemp = (LinkButton)sender;
            GetActiveTable(LbTemp);
            fillOTgrid();
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// Resets every tab button to white 11-point text and its base CSS class, then adds the
    /// "Active" class to the tab whose caption matches. drpStatus.Text is set from the ToolTip,
    /// which selects the list item with that value. The caption is echoed in lblStatusSelected.
    /// </summary>
    protected void GetActiveTable(LinkButton objTemp)
    {
        try
        {
            lbtnApr.ForeColor = System.Drawing.Color.White;
            lbtnApr.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
            lbtnRej.ForeColor = System.Drawing.Color.White;
            lbtnRej.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
            lbtnLap.ForeColor = System.Drawing.Color.White;
            lbtnLap.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
            lbtnIn.ForeColor = System.Drawing.Color.White;
            lbtnIn.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
            lbtnAll.ForeColor = System.Drawing.Color.White;
            lbtnAll.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
            drpStatus.Text = objTemp.ToolTip;
            tdIn.Attributes.Add("class", "tdInProcess");
            tdApr.Attributes.Add("class", "tdAppr");
            tdRej.Attributes.Add("class", "tdRejected");
            tdLap.Attributes.Add("class", "tdLapsed");
            tdAll.Attributes.Add("class", "tdAll");

            if (objTemp.Text == "In Process")
            {
                tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");

            }
            else if (objTemp.Text == "Approved")
            {
                tdApr.Attributes.Add("class", "tdAppr tdApprActive");

            }
            else if (objTemp.Text == "Rejected")
            {
                tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");

            }
            else if (objTemp.Text == "Lapsed")
            {
                tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");

            }
            else if (objTemp.Text == "All")
            {
                tdAll.Attributes.Add("class", "tdAll tdAllActive");
            }
            lblStatusSelected.Text = objTemp.Text;
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion "Tab"

    /// <summary>
    /// Absolute value with two decimals. Conversion.Val reads the leading number, so "-2.5" gives
    /// "2.50" and text with no leading number gives "0.00".
    /// </summary>
    private string ShowPositive(string value)
    {
        double s = Conversion.Val(value);
        if (s < 0)
            s *= -1;
        return string.Format("{0:0.00}", s);
    }

    #region "Ajax methods"

    /// <summary>
    /// Page method called from client script to combine in and out OT hours through
    /// General.AddOTHrs. It is static, so it cannot touch page controls or session-bound fields.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static double CalculateOTHrs(double InOTHrs, double OutOTHrs)
    {


        return General.AddOTHrs(InOTHrs, OutOTHrs);
    }

    #endregion "Ajax methods"


    /// <summary>
    /// Binds the bulk category list from SqlDataSource2. More than one item sets
    /// hdnOTCategoryDefined to "Y", which turns on the category columns and checks. Otherwise the
    /// bulk label and list are hidden.
    /// </summary>
    private void FillOTCategory()
    {
        objOt = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));

        objOt.FillOTCategory(ref SqlDataSource2,false);
        drpOTCategoryForAll.DataBind();
        if (drpOTCategoryForAll.Items.Count > 1)
        {
            hdnOTCategoryDefined.Value = "Y";
        }
        else
        {
            lblOTCategory.Visible =false;
         drpOTCategoryForAll.Visible=false;   
        }


    }

    /// <summary>
    /// Checks the OT search dates. The from-date must be present, parse and be before today. The
    /// to-date, parsed with Convert.ToDateTime and so required to parse, must also be before today.
    /// With today the 10th, a from-date of the 10th is rejected and the 9th accepted. Every failure
    /// shows its message, and the method returns false.
    /// </summary>
    private bool validateDataHODApply()
    {
        bool retVal = true;
        DateTime dtTemp = new DateTime();
        if (txtReqDate.Text.Trim() == string.Empty)
        {
            Message.ShowError_UP(this,"* OT date can not be blank","Error");
            retVal = false;
        }
        else
        {
            if (!DateTime.TryParse(txtReqDate.Text.Trim(), out dtTemp))
            {
                Message.ShowError_UP(this, "* OT date should be in dd-MMM-yy format.", "Error");
                retVal = false;
            }
            else
            {
                if (Convert.ToDateTime(txtReqDate.Text.Trim()) >= System.DateTime.Now.Date)
                {
                    Message.ShowError_UP(this, "* Future date entry is not allowed.", "Error");
                    retVal = false;
                }
                else if (Convert.ToDateTime(txtToReqDate.Text.Trim()) >=System.DateTime.Now.Date)
                {
                    Message.ShowError_UP(this,"* Future date entry is not allowed.","Error");
                    retVal = false;
                }
            }
        }
        return retVal;
    }

   /// <summary>
   /// Reads the OT payroll settings once into hidden fields so they persist across postbacks. The
   /// quarterly hour limits are loaded only when the restriction setting is "1", and mSave reads
   /// them in the quarterly check.
   /// </summary>
   private void FillOTAsCOSetting()
    {

        HRUserSetup.PayslipUserSetUp objPaySetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objPaySetup.getOTSetting();

        hdnOTtoCOPlusApproval.Value = Convert.ToString(objPaySetup.OTtoCOPlusApproval ?? "");
        hdnOTtoCOPastDays.Value = objPaySetup.OTtoCOPastDays;
        hdnNoHRAprOT.Value = Convert.ToString(objPaySetup.NOHrAprOT ?? "");
        hdnOTRemarkMandatory.Value = Convert.ToString(objPaySetup.OTRemarkMandatory??"");
        hdnRestictOTHrs.Value = Convert.ToString(objPaySetup.restictOTHrs??"");
        if (hdnRestictOTHrs.Value == "1")
        {
            hdnQutr1inhrs.Value = Convert.ToString(objPaySetup.Qutr1inhrs ?? "");
            hdnQutr2inhrs.Value = Convert.ToString(objPaySetup.Qutr2inhrs ?? "");
            hdnQutr3inhrs.Value = Convert.ToString(objPaySetup.Qutr3inhrs ?? "");
            hdnQutr4inhrs.Value = Convert.ToString(objPaySetup.Qutr4inhrs ?? "");
        }
    }

   protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
   {
       // Stores the chosen employee status, resets the employee filter controls and rebuilds the
       // filter condition so the status change takes effect on the next search.
       hdnEmpStatus.Value = rdoEmp.SelectedValue;
       SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
       hdnFilterCond.Value = GetFilterCondition();
   }



   /// <summary>
   /// Shows a "(View Document)" link to fdm.aspx when the row has a document name. Both the
   /// folder-prefixed path and the bare name are passed through General.EncodeData. Without a
   /// document the link is hidden.
   /// </summary>
   void ShowDocLink(HiddenField hdnUploadedFile, HyperLink lnkExpVouchDoc)
   {
       try
       {
           if (hdnUploadedFile.Value != string.Empty)
           {
               lnkExpVouchDoc.Visible = true;
               StringBuilder strLink = new StringBuilder();
               strLink.Clear();
               strLink.Append("~/fdm.aspx?fpath=");
               strLink.Append(General.EncodeData(Attendance_DocPath + hdnUploadedFile.Value));
               strLink.Append("&fname=");
               strLink.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
               lnkExpVouchDoc.NavigateUrl = strLink.ToString();
               lnkExpVouchDoc.Text = "(View Document)";
           }
           else
           {
               lnkExpVouchDoc.Visible = false;
           }
       }
       catch (Exception exp)
       {
           GlobalFunctions.gException = exp;
           Response.Redirect("~/ErrorPage.aspx", false);
       }
   }
}
