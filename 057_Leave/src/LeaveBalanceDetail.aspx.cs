/*
 * Serves a leave balance page in three forms: a month-by-month balance grid (btnView_Click into
 * GridView1), a per-leave-type transaction breakdown with a running balance (btnView2_Click into
 * GridView2), and an all-employee register that is either shown in ReportViewer1 or written into a
 * payroll column (btnView3_Click). Page_Load runs only on the first request. It reads the caller
 * mode into hdnCallFrm ("hod", "hr", "emp" or "hrreg"), builds the leave-type list and picks which
 * view button to show. Page instances live for one request, so settings that later postbacks need
 * are carried in hidden fields such as hdnCallFrm, hdnLeaveType, hdnEmpCode, hdnFilterCond and
 * hdnEmpStatus. The employee and filter pickers post their choices through the *_ValueChanged
 * handlers, and FillDropDown reloads the period list whenever the employee or report type changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using WebConnection;
using System.Text;
using Microsoft.Reporting.WebForms;
using Microsoft.VisualBasic;
using System.Drawing;
using SpineCommon;

public partial class Leave_LeaveBalanceDetail :System.Web.UI.Page
{
    /// <summary>
    /// Master page and theme can only be assigned in PreInit, before the page builds its control
    /// tree. A non-empty decoded MgrDesk value switches the page to the manager-desk layout.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
        {
            MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        Page.Theme = SpineCommon.General.LoadTheme();  
    }
    /// <summary>
    /// Each click handler creates a fresh instance of this object. getLeaveDetailsToDisplay relies
    /// on the instance that btnView_Click created just before calling it.
    /// </summary>
    private HRLeave.EmpLeaveApp objEmpLeaveApp = null;
    private BridaFen.EmpLeave objEmpLeaveProcessData = null;
    private HRUserSetup.WebSetUp objWebSetUp = null;
    private BridaFen.EmpInfo objEmpInfo = null;
    private HRUserSetup.PayslipUserSetUp objUserSetup = null;
    private SpineAttendance.DailyAttendance objDailyAtten = null;
    // (SearchData is a static class: no instance field)
    private const int cdetail_lv = 0;
    /// <summary>
    /// These indexes run from cdetail_lv at 0 to cClosingBal_lv at 11. They mirror the order in
    /// which btnView_Click and btnView_ClickOLD add columns to dtReport. GridView1_RowDataBound
    /// reaches cells only through them, so any change to that column order must be made here as
    /// well.
    /// </summary>
    private const int cFrmPeriod_lv = 1;
    private const int cToPeriod_lv = 2;
    private const int cMonth_lv = 3;
    private const int cType_lv = 4;
    private const int cOpeningBal_lv = 5;
    private const int cApproved_lv = 6;
    private const int cApplied_lv = 7;
    private const int cCancel_lv = 8;
    private const int cEnch_Adj_lv = 9;
    private const int cMonthIncr_lv = 10;
    private const int cClosingBal_lv = 11;

    /// <summary>
    /// rowCount and sbHtml are scratch state for getLeaveDetailsToDisplay. sbHtml is cleared on
    /// every call and must first be created by btnView_Click. If it is still null, Clear throws and
    /// the method returns an empty string.
    /// </summary>
    private int rowCount = 0;
    private StringBuilder sbHtml = null;
    
    /// <summary>
    /// These indexes match the ten columns that btnView2_Click adds to its dtReport, from otherCSS
    /// at 0 to isHeader at 9. GridView2_RowDataBound uses the literal 9 for the isHeader cell
    /// instead of cisHeader.
    /// </summary>
    private const int cotherCSS = 0;
    private const int ctype = 1;
    private const int ctypeDesc = 2;
    private const int copeningBal = 3;
    private const int cconsumedDays = 4;
    private const int cadjustmentDays = 5;
    private const int cclosingBal = 6;
    private const int cdateDisp = 7;
    private const int cremark = 8;
    private const int cisHeader = 9;
    /// <summary>
    /// Maps each internal type code to its display label and is filled by GetUserDefinedLvTypes.
    /// Being an instance field, it is null on every postback. For that reason btnView3_Click
    /// rebuilds it rather than reusing the one built in Page_Load.
    /// </summary>
    private Dictionary<string, string> dictLeaveType = null;
    /// <summary>
    /// Holds the label shown for the CO item, either "CO" or the two user-defined CO names joined
    /// by " / ".
    /// </summary>
    private string strAddCO = "";
    /// <summary>
    /// The labels are blanked on every request, postbacks included, so a message shown earlier does
    /// not persist. Everything else runs only on the first GET. Any exception from that work is
    /// stored in gException, and the user is redirected to the error page.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblEmployee1.Text = string.Empty;
        try
        {
            if (!IsPostBack)
            {                
                // reqFor arrives encoded and is decoded once into hdnCallFrm. Every later branch,
                // and every postback handler, reads the mode from that hidden field, not from the
                // query string.
                if (Convert.ToString(Request["reqFor"] ?? "").Trim() != string.Empty)
                {
                    hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["reqFor"] ?? "").Trim());
                }
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                // When the page is opened from the manager desk, the fixed title replaces the menu
                // title that was just looked up.
                if (SpineCommon.General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
                {
                    Label1.Text = "Leave Balance";
                }
                // hod and hr differ only in the list name passed to the client-side employee
                // search. The hidden field hdnFilterCond is passed by id so that the search can be
                // narrowed by the current filter.
                if (hdnCallFrm.Value == "hod")
                {
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','LeaveEmployee','hdnFilterCond')");                    
                }
                else if (hdnCallFrm.Value == "hr")
                {
                    // A zero result from the page-access check ends Page_Load early. The rest of
                    // the setup, such as the leave-type list, buttons and periods, is then skipped
                    // for this request.
                    if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath+Request.Url.Query) == 0)
                    {
                        return;
                    }
                    General.GetCurrentEmp();
                    General.ValidateRoleEmp("3,5");
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");
                    
                }
                else if (hdnCallFrm.Value == "emp")
                {
                    // In employee mode the manager desk supplies the employee's display text in
                    // "filter" and the code in "MgrDesk". Otherwise the logged-in employee is read
                    // from the session. Either way the employee picker and the status controls are
                    // hidden because the employee is fixed.
                    if (SpineCommon.General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
                    {
                        lEmp.Text = SpineCommon.General.DecodeData(Convert.ToString(Request.QueryString["filter"] ?? ""));
                        hdnEmpCode.Value = SpineCommon.General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""));
                    }
                    else
                    {
                        lEmp.Text = Convert.ToString(Session["EmpName"] + "-" + Session["EmpCode"]);
                        hdnEmpCode.Value = Convert.ToString(Session["EmpCode"]);
                    }
                    imgEmp.Visible = false;
                    rdoEmp1.Visible = false;
                    rdoEmp.Visible = false;
                    trStatus.Visible = false;
                    ShowEmpString();
                    lblEmployee.Text = ""; 
                }
                else if (hdnCallFrm.Value != "hrreg")
                {
                    Message.ShowError_UP(this, "* Invalid Request!", "Error");
                    return;
                }
                // Settings read from the user setup are copied into hidden fields. Postback
                // handlers need them, and objUserSetup does not survive the request.
                objUserSetup = new HRUserSetup.PayslipUserSetUp(Session["Provider"].ToString());
                objUserSetup.WebUserSetup();

                hdnSLHalfMode.Value = objUserSetup.SLHalfMode;
                hdnLeaveDesc.Value = objUserSetup.ShowLeaveDesc;
                hdnShowUserLeaveType.Value = Convert.ToString(objUserSetup.ShowUserLeaveTypeInRegister ?? "");
                
                // The module key decides the layout. If chkKey107 is set, hdnExcludeProcessLeave
                // becomes "Y" and btnView2 is shown. Otherwise btnView is shown. In hr mode the
                // same key also offers the Employee/Summary report-type choice.
                SpineEssData.SpineEssData essObj = new SpineEssData.SpineEssData();
                essObj.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                drpHRReportType.Visible = false;
                lblReportType.Visible = false;
                if (essObj.chkKey107)
                {
                    hdnExcludeProcessLeave.Value = "Y";
                    if (hdnCallFrm.Value == "hr")
                    {
                        drpHRReportType.Items.Add(new ListItem("Employee Wise Report", "EMP"));
                        drpHRReportType.Items.Add(new ListItem("Summary Report", "SUMMARY"));
                        drpHRReportType.Visible = true;
                        lblReportType.Visible = true;
                    }                    
                }
                else
                {
                    hdnExcludeProcessLeave.Value = "N";
                }

                btnView.Visible = false;
                btnView2.Visible = false;

                if (hdnExcludeProcessLeave.Value == "Y")
                {
                    btnView2.Visible = true;
                }
                else
                {
                    btnView.Visible = true;
                }
                // hdnAdditionalLeave gates the extra leave types L1 to L5. In employee mode it
                // controls whether they are offered at all.
                hdnAdditionalLeave.Value = "N";
                if (essObj.AdditionalLeave)
                {
                    hdnAdditionalLeave.Value = "Y";
                }

                // The dictionary must be built after hdnShowUserLeaveType has been set above,
                // because that flag decides whether labels are user names or the raw codes.
                dictLeaveType = GetUserDefinedLvTypes();

                // In employee mode the offered types come from the web leave flags of the
                // employee's grade, one item per enabled flag. Looking up a code that the type
                // master lacks raises KeyNotFoundException. The outer catch turns that into a
                // redirect to the error page.
                if (hdnCallFrm.Value == "emp")
                {                    
                    objEmpInfo = new BridaFen.EmpInfo(Session["Provider"].ToString());
                    objEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());
                    objWebSetUp = new HRUserSetup.WebSetUp(Session["Provider"].ToString());
                    objWebSetUp.FillLeaveSetting((int)objEmpInfo.Grade, false);
                    drpLeaveType.Items.Clear();
                    drpLeaveType.Items.Add(new ListItem("",""));

                    if (objWebSetUp.Web_PL == 1)
                    {
                        drpLeaveType.Items.Add(new ListItem(dictLeaveType["PL"],"PL"));
                    }
                    if (objWebSetUp.Web_CL == 1)
                    {
                        drpLeaveType.Items.Add(new ListItem(dictLeaveType["CL"], "CL"));
                    }
                    if (objWebSetUp.Web_SL == 1)
                    {
                        drpLeaveType.Items.Add(new ListItem(dictLeaveType["SL"], "SL"));
                    }
                    if (objWebSetUp.Web_OL == 1)
                    {
                        drpLeaveType.Items.Add(new ListItem(dictLeaveType["OL"], "OL"));
                    }
                    // CO is one item whose value is always "CO". With user labels on, its text
                    // combines the CO- and CO+ names, for example "X / Y".
                    if (objWebSetUp.Web_CO == 1)
                    {
                        strAddCO = hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["CO-"] + " / " + dictLeaveType["CO+"] : "CO";
                        drpLeaveType.Items.Add(new ListItem(strAddCO, "CO"));
                    }

                    if (hdnAdditionalLeave.Value == "Y")
                    {
                        if (objWebSetUp.Web_L1 == 1)
                        {
                            drpLeaveType.Items.Add(new ListItem(dictLeaveType["L1"], "L1"));
                        }
                        if (objWebSetUp.Web_L2 == 1)
                        {
                            drpLeaveType.Items.Add(new ListItem(dictLeaveType["L2"], "L2"));
                        }
                        if (objWebSetUp.Web_L3 == 1)
                        {
                            drpLeaveType.Items.Add(new ListItem(dictLeaveType["L3"], "L3"));
                        }
                        if (objWebSetUp.Web_L4 == 1)
                        {
                            drpLeaveType.Items.Add(new ListItem(dictLeaveType["L4"], "L4"));
                        }
                        if (objWebSetUp.Web_L5 == 1)
                        {
                            drpLeaveType.Items.Add(new ListItem(dictLeaveType["L5"], "L5"));
                        }
                    }
                }
                else
                {
                    // Other modes take a comma-separated list of allowed types for the caller
                    // mode. "CO-" is normalised to "CO" so that the list value matches the keys
                    // used elsewhere. For example, "PL,CO-,L1" yields items PL, CO and L1, with a
                    // blank item inserted first. The blank item is added only when the list is
                    // non-empty.
                    objWebSetUp = new HRUserSetup.WebSetUp(Session["Provider"].ToString());
                    string allowedLvTypes = objWebSetUp.GetAllAllowedLeaveTypes_LeaveSettings(hdnCallFrm.Value);
                    if (allowedLvTypes != string.Empty)
                    {
                        string[] arLvTypes = new string[] { "," };
                        string[] arrLvTypes = allowedLvTypes.Split(arLvTypes,StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < arrLvTypes.Length; i++)
                        {
                            if(Convert.ToString(arrLvTypes[i]) == "CO-")
                            {
                                arrLvTypes[i] = "CO";
                            }
                            drpLeaveType.Items.Add(new ListItem(arrLvTypes[i] == "CO" && hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["CO-"] + " / " + dictLeaveType["CO+"]
                                                                : arrLvTypes[i] == "CO" ? "CO" : dictLeaveType[arrLvTypes[i]], Convert.ToString(arrLvTypes[i])));
                        }
                        drpLeaveType.Items.Insert(0, new ListItem("", ""));
                    }
                }
                
                FillCombo(drpFrmMonth);
                FillCombo(drpToMonth);

                StringBuilder HelpNote = new StringBuilder();
                // The help note differs by mode: muster-based consumption for the breakdown view,
                // and month-by-month carry-forward for the monthly view.
                if (hdnExcludeProcessLeave.Value == "Y")
                {
                    HelpNote.Append(" All leave marked in muster for the Year selected will be considered as consumed, ");
                    HelpNote.Append(" additional to this other Adjustment/Encashment/In Process (Non Approved Leave Applications) entries will also be considered as consumed.");
                    HelpNote.Append(" Any leave entered in Adjustment/Increment in Payroll process will be credited ");
                }
                else
                {
                    HelpNote.Append(" Taken Opening Balance of Calendar start month in to account.");
                    HelpNote.Append(" Shown list of  leave transaction approved in respective month.");
                    HelpNote.Append(" Shown list of  leave transaction for Adjustment/Encash in respective month. Any leave credited/deducted [lapsed] additionally while month end process is shown in col.");
                    HelpNote.Append("<br/>");
                    HelpNote.Append(" Balance generated after above will closing balance of leave for that month will be carried forward to next month");
                    HelpNote.Append(" <br />In current month along with leave transaction approved. ");
                    HelpNote.Append(" <br />List of leave transaction which are in process will also be listed from apply/encash/adjustment module with will you can arrive at final eligible balance of leave. ");
                }

                divNote.InnerHtml = HelpNote.ToString();                

                MultiView1.ActiveViewIndex = 0;

                // The all-employee register mode shows the master filter panel and only btnView3,
                // which overrides the button choice made above.
                if (hdnCallFrm.Value == "hrreg")
                {
                    pnlMasterFilter.Visible = true;
                    lblEmployee.Visible = false;
                    lEmp.Visible = false;
                    imgEmp.Visible = false;
                    btnView.Visible = false;
                    btnView2.Visible = false;
                    btnView3.Visible = true;
                }
                else
                {
                    pnlMasterFilter.Visible = false;
                    btnView3.Visible = false;
                }

                // Collects every non-blank item value into a comma-wrapped list. Items "", "PL"
                // and "CO" give ",PL,CO,". The surrounding commas let btnView2_Click test
                // Contains(",CO,") without a partial match on another code. With no items the
                // value stays empty.
                hdnLeaveType.Value = "";
                for (int i = 0; i < drpLeaveType.Items.Count; i++)
                {
                    if (drpLeaveType.Items[i].Value != "")
                    {
                        hdnLeaveType.Value += "," + drpLeaveType.Items[i].Value;
                    }
                }
                if (hdnLeaveType.Value != "")
                {
                    hdnLeaveType.Value += ",";
                }   
                // Periods are loaded last, once hdnCallFrm, lEmp and hdnEmpCode have been settled
                // by the branches above.
                FillDropDown();
                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value.ToString();
                rdoEmp1.SelectedValue = hdnEmpStatus.Value.ToString();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            return;
        }
    }

    /// <summary>
    /// Builds a dictionary keyed by SpineType from the attendance type master. The value is
    /// UserAttenType when hdnShowUserLeaveType is "Y", and the code itself otherwise. ToDictionary
    /// throws if the master returns the same SpineType twice.
    /// </summary>
    private Dictionary<string, string> GetUserDefinedLvTypes()
    {
        objDailyAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));

        DataTable dtTypeMaster = SpineCommon.GlobalFunctions.getDataTable(objDailyAtten.FillAttenType(true));

        Dictionary<string, string> dictLeaveType_Local;

        if (hdnShowUserLeaveType.Value == "Y")
        {
            dictLeaveType_Local = new Dictionary<string, string>();
            dictLeaveType_Local = dtTypeMaster.AsEnumerable().ToDictionary<DataRow, string, string>(x => Convert.ToString(x["SpineType"] + ""),
                                x => Convert.ToString(x["UserAttenType"] + ""));
        }
        else
        {
            dictLeaveType_Local = new Dictionary<string, string>();
            dictLeaveType_Local = dtTypeMaster.AsEnumerable().ToDictionary<DataRow, string, string>(x => Convert.ToString(x["SpineType"] + ""),
                                x => Convert.ToString(x["SpineType"] + ""));
        }
        return dictLeaveType_Local;
    }
    /// <summary>
    /// Month values are two-digit and zero-padded. That way, year text followed by the value forms
    /// a yyyyMM number, as btnView_ClickOLD builds it: year text plus "04" ends in 04.
    /// CalculateNextYear_Month pads its result the same way so that it matches these values.
    /// </summary>
    private void FillCombo(DropDownList drp)
    {
        drp.Items.Clear();
        drp.Items.Add(new ListItem("Jan", "01"));
        drp.Items.Add(new ListItem("Feb", "02"));
        drp.Items.Add(new ListItem("Mar", "03"));
        drp.Items.Add(new ListItem("Apr", "04"));
        drp.Items.Add(new ListItem("May", "05"));
        drp.Items.Add(new ListItem("Jun", "06"));
        drp.Items.Add(new ListItem("Jul", "07"));
        drp.Items.Add(new ListItem("Aug", "08"));
        drp.Items.Add(new ListItem("Sep", "09"));
        drp.Items.Add(new ListItem("Oct", "10"));
        drp.Items.Add(new ListItem("Nov", "11"));
        drp.Items.Add(new ListItem("Dec", "12"));
    }
    /// <summary>
    /// Returns a SQL fragment that starts with " and ", or an empty string. Employee codes pass
    /// through SafeIdList, which keeps only numeric tokens. In hr mode the session's allow and
    /// restrict clauses are appended only when both are present.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sb = new StringBuilder();
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (" + SafeIdList(lEmp.Text) + ")");
        }

        if (hdnCallFrm.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return sb.ToString();
    }
    /// <summary>
    /// Maps "01" to "12" to three-letter month names. Any other input, including an unpadded "4",
    /// returns an empty string.
    /// </summary>
    private string GetMonthName(string mMonthId)
    {
        string mMonthName = string.Empty;
        if (mMonthId == "01")
        {
            mMonthName = "Jan";
        }
        else if (mMonthId == "02")
        {
            mMonthName = "Feb";
        }
        else if (mMonthId == "03")
        {
            mMonthName = "Mar";
        }
        else if (mMonthId == "04")
        {
            mMonthName = "Apr";
        }
        else if (mMonthId == "05")
        {
            mMonthName = "May";
        }
        else if (mMonthId == "06")
        {
            mMonthName = "Jun";
        }
        else if (mMonthId == "07")
        {
            mMonthName = "Jul";
        }
        else if (mMonthId == "08")
        {
            mMonthName = "Aug";
        }
        else if (mMonthId == "09")
        {
            mMonthName = "Sep";
        }
        else if (mMonthId == "10")
        {
            mMonthName = "Oct";
        }
        else if (mMonthId == "11")
        {
            mMonthName = "Nov";
        }
        else if (mMonthId == "12")
        {
            mMonthName = "Dec";
        }
        return mMonthName;
    }
    /// <summary>
    /// Quotes each comma-separated token and joins them. "A,B" becomes "'A','B',", and the last
    /// character is then cut to give "'A','B'". An empty or all-comma input leaves the builder
    /// empty, and the final Substring then throws. Callers therefore pass a non-empty list.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder newSBString = new StringBuilder();
        string[] arRec = new string[] { "," };
        string[] arrRec = mStr.Split(arRec, StringSplitOptions.RemoveEmptyEntries);
        string str1;
        string strFinalStr;

        foreach (string str in arrRec)
        {
            str1 = str;
            newSBString.Append("'" + str + "',");
        }
        if (newSBString.ToString() != "")
        {
            if (newSBString.ToString().Substring(newSBString.ToString().Length - 1, 1) == "")
            {
                newSBString.Remove(newSBString.Length - 1, 1);
            }
        }
        strFinalStr = newSBString.ToString().Substring(0, newSBString.ToString().Length - 1);
        return strFinalStr;
    }

    /// <summary>
    /// Runs when the employee search writes its selection into HdnEmp. Changing the employee clears
    /// the chosen period because periods depend on the employee. The period list is then reloaded
    /// through FillDropDown.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus,true);

        lEmp.Text = HdnEmp.Value;
        hdnEmpCode.Value = string.Empty;
        lPeriod.Text = string.Empty;
        HdnPeriod.Value = string.Empty;

        // Strips one leading and one trailing comma, then splits on the shared split characters.
        // The second piece is taken as the employee code, so the selection text must contain at
        // least two pieces.
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);                
            }

            hdnFilterCond.Value = GetFilterCondition();

            string[] arRec = SpineCommon.GlobalFunctions.getSplitChar();
            string[] arrRec = lEmp.Text.Trim().Split(arRec, StringSplitOptions.None);
            hdnEmpCode.Value = arrRec[1];
        }
        hdnFilterCond.Value = GetFilterCondition();
        FillDropDown();
    }
    /// <summary>
    /// Returns true when input is valid, despite the variable name isError. Only the first failing
    /// check is reported: a missing employee is reported before a missing period.
    /// </summary>
    private bool validateData()
    {
        try
        {
            bool isError = true;
            int val;
            if (lEmp.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Please select a Employee", "Error");
                isError = false;
            }
            else if (drpPeriod.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Please Select the Period.", "Error");
                isError = false;
            }
            return isError;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Builds the month-by-month grid. For each leave type it adds a header row, then pairs each
    /// monthly balance row with a following detail row. The detail row holds either an HTML table
    /// of that month's transactions or the marker "blank". GridView1_RowDataBound later turns these
    /// markers into headers, collapsible detail rows and hidden rows.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            if (validateData())
            {
                lblDispName.Text = string.Empty;
                DataTable dtLeaveDetails;
                DataTable dtReport = new DataTable();
                DataRow newRow;
                DateTime? StartMonthOfYr = null;

                string[] arRec1 = SpineCommon.GlobalFunctions.getSplitChar();
                string[] arrEmp = lEmp.Text.Trim().Split(arRec1, StringSplitOptions.None);
                // lPeriod is filled by HdnPeriod_ValueChanged, and its first two pieces must be
                // yyyyMM numbers. Substring(0,4) then gives the year and Substring(4,2) the month.
                string[] arrPeriod = lPeriod.Text.Trim().Split(arRec1, StringSplitOptions.None);

                lblDispName.Text = "Employee : " + arrEmp[0];

                string dateString = string.Empty;
                string jhouei = string.Empty;
                int iFrom = 0;
                int iTo = 0;

                // A selected type is used alone. Otherwise every item with non-blank text is used,
                // in list order.
                List<string> arrLvType = new List<string>();
                if (drpLeaveType.SelectedValue != string.Empty)
                {
                    arrLvType.Add(drpLeaveType.SelectedValue);
                }
                else
                {
                    foreach (ListItem item in drpLeaveType.Items)
                    {
                        if (item.Text.Trim() == string.Empty)
                        {
                            continue;
                        }
                        arrLvType.Add(item.Value);
                    }
                }

                dtReport.Columns.Add("detail_lv", typeof(string));
                dtReport.Columns.Add("FrmPeriod_lv", typeof(DateTime));
                dtReport.Columns.Add("ToPeriod_lv", typeof(DateTime));
                dtReport.Columns.Add("Month_lv", typeof(string));
                dtReport.Columns.Add("Type_lv", typeof(string));
                dtReport.Columns.Add("OpeningBal_lv", typeof(double));
                dtReport.Columns.Add("Approved_lv", typeof(double));
                dtReport.Columns.Add("Applied_lv", typeof(double));
                dtReport.Columns.Add("Cancel_lv", typeof(double));
                dtReport.Columns.Add("Ench_Adj_lv", typeof(double));
                dtReport.Columns.Add("MonthIncr_lv", typeof(double));
                dtReport.Columns.Add("ClosingBal_lv", typeof(double));

                iFrom = Convert.ToInt32(Convert.ToString(arrPeriod[0]));
                iTo = Convert.ToInt32(Convert.ToString(arrPeriod[1]));
                
                sbHtml = new StringBuilder();
                objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
                objEmpLeaveApp.SLHalfMode = hdnSLHalfMode.Value;
                dtLeaveDetails = objEmpLeaveApp.LeaveBalanceDetails(iFrom, iTo, Convert.ToInt32(Conversion.Val(arrEmp[1]==null? "":arrEmp[1])));

                if (dtLeaveDetails != null)
                {
                    // When the first day of the end month is after today, the label's end is shown
                    // as the current month. Rows dated after today are also filtered out below, so
                    // the label matches what is listed.
                    DateTime fromDateToday = new DateTime(Convert.ToInt32(Convert.ToString(iTo).Substring(0, 4)), Convert.ToInt32(Convert.ToString(iTo).Substring(4, 2)), 1);
                    if (fromDateToday > System.DateTime.Now.Date)
                    {
                        dateString = " " + GetMonthName(Convert.ToString(iFrom).Substring(4, 2)) + " " + Convert.ToString(iFrom).Substring(0, 4) + " to " + DateTime.Now.ToString("MMM") + " " + DateTime.Now.Year;
                    }
                    else
                    {
                        dateString = " " + GetMonthName(Convert.ToString(iFrom).Substring(4, 2)) + " " + Convert.ToString(iFrom).Substring(0, 4) + " to " + GetMonthName(Convert.ToString(iTo).Substring(4, 2)) + " " + Convert.ToString(iTo).Substring(0, 4);    
                    }

                    for (int n = 0; n < arrLvType.Count; n++)
                    {
                        dtLeaveDetails.DefaultView.RowFilter = "";
                        // The filter is reset before being set for each type, and rows starting
                        // after today are excluded. Sorting on FrmPeriod_lv puts months in
                        // ascending order, so the last row in the view is the latest month.
                        dtLeaveDetails.DefaultView.RowFilter = "Type_lv='" + arrLvType[n] + "'" + " AND FrmPeriod_lv <= #" + DateTime.Now.Date + "#";

                        if (dtLeaveDetails.DefaultView.Count > 0)
                        {
                            dtLeaveDetails.DefaultView.Sort = "FrmPeriod_lv";
                            newRow = dtReport.NewRow();                            
                            newRow["Type_lv"] = "Header";
                            newRow["Month_lv"] = arrLvType[n] + dateString;
                            dtReport.Rows.Add(newRow);

                            for (int i = 0; i < dtLeaveDetails.DefaultView.Count; i++)
                            {
                                // Only the latest month's detail call receives the first month of
                                // the period as StartMonthOfYr, in month/01/year form. Every
                                // earlier month gets null.
                                if (i == dtLeaveDetails.DefaultView.Count - 1)
                                {
                                    StartMonthOfYr = Convert.ToDateTime(iFrom.ToString().Substring(4, 2) + "/01/" + iFrom.ToString().Substring(0, 4));
                                }
                                else
                                {
                                    StartMonthOfYr = null;
                                }

                                dtReport.ImportRow(dtLeaveDetails.DefaultView[i].Row);
                                newRow = dtReport.NewRow();                                
                                newRow["Type_lv"] = getLeaveDetailsToDisplay(Convert.ToString(dtLeaveDetails.DefaultView[i]["Type_lv"]),
                                                  Convert.ToInt32(Conversion.Val(arrEmp[1] == null ? "" : arrEmp[1])),
                                                  Convert.ToDateTime(dtLeaveDetails.DefaultView[i]["FrmPeriod_lv"]),
                                                  Convert.ToDateTime(dtLeaveDetails.DefaultView[i]["ToPeriod_lv"]), "", StartMonthOfYr);

                                // When the detail is a real table, the month row just imported
                                // gets "-" in detail_lv. RowDataBound turns that cell into the
                                // toggle for the detail row that follows it.
                                if (Convert.ToString(newRow["Type_lv"]).StartsWith("<table"))
                                {
                                    dtReport.Rows[dtReport.Rows.Count - 1]["detail_lv"] = "-";
                                }
                                dtReport.Rows.Add(newRow);
                            }
                        }
                    }
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    return;
                }
                // A non-null source table can still yield no rows, for example when every row is
                // dated after today or no type matches. Both cases show the same message and stay
                // on the selection view.
                if (dtReport.Rows.Count == 0)
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    return;
                }

                GridView1.DataSource = dtReport;
                GridView1.DataBind();

                MultiView1.ActiveViewIndex = 1;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            return;
        }
    }
    /// <summary>
    /// Same flow as btnView_Click, with three differences. The period comes from the year text
    /// boxes and month lists instead of lPeriod. An unselected type expands to the fixed list PL,
    /// CL, SL, OL and CO, plus L1 to L5 when hdnAdditionalLeave is "Y". Every detail call gets the
    /// period's first month as its start.
    /// </summary>
    protected void btnView_ClickOLD(object sender, EventArgs e)
    {
        try
        {
            if (validateData())
            {
                lblDispName.Text = string.Empty;
                DataTable dtLeaveDetails;
                DataTable dtReport = new DataTable();
                DataRow newRow;
                string temp = "";

                string[] arRec1 = SpineCommon.GlobalFunctions.getSplitChar();
                string[] arrEmp = lEmp.Text.Trim().Split(arRec1, StringSplitOptions.None);
                string[] arrPeriod = lPeriod.Text.Trim().Split(arRec1, StringSplitOptions.None);
                               
                lblDispName.Text = "Employee : " + arrEmp[0];

                string dateString = string.Empty;
                string jhouei = string.Empty;
                int iFrom = 0;
                int iTo = 0;

                List<string> arrLvType = new List<string>();
                if (drpLeaveType.SelectedValue != string.Empty)
                {
                    arrLvType.Add(drpLeaveType.SelectedValue);
                }
                else
                {
                    arrLvType.Add("PL");
                    arrLvType.Add("CL");
                    arrLvType.Add("SL");
                    arrLvType.Add("OL");
                    arrLvType.Add("CO");
                    if (hdnAdditionalLeave.Value == "Y")
                    {
                        arrLvType.Add("L1");
                        arrLvType.Add("L2");
                        arrLvType.Add("L3");
                        arrLvType.Add("L4");
                        arrLvType.Add("L5");
                    }
                }

                dtReport.Columns.Add("detail_lv", typeof(string));
                dtReport.Columns.Add("FrmPeriod_lv", typeof(DateTime));
                dtReport.Columns.Add("ToPeriod_lv", typeof(DateTime));
                dtReport.Columns.Add("Month_lv", typeof(string));
                dtReport.Columns.Add("Type_lv", typeof(string));
                dtReport.Columns.Add("OpeningBal_lv", typeof(double));
                dtReport.Columns.Add("Approved_lv", typeof(double));
                dtReport.Columns.Add("Applied_lv", typeof(double));
                dtReport.Columns.Add("Cancel_lv", typeof(double));
                dtReport.Columns.Add("Ench_Adj_lv", typeof(double));
                dtReport.Columns.Add("MonthIncr_lv", typeof(double));
                dtReport.Columns.Add("ClosingBal_lv", typeof(double));
                
                // Year text followed by the zero-padded month value forms yyyyMM. temp rebuilds
                // the first month as month/01/year for Convert.ToDateTime.
                iFrom = Convert.ToInt32(Convert.ToString(txtFrmYear.Text + drpFrmMonth.SelectedValue));
                iTo = Convert.ToInt32(Convert.ToString(txtToYear.Text + drpToMonth.SelectedValue));
                temp = iFrom.ToString().Substring(4, 2) + "/01/" + iFrom.ToString().Substring(0, 4);
                sbHtml = new StringBuilder();
                objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
                dtLeaveDetails = objEmpLeaveApp.LeaveBalanceDetails(iFrom, iTo, Convert.ToInt32(Conversion.Val(arrEmp[1] == null ? "" : arrEmp[1])));

                if (dtLeaveDetails != null)
                {
                    DateTime fromDateToday = new DateTime(Convert.ToInt32(txtToYear.Text), Convert.ToInt32(drpToMonth.SelectedValue), 1);
                    if (fromDateToday > System.DateTime.Now.Date)
                    {
                        dateString = " " + drpFrmMonth.SelectedItem.Text + " " + txtFrmYear.Text + " to " + DateTime.Now.ToString("MMM") + " " + DateTime.Now.Year;
                    }
                    else
                    {
                        dateString = " " + drpFrmMonth.SelectedItem.Text + " " + txtFrmYear.Text + " to " + drpToMonth.SelectedItem.Text + " " + txtToYear.Text;    
                    }

                    for (int n = 0; n < arrLvType.Count; n++)
                    {
                        dtLeaveDetails.DefaultView.RowFilter = "";
                        dtLeaveDetails.DefaultView.RowFilter = "Type_lv='" + arrLvType[n] + "'" + " AND FrmPeriod_lv <= #" + DateTime.Now.Date + "#";                           
                        
                        if (dtLeaveDetails.DefaultView.Count > 0)
                        {
                            dtLeaveDetails.DefaultView.Sort = "FrmPeriod_lv";
                            newRow = dtReport.NewRow();
                            newRow["Type_lv"] = "Header";
                            newRow["Month_lv"] = arrLvType[n] + dateString;
                            dtReport.Rows.Add(newRow);

                            for (int i = 0; i < dtLeaveDetails.DefaultView.Count; i++)
                            {
                                dtReport.ImportRow(dtLeaveDetails.DefaultView[i].Row);
                                newRow = dtReport.NewRow();
                                newRow["Type_lv"] = getLeaveDetailsToDisplay(Convert.ToString(dtLeaveDetails.DefaultView[i]["Type_lv"]),
                                                  Convert.ToInt32(Conversion.Val(arrEmp[1] == null ? "" : arrEmp[1])),
                                                  Convert.ToDateTime(dtLeaveDetails.DefaultView[i]["FrmPeriod_lv"]),
                                                  Convert.ToDateTime(dtLeaveDetails.DefaultView[i]["ToPeriod_lv"]), "", Convert.ToDateTime(temp));

                                if (Convert.ToString(newRow["Type_lv"]).StartsWith("<table"))
                                {
                                    dtReport.Rows[dtReport.Rows.Count - 1]["detail_lv"] = "-";
                                }
                                    dtReport.Rows.Add(newRow);
                            }
                        }
                    }
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    return;
                }
                if (dtReport.Rows.Count == 0)
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    return;
                }

                GridView1.DataSource = dtReport;
                GridView1.DataBind();

                MultiView1.ActiveViewIndex = 1;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            return;
        }
    }
    /// <summary>
    /// Fetches one month's transactions for a leave type and renders them as an HTML table with
    /// friendlier headers for known column names. DateTime cells are formatted with style 6 and
    /// wrapped to stay on one line. Empty dates render as empty cells. A null or empty result
    /// returns "blank", and any exception returns an empty string.
    /// </summary>
    private string getLeaveDetailsToDisplay(string plvType, int pEmpCode, DateTime pfromDate, System.DateTime ptoDate, string pFilter,DateTime? StartMonthOfYr)
    {
        try
        {
            DataTable dt = new DataTable();
            sbHtml.Clear();
            rowCount = 0;
            dt = objEmpLeaveApp.getLeaveDetails(plvType, pEmpCode, pfromDate, ptoDate, pFilter,StartMonthOfYr);

            if (dt != null)
            {
                rowCount = dt.Rows.Count;
                if (rowCount > 0)
                {
                    sbHtml.Append("<table class='lvDetailTable'>");
                    sbHtml.Append("<tr>");
                    foreach (DataColumn col in dt.Columns)
                    {
                        sbHtml.Append("<th>");
                        if (col.ColumnName.ToLower() == "from_date")
                        {
                            sbHtml.Append("From date");
                        }
                        else if (col.ColumnName.ToLower() == "to_date")
                        {
                            sbHtml.Append("To date");
                        }
                        else if (col.ColumnName.ToLower() == "leavetype")
                        {
                            sbHtml.Append("Type");
                        }
                        else if (col.ColumnName.ToLower() == "app_days")
                        {
                            sbHtml.Append("For days");
                        }
                        else if (col.ColumnName.ToLower() == "appstatus")
                        {
                            sbHtml.Append("Status");
                        }
                        else if (col.ColumnName.ToLower() == "approveddate")
                        {
                            sbHtml.Append("Approve date");
                        }
                        else if (col.ColumnName.ToLower() == "rmrk")
                        {
                            sbHtml.Append("Remark");
                        }
                        else if (col.ColumnName.ToLower() == "adminfeedback")
                        {
                            sbHtml.Append("Approver remark");
                        }
                        else if (col.ColumnName.ToLower() == "module")
                        {
                            sbHtml.Append("Module");
                        }
                        else
                        {
                            sbHtml.Append(col.ColumnName);
                        }
                        sbHtml.Append("</th>");
                    }
                    sbHtml.Append("</tr>");
                    foreach (DataRow dr in dt.Rows)
                    {
                        sbHtml.Append("<tr>");
                        foreach (DataColumn col in dt.Columns)
                        {
                            sbHtml.Append("<td>");
                            if (col.DataType.Name == "DateTime")
                            {
                                if (Convert.ToString(dr[col.ColumnName]) != string.Empty)
                                {
                                    sbHtml.Append("<span style='white-space: nowrap;'>");
                                    sbHtml.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dr[col.ColumnName]), 6));
                                    sbHtml.Append("</span>");
                                }
                            }
                            else
                            {
                                sbHtml.Append(dr[col.ColumnName]);
                            }
                            sbHtml.Append("</td>");
                        }
                        sbHtml.Append("</tr>");
                    }
                    sbHtml.Append("</table>");
                }
                else
                {
                    sbHtml.Append("blank");
                }
            }
            else
            {
                sbHtml.Append("blank");
            }
            return sbHtml.ToString();
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// In employee mode the fixed employee is kept. Every other filter, the period and the HR
    /// master filters are cleared, and the status radios return to the page default.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        if (hdnCallFrm.Value != "emp")
        {
            HdnEmp.Value = "";
            hdnFilterCond.Value = "";
            lEmp.Text = "";
        }
        drpFrmMonth.SelectedIndex = 0;
        drpToMonth.SelectedIndex = 0;
        drpLeaveType.SelectedIndex = 0;
        txtFrmYear.Text = string.Empty;
        txtToYear.Text = string.Empty;        
        lPeriod.Text = string.Empty;
        HdnPeriod.Value = string.Empty;
        #region " Extra HR Filter "
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmpHR.Text = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmpAllHR.Value = "";
        hdnFilterCond.Value = "";
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
        #endregion

        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value.ToString();
        rdoEmp1.SelectedValue = hdnEmpStatus.Value.ToString();
        ShowEmpString();
    }

    /// <summary>
    /// Marks the employee label as required only in employee mode. Page_Load clears the label on
    /// every request, so callers re-apply it after postbacks that return to the selection view.
    /// </summary>
    private void ShowEmpString()
    {
        if (hdnCallFrm.Value == "emp")
        {
            lblEmployee1.Text = "Employee *";
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        ShowEmpString();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
        }
    }
    
    /// <summary>
    /// Header cells get fixed labels and pixel widths. Data rows are told apart by markers that
    /// btnView_Click put in the Type_lv cell: "&lt;table..." for a detail row, "blank" for a hidden
    /// row, "Header" for a type heading, and anything else for a normal monthly row. Cell text is
    /// HtmlDecoded before testing. That also turns the "&amp;nbsp;" of empty cells into whitespace
    /// that Trim removes.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cdetail_lv].Text = "+/-";
                e.Row.Cells[cFrmPeriod_lv].Text = "From date";
                e.Row.Cells[cToPeriod_lv].Text = "To date";
                e.Row.Cells[cMonth_lv].Text = "Month";
                e.Row.Cells[cType_lv].Text = "Type";
                e.Row.Cells[cOpeningBal_lv].Text = "Opening Balance";
                e.Row.Cells[cApproved_lv].Text = "Approved Leaves";
                e.Row.Cells[cApplied_lv].Text = "Applied Leaves";
                e.Row.Cells[cCancel_lv].Text = "Cancel Leaves";
                e.Row.Cells[cEnch_Adj_lv].Text = "Encashment / Adjustment";
                e.Row.Cells[cMonthIncr_lv].Text = "Processed/ Increment/ Adjustment";
                e.Row.Cells[cClosingBal_lv].Text = "Closing Balance";


                e.Row.Cells[cdetail_lv].Width = new System.Web.UI.WebControls.Unit(5.0, UnitType.Pixel);
                e.Row.Cells[cFrmPeriod_lv].Width = new System.Web.UI.WebControls.Unit(80.0, UnitType.Pixel);
                e.Row.Cells[cToPeriod_lv].Width = new System.Web.UI.WebControls.Unit(80.0, UnitType.Pixel);
                e.Row.Cells[cMonth_lv].Width = new System.Web.UI.WebControls.Unit(80.0, UnitType.Pixel);
                e.Row.Cells[cType_lv].Width = new System.Web.UI.WebControls.Unit(50.0, UnitType.Pixel);
                e.Row.Cells[cOpeningBal_lv].Width = new System.Web.UI.WebControls.Unit(80.0, UnitType.Pixel);
                e.Row.Cells[cApproved_lv].Width = new System.Web.UI.WebControls.Unit(80.0, UnitType.Pixel);
                e.Row.Cells[cApplied_lv].Width = new System.Web.UI.WebControls.Unit(80.0, UnitType.Pixel);
                e.Row.Cells[cCancel_lv].Width = new System.Web.UI.WebControls.Unit(80.0, UnitType.Pixel);
                e.Row.Cells[cEnch_Adj_lv].Width = new System.Web.UI.WebControls.Unit(80.0, UnitType.Pixel);
                e.Row.Cells[cMonthIncr_lv].Width = new System.Web.UI.WebControls.Unit(80.0, UnitType.Pixel);
                e.Row.Cells[cClosingBal_lv].Width = new System.Web.UI.WebControls.Unit(80.0, UnitType.Pixel);

            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The "-" marker set in btnView_Click makes this cell a click target. The client
                // function showHideNextRow receives the cell, and the detail row is the one that
                // follows this row.
                if (Server.HtmlDecode(e.Row.Cells[cdetail_lv].Text).Trim() == "-")
                {
                    e.Row.Cells[cdetail_lv].BackColor = System.Drawing.Color.FromName("#E9FFD2");
                    e.Row.Cells[cdetail_lv].Attributes.Add("onclick", "showHideNextRow(this)");
                    e.Row.Cells[cdetail_lv].ToolTip = "Collapse";
                }

                // The detail table is moved into the From-date cell, which spans 12 columns. That
                // cell plus the 11 hidden cells equal the grid's width, so the table fills the
                // row.
                if (Server.HtmlDecode(e.Row.Cells[cType_lv].Text).StartsWith("<table"))
                {
                    Literal childGridHTML = new Literal();
                    childGridHTML.Text = Server.HtmlDecode(e.Row.Cells[cType_lv].Text);
                    e.Row.Cells[cFrmPeriod_lv].ColumnSpan = 12;
                    e.Row.Cells[cFrmPeriod_lv].Controls.Add(childGridHTML);
                    e.Row.Cells[cFrmPeriod_lv].CssClass = "lvNoLeftPad";
                    e.Row.Cells[cdetail_lv].Visible = false;
                    e.Row.Cells[cToPeriod_lv].Visible = false;
                    e.Row.Cells[cMonth_lv].Visible = false;
                    e.Row.Cells[cType_lv].Visible = false;
                    e.Row.Cells[cOpeningBal_lv].Visible = false;
                    e.Row.Cells[cApproved_lv].Visible = false;
                    e.Row.Cells[cApplied_lv].Visible = false;
                    e.Row.Cells[cCancel_lv].Visible = false;
                    e.Row.Cells[cEnch_Adj_lv].Visible = false;
                    e.Row.Cells[cMonthIncr_lv].Visible = false;
                    e.Row.Cells[cClosingBal_lv].Visible = false;
                }
                else if (Server.HtmlDecode(e.Row.Cells[cType_lv].Text).StartsWith("blank"))
                {
                    e.Row.Visible = false;
                }
                else if (Server.HtmlDecode(e.Row.Cells[cType_lv].Text).StartsWith("Header"))
                {
                    Literal childGridHTML = new Literal();
                    childGridHTML.Text = Server.HtmlDecode(e.Row.Cells[cMonth_lv].Text);
                    e.Row.Cells[cFrmPeriod_lv].ColumnSpan = 12;
                    e.Row.Cells[cFrmPeriod_lv].Controls.Add(childGridHTML);
                    e.Row.Cells[cFrmPeriod_lv].CssClass = "lvHeader";
                    e.Row.Cells[cdetail_lv].Visible = false;
                    e.Row.Cells[cToPeriod_lv].Visible = false;
                    e.Row.Cells[cMonth_lv].Visible = false;
                    e.Row.Cells[cType_lv].Visible = false;
                    e.Row.Cells[cOpeningBal_lv].Visible = false;
                    e.Row.Cells[cApproved_lv].Visible = false;
                    e.Row.Cells[cApplied_lv].Visible = false;
                    e.Row.Cells[cCancel_lv].Visible = false;
                    e.Row.Cells[cEnch_Adj_lv].Visible = false;
                    e.Row.Cells[cMonthIncr_lv].Visible = false;
                    e.Row.Cells[cClosingBal_lv].Visible = false;
                }
                else
                {
                    e.Row.Cells[cFrmPeriod_lv].ToolTip = "From date";
                    e.Row.Cells[cToPeriod_lv].ToolTip = "To date";
                    e.Row.Cells[cMonth_lv].ToolTip = "Month";
                    e.Row.Cells[cType_lv].ToolTip = "Type";
                    e.Row.Cells[cOpeningBal_lv].ToolTip = "Opening Balance";
                    e.Row.Cells[cApproved_lv].ToolTip = "Approved Leaves";
                    e.Row.Cells[cApplied_lv].ToolTip = "Applied Leaves";
                    e.Row.Cells[cCancel_lv].ToolTip = "Cancel Leaves";
                    e.Row.Cells[cEnch_Adj_lv].ToolTip = "Encashment/Adjustment";
                    e.Row.Cells[cMonthIncr_lv].ToolTip = "Monthly Increment";
                    e.Row.Cells[cClosingBal_lv].ToolTip = "Closing Balance";

                    e.Row.Cells[cFrmPeriod_lv].Wrap = false;
                    e.Row.Cells[cToPeriod_lv].Wrap = false;

                    if (Server.HtmlDecode(e.Row.Cells[cFrmPeriod_lv].Text).Trim() != string.Empty)
                    {
                        e.Row.Cells[cFrmPeriod_lv].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cFrmPeriod_lv].Text,6);
                    }
                    if (Server.HtmlDecode(e.Row.Cells[cToPeriod_lv].Text).Trim() != string.Empty)
                    {
                        e.Row.Cells[cToPeriod_lv].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cToPeriod_lv].Text, 6);
                    }
                }

            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void drpFrmMonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        CalculateNextYear_Month();
               
    }
    protected void txtFrmYear_TextChanged(object sender, EventArgs e)
    {
        CalculateNextYear_Month();
    }
    /// <summary>
    /// Sets the To period to 11 months after the From period, giving a 12-month span. April of year
    /// Y gives March of year Y+1, and January gives December of the same year. The To year is
    /// cleared first, so a non-numeric From year leaves it blank.
    /// </summary>
    private void CalculateNextYear_Month()
    {
        try
        {
            int val;
            txtToYear.Text = string.Empty;
            if (int.TryParse(txtFrmYear.Text, out val))
            {
                if (drpFrmMonth.SelectedValue != string.Empty && txtFrmYear.Text.Trim() != string.Empty)
                {
                    DateTime dt = new DateTime(Convert.ToInt32(txtFrmYear.Text), Convert.ToInt32(drpFrmMonth.SelectedValue), 1);
                    dt = dt.AddMonths(11);

                    drpToMonth.SelectedValue = (dt.Month < 10) ? "0" + dt.Month.ToString() : dt.Month.ToString();
                    txtToYear.Text = dt.Year.ToString();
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
    /// The period picker writes its selection to HdnPeriod. btnView_Click later splits lPeriod into
    /// its from and to yyyyMM values.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        lPeriod.Text = HdnPeriod.Value;
    }

    /// <summary>
    /// Appends one leave type's rows to dtReport. The result is a top header carrying totals, a
    /// "Muster Data" section, an in-process section and a spacer row, each row holding the running
    /// balance after its transaction. The DataSet tables are named by type plus a suffix, for
    /// example "PLOpeningBal", "PLMuster" and "PLInprocess". A null or table-less DataSet adds
    /// nothing. An exception returns false, leaving any rows already added.
    /// </summary>
    private bool processLeaveDetails(DataTable dtReport, DataSet pLeaveDs, string pLeaveType)
    {
        try
        {
            DataRow dr = null;
            string AttenTypeHead = string.Empty;
            string AttenTypeTailHead = string.Empty;
            
            objDailyAtten = new SpineAttendance.DailyAttendance(Session["Provider"].ToString());
            // For CO the label is read from the "CO-" entry first. With user labels on, the "CO+"
            // entry is then appended after " / ". Otherwise a fixed description is used.
            objDailyAtten.CallFillAttenTypeMaster(pLeaveType=="CO" ? "CO-" : pLeaveType,true);
            AttenTypeHead = (hdnShowUserLeaveType.Value == "Y" ? objDailyAtten.UserAttenType : pLeaveType);
            AttenTypeTailHead = objDailyAtten.TypeDesc;

            if (pLeaveType == "CO")
            {
                if (hdnShowUserLeaveType.Value == "Y")
                {
                    objDailyAtten.CallFillAttenTypeMaster(pLeaveType == "CO" ? "CO+" : pLeaveType, true);
                    AttenTypeHead = AttenTypeHead + " / " +  objDailyAtten.UserAttenType;
                    AttenTypeTailHead = AttenTypeTailHead + " / " + objDailyAtten.TypeDesc; 
                }
                else
                {
                    AttenTypeTailHead = "Comp. Leave Enjoy / Accrued";
                }
            }

            string strCol_PL_CL_SL_OL_OpeningBal = pLeaveType + "OpeningBal";
            string strCol_PL_CL_SL_OL_Muster = pLeaveType + "Muster";
            string strCol_PL_CL_SL_OL_Inprocess = pLeaveType + "Inprocess";
            double consumedDays = 0, adjustmentDays = 0;
            // Records the index of the first row this call will add. The totals are written back
            // to that row at the end. This is the top header when an opening balance exists, and
            // otherwise whichever row was added first.
            int i_RowCount=0;
            if (dtReport != null)
            {
                if (dtReport.Rows.Count > 0)
                {
                    i_RowCount = dtReport.Rows.Count;
                }
            }

            if (pLeaveDs != null)
            {
                if (pLeaveDs.Tables.Count > 0)
                {
                    double openingBalPl = 0;

                    if (pLeaveDs.Tables.Contains(strCol_PL_CL_SL_OL_OpeningBal))
                    {
                        if (pLeaveDs.Tables[strCol_PL_CL_SL_OL_OpeningBal].Rows.Count > 0)
                        {
                            dr = dtReport.NewRow();
                            dr["type"] = AttenTypeHead + " ";
                            dr["typeDesc"] = AttenTypeTailHead;
                            dr["openingBal"] = Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_OpeningBal].Rows[0][0]);
                            // Top header and child rows carry the same key, type plus "Details",
                            // in data-toggleValue and data-toggle respectively. This ties a type's
                            // rows to its header's toggle.
                            dr["otherCSS"] = "<span data-toggleValue='" + pLeaveType + "Details'>+</span>";
                            dr["isHeader"] = "topHeader";
                            dtReport.Rows.Add(dr);
                            openingBalPl = Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_OpeningBal].Rows[0][0]);
                        }
                    }

                    if (pLeaveDs.Tables.Contains(strCol_PL_CL_SL_OL_Muster))
                    {
                        if (pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows.Count > 0)
                        {
                            dr = dtReport.NewRow();
                            dr["type"] = "Muster Data";
                            dr["otherCSS"] = "<span data-toggle='" + pLeaveType + "Details'></span>";
                            dr["isHeader"] = "subHeader1";
                            dtReport.Rows.Add(dr);

                            for (int i = 0; i < pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows.Count; i++)
                            {
                                dr = dtReport.NewRow();
                                dr["dateDisp"] = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["ReqDate"]),6);
                                dr["type"] = (AttenTypeHead ?? "");
                                dr["typeDesc"] = AttenTypeTailHead;
                                dr["openingBal"] = openingBalPl;

                                // The running balance starts at the opening balance. A muster row
                                // of type CO+ is a credit, and every other muster row is
                                // consumption. For example, opening 10 and a muster row of 2 give
                                // a closing balance of 8.
                                if (Convert.ToString(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["reportType"]).ToLower() == "muster")
                                {
                                    if (Convert.ToString(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["AttenType"]) == "CO+")
                                    {
                                        dr["adjustmentDays"] = Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["totDays"]);
                                        openingBalPl += Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["totDays"]);
                                        adjustmentDays += Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["totDays"]);
                                    }
                                    else
                                    {
                                        dr["consumedDays"] = Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["totDays"]);
                                        openingBalPl -= Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["totDays"]);
                                        consumedDays += Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["totDays"]);
                                    }
                                }
                                else if (Convert.ToString(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["reportType"]).ToLower() == "adjustment" ||
                                        Convert.ToString(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["reportType"]).ToLower() == "encashment")
                                {
                                    if (Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["totDays"]) > 0)
                                    {
                                        dr["consumedDays"] = Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["totDays"]);
                                        openingBalPl -= Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["totDays"]);
                                        consumedDays += Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["totDays"]);
                                    }
                                    else
                                    {
                                        dr["adjustmentDays"] = Math.Abs(Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["totDays"]));
                                        openingBalPl += Math.Abs(Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["totDays"]));
                                        adjustmentDays += Math.Abs(Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["totDays"]));
                                    }
                                }
                                dr["closingBal"] = openingBalPl;
                                if (Convert.ToString(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["reportType"]).ToLower() == "encashment")
                                {
                                    dr["remark"] = "[Encashment] " + pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["Remark"];
                                }
                                else if (Convert.ToString(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["reportType"]).ToLower() == "adjustment")
                                {
                                    dr["remark"] = "[Adjustment]" + (Convert.ToString(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["Remark"])
                                                    .Replace("[ Auto Adjustment by HR]", "").Replace("[ Auto Adjustment by HOD]", ""));
                                }
                                else
                                {
                                    dr["remark"] = Convert.ToString(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Muster].Rows[i]["Remark"]);
                                }
                                dr["otherCSS"] = "<span data-toggle='" + pLeaveType + "Details'></span>";
                                dtReport.Rows.Add(dr);
                            }
                        }
                    }

                    if (pLeaveDs.Tables.Contains(strCol_PL_CL_SL_OL_Inprocess))
                    {
                        if (pLeaveDs.Tables[strCol_PL_CL_SL_OL_Inprocess].Rows.Count > 0)
                        {
                            dr = dtReport.NewRow();
                            dr["type"] = "Leave Application In process for Approval";
                            dr["otherCSS"] = "<span data-toggle='" + pLeaveType + "Details'></span>";
                            dr["isHeader"] = "subHeader2";
                            dtReport.Rows.Add(dr);

                            for (int i = 0; i < pLeaveDs.Tables[strCol_PL_CL_SL_OL_Inprocess].Rows.Count; i++)
                            {

                                dr = dtReport.NewRow();
                                dr["dateDisp"] = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Inprocess].Rows[i]["FromDate"]),6) +
                                                " to " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Inprocess].Rows[i]["ToDate"]),6);
                                dr["type"] = (AttenTypeHead ?? "");
                                dr["typeDesc"] = AttenTypeTailHead;
                                dr["openingBal"] = openingBalPl;
                                // In-process applications continue the same running balance. A CO+
                                // application credits AppDay, and every other application consumes
                                // it.
                                if (Convert.ToString(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Inprocess].Rows[i]["AppType"]) == "CO+")
                                {
                                    dr["adjustmentDays"] = Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Inprocess].Rows[i]["AppDay"]);
                                    openingBalPl += Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Inprocess].Rows[i]["AppDay"]);
                                    adjustmentDays += Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Inprocess].Rows[i]["AppDay"]);
                                }
                                else
                                {
                                    dr["consumedDays"] = Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Inprocess].Rows[i]["AppDay"]);
                                    openingBalPl -= Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Inprocess].Rows[i]["AppDay"]);
                                    consumedDays += Conversion.Val(pLeaveDs.Tables[strCol_PL_CL_SL_OL_Inprocess].Rows[i]["AppDay"]);
                                }
                                
                                dr["closingBal"] = openingBalPl;
                                dr["remark"] = pLeaveDs.Tables[strCol_PL_CL_SL_OL_Inprocess].Rows[i]["Remarks"];
                                dr["otherCSS"] = "<span data-toggle='" + pLeaveType + "Details'></span>";
                                dtReport.Rows.Add(dr);
                            }
                        }
                    }

                    // The spacer row separates one type from the next. GridView2_RowDataBound
                    // collapses it to a thin full-width row.
                    dr = dtReport.NewRow();
                    dr["otherCSS"] = "<span data-toggle='" + pLeaveType + "Details'></span>";
                    dr["isHeader"] = "empty";
                    dtReport.Rows.Add(dr);

                    // Totals for consumed and credited days, and the final running balance, are
                    // written to the row at i_RowCount. Those are the figures shown for the type
                    // as a whole.
                    dtReport.Rows[i_RowCount]["consumedDays"] = consumedDays;
                    dtReport.Rows[i_RowCount]["adjustmentDays"] = adjustmentDays;
                    dtReport.Rows[i_RowCount]["closingBal"] = openingBalPl;

                }

            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// The isHeader column at index 9 drives row styling and is always hidden. typeDesc is shown
    /// only when hdnLeaveDesc is "Y".
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cotherCSS].Text = "+/-";
            e.Row.Cells[ctype].Text = (hdnShowUserLeaveType.Value == "Y" ? "User " : "") + "Leave Type";
            e.Row.Cells[ctypeDesc].Text = "Leave Type Desc";
            e.Row.Cells[copeningBal].Text = "Opening Balance";
            e.Row.Cells[cconsumedDays].Text = "Consumed Days";
            e.Row.Cells[cadjustmentDays].Text = "Credit Days";
            e.Row.Cells[cclosingBal].Text = "Available Balance";
            e.Row.Cells[cdateDisp].Text = "Transaction Date";
            e.Row.Cells[cremark].Text = "Remark";

            e.Row.Cells[cotherCSS].Width = new Unit(5, UnitType.Percentage);
            e.Row.Cells[ctype].Width = new Unit(8, UnitType.Percentage);
            e.Row.Cells[ctypeDesc].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[copeningBal].Width = new Unit(8, UnitType.Percentage);
            e.Row.Cells[cconsumedDays].Width = new Unit(8, UnitType.Percentage);
            e.Row.Cells[cadjustmentDays].Width = new Unit(8, UnitType.Percentage);
            e.Row.Cells[cclosingBal].Width = new Unit(8, UnitType.Percentage);
            e.Row.Cells[cdateDisp].Width = new Unit(18, UnitType.Percentage);
            e.Row.Cells[cremark].Width = new Unit(40, UnitType.Percentage);
            e.Row.Cells[9].Visible = false;

            if (Convert.ToString(hdnLeaveDesc.Value ?? "") != "Y")
            {
                e.Row.Cells[ctypeDesc].Visible = false;
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // otherCSS holds span markup, so it is decoded to render as markup. Balances always
            // show two decimals. Consumed and credit cells are reformatted only when non-zero, so
            // empty ones stay blank.
            e.Row.Cells[cotherCSS].Text = Server.HtmlDecode(e.Row.Cells[cotherCSS].Text);
            e.Row.Cells[copeningBal].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[copeningBal].Text));
            if (Conversion.Val(e.Row.Cells[cconsumedDays].Text) != 0)
            {
                e.Row.Cells[cconsumedDays].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cconsumedDays].Text));
            }
            if (Conversion.Val(e.Row.Cells[cadjustmentDays].Text) != 0)
            {
                e.Row.Cells[cadjustmentDays].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cadjustmentDays].Text));
            }
            e.Row.Cells[cclosingBal].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cclosingBal].Text));
            // A cell that parses as a date gets its weekday's first three letters appended, for
            // example Monday becomes "Mon". In-process rows hold "x to y", which does not parse,
            // so they are left as they are.
            if (e.Row.Cells[cdateDisp].Text != "&nbsp;" && Information.IsDate(e.Row.Cells[cdateDisp].Text))
            {
                e.Row.Cells[cdateDisp].Text = e.Row.Cells[cdateDisp].Text + " </br><b>" +
                                                Convert.ToString(Convert.ToDateTime(e.Row.Cells[cdateDisp].Text).DayOfWeek).Substring(0,3) + "</b>";
            }
            else
            {
                e.Row.Cells[cdateDisp].Text = e.Row.Cells[cdateDisp].Text;
            }

            if (Convert.ToString(hdnLeaveDesc.Value ?? "") == "Y")
            {
                e.Row.Cells[ctypeDesc].Text = Server.HtmlDecode(e.Row.Cells[ctypeDesc].Text).Trim();
            }
            else
            {
                e.Row.Cells[ctypeDesc].Visible = false;
            }

            e.Row.Cells[copeningBal].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            e.Row.Cells[cconsumedDays].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            e.Row.Cells[cadjustmentDays].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            e.Row.Cells[cclosingBal].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;

            if (e.Row.Cells[9].Text != "topHeader" && e.Row.Cells[9].Text != "empty")
            {
                e.Row.CssClass = "lvDetails";
            }

            // Section subheaders keep the toggle cell. The type cell spans 8 columns, and cells
            // from index 2 onward are hidden.
            if (e.Row.Cells[9].Text == "subHeader1" || e.Row.Cells[9].Text == "subHeader2")
            {
                if (e.Row.Cells[9].Text == "subHeader1")
                {
                    e.Row.CssClass = "lvDetails CustsubHeader1";
                }
                if (e.Row.Cells[9].Text == "subHeader2")
                {
                    e.Row.CssClass = "lvDetails CustsubHeader2";
                }
                e.Row.Cells[ctype].ColumnSpan = 8;
                for (int i = 2; i < e.Row.Cells.Count; i++)
                {
                    e.Row.Cells[i].Visible = false;
                }
            }
            // A top header with nothing consumed or credited has nothing to expand, so its toggle
            // is removed.
            if (e.Row.Cells[9].Text == "topHeader")
            {
                if (Conversion.Val(e.Row.Cells[cconsumedDays].Text) == 0 && Conversion.Val(e.Row.Cells[cadjustmentDays].Text) == 0)
                {
                    e.Row.Cells[cotherCSS].Text = string.Empty;
                }
            }

            if (e.Row.Cells[9].Text == "empty")
            {
                e.Row.Cells[cotherCSS].ColumnSpan = 9;
                e.Row.Cells[cotherCSS].Height = new Unit(4, UnitType.Pixel);
                for (int i = 1; i < e.Row.Cells.Count; i++)
                {
                    e.Row.Cells[i].Visible = false;
                }
            }
            e.Row.Cells[9].Visible = false;
        }
    }

    /// <summary>
    /// Builds the per-type breakdown for one employee. LeaveBalanceDetailsAllLeaves fills per-type
    /// DataSets on objEmpLeaveApp (dataPL and the rest). processLeaveDetails then appends each type
    /// found in hdnLeaveType, in the fixed order PL, CL, SL, OL, CO, L1 to L5.
    /// </summary>
    protected void btnView2_Click(object sender, EventArgs e)
    {
        try
        {
            if (validateData())
            {
                string[] arRec1 = SpineCommon.GlobalFunctions.getSplitChar();
                string[] arrEmp = lEmp.Text.Trim().Split(arRec1, StringSplitOptions.None);
                string[] arrPeriod = lPeriod.Text.Trim().Split(arRec1, StringSplitOptions.None);

                // HR and HOD users see the employee's code, department and designation, loaded
                // from the employee record. Empty values show "N.A".
                if (Convert.ToString(hdnCallFrm.Value ?? "").Trim().ToLower() == "hr" || Convert.ToString(hdnCallFrm.Value ?? "").Trim().ToLower() == "hod")
                {
                    objEmpInfo = new BridaFen.EmpInfo(Session["Provider"].ToString());
                    objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(Conversion.Val(arrEmp[1] == null ? "" : arrEmp[1])));
                    lblDispName.Text = "Employee : <b>" + arrEmp[0] + "</b>  &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;  Employee Code : <b>" + objEmpInfo.EmpTCode
                    + "</b> &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;  Department : <b>" + (objEmpInfo.Dept != "" ? objEmpInfo.Dept : "N.A")
                    + "</b> &nbsp;&nbsp;&nbsp;&nbsp;&nbsp; Designation : <b>" + (objEmpInfo.DesigName != "" ? objEmpInfo.DesigName : "N.A") + "</b>";
                }
                else
                {
                    lblDispName.Text = "Employee : " + arrEmp[0];
                }

                StringBuilder dateRange = new StringBuilder();                

                // drpPeriod text has the form "MonthName , yyyy - MonthName , yyyy" built by
                // FillDropDown. Splitting on " , " and " - " gives the pieces month, year, month,
                // year. Each From and To value is the year followed by General.ReturnMonthID of
                // the month.
                string[] splitTokens = new string[] { " , ", " - " };
                string[] arrPeriod1 = drpPeriod.Text.Split(splitTokens, StringSplitOptions.RemoveEmptyEntries);

                string Frm, Too;
                Frm = (arrPeriod1[1] + General.ReturnMonthID(arrPeriod1[0]));
                Too = (arrPeriod1[3] + General.ReturnMonthID(arrPeriod1[2]));

                objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
                objEmpLeaveApp.SLHalfMode = hdnSLHalfMode.Value;
                Boolean ChkArchiveData = chkGetReportFromArchiveData.Checked;
                objEmpLeaveApp.LeaveBalanceDetailsAllLeaves(Convert.ToInt32(Frm),Convert.ToInt32(Too) ,Convert.ToInt32(Conversion.Val(arrEmp[1]==null ? "" : arrEmp[1])),drpLeaveType.SelectedValue,ChkArchiveData);

                DataTable dtReport = new DataTable();
                dtReport.Columns.Add("otherCSS", typeof(string));
                dtReport.Columns.Add("type", typeof(string));
                dtReport.Columns.Add("typeDesc", typeof(string));
                dtReport.Columns.Add("openingBal", typeof(double));
                dtReport.Columns.Add("consumedDays", typeof(double));
                dtReport.Columns.Add("adjustmentDays", typeof(double));
                dtReport.Columns.Add("closingBal", typeof(double));
                dtReport.Columns.Add("dateDisp", typeof(string));
                dtReport.Columns.Add("remark", typeof(string));
                dtReport.Columns.Add("isHeader", typeof(string));
                
                if (hdnLeaveType.Value.Contains(",PL,"))
                {
                    processLeaveDetails(dtReport, objEmpLeaveApp.dataPL, "PL");
                }
                if (hdnLeaveType.Value.Contains(",CL,"))
                {
                    processLeaveDetails(dtReport, objEmpLeaveApp.dataCL, "CL");
                }
                if (hdnLeaveType.Value.Contains(",SL,"))
                {
                    processLeaveDetails(dtReport, objEmpLeaveApp.dataSL, "SL");
                }
                if (hdnLeaveType.Value.Contains(",OL,"))
                {
                    processLeaveDetails(dtReport, objEmpLeaveApp.dataOL, "OL");
                }
                if (hdnLeaveType.Value.Contains(",CO,"))
                {
                    processLeaveDetails(dtReport, objEmpLeaveApp.dataCO, "CO");
                }
                if (hdnLeaveType.Value.Contains(",L1,"))
                {
                    processLeaveDetails(dtReport, objEmpLeaveApp.dataL1, "L1");
                }
                if (hdnLeaveType.Value.Contains(",L2,"))
                {
                    processLeaveDetails(dtReport, objEmpLeaveApp.dataL2, "L2");
                }
                if (hdnLeaveType.Value.Contains(",L3,"))
                {
                    processLeaveDetails(dtReport, objEmpLeaveApp.dataL3, "L3");
                }
                if (hdnLeaveType.Value.Contains(",L4,"))
                {
                    processLeaveDetails(dtReport, objEmpLeaveApp.dataL4, "L4");
                }
                if (hdnLeaveType.Value.Contains(",L5,"))
                {
                    processLeaveDetails(dtReport, objEmpLeaveApp.dataL5, "L5");
                }

                GridView2.DataSource = dtReport;
                GridView2.DataBind();
                MultiView1.ActiveViewIndex = 1;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            return;
        }
    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }
    /// <summary>
    /// Runs the all-employee register for the chosen period, master filters, leave type and status.
    /// With a normal click the result is bound to the RDLC report. When called from
    /// btnExport_Click, each employee's balance is written to a payroll column instead.
    /// </summary>
    protected void btnView3_Click(object sender, EventArgs e)
    {
        try
        {
            if (drpPeriod.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "Please Select the Period.", "Error");
                return;
            }            

            string[] arRec1 = SpineCommon.GlobalFunctions.getSplitChar();            
            string[] arrPeriod = lPeriod.Text.Trim().Split(arRec1, StringSplitOptions.None);

            StringBuilder dateString = new StringBuilder();
            string Frm, Too;

            string[] splitTokens = new string[] { " , ", " - " };
            string[] arrPeriod1 = drpPeriod.Text.Split(splitTokens, StringSplitOptions.RemoveEmptyEntries);            
            Frm = arrPeriod1[1] + General.ReturnMonthID(arrPeriod1[0]);
            Too = arrPeriod1[3] + General.ReturnMonthID(arrPeriod1[2]);

            objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
            objEmpLeaveApp.SLHalfMode = hdnSLHalfMode.Value;
            Boolean ChkArchiveData = chkGetReportFromArchiveData.Checked;
            DataSet ds = objEmpLeaveApp.LeaveRegisterReportAllEmp(Convert.ToInt32(Frm),Convert.ToInt32( Too), GetFilterConditionHR(),drpLeaveType.SelectedValue,hdnEmpStatus.Value,ChkArchiveData);

            if (ds == null)
            {
                Message.ShowError_UP(this, "Can not display report.", "Error");
            }
            else if (ds.Tables[0].Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
            else
            {
                DataTable dt = ds.Tables[0];
                // dictLeaveType is null on this postback, so it is rebuilt. Every CO row's
                // UserAttenType is replaced with the combined CO- / CO+ label.
                dictLeaveType = GetUserDefinedLvTypes();
                string COUserType = dictLeaveType["CO-"] + " / " + dictLeaveType["CO+"];
                dt.AsEnumerable().Where(x => Convert.ToString(x["AttenType"]) == "CO").ToList().ForEach(r => r["UserAttenType"] = COUserType);

                // btnExport_Click passes the literal "Export" as sender. This object-to-string
                // comparison is by reference and matches because identical string literals in one
                // assembly share a single interned instance.
                if (!(sender == "Export"))
                {
                    this.ReportViewer1.Visible= true;
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LeaveBalanceReg_AllEmp.rdlc");

                    // The data source name must match the dataset name declared in the RDLC file
                    // for the report to find its data.
                    var dataSource = new ReportDataSource("LeaveApp_LeaveBalanceReg_AllEmp", (DataTable)dt);
                    var parm = new List<ReportParameter>();
                    parm.Add(new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"])));
                    parm.Add(new ReportParameter("ReportTitle", "Leave Balance"));
                    parm.Add(new ReportParameter("ShowUserDefinedLvType", hdnShowUserLeaveType.Value));

                    ReportViewer1.LocalReport.SetParameters(parm);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(dataSource);
                    ReportViewer1.LocalReport.Refresh();
                    MultiView1.ActiveViewIndex = 2;
                }

                else
                {
                    Boolean IsTrue = true;
                    string ddlVariable_key = ddlVariable.SelectedValue;
                    int Emp_code = 0;
                    double Payvalue;
                    // Each pay value is OpeningBal - ConsumedDays + CreditDays: 12 - 4 + 1.5 gives
                    // 9.5. It is written to the selected payroll column for that employee. The
                    // loop stops at the first failed update and reports an error.
                    for (int rowno = 0; rowno < dt.Rows.Count; rowno++)
                    {
                        Emp_code = Convert.ToInt32(dt.Rows[rowno]["Emp_code"]);
                        double OpeningBal = Convert.ToDouble(Conversion.Val(dt.Rows[rowno]["OpeningBal"]));
                        double ConsumedDays = Convert.ToDouble(Conversion.Val(dt.Rows[rowno]["ConsumedDays"]));
                        double CreditDays = Convert.ToDouble(Conversion.Val(dt.Rows[rowno]["CreditDays"]));
                        Payvalue = Convert.ToDouble(OpeningBal - ConsumedDays + CreditDays);
                        
                        if (!objEmpLeaveApp.UpdateEmpPayValue(ddlVariable_key, Payvalue, Emp_code))
                        {
                            IsTrue = false;
                            break;
                        }
                    }

                    if (!IsTrue)
                    {
                        Message.ShowError_UP(this, "* Unable to Export some records, Please Try Again", "Error");
                        return;
                    }
                    else
                    {                        
                        Message.ShowSuccess_UP(this, "Transfer Process Completed Successfully", "Success");
                    }
                    
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false stops Redirect from ending the response at this point.
            Response.Redirect("~/ErrorPage.aspx",false);
            return;
        }
    }
    protected void btnBackToSelection_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// The same pattern is used by each master-filter handler below. The picker's comma list is
    /// trimmed of one leading and one trailing comma (",3,5," becomes "3,5"). Any single-employee
    /// selection in lEmpHR is cleared. hdnFilterCond is rebuilt for later searches.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmpHR.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterConditionHR();
    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmpHR.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterConditionHR();
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmpHR.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterConditionHR();
    }
    /// <summary>
    /// Division, unit, category and group follow the same pattern as grade. Their values pass
    /// through SafeIdList when the filter is built.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmpHR.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterConditionHR();
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmpHR.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterConditionHR();
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmpHR.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterConditionHR();
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmpHR.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterConditionHR();
    }
    /// <summary>
    /// The individual-employee filter updates only lEmpHR and the status radio. btnView3_Click
    /// rebuilds the filter from lEmpHR when it runs.
    /// </summary>
    protected void HdnEmpAllHR_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmpAllHR, ref rdoEmp1, ref hdnEmpStatus,true);

        lEmpHR.Text = HdnEmpAllHR.Value;
        if (lEmpHR.Text != "")
        {
            if (lEmpHR.Text.Substring(lEmpHR.Text.Length - 1, 1) == ",")
            {
                lEmpHR.Text = lEmpHR.Text.Substring(0, lEmpHR.Text.Length - 1);
            }
            if (lEmpHR.Text.Substring(0, 1) == ",")
            {
                lEmpHR.Text = lEmpHR.Text.Substring(1, lEmpHR.Text.Length - 1);
            }
        }
    }
    /// <summary>
    /// Builds the all-employee SQL filter from the master filters, each clause starting with " and
    /// ". The company id is the text after the last '-' in txtCompanyName: "Name-12" gives 12.
    /// Grade, branch and department are quoted string lists. Division, group, category, unit and
    /// employee are numeric lists. The session clauses are added only when hdnCall is "hr" and both
    /// clauses are non-empty.
    /// </summary>
    private string GetFilterConditionHR()
    {
        StringBuilder sb = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            sb.Append(" and empinfo.CompId =" + SafeIdList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }

        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (" + BuiltSqlStringHR(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (" + BuiltSqlStringHR(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (" + BuiltSqlStringHR(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (" + SafeIdList(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (" + SafeIdList(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (" + SafeIdList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (" + SafeIdList(lUnit.Text) + ")");
        }
        if (lEmpHR.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (" + SafeIdList(lEmpHR.Text) + ")");
        }
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Convert.ToString(Session["AllowALL"]) != "" && Convert.ToString(Session["RestrictALL"]) != "")
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return sb.ToString();
    }
    /// <summary>
    /// Keeps only tokens that parse as long and re-emits them in canonical form, so "3, x,07" gives
    /// "3,7". With no valid token it returns "NULL". "in (NULL)" and "= NULL" match no row in SQL,
    /// so an unusable list selects nothing.
    /// </summary>
    private string SafeIdList(string mStr)
    {
        string[] arrRec = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        List<string> ids = new List<string>();
        long id;
        foreach (string str in arrRec)
        {
            if (long.TryParse(str.Trim(), out id))
            {
                ids.Add(id.ToString());
            }
        }
        return ids.Count > 0 ? string.Join(",", ids) : "NULL";
    }
    /// <summary>
    /// Like BuiltSqlString, but each single quote inside a token is doubled before quoting: A'B
    /// becomes 'A''B'. The same non-empty precondition applies.
    /// </summary>
    private string BuiltSqlStringHR(string mStr)
    {
        StringBuilder newSBString = new StringBuilder();
        string[] arRec = new string[] { "," };
        string[] arrRec = mStr.Split(arRec, StringSplitOptions.RemoveEmptyEntries);
        string str1;
        string strFinalStr;

        foreach (string str in arrRec)
        {
            str1 = str;
            newSBString.Append("'" + str.Replace("'", "''") + "',");
        }
        if (newSBString.ToString() != "")
        {
            if (newSBString.ToString().Substring(newSBString.ToString().Length - 1, 1) == "")
            {
                newSBString.Remove(newSBString.Length - 1, 1);
            }
        }
        strFinalStr = newSBString.ToString().Substring(0, newSBString.ToString().Length - 1);
        return strFinalStr;
    }

    /// <summary>
    /// Resets every selection control, then reveals one of two layouts. EMP switches to hr mode,
    /// with the employee picker and btnView2. SUMMARY switches to hrreg mode, with the master
    /// filters, btnView3, the status radio rdoEmp1 and the payroll export controls. Periods are
    /// cleared and reloaded because their source depends on the mode.
    /// </summary>
    protected void drpHRReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        lblEmployee.Visible = false;
        lEmp.Visible = false;
        imgEmp.Visible = false;
        pnlMasterFilter.Visible = false;
        btnView.Visible = false;
        btnView2.Visible = false;
        btnView3.Visible = false;
        hdnFilterCond.Value = "";

        btnExport.Visible = false;
        trVar.Visible = false;
        lEmp.Text = "";
        hdnEmpCode.Value = "";

        rdoEmp1.Visible = false;
        rdoEmp.Visible = true;
        trStatus.Visible = true;
        

        if (drpHRReportType.SelectedValue == "EMP")
        {
            hdnCallFrm.Value = "hr";
            lblEmployee.Visible = true;
            lEmp.Visible = true;
            imgEmp.Visible = true;
            btnView2.Visible = true;
        }
        else if (drpHRReportType.SelectedValue == "SUMMARY")
        {
            hdnCallFrm.Value = "hrreg";
            pnlMasterFilter.Visible = true;
            btnView3.Visible = true;

            if (hdnCallFrm.Value == "hrreg")
            {
                trVar.Visible = true;
                btnExport.Visible = true;
                rdoEmp1.Visible = true;
                rdoEmp.Visible = false;
                trStatus.Visible = false;
            }

            GetEmpPayData();
        }
        
        if (drpPeriod.Items.Count > 0)
        {
            drpPeriod.Items.Clear();
        }
        FillDropDown();
    }
    
    /// <summary>
    /// Loads payroll columns into ddlVariable. Convert.ToString on a DataColumn yields its column
    /// name, so text and value bind to col_name and col_code. The leading "Select" item has an
    /// empty value, which btnExport_Click rejects.
    /// </summary>
    private void GetEmpPayData()
    {
        objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
        DataTable dt;
        dt = objEmpLeaveApp.GetEmpPayColumnCode();
        if (dt != null)
        {
            if (dt.Rows.Count > 0)
            {
                ddlVariable.DataTextField = Convert.ToString(dt.Columns["col_name"]);
                ddlVariable.DataValueField = Convert.ToString(dt.Columns["col_code"]);
                ddlVariable.DataSource = dt;
                ddlVariable.DataBind();
                ddlVariable.Items.Insert(0, new ListItem("Select", ""));
            }
        }

    }
    /// <summary>
    /// Export needs a period, one specific leave type and a payroll column. It then runs
    /// btnView3_Click in export mode and writes a log entry. Exceptions are swallowed, so a failure
    /// shows nothing further.
    /// </summary>
    protected void btnExport_Click(object sender, EventArgs e)
    {
        try
        {
            if (drpPeriod.Text == "")
            {
                Message.ShowError_UP(this, "* For Period can not be blank", "Error");
                return;
            }
            if (drpLeaveType.SelectedValue == "")
            {
                Message.ShowError_UP(this, "* Leave Type can not be blank", "Error");
                return;
            }
            if (ddlVariable.SelectedValue == "")
            {
                Message.ShowError_UP(this, "* At PayTime Code can not be blank", "Error");
                return;
            }
            
            btnView3_Click("Export", null);
            CreateLogs("Leave Register Report - HR Summary Export Utility");
        }
        catch (Exception)
        {
            return;
        }
    }
    
    /// <summary>
    /// Builds a settings-log table and saves each row with a non-null newValue as a web log entry.
    /// The entry carries the current employee, the client IP and the server time. Errors are
    /// swallowed so that logging never interrupts the export.
    /// </summary>
    private void CreateLogs(string Utility)
    {
        try
        {
            DataTable dtSettingsLog = SpineCommon.SettingsLog.CreateSettingsLogTable("Leave", "Leave --> Leave Register Report - HR  ");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSettingsLog, Utility + " processed by " + Convert.ToString(Session["EmpName"]) +
                                            " - " + Convert.ToString(Session["EmpTCode"]) + " For Period " + lPeriod.Text, "Leave Register Report - HR", "processed", "C", "2");

            if (dtSettingsLog != null)
            {
                DataRow[] drArr = dtSettingsLog.Select("newValue IS NOT NULL");
                if (drArr != null)
                {
                    WebConnection.UserWebLog objUserWebLog = new WebConnection.UserWebLog();
                    for (Int32 row = 0; row < drArr.Length; row++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(drArr[row]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(drArr[row]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(drArr[row]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = 2;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        objUserWebLog.ActionId = Convert.ToInt32(Conversion.Val(drArr[row]["ActionId"]));
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Fills drpPeriod with leave periods. Employee modes need an employee code, taken as the text
    /// after the first '-' in lEmp: "Name-123" gives 123. Summary mode queries with the current
    /// hdnEmpCode, which drpHRReportType_SelectedIndexChanged has cleared, so it converts to 0.
    /// Rows are sorted by year1 descending, newest first.
    /// </summary>
    private void FillDropDown()
    {
        string str1;
        DataSet dsPeriod = new DataSet();
        int val = 0;
        SqlDataSource Src = new SqlDataSource();

        if (drpHRReportType.SelectedValue == "EMP" || hdnCallFrm.Value == "emp" || hdnCallFrm.Value == "hod")
        {
            if (lEmp.Text != "")
            {
                string[] str = lEmp.Text.Split('-');
                hdnEmpCode.Value = Convert.ToString(str[1]);
            }

            if (hdnEmpCode.Value != "")
            {
                BridaFen.SearchData.LeaveStatusPeriod(ref val, ref Src, Convert.ToInt32(Conversion.Val(hdnEmpCode.Value == null ? "" : hdnEmpCode.Value)), Convert.ToString(Session["Provider"]));
                DataView dv = (DataView)Src.Select(DataSourceSelectArguments.Empty);
                dv.Sort = "year1 Desc";
                DataTable dt = dv.ToTable();
                dsPeriod = new DataSet();
                dsPeriod.Tables.Add(dt);
            }
        }

        if(drpHRReportType.SelectedValue == "SUMMARY")
        {
            BridaFen.SearchData.LeaveStatusPeriod(ref val, ref Src, Convert.ToInt32(Conversion.Val(hdnEmpCode.Value == null ? "" : hdnEmpCode.Value)), Convert.ToString(Session["Provider"]));
            DataView dv = (DataView)Src.Select(DataSourceSelectArguments.Empty);
            dv.Sort = "year1 Desc";
            DataTable dt = dv.ToTable();
            dsPeriod = new DataSet();
            dsPeriod.Tables.Add(dt);            
        }

        // Each row's first two columns are yyyyMM values rendered as "MonthName , yyyy - MonthName
        // , yyyy". This is the text btnView2_Click and btnView3_Click split apart. When no rows
        // come back, the existing items are left as they were.
        if (dsPeriod.Tables.Count > 0)
        {
            if (dsPeriod.Tables[0].Rows.Count > 0)
            {
                drpPeriod.Items.Clear();
                foreach (DataRow dr in dsPeriod.Tables[0].Rows)
                {
                    str1 = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[0]).Substring(4, 2))) + " , " + Convert.ToString(dr[0]).Substring(0, 4);
                    str1 = str1 + " - " + Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[1]).Substring(4, 2))) + " , " + Convert.ToString(dr[1]).Substring(0, 4);
                    drpPeriod.Items.Add(str1);
                }
            }
        }
    }

    /// <summary>
    /// The employee selection is reset through ResetEmpFilter when the status changes. The new
    /// status is kept in hdnEmpStatus, which btnView3_Click passes to the register query.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnEmpStatus.Value = rdoEmp.SelectedValue.ToString();
    }
    protected void rdoEmp1_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp1.SelectedValue.ToString();
    }

    /// <summary>
    /// A company choice clears the single-employee text and rebuilds hdnFilterCond, which now
    /// includes the company id clause.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;

        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }

        hdnFilterCond.Value = GetFilterConditionHR();
    }
}
