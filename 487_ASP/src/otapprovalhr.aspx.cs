#region Namespaces

using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Web.Configuration;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Data.Sql;
using System.Web.SessionState;
using SpineCommon;
using SpineEssData;
using HRUserSetup;
using System.Web.Services;
using SpineAttendance;

#endregion

public class Atten_OTApr_OTApprovalHR : System.Web.UI.Page, IRequiresSessionState
{

    #region Variables

    /// <summary>
    /// These indices must match the column order of GridView1 in the markup. Cells are read by
    /// position both here and in btnSave_Click, so inserting or moving a column shifts every
    /// lookup.
    /// </summary>
    private const int cchk = 0;
    private const int cemp_code = 1;
    private const int cemp_t_code = 2;
    private const int cemp_name = 3;
    private const int cOTDate = 4;
    private const int cAttendance = 5;
    private const int cActualOT = 6;
    private const int cEmpOT = 7;
    private const int cHODOT = 8;
    private const int cHROT = 9;
    private const int cInOTApprov = 10;
    private const int cOutOTApprov = 11;
    private const int cEffectiveHrsOT = 12;
    private const int cDaylock = 13;
    private const int cOTAprFromShift = 14;

    OT objOT = null;

    private string Attendance_DocPath = "/OTDOC/";

    #endregion

    #region Controls

    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblNote;
    protected Panel pnlNote;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected TextBox txtFromDate;
    protected AjaxControlToolkit.CalendarExtender txtFromDate_CalendarExtender;
    protected TextBox txtToDate;
    protected AjaxControlToolkit.CalendarExtender txtToDate_CalendarExtender;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected Label lblEmployeeStatus;
    protected RadioButtonList rdoEmp;
    protected HiddenField hdnEmpStatus;
    protected Label lblEmployee;
    protected TextBox lEmp;
    protected Label lblDispShift;
    protected TextBox lblMultiShift;
    protected HtmlImage ImgShift;
    protected HiddenField HdnShift;
    protected HiddenField txtHFld1;
    protected Label lblOTCategory;
    protected DropDownList drpOTCategory;
    protected SqlDataSource SqlDataSource2;
    protected Label Label2;
    protected DropDownList drpLegendoptFilter;
    protected CheckBox chkOTByShiftApproval;
    protected CheckBox chkInOT;
    protected CheckBox chkOutOT;
    protected CheckBox chkOTApprovedByHOD;
    protected Button btnView;
    protected Button btnClear;
    protected UpdateProgress UpdateProgress1;
    protected View SelectView;
    protected Panel pnlBlock1;
    protected Panel pnlBlock2;
    protected Panel pnlBlock3;
    protected Panel pnlBlock4;
    protected Panel pnlBlock5;
    protected Panel pnlLegends;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource1;
    protected Label lblSaveNote;
    protected Button btnSave;
    protected Button btnCancel;
    protected View EditView;
    protected MultiView MultiView1;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField hdnOTCategoryDefined;
    protected HiddenField hdnOTtoCOPlusApproval;
    protected HiddenField hdnRestictOTHrs;
    protected HiddenField hdnQutr1inhrs;
    protected HiddenField hdnQutr2inhrs;
    protected HiddenField hdnQutr3inhrs;
    protected HiddenField hdnQutr4inhrs;
    protected UpdatePanel UpdatePanel1;

    #endregion

