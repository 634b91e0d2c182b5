/*
 * Builds a leave balance report page. On first load it fills the period drop-down, relabels the
 * leave-type check boxes and stores the report mode decoded from the balrpt query value. A View
 * Report click packs the chosen period, filters and mode into a '$'-delimited parameter string,
 * which LeaveBalanceReport or ActualLeaveBalReport then splits back apart. The filter pickers
 * write hidden fields, the ValueChanged handlers copy them into text boxes, and GetFilterCondition
 * turns those boxes into an " and ..." SQL fragment used by both report paths. Both paths end in a
 * Show...Report helper that binds one DataTable and named parameters to a local RDLC file in
 * ReportViewer1. The obj, objUserSetUp and dictLeaveType fields are not kept between requests, so
 * anything that must survive a postback lives in hidden fields or ViewState.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Reflection;
using Microsoft.Reporting.WebForms;
using System.Text;

public partial class Leave_LeaveBalanceReport : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Page_Events
    #region Global_Variables
    /// <summary>
    /// Settings object, created afresh in Page_Load and in each Show...Report helper before
    /// NoOfDecimalPlaces or ShowUserLeaveTypeInRegister is read; it holds nothing between requests.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Created only inside GetUserDefinedLvTypes to read the attendance type table.
    /// </summary>
    private SpineAttendance.DailyAttendance objDailyAtten = null;
    /// <summary>
    /// Leave data object, assigned in Page_Load on the first request and again in
    /// LeaveBalanceReport; FillCombo, getLeaveDetails and GetSelectedPeriod use it, so it must be
    /// created before they run.
    /// </summary>
    BridaFen.EmpLeave obj;
    /// <summary>
    /// Maps each internal leave code to the text to display for it; rebuilt by
    /// GetUserDefinedLvTypes wherever it is read, because the field is empty on a new request.
    /// </summary>
    Dictionary<string, string> dictLeaveType = null;
    #endregion

    /// <summary>
    /// Page.Theme may only be assigned during or before PreInit; setting it later in the life cycle
    /// throws, so the theme is loaded here.
    /// </summary>
    protected void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Removes any CSS class left on the error label by an earlier render, so each request
        // starts with the label unstyled.
        lblErrMsg.Attributes.Remove("class");

        if (!IsPostBack)
        {
            // The returned employee code is not used here.
            General.GetCurrentEmp();
            Label2.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");
            obj = new BridaFen.EmpLeave(Convert.ToString(Session["Provider"]));
            // The decoded balrpt value is copied into ViewState, so postbacks restore the mode
            // from there (see the else branch) instead of reading the query string again.
            hdnType.Value = General.DecodeData(Request["balrpt"].ToString());
            ViewState["balrpt"] = hdnType.Value;
            // Any mode other than "hod", compared case-insensitively, gets the role check with the
            // list "3,5"; HOD mode skips it.
            if (hdnType.Value.ToLower() != "hod")
            {
                General.ValidateRoleEmp("3,5");
            }
            // FillCombo reads obj, so it must come after obj is created, and getLeaveDetails must
            // follow FillCombo because it reads the period text FillCombo has just loaded.
            FillCombo();
            getLeaveDetails();
            lblReportVwHeader.Text = Label2.Text;
            // Defaults the employee-status list to its second item and hdnEmpStatus to "1", the
            // same value btnReset restores; hdnEmpStatus is what the report queries receive.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
            
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Session["Provider"].ToString());
            objUserSetUp.WebUserSetup();
            // This field must be set before GetUserDefinedLvTypes runs, because that method reads
            // it to choose between user labels and internal codes.
            hdnShowUserLeaveType.Value = objUserSetUp.ShowUserLeaveTypeInRegister ?? "";
            int width = 0;
            lbllvtypeHead.Text = "Select " + (hdnShowUserLeaveType.Value == "Y" ? "User " : "") + "Leave Type";

            // Each check box's markup text serves as the dictionary key and is replaced by its
            // label; e.g. with ShowUserLeaveType "Y" and a row whose SpineType is "PL" and
            // UserAttenType is "X", chkAllowPL.Text becomes "X". The markup text must match a
            // SpineType value, or the indexer throws KeyNotFoundException.
            dictLeaveType = GetUserDefinedLvTypes();
            chkAllowPL.Text = dictLeaveType[chkAllowPL.Text];
            chkAllowCL.Text = dictLeaveType[chkAllowCL.Text];
            chkAllowSL.Text = dictLeaveType[chkAllowSL.Text];
            chkAllowOL.Text = dictLeaveType[chkAllowOL.Text];
            // With user labels on, CO shows both the "CO-" and "CO+" labels joined by " / ", so
            // the box is widened to 90 px; otherwise it reads "CO" and stays at 50 px.
            chkAllowCO.Text = hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["CO-"] + " / " + dictLeaveType["CO+"] : "CO";
            width = hdnShowUserLeaveType.Value == "Y" ? 90 : 50;
            chkAllowCO.Width = new Unit(width, UnitType.Pixel);

            chkAllowL1.Text = dictLeaveType[chkAllowL1.Text];
            chkAllowL2.Text = dictLeaveType[chkAllowL2.Text];
            chkAllowL3.Text = dictLeaveType[chkAllowL3.Text];
            chkAllowL4.Text = dictLeaveType[chkAllowL4.Text];
            chkAllowL5.Text = dictLeaveType[chkAllowL5.Text];

        }
        else
        {
            // On a postback hdnType is taken back from ViewState rather than from the posted
            // hidden field value.
            hdnType.Value = Convert.ToString(ViewState["balrpt"]);
        }
    }

    protected void Pay99MasterFilter1_Load(object sender, System.EventArgs e)
    {

    }

    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        // An empty period stops here, because the split below needs all four parts of the period
        // text.
        if (drpPeriod.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "Please Select the Period.", "Error");
        }
        else
        {
            System.Text.StringBuilder strParaList = new StringBuilder();

            string Date1, Date2, empcode;
            // The period text has the form FillCombo builds, "Month1 , Y1 - Month2 , Y2".
            // Splitting on " , " and " - " gives [Month1, Y1, Month2, Y2], so Date1 is Y1 followed
            // by ReturnMonthID(Month1), and Date2 is built the same way from the last two parts.
            string[] delimiterArray = { " , "," - " };            
            string[] strValues = drpPeriod.Text.Split(delimiterArray, StringSplitOptions.RemoveEmptyEntries);
            Date1 = strValues[1] + General.ReturnMonthID(strValues[0]);
            Date2 = strValues[3] + General.ReturnMonthID(strValues[2]);

            // Names and values alternate with '$' between them, as in "mFilter$ and
            // ...$mYear1$...$mYear2$...$IsHOD$false". The report methods find each name and take
            // the element after it, so a '$' inside any value would break that pairing.
            strParaList.Append("mFilter$" + GetFilterCondition());
            // The group condition text is appended directly after the mFilter value.
            strParaList.Append(ExtraGroupFilter1.GetMultiGroupCondition());

            // An invalid group selection shows its message and stops before either report runs.
            if (!ExtraGroupFilter1.IsValid)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }
            
            strParaList.Append("$mYear1$" + Date1);
            strParaList.Append("$mYear2$" + Date2);
            // HOD mode adds the current employee as mEmpCode and IsHOD true. LeaveBalanceReport
            // treats a non-zero mEmpCode as the HOD case for its title, and ActualLeaveBalReport
            // uses IsHOD to choose the HOD employee list.
            if (hdnType.Value.ToLower() == "hod")
            {
                empcode = General.GetCurrentEmp().ToString();
                strParaList.Append("$mEmpCode$" + empcode);
                strParaList.Append("$IsHOD$true");
            }
            else
            {
                strParaList.Append("$IsHOD$false");
            }

            // When the chk box is ticked, ActualLeaveBalReport computes balances employee by
            // employee; otherwise LeaveBalanceReport fetches ready balance rows.
            if (!chk.Checked)
                LeaveBalanceReport(strParaList.ToString());
            else
                ActualLeaveBalReport(strParaList.ToString());
        }
    }

    /// <summary>
    /// Parses the parameter string and fetches balance rows through one of two queries, chosen by
    /// General.IsWebPayrollDB. It then shows the rows in the matching RDLC file, or shows "No
    /// details available" when there are none. Any exception is stored in
    /// GlobalFunctions.gException and the user is redirected to ErrorPage.aspx.
    /// </summary>
    private void LeaveBalanceReport(string Paralist)
    {
        DataSet ds = null;
        try
        {
            obj = new BridaFen.EmpLeave(Convert.ToString(Session["Provider"]));
            string ReportName = "";
            string[] paraList = Paralist.Split(new string[] { "$" }, StringSplitOptions.None);
            string Filter0 = "";
            string YrMn1 = "";
            string YrMn2 = "";
            int empcode = 0;

            // Each known name takes the element after it; e.g. ["mFilter", " and ...", "mYear1",
            // "Y1M1", ...] gives Filter0 " and ..." and YrMn1 "Y1M1". empcode stays 0 when
            // mEmpCode is absent, which is the non-HOD case.
            for (int i = 0; i < paraList.Length; i++)
            {
                if (paraList[i] == "mFilter")
                    Filter0 = paraList[i + 1];
                else if (paraList[i] == "mYear1")
                    YrMn1 = paraList[i + 1];
                else if (paraList[i] == "mYear2")
                    YrMn2 = paraList[i + 1];
               else if (paraList[i] == "mEmpCode")
                    empcode = Convert.ToInt32(paraList[i + 1]);
            }

            // This branch builds the filter again with GetFilterCondition instead of using
            // Filter0, so the group condition appended in btnViewReport_Click is not part of it.
            // It also passes the checked leave codes from getleaveListforNx and the LVAPP module
            // number.
            if (General.IsWebPayrollDB())
            {
                var dt = obj.GetLeaveBalanceNxReport(GetFilterCondition(), General.GetCurrentEmp(), Convert.ToInt32(YrMn1), Convert.ToInt32(YrMn2), getleaveListforNx(), hdnType.Value, (int)SpineWorkFlow.WorkFlowRules.Modules.LVAPP, hdnEmpStatus.Value);
                // A null or empty table leaves ds null, which falls through to the "No details
                // available" branch below.
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        ds = new DataSet();
                        ds.Tables.Add(dt);
                    }
                }
            }
            else
            {
                // Other databases take the parsed period strings, Filter0, the employee code (0
                // unless HOD), the literal 1 and the status held in hdnEmpStatus.
                ds = obj.GetLeaveBalance(YrMn1.ToString(), YrMn2.ToString(), Filter0, empcode, 1, hdnEmpStatus.Value);
            }
            // A non-zero empcode only arrives on the HOD path, so it selects the HOD caption for
            // the report title.
            if (empcode != 0)
            {
                ReportName = "Leave Balance Report - " + General.HODCaption;
            }
            else
            {
                ReportName = "Leave Balance Report - HR";
            }
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    vwReportForm.Visible = false;
                    vwReportViewer.Visible = true;
                    lblMsg.Text = "Total Records : " + ds.Tables[0].Rows.Count;

                    // ValidateEssKey is called with the session ModuleKey before AdditionalLeave
                    // is read, and AdditionalLeave becomes the "1"/"0" ExtraLeave parameter.
                    SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                    objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

                    // Order matters: ShowLeaveBalanceReport reads index 0 as the company name, 1
                    // as the title, 2 as the extra-leave flag and 3 to 12 as the ten show flags.
                    System.Collections.ArrayList arrParamValues = new System.Collections.ArrayList();
                    arrParamValues.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    arrParamValues.Add(ReportName);
                    arrParamValues.Add((objEssData.AdditionalLeave ? "1" : "0"));

                    // Only the non-NX report receives the ten show flags from
                    // getSelectedLeaveTypes; the NX path has already passed its leave selection to
                    // the query through getleaveListforNx.
                    if (!General.IsWebPayrollDB())
                    {
                        arrParamValues.AddRange(getSelectedLeaveTypes());
                    }

                    // The dataset name given to the helper must match the data source name
                    // declared in that RDLC file, or the report cannot bind the table.
                    if (General.IsWebPayrollDB())
                        ShowLeaveBalanceNXReport(ref ReportViewer1, MapPath("~/Reports/LeaveBalanceReportNX.rdlc"), "LeaveApp_LeaveBalanceNX", ds.Tables[0], "LeaveBalanceReport", arrParamValues);
                    else
                        ShowLeaveBalanceReport(ref ReportViewer1, MapPath("~/Reports/LeaveBalanceReport.rdlc"), "LeaveApp_LeaveBalance", ds.Tables[0], "LeaveBalanceReport", arrParamValues);
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    vwReportForm.Visible = true;
                    vwReportViewer.Visible = false;
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
                vwReportForm.Visible = true;
                vwReportViewer.Visible = false;
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException for the error page, and Redirect
            // with endResponse true ends this request.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Builds the report table itself. It lists the matching employees, asks
    /// EmpLeaveApp.ActualLeaveBalance for each one over the chosen period and adds one row per
    /// leave type with a computed closing balance. It then drops unselected types with a DataView
    /// row filter before showing ActualLeaveBalance.rdlc.
    /// </summary>
    private void ActualLeaveBalReport(string Paralist)
    {
        DataSet ds = null;
        DataTable dt = null;
        DataRow dr = null;

        HRLeave.EmpLeaveApp objLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
        SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
        objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
        string[] paraList = Paralist.Split(new string[] { "$" }, StringSplitOptions.None);
        string Filter0 = "";
        string YrMn1 = "";
        string YrMn2 = "";
        string IsHOD = "";
        int sEmpCode = 0;

        for (int i = 0; i < paraList.Length; i++)
        {
            if (paraList[i] == "mFilter")
                Filter0 = paraList[i + 1];
            else if (paraList[i] == "mYear1")
                YrMn1 = paraList[i + 1];
            else if (paraList[i] == "mYear2")
                YrMn2 = paraList[i + 1];
            else if (paraList[i] == "IsHOD")
                IsHOD = paraList[i + 1];
            else if (paraList[i] == "mEmpCode")
                sEmpCode = Convert.ToInt32(paraList[i + 1]);

        }

        // GetFilterCondition output starts with " and" (four characters), which is cut here to
        // leave a bare condition; e.g. " and empinfo.gr_code in ('A')" becomes " empinfo.gr_code
        // in ('A')".
        if (Filter0 != "")
        {
            Filter0 = Filter0.Substring(4, Filter0.Length - 4);
        }

        // IsHOD arrives as the text "true" or "false". HOD mode lists that head's employees using
        // sEmpCode; other modes list the employee master filtered by Filter0.
        if (IsHOD == "true")
        {
            ds = BridaFen.SearchData.HODEmployeeList(Filter0, 1, sEmpCode, Session["Provider"].ToString(),"");
        }
        else
        {
            ds = BridaFen.SearchData.EmployeeMaster(Filter0, Session["Provider"].ToString(),"");
        }

        // These column names and types are what the ActualLeaveBalance.rdlc dataset is bound to;
        // balance columns are float.
        dt = new DataTable();
        dt.Columns.Add(new DataColumn("empcode", typeof(string)));
        dt.Columns.Add(new DataColumn("empname", typeof(string)));
        dt.Columns.Add(new DataColumn("leavetype", typeof(string)));
        dt.Columns.Add(new DataColumn("opbal", typeof(float)));
        dt.Columns.Add(new DataColumn("IncrLeave", typeof(float)));
        dt.Columns.Add(new DataColumn("appliedleave", typeof(float)));
        dt.Columns.Add(new DataColumn("usedleave", typeof(float)));
        dt.Columns.Add(new DataColumn("clbal", typeof(float)));

        if (ds != null)
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // sEmpCode is reused for each listed employee's Code column. It is read through
                // Convert.ToInt16, so a code above 32767 throws OverflowException.
                sEmpCode = Convert.ToInt16(ds.Tables[0].Rows[i]["Code"].ToString());


                // ActualLeaveBalance fills the Bal, Incr, App and Used properties read below for
                // this employee; when it returns false the employee gets no rows.
                if (objLeaveApp.ActualLeaveBalance(Convert.ToInt32(YrMn1), Convert.ToInt32(YrMn2), sEmpCode))
                {
                    
                    // The five base types PL, CL, SL, CO and OTH are added in that order. Each
                    // closing balance is (opening + increment) - (used + applied); e.g. BalPL 10,
                    // IncrPL 2, UsedPL 3 and AppPL 1 give clbal (10 + 2) - (3 + 1) = 8.
                    dr = dt.NewRow();

                    dr["empcode"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Code"]);
                    dr["empname"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Name"]);
                    dr["leavetype"] = "PL";
                    dr["opbal"] = objLeaveApp.BalPL;
                    dr["IncrLeave"] = objLeaveApp.IncrPL;
                    dr["appliedleave"] = objLeaveApp.AppPL;
                    dr["usedleave"] =  objLeaveApp.UsedPL;
                    dr["clbal"] = (objLeaveApp.BalPL + objLeaveApp.IncrPL) - (objLeaveApp.UsedPL + objLeaveApp.AppPL);
                    dt.Rows.Add(dr);

                    dr = dt.NewRow();
                    dr["empcode"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Code"]);
                    dr["empname"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Name"]);
                    dr["leavetype"] = "CL";
                    dr["opbal"] = objLeaveApp.BalCL;
                    dr["IncrLeave"] = objLeaveApp.IncrCL;
                    dr["appliedleave"] = objLeaveApp.AppCL;
                    dr["usedleave"] = objLeaveApp.UsedCL;
                    dr["clbal"] =  (objLeaveApp.BalCL + objLeaveApp.IncrCL) - (objLeaveApp.UsedCL + objLeaveApp.AppCL);
                    dt.Rows.Add(dr);

                    dr = dt.NewRow();
                    dr["empcode"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Code"]);
                    dr["empname"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Name"]);
                    dr["leavetype"] = "SL";
                    dr["opbal"] = objLeaveApp.BalSL;
                    dr["IncrLeave"] = objLeaveApp.IncrSL;
                    dr["appliedleave"] = objLeaveApp.AppSL;
                    dr["usedleave"] = objLeaveApp.UsedSL;
                    dr["clbal"] = (objLeaveApp.BalSL + objLeaveApp.IncrSL) - (objLeaveApp.UsedSL + objLeaveApp.AppSL);
                    dt.Rows.Add(dr);

                    dr = dt.NewRow();
                    dr["empcode"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Code"]);
                    dr["empname"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Name"]);
                    dr["leavetype"] = "CO";
                    dr["opbal"] = objLeaveApp.BalCO;
                    dr["IncrLeave"] = objLeaveApp.IncrCO;
                    dr["appliedleave"] = objLeaveApp.AppCO;
                    dr["usedleave"] = objLeaveApp.UsedCO;
                    dr["clbal"] = (objLeaveApp.BalCO + objLeaveApp.IncrCO) - (objLeaveApp.UsedCO + objLeaveApp.AppCO);
                    dt.Rows.Add(dr);

                    dr = dt.NewRow();
                    dr["empcode"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Code"]);
                    dr["empname"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Name"]);
                    dr["leavetype"] = "OTH";
                    dr["opbal"] = objLeaveApp.BalOTH;
                    dr["IncrLeave"] = objLeaveApp.IncrOTH;
                    dr["appliedleave"] = objLeaveApp.AppOTH;
                    dr["usedleave"] = objLeaveApp.UsedOTH;
                    dr["clbal"] = (objLeaveApp.BalOTH + objLeaveApp.IncrOTH) - (objLeaveApp.UsedOTH + objLeaveApp.AppOTH);
                    dt.Rows.Add(dr);

                    // L1 to L5 rows are added only when AdditionalLeave is set, so each employee
                    // yields either 5 or 10 rows.
                    if ((objEssData.AdditionalLeave ? "1" : "0") == "1")
                    {
                        dr = dt.NewRow();
                        dr["empcode"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Code"]);
                        dr["empname"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Name"]);
                        dr["leavetype"] = "L1";
                        dr["opbal"] = objLeaveApp.BalL1;
                        dr["IncrLeave"] = objLeaveApp.IncrL1;
                        dr["appliedleave"] = objLeaveApp.AppL1;
                        dr["usedleave"] = objLeaveApp.UsedL1;
                        dr["clbal"] = (objLeaveApp.BalL1 + objLeaveApp.IncrL1) - (objLeaveApp.UsedL1 + objLeaveApp.AppL1);
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();
                        dr["empcode"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Code"]);
                        dr["empname"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Name"]);
                        dr["leavetype"] = "L2";
                        dr["opbal"] = objLeaveApp.BalL2;
                        dr["IncrLeave"] = objLeaveApp.IncrL2;
                        dr["appliedleave"] = objLeaveApp.AppL2;
                        dr["usedleave"] = objLeaveApp.UsedL2;
                        dr["clbal"] = (objLeaveApp.BalL2 + objLeaveApp.IncrL2) - (objLeaveApp.UsedL2 + objLeaveApp.AppL2);
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();
                        dr["empcode"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Code"]);
                        dr["empname"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Name"]);
                        dr["leavetype"] = "L3";
                        dr["opbal"] = objLeaveApp.BalL3;
                        dr["IncrLeave"] = objLeaveApp.IncrL3;
                        dr["appliedleave"] = objLeaveApp.AppL3;
                        dr["usedleave"] = objLeaveApp.UsedL3;
                        dr["clbal"] = (objLeaveApp.BalL3 + objLeaveApp.IncrL3) - (objLeaveApp.UsedL3 + objLeaveApp.AppL3);
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();
                        dr["empcode"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Code"]);
                        dr["empname"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Name"]);
                        dr["leavetype"] = "L4";
                        dr["opbal"] = objLeaveApp.BalL4;
                        dr["IncrLeave"] = objLeaveApp.IncrL4;
                        dr["appliedleave"] = objLeaveApp.AppL4;
                        dr["usedleave"] = objLeaveApp.UsedL4;
                        dr["clbal"] = (objLeaveApp.BalL4 + objLeaveApp.IncrL4) - (objLeaveApp.UsedL4 + objLeaveApp.AppL4);
                        dt.Rows.Add(dr);

                        dr = dt.NewRow();
                        dr["empcode"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Code"]);
                        dr["empname"] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Name"]);
                        dr["leavetype"] = "L5";
                        dr["opbal"] = objLeaveApp.BalL5;
                        dr["IncrLeave"] = objLeaveApp.IncrL5;
                        dr["appliedleave"] = objLeaveApp.AppL5;
                        dr["usedleave"] = objLeaveApp.UsedL5;
                        dr["clbal"] = (objLeaveApp.BalL5 + objLeaveApp.IncrL5) - (objLeaveApp.UsedL5 + objLeaveApp.AppL5);
                        dt.Rows.Add(dr);
                    }
                }
            }
        }
                       
        // The table is wrapped in a new DataSet even when no employees were found, so the count
        // check below covers both a null list and an empty one.
        ds = new DataSet();
        ds.Tables.Add(dt);

        if (ds.Tables[0].Rows.Count > 0)
        {

            vwReportForm.Visible = false;
            vwReportViewer.Visible = true;

            // arrHide holds ten "1"/"0" flags in the order PL, CL, SL, OL, CO, L1 to L5, and
            // strNotIn uses the same positions. Flag j therefore governs strNotIn[j], and the OL
            // box at index 3 controls the "OTH" rows.
            ArrayList arrHide = getSelectedLeaveTypes();
            string[] strNotIn = { "'PL'", "'CL'", "'SL'", "'OTH'", "'CO'", "'L1'", "'L2'", "'L3'", "'L4'", "'L5'" };
            string strLeaveTypes = "";
            DataTable dtLeaveTypes = null;

            for (int j = 0; j < arrHide.Count; j++)
            {
                // A checked type has its entry replaced by '', which drops it from the NOT IN list
                // so its rows stay. E.g. with only PL and CL checked the filter is leavetype not
                // in ('','','SL','OTH','CO','L1',...,'L5'), which keeps just PL and CL. With
                // nothing checked every flag is "1", so all rows stay.
                if (Convert.ToInt32(arrHide[j]) == 1)
                {
                    strNotIn[j] = "''";                 
                }
            }

            strLeaveTypes = string.Join(",", strNotIn);

            // The filtered view is copied into a new table that replaces the original, so both the
            // record count and the report see only the kept types.
            ds.Tables[0].DefaultView.RowFilter = "leavetype not in (" + strLeaveTypes + ")";
            dtLeaveTypes = ds.Tables[0].DefaultView.ToTable();
            ds.Tables.Remove(ds.Tables[0]);
            ds.Tables.Add(dtLeaveTypes);

            lblMsg.Text = "Total Records : " + ds.Tables[0].Rows.Count;
            System.Collections.ArrayList arrParamValues = new System.Collections.ArrayList();
            // The company name comes from Session["CompanyName"] here, not from the company box.
            // Only three values are passed, so the count > 4 test in ShowLeaveBalanceReport skips
            // the show flags.
            arrParamValues.Add(Convert.ToString(Session["CompanyName"]));
            arrParamValues.Add("Actual Leave Balance Report");
            arrParamValues.Add((objEssData.AdditionalLeave ? "1" : "0"));
            ShowLeaveBalanceReport(ref ReportViewer1, MapPath("~/Reports/ActualLeaveBalance.rdlc"), "LeaveApp_ActualLeaveBal", ds.Tables[0], "LeaveBalanceReport", arrParamValues);
        }
        else
        {
            ReportViewer1.Visible = false;
            // The empty case writes to lblMsg0, whereas LeaveBalanceReport calls
            // Message.ShowInfo_UP.
            lblMsg0.Text = "No details available";
            vwReportForm.Visible = true;
            vwReportViewer.Visible = false;
        }
    }

    /// <summary>
    /// Returns ten "1"/"0" strings in the order PL, CL, SL, OL, CO, L1 to L5.
    /// ShowLeaveBalanceReport's ShowPL to ShowL5 and ActualLeaveBalReport's strNotIn both rely on
    /// that order. When no box is checked every entry is "1", so selecting nothing means all types.
    /// </summary>
    private ArrayList getSelectedLeaveTypes()
    {
        ArrayList arrSelTypes = new ArrayList();

        if (!chkAllowPL.Checked && !chkAllowCL.Checked && !chkAllowSL.Checked && !chkAllowOL.Checked && !chkAllowCO.Checked
               && !chkAllowL1.Checked && !chkAllowL2.Checked && !chkAllowL3.Checked && !chkAllowL4.Checked && !chkAllowL5.Checked)
        {
            for (int i = 0; i < 10; i++)
            {
                arrSelTypes.Add("1");
            }
        }
        else
        {
            arrSelTypes.Add(chkAllowPL.Checked ? "1" : "0");
            arrSelTypes.Add(chkAllowCL.Checked ? "1" : "0");
            arrSelTypes.Add(chkAllowSL.Checked ? "1" : "0");
            arrSelTypes.Add(chkAllowOL.Checked ? "1" : "0");
            arrSelTypes.Add(chkAllowCO.Checked ? "1" : "0");
            arrSelTypes.Add(chkAllowL1.Checked ? "1" : "0");
            arrSelTypes.Add(chkAllowL2.Checked ? "1" : "0");
            arrSelTypes.Add(chkAllowL3.Checked ? "1" : "0");
            arrSelTypes.Add(chkAllowL4.Checked ? "1" : "0");
            arrSelTypes.Add(chkAllowL5.Checked ? "1" : "0");
        }
        return arrSelTypes;
    }

    /// <summary>
    /// Builds a comma list of the checked leave codes for the NX query, or all ten codes when none
    /// is checked. Every code except L5 carries its own trailing comma, so PL and CO checked give
    /// "PL,CO," while PL and L5 give "PL,L5".
    /// </summary>
    private string getleaveListforNx()
    {
        string llforNx = "";

        if (!chkAllowPL.Checked && !chkAllowCL.Checked && !chkAllowSL.Checked && !chkAllowOL.Checked && !chkAllowCO.Checked
               && !chkAllowL1.Checked && !chkAllowL2.Checked && !chkAllowL3.Checked && !chkAllowL4.Checked && !chkAllowL5.Checked)
        {
            llforNx = "PL,CL,SL,OL,CO,L1,L2,L3,L4,L5";
        }
        else
        {
            llforNx += chkAllowPL.Checked ? "PL," : "";
            llforNx += chkAllowCL.Checked ? "CL," : "";
            llforNx += chkAllowSL.Checked ? "SL," : "";
            llforNx += chkAllowOL.Checked ? "OL," : "";
            llforNx += chkAllowCO.Checked ? "CO," : "";
            llforNx += chkAllowL1.Checked ? "L1," : "";
            llforNx += chkAllowL2.Checked ? "L2," : "";
            llforNx += chkAllowL3.Checked ? "L3," : "";
            llforNx += chkAllowL4.Checked ? "L4," : "";
            llforNx += chkAllowL5.Checked ? "L5" : "";
        }
        return llforNx;
    }
    
    /// <summary>
    /// Clears every filter text box and its hidden field, resets employee status to "1" and
    /// unchecks all leave boxes. The period selection and the report mode are left as they are.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        ExtraGroupFilter1.ClearSelection();
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";

        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = ""; HdnUnit.Value = ""; HdnCategory.Value = ""; HdnGroup.Value = ""; HdnEmp.Value = "";
        HdnCompany.Value = string.Empty;
        this.txtCompanyName.Text = string.Empty;
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

        chkAllowPL.Checked = false;
        chkAllowCL.Checked = false; 
        chkAllowSL.Checked = false; 
        chkAllowOL.Checked = false; 
        chkAllowCO.Checked = false;
        chkAllowL1.Checked = false; 
        chkAllowL2.Checked = false; 
        chkAllowL3.Checked = false; 
        chkAllowL4.Checked = false; 
        chkAllowL5.Checked = false;
        
    }
    #endregion
    #region Additional Functions
    /// <summary>
    /// Copies the selected period and employee into obj, then calls its GetLeaveBalance; it runs
    /// only on first load, after FillCombo has filled drpPeriod.
    /// </summary>
    private void getLeaveDetails()
    {
        GetSelectedPeriod();
        obj.GetLeaveBalance();
      
    }
    private void FillCombo()
    {
        string strItem = "";
        // A missing or empty MgrDesk query value gives EmpCode 0; otherwise the decoded value must
        // parse as an integer.
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            obj.EmpCode = 0;
        else
            obj.EmpCode = Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")));
        DataSet ds = obj.GetLeavePeriod(obj.EmpCode);
        drpPeriod.Items.Clear();
        // The first two columns of each row are read as yyyyMM text. Characters 4 and 5 give the
        // month number for MonthName and characters 0 to 3 give the year. A row therefore becomes
        // "MonthName , yyyy - MonthName , yyyy", the exact text that btnViewReport_Click and
        // GetSelectedPeriod split apart again.
        foreach (DataRow dr in ds.Tables[0].Rows)
        {

            strItem = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32((Convert.ToString(dr[0])).Substring(4, 2))) + " , " + (Convert.ToString(dr[0])).Substring(0, 4);
            strItem = strItem + " - " + Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32((Convert.ToString(dr[1])).Substring(4, 2))) + " , " + (Convert.ToString(dr[1])).Substring(0, 4);
            drpPeriod.Items.Add(strItem);
        }
    }
    protected void drpPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {


    }
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        
    }
    private void getLeaveDetailsForRpt()
    {
        GetSelectedPeriod();
        obj.GetLeaveBalance();      
    }

    /// <summary>
    /// Splits the period text the same way btnViewReport_Click does; an empty period leaves obj's
    /// EmpCode and years as they were.
    /// </summary>
    private void GetSelectedPeriod()
    {
        if (drpPeriod.Text != "")
        {
            string Date1, Date2;
            string[] delimiterArray = { " , "," - " };          
            string[] strValues = drpPeriod.Text.Split(delimiterArray, StringSplitOptions.RemoveEmptyEntries);
            Date1 = strValues[1] + General.ReturnMonthID(strValues[0]);
            Date2 = strValues[3] + General.ReturnMonthID(strValues[2]);
            
            // Without MgrDesk this uses the current employee, whereas FillCombo uses 0 for the
            // same case.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
                obj.EmpCode = General.GetCurrentEmp();
            else
                obj.EmpCode = Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")));

            // The year followed by the month id must form an integer, or Convert.ToInt32 throws.
            obj.FromYear = Convert.ToInt32(Date1);
            obj.ToYear = Convert.ToInt32(Date2);
        }
    }
    #endregion

    /// <summary>
    /// Switches the panels back to the filter form; the viewer keeps its last report.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        vwReportForm.Visible = true;
        vwReportViewer.Visible = false;
    }

    /// <summary>
    /// Binds the table to the NX RDLC with five fixed parameters. arrParamValues supplies the
    /// company name, title and extra-leave flag at indexes 0 to 2. DecimalPlaces comes from a fresh
    /// PayslipUserSetUp after GetDefaultSett, and ShowUserLeaveType is read from the hidden field.
    /// </summary>
    private void ShowLeaveBalanceNXReport(ref ReportViewer ReportViewer1, string reportPath, string DatasetXsd, DataTable dsSource, string reportName, ArrayList arrParamValues)
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetDefaultSett();

            // Reset clears the previous report definition, so switching between the NX, standard
            // and actual RDLC files starts from an empty viewer before the new path is set.
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = reportPath;

            ReportDataSource rptSource = new ReportDataSource(DatasetXsd, dsSource);
            ReportParameter[] rptparam = null;

            rptparam = new ReportParameter[5];
            rptparam[0] = new ReportParameter("CompanyName", Convert.ToString(arrParamValues[0]));
            rptparam[1] = new ReportParameter("ReportTitle", Convert.ToString(arrParamValues[1]));
            rptparam[2] = new ReportParameter("ExtraLeave", Convert.ToString(arrParamValues[2]));
            rptparam[3] = new ReportParameter("DecimalPlaces", Convert.ToString(objUserSetUp.NoOfDecimalPlaces));
            rptparam[4] = new ReportParameter("ShowUserLeaveType", hdnShowUserLeaveType.Value);

            // Every parameter name must exist in the RDLC file, or SetParameters throws; the data
            // source list is cleared so only this table is bound.
            ReportViewer1.LocalReport.SetParameters(rptparam);
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(rptSource);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception)
        {
        }

    }

    /// <summary>
    /// Fills 25 named parameters: company, title, extra-leave flag and decimal places, then the ten
    /// show flags when the caller passed them, then the leave-type labels and ShowUserLeaveType.
    /// LeaveBalanceReport passes 3 + 10 = 13 values, which makes an array of 13 + 12 = 25 with
    /// indexes 0 to 24.
    /// </summary>
    private void ShowLeaveBalanceReport(ref ReportViewer ReportViewer1, string reportPath, string DatasetXsd, DataTable dsSource, string reportName, ArrayList arrParamValues)
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetDefaultSett();

            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = reportPath;

            ReportDataSource rptSource = new ReportDataSource(DatasetXsd, dsSource);
            ReportParameter[] rptparam = null;
            rptparam = new ReportParameter[arrParamValues.Count + 12];
            rptparam[0] = new ReportParameter("CompanyName", Convert.ToString(arrParamValues[0]));
            rptparam[1] = new ReportParameter("ReportTitle", Convert.ToString(arrParamValues[1]));
            rptparam[2] = new ReportParameter("ExtraLeave", Convert.ToString(arrParamValues[2]));
            rptparam[3] = new ReportParameter("DecimalPlaces", Convert.ToString(objUserSetUp.NoOfDecimalPlaces));
                       
            // The ten show flags sit at arrParamValues[3] to [12]; a caller that passes only three
            // values skips this block.
            if (arrParamValues.Count > 4)
            {
                rptparam[4] = new ReportParameter("ShowPL", Convert.ToString(arrParamValues[3]));
                rptparam[5] = new ReportParameter("ShowCL", Convert.ToString(arrParamValues[4]));
                rptparam[6] = new ReportParameter("ShowSL", Convert.ToString(arrParamValues[5]));
                rptparam[7] = new ReportParameter("ShowOL", Convert.ToString(arrParamValues[6]));
                rptparam[8] = new ReportParameter("ShowCO", Convert.ToString(arrParamValues[7]));
                rptparam[9] = new ReportParameter("ShowL1", Convert.ToString(arrParamValues[8]));
                rptparam[10] = new ReportParameter("ShowL2", Convert.ToString(arrParamValues[9]));
                rptparam[11] = new ReportParameter("ShowL3", Convert.ToString(arrParamValues[10]));
                rptparam[12] = new ReportParameter("ShowL4", Convert.ToString(arrParamValues[11]));
                rptparam[13] = new ReportParameter("ShowL5", Convert.ToString(arrParamValues[12]));
            }
            // The labels are reloaded here because dictLeaveType is empty on a new request. When
            // ShowUserLeaveType is not "Y", each label is simply its code.
            dictLeaveType = GetUserDefinedLvTypes();
            rptparam[14] = new ReportParameter("UserTypeSL", Convert.ToString(dictLeaveType["SL"] ?? ""));
            rptparam[15] = new ReportParameter("UserTypeCL", Convert.ToString(dictLeaveType["CL"] ?? ""));
            rptparam[16] = new ReportParameter("UserTypePL", Convert.ToString(dictLeaveType["PL"] ?? ""));
            // CO gets the same "CO- / CO+" text that Page_Load gave the check box.
            rptparam[17] = new ReportParameter("UserTypeCO", Convert.ToString(hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["CO-"] + " / " + dictLeaveType["CO+"] : "CO"));
            rptparam[18] = new ReportParameter("UserTypeOL", Convert.ToString(dictLeaveType["OL"] ?? ""));
            rptparam[19] = new ReportParameter("UserTypeL1", Convert.ToString(dictLeaveType["L1"] ?? ""));
            rptparam[20] = new ReportParameter("UserTypeL2", Convert.ToString(dictLeaveType["L2"] ?? ""));
            rptparam[21] = new ReportParameter("UserTypeL3", Convert.ToString(dictLeaveType["L3"] ?? ""));
            rptparam[22] = new ReportParameter("UserTypeL4", Convert.ToString(dictLeaveType["L4"] ?? ""));
            rptparam[23] = new ReportParameter("UserTypeL5", Convert.ToString(dictLeaveType["L5"] ?? ""));
            rptparam[24] = new ReportParameter("ShowUserLeaveType", hdnShowUserLeaveType.Value);

            ReportViewer1.LocalReport.SetParameters(rptparam);
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(rptSource);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception)
        {
        }

    }
    /// <summary>
    /// Finds the rendering extension named "PDF", compared case-insensitively. Through reflection
    /// it sets that extension's non-public m_isVisible field to false, so the viewer treats the PDF
    /// format as not visible. If no such extension is listed, nothing changes.
    /// </summary>
    protected void ReportViewer1_OnLoad(object sender, EventArgs e)
    {
        Microsoft.Reporting.WebForms.RenderingExtension extension;
        FieldInfo fieldInfo;
        var exportOption = "PDF";

        extension = ReportViewer1.LocalReport.ListRenderingExtensions().ToList().Find(x => x.Name.Equals(exportOption, StringComparison.CurrentCultureIgnoreCase));
        //Check the extension exists or not:
        if (extension != null)
        {
            //get the internal field type
            fieldInfo = extension.GetType().GetField("m_isVisible", BindingFlags.Instance | BindingFlags.NonPublic);
            //Set the actionItem.IsVisible=false    
            fieldInfo.SetValue(extension, false);
        }

    }

    #region MFilter



    /// <summary>
    /// Adds one " and ..." clause for each filled filter box, so the result is either empty or
    /// starts with " and", the prefix ActualLeaveBalReport strips. Text columns go through
    /// BuiltSqlString as quoted lists; id columns go through BuiltNumericList, which keeps only
    /// numeric items.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strPara = new StringBuilder();

        if (this.txtCompanyName.Text != string.Empty)
        {
            // Only the part after the last '-' in the company text is used as the id; e.g. "Name -
            // 12" gives " 12", which BuiltNumericList trims to "12", producing " and
            // empinfo.CompId =12".
            strPara.Append(" and empinfo.CompId =" + BuiltNumericList(this.txtCompanyName.Text.Split('-')[this.txtCompanyName.Text.Split('-').Length - 1]));
        }

        if (lGrade.Text != "")
        {
            strPara.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            strPara.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }

        if (lDept.Text != "")
        {
            strPara.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            strPara.Append(" and empinfo.divisionid in (" + BuiltNumericList(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            strPara.Append(" and empinfo.Groupid in (" + BuiltNumericList(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            strPara.Append(" and empinfo.Categoryid in (" + BuiltNumericList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            strPara.Append(" and empinfo.Unitid in (" + BuiltNumericList(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            strPara.Append(" and empinfo.emp_code in (" + BuiltNumericList(lEmp.Text) + ")");
        }
        #region Role management

        // Only "hr" mode adds the session AllowALL and RestrictALL conditions, and only when both
        // are present; "hod" and any other mode add nothing here.
        if (hdnType.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                strPara.Append(" AND ");
                strPara.Append(Convert.ToString(Session["AllowALL"]));
                strPara.Append(" AND ");
                strPara.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        #endregion

        return strPara.ToString();
    }

    /// <summary>
    /// Wraps each comma-separated item in quotes and doubles any single quote inside it. E.g.
    /// "A,O'B" builds "'A','O''B',", and the final Substring cuts the trailing comma to give
    /// "'A','O''B'". Callers only pass non-empty text.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder strTmp = new StringBuilder();
        string[] strTmpArr = { "," };
        string[] strTmpArr1 = mStr.Split(strTmpArr, StringSplitOptions.RemoveEmptyEntries);

        foreach (string strTmp2 in strTmpArr1)
        {
            strTmp.Append("'" + strTmp2.Replace("'", "''") + "',");
        }

        if (strTmp.ToString() != "")
        {
            if (strTmp.ToString().Substring(strTmp.ToString().Length - 1, 1) == "")
            {
                strTmp.Remove(strTmp.Length - 1, 1);
            }

        }

        string mStr1 = strTmp.ToString().Substring(0, strTmp.ToString().Length - 1);
        return mStr1;
    }

    /// <summary>
    /// Keeps only items that parse as long after trimming; e.g. " 3, x,5" gives "3,5".
    /// </summary>
    private string BuiltNumericList(string mStr)
    {
        long value;
        string[] strTmpArr1 = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        return string.Join(",", strTmpArr1.Select(x => x.Trim()).Where(x => long.TryParse(x, out value)));
    }

    /// <summary>
    /// Copies the picker's hidden value into lGrade and clears the employee filter when a grade is
    /// set. It then trims one trailing and one leading comma, so ",A,B," becomes "A,B", and
    /// refreshes hdnFilterCond. The branch, department, division, unit, category and group handlers
    /// below repeat these steps for their own boxes.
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

        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, applied to lBranch.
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
    /// Same steps as HdnGrade_ValueChanged, applied to lDept.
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
    /// Unlike the other filter handlers, this one recomputes hdnFilterCond only when lGroup is
    /// non-empty, so clearing the group keeps the previous condition in hdnFilterCond.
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

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // SetEmpStatusRDB runs first and receives HdnEmp, rdoEmp and hdnEmpStatus by reference;
        // the grade, branch and other filters are not cleared when employees are picked.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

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
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The employee selection is cleared through ResetEmpFilter before the filter condition and
        // hdnEmpStatus are refreshed.
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);

        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

    }
    #endregion

    /// <summary>
    /// Reads the attendance types and keys them by SpineType. With ShowUserLeaveType "Y" each key
    /// maps to UserAttenType; otherwise each maps to itself, so callers can always index by code.
    /// ToDictionary throws if two rows share a SpineType.
    /// </summary>
    private Dictionary<string, string> GetUserDefinedLvTypes()
    {

        objDailyAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));

        DataTable dTable = SpineCommon.GlobalFunctions.getDataTable(objDailyAtten.FillAttenType(true));

        Dictionary<string, string> strLvTypes = new Dictionary<string, string>();
        if (hdnShowUserLeaveType.Value == "Y")
        {
            strLvTypes = new Dictionary<string, string>();
            strLvTypes = dTable.AsEnumerable().ToDictionary(x => Convert.ToString(x["SpineType"]), x => Convert.ToString(x["UserAttenType"]));
        }
        else
        {
            strLvTypes = new Dictionary<string, string>();
            strLvTypes = dTable.AsEnumerable().ToDictionary(x => Convert.ToString(x["SpineType"]), x => Convert.ToString(x["SpineType"]));
        }

        return strLvTypes;
    }
   

    #region Company Filter

    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // The company text is stored as it was picked; GetFilterCondition later takes the id from
        // after its last '-'. Picking a company clears the employee list.
        this.txtCompanyName.Text = HdnCompany.Value;

        if (this.txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }

        hdnFilterCond.Value = GetFilterCondition();
    } 
    #endregion
}