    #region Properties

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
#if false // ASP.global_asax: no such class in the build (the site's Global.asax class is AlreRex.MvcApplication)
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }
#endif

    #endregion

    #region Events

    private void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {

        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        pnlNote.Visible = true;
        if (!IsPostBack)
        {
            // Uses the menu key from the query string, or "" if it is absent, to get the page
            // title.
            Label1.Text = General.GetMenuTitle((Request["mnusr"] ?? ""), "");
            SpineEssData.SpineEssData objSpineEssData = new SpineEssData.SpineEssData();
            objSpineEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            // Users without the attendance HR flag are sent to the privilege page without running
            // the rest of the setup.
            if (objSpineEssData.attenhr == false)
            {
                Server.Transfer("~/privilege.aspx", false);
            }
            else
            {

                PrivilegeResultEnum result = General.ValidatePageAccess(this.Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query);
                // Only AccessGranted performs the setup. Any other result leaves the page
                // uninitialised.
                switch (result)
                {
                    case PrivilegeResultEnum.AccessGranted:
                        {

                            General.ValidateRoleEmp("3,4");
                            GridView1.PageSize = General.GridPageSize;

                            StringBuilder strNote = new StringBuilder();
                            strNote.Append("Record(s) will be Locked on following basis:<br />");
                            strNote.Append("1) Record(s) which are already approved<br />");
                            strNote.Append("2) If OverTime Approval Required option is opted in shift definition <b>and</b><br />");
                            strNote.Append("Record is locked for the date through Attendance Muster");
                            lblNote.Text = strNote.ToString();
                            drpLegendoptFilter.Items.Add(new ListItem("Muster Generation Entries", "1"));
                            drpLegendoptFilter.Items.Add(new ListItem("Daily Attendance Muster And OT Approval Entries", "2"));
                            drpLegendoptFilter.Items.Add(new ListItem("OT Approval Entries", "3"));
                            drpLegendoptFilter.Items.Add(new ListItem("Locked Entries (Already Approved)", "4"));
                            drpLegendoptFilter.Items.Add(new ListItem("Locked Entries(Day Locked)", "5"));
                            // "All" has the value "", which FillGrid treats as no legend filter.
                            drpLegendoptFilter.Items.Insert(0, new ListItem("All", ""));
                            FillOTCategory();
                            MultiView1.ActiveViewIndex = 0;
                            FillOTAsCOSetting();
                            SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                            rdoEmp.SelectedValue = hdnEmpStatus.Value;
                        }
                        break;
                }
            }
        }
    }

    private string BuiltSqlString(string mStr)
    {
        string mSqlStr = "";

        string[] values = mStr.Split(new[] { "," },
                 StringSplitOptions.RemoveEmptyEntries);

        foreach (string s in values)
        {
            // Each entry is quoted and embedded quotes are doubled. For example, "A,B'C" becomes
            // 'A','B''C'. Empty entries are dropped by the split.
            mSqlStr = mSqlStr + "'" + s.Replace("'", "''") + "',";
        }
        if (mSqlStr != "")
        {
            if (mSqlStr.Substring(mSqlStr.Length - 1, 1) == ",")
            {
                mSqlStr = mSqlStr.Substring(0, mSqlStr.Length - 1);
            }
        }
        return mSqlStr;
    }

    private string BuiltNumericList(string mStr)
    {
        StringBuilder mList = new StringBuilder();

        // Entries that do not parse as long are silently dropped. For example, "12, x,7" gives
        // "12,7". Input that is null or all invalid gives "".
        foreach (string s in (mStr ?? "").Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long mId;
            if (long.TryParse(s.Trim(), out mId))
            {
                if (mList.Length > 0)
                {
                    mList.Append(",");
                }
                mList.Append(mId);
            }
        }
        return mList.ToString();
    }

    private string GetFilterCondition()
    {
        StringBuilder strBuilder = new StringBuilder();

        if (lGrade.Text != "")
        {
            strBuilder.Append(" and empinfo.gr_code in (");
            strBuilder.Append(BuiltSqlString(lGrade.Text));
            strBuilder.Append(")");
        }
        if (lBranch.Text != "")
        {
            strBuilder.Append(" and empinfo.br_code in (");
            strBuilder.Append(BuiltSqlString(lBranch.Text));
            strBuilder.Append(")");
        }
        if (lDept.Text != "")
        {
            strBuilder.Append(" and empinfo.dept in (");
            strBuilder.Append(BuiltSqlString(lDept.Text));
            strBuilder.Append(")");

        }
        if (lDivision.Text != "")
        {
            strBuilder.Append(" and empinfo.divisionid in (");
            strBuilder.Append(BuiltNumericList(lDivision.Text));
            strBuilder.Append(")");
        }
        if (lGroup.Text != "")
        {
            strBuilder.Append(" and empinfo.Groupid in (");
            strBuilder.Append(BuiltNumericList(lGroup.Text));
            strBuilder.Append(")");
        }
        if (lCategory.Text != "")
        {
            strBuilder.Append(" and empinfo.Categoryid in (");
            strBuilder.Append(BuiltNumericList(lCategory.Text));
            strBuilder.Append(")");
        }
        if (lUnit.Text != "")
        {
            strBuilder.Append(" and empinfo.Unitid in (");
            strBuilder.Append(BuiltNumericList(lUnit.Text));
            strBuilder.Append(")");
        }
        if (lEmp.Text != "")
        {
            strBuilder.Append(" and empinfo.emp_code in (");
            strBuilder.Append(BuiltNumericList(lEmp.Text));
            strBuilder.Append(")");
        }
        // The session conditions are appended only when both keys are present. They are added as
        // raw SQL fragments.
        if ((Session["AllowALL"] != null) && (Session["RestrictALL"] != null))
        {
            strBuilder.Append(" AND ");
            strBuilder.Append(Convert.ToString(Session["AllowALL"]));
            strBuilder.Append(" AND ");
            strBuilder.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return strBuilder.ToString();
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // Changing any organisation filter clears the employee selection so it cannot conflict
            // with the new scope.
            lEmp.Text = "";

            // Only one trailing and one leading comma are removed. For example, ",A,B," becomes
            // "A,B". If the value was just ",", the method returns before the filter is rebuilt.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "") { return; }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        // Unlike the other filter handlers, this one rebuilds the filter even when the grade list
        // becomes empty.
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";

            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "") { return; }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";

            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "") { return; }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";

            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "") { return; }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";

            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "") { return; }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";

            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "") { return; }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";

            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "") { return; }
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
        // Keeps the status radio list in step with the chosen employees before the list is copied.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") { return; }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        txtFromDate.Text = string.Empty;
        txtToDate.Text = string.Empty;
        HdnGrade.Value = string.Empty;
        HdnBranch.Value = string.Empty;
        HdnDept.Value = string.Empty;
        HdnDivision.Value = string.Empty;
        HdnUnit.Value = string.Empty;
        HdnCategory.Value = string.Empty;
        HdnGroup.Value = string.Empty;
        HdnEmp.Value = string.Empty;
        hdnFilterCond.Value = string.Empty;
        lGrade.Text = string.Empty;
        lBranch.Text = string.Empty;
        lDept.Text = string.Empty;
        lDivision.Text = string.Empty;
        lUnit.Text = string.Empty;
        lCategory.Text = string.Empty;
        lGroup.Text = string.Empty;
        lEmp.Text = string.Empty;
        lblMultiShift.Text = "";
        HdnShift.Value = "";
        drpLegendoptFilter.SelectedIndex = -1;
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;

    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        // To date must be before today, so today's records are never listed.
        if (Convert.ToDateTime(txtToDate.Text) >= System.DateTime.Now.Date)
        {
            Message.ShowError_UP(this, "* To date should be less than today's date", "Error");
        }
        else
        {
            FillGrid();
            MultiView1.ActiveViewIndex = 1;
        }
    }

    private void FillGrid()
    {
        try
        {
            objOT = new OT(Convert.ToString(Session["Provider"]));

            string mFilterCond = GetFilterCondition();
            bool mOTApprovedByHOD;



            if(chkOTByShiftApproval.Checked==true)
            {

                if (chkInOT.Checked == true)
                {
                    // Shift mode keeps only rows with a negative LateHrs value when In OT is
                    // ticked.
                    mFilterCond = mFilterCond + " AND DailyAtten.LateHrs < 0 ";
                }
                if (chkOutOT.Checked == true)
                {
                    // Likewise keeps only rows with a negative EarlyHrs value when Out OT is
                    // ticked.
                    mFilterCond = mFilterCond + " AND DailyAtten.EarlyHrs < 0 ";
                }
                if (lblMultiShift.Text.Trim() != "")
                {
                    // Shift ids go through BuiltNumericList, so only numeric ids reach the query.
                    mFilterCond = mFilterCond + " AND DailyAtten.ShiftId IN ( " + BuiltNumericList(lblMultiShift.Text) + ")";
                }

                objOT.GetOTApprovalFromShiftListForHR(ref SqlDataSource1, Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), mFilterCond, hdnEmpStatus.Value);

                pnlNote.Visible = false;
                pnlLegends.Visible = false;

            }
            else
            {
                mOTApprovedByHOD = chkOTApprovedByHOD.Checked;

                // Choosing an OT category forces the HOD-approved restriction on. This matches the
                // note added in FillOTCategory that only OT-approved records are considered per
                // category.
                if (drpOTCategory.SelectedValue != "")
                {
                    mOTApprovedByHOD = true;
                }

                if (lblMultiShift.Text.Trim() != "")
                {
                    mFilterCond = mFilterCond + " AND DailyAtten.ShiftId IN ( " + BuiltNumericList(lblMultiShift.Text) + ")";
                }

                // Normal mode lists only rows that have positive OT hours.
                mFilterCond = mFilterCond + "AND  DailyAtten.OtHrs > 0"; 
                objOT.GetOTApprovalListForHR(ref SqlDataSource1, Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), mFilterCond, mOTApprovedByHOD, drpOTCategory.SelectedValue, hdnEmpStatus.Value);

                pnlLegends.Visible = true;
            }

            // The legend filter applies only in normal OT mode. Shift-approval mode disables and
            // clears drpLegendoptFilter.
            if (chkOTByShiftApproval.Checked == false)
            {

                if (drpLegendoptFilter.SelectedValue != "")
                {
                    if (drpLegendoptFilter.SelectedValue == "1")
                    {
                        // The FilterExpression filters the selected rows on the cFilter column
                        // that the query returns. Values 1 to 5 match the legend items added in
                        // Page_Load.
                        SqlDataSource1.FilterExpression = "cFilter=1 ";
                    }
                    else if (drpLegendoptFilter.SelectedValue == "2")
                    {
                        SqlDataSource1.FilterExpression = "cFilter=2 ";
                    }
                    else if (drpLegendoptFilter.SelectedValue == "3")
                    {
                        SqlDataSource1.FilterExpression = "cFilter=3 ";
                    }

                    if (drpLegendoptFilter.SelectedValue == "4")
                    {
                        SqlDataSource1.FilterExpression = "cFilter=4 ";
                    }

                    if (drpLegendoptFilter.SelectedValue == "5")
                    {
                        SqlDataSource1.FilterExpression = "cFilter=5 ";
                    }
                }
            }

            GridView1.DataBind();

        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // HR approval is blocked whenever the convert-OT-to-CO+ on approval setting is on. The
            // same message is shown at page load.
            if (hdnOTtoCOPlusApproval.Value == "1")
            {
                Message.ShowError_UP(this, "OT Approve by HR is not available as Convert OT to CO+ on apporval bases setup is opted.", "Error");
                return;
            }



            CheckBox chkItem = null;
            TextBox txtOTHrsByHR = null;
            bool mSomeSelected = false;
            bool mUpdated = false;
            double mOTHrsActual = 0;
            TextBox txtInOtHrsByHR = null;
            TextBox txtOutOtHrsByHR = null;
            Label lblOTHrsActual = null;
            Label lblInTime = null;

            objOT = new OT(Convert.ToString(Session["Provider"]));

            // Only rows on the currently shown page are present in GridView1.Rows. lblSaveNote is
            // shown when there is more than one page for this reason.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                lblErrMsg.Text = string.Empty;
                chkItem = null;
                txtOTHrsByHR = null;
                mOTHrsActual = 0;

                chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                txtOTHrsByHR = (TextBox)GridView1.Rows[i].FindControl("txtOTHrsByHR");
                txtInOtHrsByHR = (TextBox)GridView1.Rows[i].FindControl("txtInOtHrsByHR");
                txtOutOtHrsByHR = (TextBox)GridView1.Rows[i].FindControl("txtOutOtHrsByHR");
                lblOTHrsActual = (Label)GridView1.Rows[i].FindControl("lblOTHrsActual");

                CheckBox chkInOtApprov;
                CheckBox chkOutOTApprov;
                chkInOtApprov = null;
                chkOutOTApprov = null;

                chkInOtApprov = (CheckBox)GridView1.Rows[i].FindControl("chkInOtApprov");
                chkOutOTApprov = (CheckBox)GridView1.Rows[i].FindControl("chkOutOTApprov");

                lblInTime = (Label)GridView1.Rows[i].FindControl("lblInTime");

                HiddenField hdnUploadedFile = (HiddenField)GridView1.Rows[i].FindControl("hdnDocName");

                Label lblEmpName = (Label)GridView1.Rows[i].FindControl("lblEmpName");

                if (chkItem != null && txtOTHrsByHR != null)
                {

                    if (chkItem.Checked == true)
                    {
                        mSomeSelected = true;

                        string mOTQuaterErrMsg;

                        if (hdnRestictOTHrs.Value == "1")
                        {
                            mOTQuaterErrMsg = "TRUE";
                            // mOTQuaterErrMsg is seeded with "TRUE" and passed by ref. Any other
                            // value coming back is treated as the quarter-limit error text for
                            // this employee and date.
                            objOT.ValidateOTQuaterlyBases(Convert.ToInt32(Conversion.Val(Server.HtmlDecode(GridView1.Rows[i].Cells[cemp_code].Text))), Convert.ToDateTime(Server.HtmlDecode(GridView1.Rows[i].Cells[cOTDate].Text)), Conversion.Val(txtOTHrsByHR.Text), Conversion.Val(hdnQutr1inhrs.Value), Conversion.Val(hdnQutr2inhrs.Value), Conversion.Val(hdnQutr3inhrs.Value), Conversion.Val(hdnQutr4inhrs.Value), ref mOTQuaterErrMsg, false);
                            if (mOTQuaterErrMsg != "TRUE")
                            {
                                mOTQuaterErrMsg = mOTQuaterErrMsg + " <b>For Employee : </b>" + lblEmpName.Text + " , <b>OT Date : </b>" + GridView1.Rows[i].Cells[cOTDate].Text + "  ";
                                Message.ShowError_UP(this, mOTQuaterErrMsg, "Error");

                                // The break stops the loop at the first row over its quarterly
                                // limit. Rows earlier in the loop have already been written, so a
                                // save can apply only partly.
                                break;
                            }
                            mOTQuaterErrMsg = "";
                        }

                        if (chkOTByShiftApproval.Checked == true && ((chkInOtApprov.Checked == true) || (chkOutOTApprov.Checked == true)))
                        {
                            DateTime mDate = Convert.ToDateTime(GlobalFunctions.HtmlDecode(GridView1.Rows[i].Cells[cOTDate].Text));
                            // Joins the OT date with the row's in-time to form a single timestamp
                            // for the update.
                            DateTime mOTDate = Convert.ToDateTime(GlobalFunctions.HtmlDecode(GridView1.Rows[i].Cells[cOTDate].Text) + " " + lblInTime.Text);

                            mUpdated = objOT.UpdateOTApprovInDailyAttenHR(Convert.ToInt32(Conversion.Val(Server.HtmlDecode(GridView1.Rows[i].Cells[cemp_code].Text))), mDate, mOTDate, chkInOtApprov.Checked,chkOutOTApprov.Checked);
                        }
                        else
                        {
                            mOTHrsActual = Conversion.Val(lblOTHrsActual.Text);

                            // Conversion.Val reads the leading number of the text, so non-numeric
                            // input counts as 0. For example, 5.5 entered against 4 actual hours
                            // is rejected.
                            if (Convert.ToDouble(Conversion.Val(txtOTHrsByHR.Text)) > mOTHrsActual)
                            {
                                Message.ShowError_UP(this, "* Approved OT Hrs by HR can not be greater than Total Actual OT Hrs.", "Error");
                                break;
                            }

                            if (Convert.ToDouble(Conversion.Val(txtOTHrsByHR.Text)) < 0)
                            {
                                Message.ShowError_UP(this, "* Approved OT Hrs by HR can not be less than zero.", "Error");
                                break;
                            }

                            DateTime mDateVal;
                            // If the date cell does not parse, this row is not written and
                            // mUpdated keeps the value left by the previous row.
                            if (DateTime.TryParse(Server.HtmlDecode(GridView1.Rows[i].Cells[cOTDate].Text), out mDateVal))
                            {
                                mUpdated = objOT.UpdateOTDailyAttenHR(Convert.ToDouble(Conversion.Val(txtOTHrsByHR.Text)), Convert.ToInt32(Conversion.Val(Server.HtmlDecode(GridView1.Rows[i].Cells[cemp_code].Text))), Convert.ToDateTime(Server.HtmlDecode(GridView1.Rows[i].Cells[cOTDate].Text)), Convert.ToDouble(Conversion.Val(txtInOtHrsByHR.Text)), Convert.ToDouble(Conversion.Val(txtOutOtHrsByHR.Text)), mOTHrsActual);
                            }
                        }

                        // The first row whose update returns false stops the loop. The summary
                        // below then reports "Record not saved or modified".
                        if (mUpdated == false)
                        {
                            break;
                        }
                    }
                }
            }

            // lblErrMsg is cleared at the start of every row and is never set inside the loop, so
            // this summary branch runs after every completed loop.
            if (lblErrMsg.Text == string.Empty)
            {
                if (mSomeSelected == false)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else
                {
                    if (mUpdated == false)
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    }
                    else
                    {
                        FillGrid();
                    }
                }
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Widths are set by fixed index. Indices 2 to 9 follow the column constants above.
                e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[2].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[2].Text = "Employee Code";
                e.Row.Cells[3].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[4].Width = new Unit(8, UnitType.Percentage);
                e.Row.Cells[cInOTApprov].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[5].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[6].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[7].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[8].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[9].Width = new Unit(15, UnitType.Percentage);
            }

            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                // Hidden cells are still data-bound, so their Text remains readable here and in
                // btnSave_Click even though it is not rendered.
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cOutOTApprov].Visible = false;
                e.Row.Cells[cEffectiveHrsOT].Visible = false;
                e.Row.Cells[cDaylock].Visible = false;
                if (chkOTByShiftApproval.Checked == true)
                {
                    e.Row.Cells[7].Visible = false;
                    e.Row.Cells[8].Visible = false;
                    e.Row.Cells[9].Visible = false;
                    
                    e.Row.Cells[cInOTApprov].Visible = false;
                }
                else
                {
                    e.Row.Cells[cOTAprFromShift].Visible = false;
                }
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                CheckBox chkItem = null;
                Label lblShiftCode = null;
                Label lblShiftInTime = null;
                Label lblShiftOutTime = null;
                Label lblInTime = null;
                Label lblOutTime = null;
                HyperLink lnkExpVouchDoc;

                Label lblInOTHrsActual;
                Label lblOutOTHrsActual;
                Label lblOTHrsActual;

                Label lblInOTHrsByEMP;
                Label lblOutOTHrsByEMP;
                Label lblOTHrsByEMP;

                Label lblInOTHrsByHOD;
                Label lblOutOTHrsByHOD;
                Label lblOTHrsByHOD;

                Label lblSInOtApprov;
                Label lblSOutOTApprov;

                CheckBox chkInOtApprov;
                CheckBox chkOutOTApprov;

                TextBox txtOTHrsByHR;
                TextBox txtInOtHrsByHR;
                TextBox txtOutOtHrsByHR;

                HiddenField hdnOTType;
                HiddenField hdnMinOTHrs;
                HiddenField hdnMaxOTHrs;
                HiddenField hdnMinInOTHrs;
                HiddenField hdnMinOutOTHrs;

                HiddenField hdnIncludeinOT;

                HiddenField hdnUploadedFile;

                chkItem = null;
                txtOTHrsByHR = null;
                txtInOtHrsByHR = null;
                txtOutOtHrsByHR = null;
                chkInOtApprov = null;
                chkOutOTApprov = null;

                lnkExpVouchDoc = (HyperLink)e.Row.Cells[cemp_name].FindControl("lnkExpVouchDoc");

                chkItem = (CheckBox)e.Row.FindControl("chkItem");
                txtOTHrsByHR = (TextBox)e.Row.FindControl("txtOTHrsByHR");
                txtInOtHrsByHR = (TextBox)e.Row.FindControl("txtInOtHrsByHR");
                txtOutOtHrsByHR = (TextBox)e.Row.FindControl("txtOutOtHrsByHR");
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

                lblInOTHrsByHOD = (Label)e.Row.Cells[cHODOT].FindControl("lblInOTHrsByHOD");
                lblOutOTHrsByHOD = (Label)e.Row.Cells[cHODOT].FindControl("lblOutOTHrsByHOD");
                lblOTHrsByHOD = (Label)e.Row.Cells[cHODOT].FindControl("lblOTHrsByHOD");

                hdnOTType = (HiddenField)e.Row.FindControl("hdnOTType");
                hdnMinOTHrs = (HiddenField)e.Row.FindControl("hdnMinOTHrs");
                hdnMaxOTHrs = (HiddenField)e.Row.FindControl("hdnMaxOTHrs");
                hdnMinInOTHrs = (HiddenField)e.Row.FindControl("hdnMinInOTHrs");
                hdnMinOutOTHrs = (HiddenField)e.Row.FindControl("hdnMinOutOTHrs");

                hdnIncludeinOT = (HiddenField)e.Row.FindControl("hdnIncludeinOT");

                hdnUploadedFile = (HiddenField)e.Row.Cells[cemp_name].FindControl("hdnDocName");


                // A row counts as pending when an approval flag is "N" and no HOD hours are
                // present. Only then are the actual in and out hours replaced by OT.GetFinalOTHrs,
                // which uses the row's OT type, minimum hours and include flag. This runs before
                // ShowPositive so it sees the raw signed values.
                if (
                        (
                            (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cInOTApprov].Text) ?? "").Trim().ToUpper() == "N")
                            && (Convert.ToString(Server.HtmlDecode(lblOTHrsByHOD.Text) ?? "").Trim() == "")
                        )
                        || (
                            (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cOutOTApprov].Text) ?? "").Trim().ToUpper() == "N")
                            && (Convert.ToString(Server.HtmlDecode(lblOTHrsByHOD.Text) ?? "").Trim() == "")
                        )
                    )
                {
                    lblOutOTHrsActual.Text = OT.GetFinalOTHrs(hdnOTType.Value, lblOutOTHrsActual.Text, hdnMinOutOTHrs.Value, hdnIncludeinOT.Value);
                    lblInOTHrsActual.Text = OT.GetFinalOTHrs(hdnOTType.Value, lblInOTHrsActual.Text, hdnMinInOTHrs.Value, hdnIncludeinOT.Value);
                }

                if (chkOTByShiftApproval.Checked == true)
                {
                    lblSInOtApprov = (Label)e.Row.Cells[cOTAprFromShift].FindControl("lblSInOtApprov");
                    lblSOutOTApprov = (Label)e.Row.Cells[cOTAprFromShift].FindControl("lblSOutOTApprov");

                    chkInOtApprov = (CheckBox)e.Row.Cells[cOTAprFromShift].FindControl("chkInOtApprov");
                    chkOutOTApprov = (CheckBox)e.Row.Cells[cOTAprFromShift].FindControl("chkOutOTApprov");

                    // In shift mode, a checkbox is enabled only when the shift's flag for that
                    // side is "1".
                    if (lblSInOtApprov.Text == "1")
                    {
                        chkInOtApprov.Enabled = true;
                    }

                    if (lblSOutOTApprov.Text == "1")
                    {
                        chkOutOTApprov.Enabled = true;
                    }
                }


                // These labels are rewritten for display only. btnSave_Click reads lblInTime after
                // postback, so its format affects the date built there.
                lblShiftCode.Text = "<b>Shift Code : " + lblShiftCode.Text + "</b>";
                lblShiftInTime.Text = GlobalFunctions.FormatTime(lblShiftInTime.Text, 106) + " - ";
                lblShiftOutTime.Text = GlobalFunctions.FormatTime(lblShiftOutTime.Text, 106);
                lblInTime.Text = GlobalFunctions.FormatTime(lblInTime.Text, 106);
                lblOutTime.Text = GlobalFunctions.FormatTime(lblOutTime.Text, 106);

                lblInOTHrsActual.Text = ShowPositive(lblInOTHrsActual.Text);
                lblOutOTHrsActual.Text = ShowPositive(lblOutOTHrsActual.Text);
                lblOTHrsActual.Text = ShowPositive(lblOTHrsActual.Text);

                if (txtOTHrsByHR != null)
                {
                    // Passes the row index so the client script can find the sibling boxes in the
                    // same row.
                    txtOTHrsByHR.Attributes.Add("onchange", "checknum(this," + e.Row.RowIndex + ")");
                    txtInOtHrsByHR.Attributes.Add("onchange", "checknum(this," + e.Row.RowIndex + ")");
                    txtOutOtHrsByHR.Attributes.Add("onchange", "checknum(this," + e.Row.RowIndex + ")");

                    // When the effective OT value is zero, the HR boxes are prefilled. HOD hours
                    // are used when any are present; otherwise actual hours are used. A box is
                    // overwritten only while its value is zero.
                    if (Conversion.Val(e.Row.Cells[cEffectiveHrsOT].Text) == 0)
                    {
                        if (
                            (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cInOTApprov].Text) ?? "").Trim().ToUpper() == "Y")
                            || (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cOutOTApprov].Text) ?? "").Trim().ToUpper() == "Y")
                            )
                        {
                            // An already approved row with zero effective hours shows 0.00 rather
                            // than a prefilled value.
                            txtOTHrsByHR.Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cEffectiveHrsOT].Text));
                        }
                        else if (
                            (Conversion.Val(lblInOTHrsByHOD.Text) == 0 && Conversion.Val(lblOutOTHrsByHOD.Text) == 0)
                            && (Conversion.Val(lblOTHrsByHOD.Text) == 0)
                            )
                        {
                            if (Conversion.Val(txtInOtHrsByHR.Text.Trim()) == 0)
                            {
                                txtInOtHrsByHR.Text = lblInOTHrsActual.Text;
                            }

                            if (Conversion.Val(txtOutOtHrsByHR.Text.Trim()) == 0)
                            {
                                txtOutOtHrsByHR.Text = lblOutOTHrsActual.Text;
                            }

                            if (Conversion.Val(txtOTHrsByHR.Text.Trim()) == 0)
                            {
                                txtOTHrsByHR.Text = lblOTHrsActual.Text;
                            }
                        }
                        else
                        {
                            if (Conversion.Val(txtInOtHrsByHR.Text.Trim()) == 0)
                            {
                                txtInOtHrsByHR.Text = lblInOTHrsByHOD.Text;
                            }

                            if (Conversion.Val(txtOutOtHrsByHR.Text.Trim()) == 0)
                            {
                                txtOutOtHrsByHR.Text = lblOutOTHrsByHOD.Text;
                            }

                            if (Conversion.Val(txtOTHrsByHR.Text.Trim()) == 0)
                            {
                                txtOTHrsByHR.Text = lblOTHrsByHOD.Text;
                            }
                        }

                        // Normalises the value to two decimals, for example "3.5" becomes "3.50".
                        txtOTHrsByHR.Text = string.Format("{0:0.00}", Conversion.Val(txtOTHrsByHR.Text));
                    }
                    else
                    {
                        // Once effective hours exist, they take priority over the HOD and actual
                        // figures.
                        txtOTHrsByHR.Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cEffectiveHrsOT].Text));
                    }

                    txtOTHrsByHR.Text = ShowPositive(txtOTHrsByHR.Text);
                    txtInOtHrsByHR.Text = ShowPositive(txtInOtHrsByHR.Text);
                    txtOutOtHrsByHR.Text = ShowPositive(txtOutOtHrsByHR.Text);

                }

                // The colour blocks below run in sequence, and a later match replaces an earlier
                // BackColor. For example, a day-locked row that is also pending ends up with the
                // pending colour.
                if (Conversion.Val(Server.HtmlDecode(e.Row.Cells[cDaylock].Text)) == 1)
                {
                    e.Row.Enabled = false;
                    e.Row.BackColor = ColorTranslator.FromHtml("#F3F1CD");

                    if (chkItem != null)
                    {
                        chkItem.Enabled = false;
                    }
                }

                // An already approved row is locked unless the day-lock branch above has already
                // handled it.
                if (
                        (
                            (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cInOTApprov].Text) ?? "").Trim().ToUpper() == "Y")
                            || (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cOutOTApprov].Text) ?? "").Trim().ToUpper() == "Y")
                        )
                        && (Conversion.Val(Server.HtmlDecode(e.Row.Cells[cDaylock].Text)) != 1)
                    )
                {
                    e.Row.Enabled = false;
                    e.Row.BackColor = ColorTranslator.FromHtml("#ededed");

                    if (chkItem != null)
                    {
                        chkItem.Enabled = false;
                    }
                }

                // When both approval flags are empty, the row is locked with its own colour.
                if (
                    (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cInOTApprov].Text) ?? "").Trim() == "") && (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cOutOTApprov].Text) ?? "").Trim() == "")
                    )
                {
                    e.Row.Enabled = false;
                    e.Row.BackColor = ColorTranslator.FromHtml("#ffecec");
                    if (chkItem != null)
                    {
                        chkItem.Enabled = false;
                    }
                }


                // A pending row (flag "N" with no HOD hours) only gets a colour here. It stays
                // editable.
                if (
                   (
                       (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cInOTApprov].Text) ?? "").Trim().ToUpper() == "N")
                       && (Convert.ToString(Server.HtmlDecode(lblOTHrsByHOD.Text) ?? "").Trim() == "")
                   )
                   || (
                       (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cOutOTApprov].Text) ?? "").Trim().ToUpper() == "N")
                       && (Convert.ToString(Server.HtmlDecode(lblOTHrsByHOD.Text) ?? "").Trim() == "")
                   )
               )
                {
                    e.Row.BackColor = ColorTranslator.FromHtml("#eaf4ff");
                }

                // The date is reformatted only when the cell is non-blank and parses as a date.
                if ((Server.HtmlDecode(e.Row.Cells[cOTDate].Text).Trim() != string.Empty) && Information.IsDate(e.Row.Cells[cOTDate].Text))
                {
                    e.Row.Cells[cOTDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cOTDate].Text, 6);
                }

                if ((Server.HtmlDecode(e.Row.Cells[cInOTApprov].Text).ToUpper() == "Y") 
                    || (Server.HtmlDecode(e.Row.Cells[cOutOTApprov].Text).ToUpper() == "Y"))
                {
                    // The raw "Y"/"N" text of cInOTApprov is overwritten here with a combined
                    // "Yes"/"No". Every check above that reads the raw flag must stay before this
                    // line, or it would compare against "Yes"/"No".
                    e.Row.Cells[cInOTApprov].Text = "Yes";
                }
                else
                {
                    e.Row.Cells[cInOTApprov].Text = "No";
                }

                // Hours may be stored as negatives. They are always displayed as magnitudes.
                lblInOTHrsByEMP.Text = ShowPositive(lblInOTHrsByEMP.Text);
                lblOutOTHrsByEMP.Text = ShowPositive(lblOutOTHrsByEMP.Text);
                lblOTHrsByEMP.Text = ShowPositive(lblOTHrsByEMP.Text);

                lblInOTHrsByHOD.Text = ShowPositive(lblInOTHrsByHOD.Text);
                lblOutOTHrsByHOD.Text = ShowPositive(lblOutOTHrsByHOD.Text);
                lblOTHrsByHOD.Text = ShowPositive(lblOTHrsByHOD.Text);

                // Shows the document link only when the row has an uploaded file name.
                ShowDocLink(hdnUploadedFile, lnkExpVouchDoc);
            }
        }
        catch (Exception)
        {
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
            btnSave.Visible = false;
            pnlLegends.Visible = false;
            lblSaveNote.Visible = false;
        }
        else
        {
            btnSave.Visible = true;

            // The save note appears only when paging hides some rows, because a save covers only
            // the shown page.
            if (GridView1.PageCount > 1)
            {
                lblSaveNote.Visible = true;
            }
            else
            {
                lblSaveNote.Visible = false;
            }

            pnlBlock1.Visible = false;
            pnlBlock2.Visible = false;
            pnlBlock3.Visible = false;
            pnlBlock4.Visible = false;
            pnlBlock5.Visible = false;

            if (drpLegendoptFilter.SelectedValue != "")
            {
                // Both branches register their script under the same key, so only one of the two
                // width functions runs per request.
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "CallMyFunction", "Applywidth20()", true);
                if (drpLegendoptFilter.SelectedValue == "1")
                {
                    pnlBlock1.Visible = true;
                }
                else if (drpLegendoptFilter.SelectedValue == "2")
                {
                    pnlBlock2.Visible = true;
                }
                else if (drpLegendoptFilter.SelectedValue == "3")
                {
                    pnlBlock3.Visible = true;
                }

                if (drpLegendoptFilter.SelectedValue == "4")
                {
                    pnlBlock4.Visible = true;
                }

                if (drpLegendoptFilter.SelectedValue == "5")
                {
                    pnlBlock5.Visible = true;
                }
            }
            else
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "CallMyFunction", "Applywidth98()", true);
                pnlBlock1.Visible = true;
                pnlBlock2.Visible = true;
                pnlBlock3.Visible = true;
                pnlBlock4.Visible = true;

                pnlBlock5.Visible = true;
            }
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    private string ShowPositive(string value)
    {
        // Conversion.Val returns 0 for non-numeric text. For example, "-1.5" gives "1.50" and
        // "abc" gives "0.00".
        double mValue = Conversion.Val(value);
        if (mValue < 0)
        {
            mValue = mValue * -1;
        }

        return string.Format("{0:0.00}", mValue);
    }
    #endregion
    #region WebMethods

    [WebMethod]
    public static double CalculateOTHrs(double InOTHrs, double OutOTHrs)
    {
        // This is a page method called from client script to combine in and out OT hours, using
        // General.AddOTHrs.
        return General.AddOTHrs(InOTHrs, OutOTHrs);
    }

    #endregion

    #region Functions

    private void FillOTCategory()
    {
        objOT = new OT(Convert.ToString(Session["Provider"]));
        objOT.FillOTCategory(ref SqlDataSource2, true);

        drpOTCategory.DataBind();
        drpOTCategory.Items.Insert(0, new ListItem("All", ""));

        // A count above 1 means at least one real category exists, since "All" is always inserted
        // at index 0.
        if (drpOTCategory.Items.Count > 1)
        {
            hdnOTCategoryDefined.Value = "Y";
            lblNote.Text += "<br/>For OT Category only OT approved records will be considered.";
        }
        else
        {
            lblOTCategory.Visible = false;
            drpOTCategory.Visible = false;
        }
    }

    private void FillOTAsCOSetting()
    {
        PayslipUserSetUp objHRUser = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objHRUser.getOTSetting();

        hdnOTtoCOPlusApproval.Value = Convert.ToString(objHRUser.OTtoCOPlusApproval ?? "");
        if (hdnOTtoCOPlusApproval.Value == "1")
        {
            Message.ShowError_UP(this, "* OT Approve by HR is not available as Convert OT to CO+ on apporval bases setup is opted.", "Error");
        }

        hdnRestictOTHrs.Value= Convert.ToString(objHRUser.restictOTHrs ?? "");
         // The quarterly limits are loaded only when the restriction is on. Otherwise the hidden
         // fields stay empty and read as 0 in validation.
         if (hdnRestictOTHrs.Value == "1")
         {
            hdnQutr1inhrs.Value = Convert.ToString(objHRUser.Qutr1inhrs ?? "");
            hdnQutr2inhrs.Value = Convert.ToString(objHRUser.Qutr2inhrs ?? "");
            hdnQutr3inhrs.Value = Convert.ToString(objHRUser.Qutr3inhrs ?? "");
            hdnQutr4inhrs.Value = Convert.ToString(objHRUser.Qutr4inhrs ?? "");
        }   
    }
    #endregion
    protected void HdnShift_ValueChanged(object sender, EventArgs e)
    {
        lblMultiShift.Text = HdnShift.Value;
        if (lblMultiShift.Text != "")
        {
            if (lblMultiShift.Text.Substring(lblMultiShift.Text.Length - 1, 1) == ",")
            {
                lblMultiShift.Text = lblMultiShift.Text.Substring(0, lblMultiShift.Text.Length - 1);
                if (lblMultiShift.Text == "") { return; }
            }
            if (lblMultiShift.Text.Substring(0, 1) == ",")
            {
                lblMultiShift.Text = lblMultiShift.Text.Substring(1, lblMultiShift.Text.Length - 1);
            }
        }
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        // Changing the status resets the chosen employees, because they may not match the new
        // status.
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    private void ShowDocLink(HiddenField hdnUploadedFile, HyperLink lnkExpVouchDoc)
    {
        try
        {
            if (hdnUploadedFile.Value != string.Empty)
            {
                lnkExpVouchDoc.Visible = true;

                StringBuilder mPath = new StringBuilder();
                mPath.Clear();

                mPath.Append("~/fdm.aspx?fpath=");
                // Both the folder path and the file name are encoded before being placed in the
                // download URL.
                mPath.Append(General.EncodeData(Attendance_DocPath + hdnUploadedFile.Value));
                mPath.Append("&fname=");
                mPath.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));

                lnkExpVouchDoc.NavigateUrl = mPath.ToString();

                lnkExpVouchDoc.Text = "(View Document)";
            }
            else
            {
                lnkExpVouchDoc.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void chkOTByShiftApproval_CheckedChanged(object sender, EventArgs e)
    {
        if (chkOTByShiftApproval.Checked == true)
        {
            drpLegendoptFilter.Enabled = false;
            // Shift mode has no legend categories, so the selection is cleared to keep FillGrid
            // from applying a stale filter.
            drpLegendoptFilter.SelectedIndex = -1;
        }
        else
        {
            drpLegendoptFilter.Enabled = true;
        }
    }
}
