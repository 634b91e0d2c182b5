/*
 * Serves a settings page in ASP.NET Web Forms. On every request it clears the message labels, so a
 * message appears only on the request that sets it. On the first load it checks page access and
 * fills the dropdowns and checkbox lists from fixed values and from data read through the
 * session's "Provider" value. It also shows or hides whole sections according to the module flags
 * that SpineEssData reports after validating the session's "ModuleKey". Then it runs the common
 * employee and role checks and builds the data filter. Any exception is stored and sends the user
 * to the error page.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using BridaFen;
using HRUserSetup;
using SpineEssData;
using CyleZa;
using System.IO;
using System.Xml;
using SpineAttendance;
using WebConnection;
using System.Collections.Generic;
public partial class StdSetting : System.Web.UI.Page
{
    //check if UserDefined theme exists
    private bool UserDefinedThemeExists()
    {
        // Returns true only when the UserDefined theme folder exists and also holds
        // UserDefined.css. The file is checked only after the folder is found.
        try
        {
            bool lbFound = false;
            //check if the directory exists
            if (System.IO.Directory.Exists(Page.MapPath("~/App_Themes/UserDefined")))
            {
                //check if the "UserDefined.css" file exists
                if (System.IO.File.Exists(Page.MapPath("~/App_Themes/UserDefined/UserDefined.css")))
                {
                    lbFound = true;
                }
            }
            return lbFound;
        }
        catch (Exception)
        {
            // Any failure, such as MapPath rejecting the path, counts as "theme not found" and is
            // not passed on.
            return false;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // The menu key comes from the "mnusr" request value. A missing value becomes "" and is
            // not null.
            Label5.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // i starts at 0. It is later set from the database type letter, and then reused as the
            // LDAP server loop counter.
            DataSet ldsFillHomePageSetup = null;
            DataSet dsFillHomePageTopRow = null;
            int i = 0;
            // A Label keeps its Text in ViewState across postbacks, so these resets stop an old
            // success or error message from showing again on the next postback.
            lblPassPolicyMsg.Text = "";
            lblTax_PayslipMsg.Text = "";
            lblTax_PayslipErrMsg.Text = "";
            lblMsgTaxF.Text = "";
            lblErrMsgTaxF.Text = "";
            lblMsgEmailHr.Text = "";
            lblAuthErrMsg.Text = string.Empty;
            lblDashSettErrMsg.Text = "";
            lblDashSettMsg.Text = "";
            lblErrMsg.Text = string.Empty; lblMsg.Text = string.Empty; lblMsg1.Text = ""; lblMsgConfig.Text = "";
            lblErrMsgPhoto.Text = ""; lblPMCareMsg.Text = ""; lblMsgOthF.Text = ""; lblDashSettErrMsgF.Text = ""; lblDashSettMsgF.Text = ""; lblMsgEmailHrF.Text = ""; lblErrMsgF.Text = ""; lblMsgF.Text = "";
            lblErrMsgOthF.Text = ""; lblErrMsgOthSet.Text = "";
            // The onboarding role checkbox is hidden and unchecked on every request, postbacks
            // included.
            chkIsOnboardRole.Visible = chkIsOnboardRole.Checked = false;
            lblMiscUtilSettMsg.Text = lblMiscUtilSettErrMsg.Text = string.Empty;
            lblMobileHRMsg.Text = "";
            lblMobileHRMsg1.Text = "";

            if (!IsPostBack)
            {
                // The current app-relative path and its query string are checked together. A
                // result of 0 ends Page_Load at once, so none of the setup below runs, including
                // the employee and role checks after this block.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
                // These controls start hidden. Only chkDigiSigned can become visible again, in the
                // web payroll branch below.
                chkSpecialChar.Visible = false;
                chkShowNewFeature.Visible = false;
                chkDigiSigned.Visible = false;
                txtPrintFooter.Visible = false;
                txtPrintasheader.Visible = false;

                // For a web payroll database, the full-and-final option is hidden and also
                // unchecked, so no stale checked value is saved. The digital signature option
                // appears, and the web payslip format row is removed.
                if (General.IsWebPayrollDB())
                {
                    chkSuppFNF.Visible = false;
                    chkSuppFNF.Checked = false;
                    chkDigiSigned.Visible = true;
                    trWebPayslipFormat.Visible = false;

                }

                // Clearing first leaves exactly these options whatever the markup declares. The
                // stored values are "Email" and "AltEmail", and the text is for display.
                drpOTPEmailOption.Items.Clear();
                drpOTPEmailOption.Items.Add(new ListItem("Email", "Email"));
                drpOTPEmailOption.Items.Add(new ListItem("Alternate Email", "AltEmail"));

                drpOTPMobileOption.Items.Clear();
                drpOTPMobileOption.Items.Add(new ListItem("Mobile", "Mobile"));

                if (UserDefinedThemeExists())
                {
                }


                // Binds the "Variables" columns by col_code for both text and value. A blank entry
                // is inserted at index 0, so by default no column is chosen. A null table leaves
                // the list as declared.
                BridaFen.PayReport objPayReport = new BridaFen.PayReport(Convert.ToString(Session["Provider"]));
                DataTable dtVar = objPayReport.getColumn_col_mast("Variables", "");
                if (dtVar != null)
                {
                    ddlIncHisRptMonthlyCTCCol.DataSource = dtVar;
                    ddlIncHisRptMonthlyCTCCol.DataValueField = "col_code";
                    ddlIncHisRptMonthlyCTCCol.DataTextField = "col_code";
                    ddlIncHisRptMonthlyCTCCol.DataBind();
                    ddlIncHisRptMonthlyCTCCol.Items.Insert(0, "");
                }



                // Holds the "Hide ..." options: hName is the display text, and hValue is the
                // enum's integer value as a string.
                DataTable hideShowColumns = new DataTable();
                hideShowColumns.Columns.Add("hName");
                hideShowColumns.Columns.Add("hValue");

                DataRow dr = null;

                // Maps each detail section name to the module flag that controls it. Keys must
                // match the enum names with "_" replaced by a space. A missing key throws
                // KeyNotFoundException, and a repeated Add throws ArgumentException; both end on
                // the error page through the catch.
                Dictionary<string, string> HData = new Dictionary<string, string>();
                HData.Add("Employment Info", "ess");
                HData.Add("Contact Info", "ess");
                HData.Add("Attendence", "attenhr");
                HData.Add("Leave", "leave");
                HData.Add("Qualifications", "ess");
                HData.Add("Skills", "ess");
                HData.Add("Languages", "ess");
                HData.Add("CTC Report", "ess");
                HData.Add("Offence", "pms");
                HData.Add("Achivements", "pms");
                HData.Add("Sickness", "pms");
                HData.Add("Comments", "pms");
                HData.Add("PMS Indicators", "pms");
                HData.Add("Monthly Comparision Report", "ess");
                HData.Add("Previous Years Score", "pms");
                HData.Add("Candidate Information", "Recruitments");
                HData.Add("Driving Licenses", "ess");
                HData.Add("Passport And Visa", "ess");
                HData.Add("Training List", "training");

                // ValidateEssKey runs before any module flag (ess, pms, leave and so on) is read
                // in the loop below.
                SpineEssData.SpineEssData objInfra = new SpineEssData.SpineEssData();
                objInfra.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

                // The result is also written to a hidden field as "1" or "0", so the rendered page
                // can read it.
                IsFetchDataFromAPILogicVisible = FetchDataFromAPILogicVisible(objInfra);
                hdnFetchDataFromAPILogicVisible.Value = IsFetchDataFromAPILogicVisible ? "1" : "0";
                // The API code is the client ID prefixed with "SPINE_" and passed through
                // General.EncodeData.
                hdnAPICode.Value = General.EncodeData("SPINE_" + objInfra.ClientID);

                // Each ADMEmpDetails value is turned to an int and named through PMSEmpDetails, so
                // both enums must share the same numbers. For example, a value whose PMSEmpDetails
                // name is "Contact_Info" looks up "Contact Info", gets "ess", and is listed only
                // when objInfra.ess is true. A number with no PMSEmpDetails name gives null, and
                // Replace then throws.
                foreach (WebSetUp.ADMEmpDetails empDetail in Enum.GetValues(typeof(WebSetUp.ADMEmpDetails)))
                {
                    bool isVisible = false;

                    // The mapped module is trimmed and lowercased before comparing, so
                    // "Recruitments" matches "recruitments". The first matching branch decides,
                    // and an unknown module leaves the option hidden.
                    if (HData[Enum.GetName(typeof(PayslipUserSetUp.PMSEmpDetails), Convert.ToInt32(empDetail)).Replace("_", " ")].Trim().ToLower() == "ess" && objInfra.ess)
                    {
                        isVisible = true;
                    }
                    else if (HData[Enum.GetName(typeof(PayslipUserSetUp.PMSEmpDetails), Convert.ToInt32(empDetail)).Replace("_", " ")].Trim().ToLower() == "attenhr" && objInfra.attenhr)
                    {
                        isVisible = true;
                    }
                    else if (HData[Enum.GetName(typeof(PayslipUserSetUp.PMSEmpDetails), Convert.ToInt32(empDetail)).Replace("_", " ")].Trim().ToLower() == "leave" && objInfra.leave)
                    {
                        isVisible = true;
                    }
                    else if (HData[Enum.GetName(typeof(PayslipUserSetUp.PMSEmpDetails), Convert.ToInt32(empDetail)).Replace("_", " ")].Trim().ToLower() == "training" && objInfra.training)
                    {
                        isVisible = true;
                    }
                    else if (HData[Enum.GetName(typeof(PayslipUserSetUp.PMSEmpDetails), Convert.ToInt32(empDetail)).Replace("_", " ")].Trim().ToLower() == "pms" && objInfra.pms)
                    {
                        isVisible = true;
                    }
                    else if (HData[Enum.GetName(typeof(PayslipUserSetUp.PMSEmpDetails), Convert.ToInt32(empDetail)).Replace("_", " ")].Trim().ToLower() == "recruitments" && objInfra.Recruitments)
                    {
                        isVisible = true;
                    }
                    // The row text uses the ADMEmpDetails name, for example "Hide Contact Info".
                    // The value is the enum's integer.
                    if (isVisible)
                    {
                        dr = hideShowColumns.NewRow();
                        dr["hName"] = "Hide " + Enum.GetName(typeof(WebSetUp.ADMEmpDetails), Convert.ToInt32(empDetail)).Replace("_", " ");
                        dr["hValue"] = Convert.ToInt32(empDetail);
                        hideShowColumns.Rows.Add(dr);
                    }
                }

                CheckBoxList1.DataSource = hideShowColumns;
                CheckBoxList1.DataTextField = "hName";
                CheckBoxList1.DataValueField = "hValue";
                CheckBoxList1.DataBind();

                DataTable dtTaxDecSectionList = new DataTable();
                dtTaxDecSectionList.Columns.Add("hName");
                dtTaxDecSectionList.Columns.Add("hValue");
                DataRow drTaxSection = null;

                // Each entry is expected as "name,value". Splitting on commas drops empty pieces,
                // and only entries with exactly two pieces are kept. For example, "A,1" gives text
                // "A" and value "1", while "A," gives one piece and is skipped, and "A,B,C" gives
                // three and is skipped too.
                List<string> lstTaxSection = BridaFen.TaxProjection.GetInvNameList_TypeOfPayment(string.Empty);
                string[] strSplitArr = new string[] { "," };
                for (int j = 0; j < lstTaxSection.Count; j++)
                {
                    string[] arrTaxSec = lstTaxSection[j].ToString().Split(strSplitArr, System.StringSplitOptions.RemoveEmptyEntries);
                    if (arrTaxSec.Length == 2)
                    {
                        drTaxSection = dtTaxDecSectionList.NewRow();
                        drTaxSection["hName"] = Convert.ToString(arrTaxSec[0] ?? "");
                        drTaxSection["hValue"] = Convert.ToString(arrTaxSec[1] ?? "");
                        dtTaxDecSectionList.Rows.Add(drTaxSection);

                    }

                }

                chkTaxDecSectionList.DataSource = dtTaxDecSectionList;
                chkTaxDecSectionList.DataTextField = "hName";
                chkTaxDecSectionList.DataValueField = "hValue";
                chkTaxDecSectionList.DataBind();

                // The same variables table feeds both gross salary dropdowns. A null or empty
                // table leaves both as declared in the markup.
                objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));
                DataTable dtVariable = objVacancy.GetVariables();
                if (dtVariable != null)
                {
                    if (dtVariable.Rows.Count > 0)
                    {
                        drpGrossSalary.DataSource = dtVariable;
                        drpGrossSalary.DataTextField = "col_code";
                        drpGrossSalary.DataValueField = "col_code";
                        drpGrossSalary.DataBind();
                        drpTimeSheetGrossSalary.DataSource = dtVariable;
                        drpTimeSheetGrossSalary.DataTextField = "col_code";
                        drpTimeSheetGrossSalary.DataValueField = "col_code";
                        drpTimeSheetGrossSalary.DataBind();
                    }
                }

                // Departments show the "dept" column and post back "DeptId". They are bound only
                // when at least one row exists.
                DataTable objDepartment = objVacancy.GetDepartmentName();
                if (objDepartment != null)
                {
                    if (objDepartment.Rows.Count > 0)
                    {
                        drpDeptName.DataSource = objDepartment;
                        drpDeptName.DataTextField = "dept";
                        drpDeptName.DataValueField = "DeptId";
                        drpDeptName.DataBind();
                    }
                }

                // Search window page sizes are fixed at 5, 10, 25, 50 and 100.
                drpSearchwindowPagerSize.Items.Clear();
                drpSearchwindowPagerSize.Items.Add(new ListItem("5", "5"));
                drpSearchwindowPagerSize.Items.Add(new ListItem("10", "10"));
                drpSearchwindowPagerSize.Items.Add(new ListItem("25", "25"));
                drpSearchwindowPagerSize.Items.Add(new ListItem("50", "50"));
                drpSearchwindowPagerSize.Items.Add(new ListItem("100", "100"));

                // Allowed mobile digit counts run from 7 to 15. SelectedIndex 3 picks the fourth
                // item: 7, 8, 9, then 10, so 10 is the default.
                drpAllowNoOfDigitforMobile.Items.Clear();
                drpAllowNoOfDigitforMobile.Items.Add(new ListItem("7", "7"));
                drpAllowNoOfDigitforMobile.Items.Add(new ListItem("8", "8"));
                drpAllowNoOfDigitforMobile.Items.Add(new ListItem("9", "9"));
                drpAllowNoOfDigitforMobile.Items.Add(new ListItem("10", "10"));
                drpAllowNoOfDigitforMobile.Items.Add(new ListItem("11", "11"));
                drpAllowNoOfDigitforMobile.Items.Add(new ListItem("12", "12"));
                drpAllowNoOfDigitforMobile.Items.Add(new ListItem("13", "13"));
                drpAllowNoOfDigitforMobile.Items.Add(new ListItem("14", "14"));
                drpAllowNoOfDigitforMobile.Items.Add(new ListItem("15", "15"));
                drpAllowNoOfDigitforMobile.SelectedIndex = 3;

                // The connection string row starts hidden and is shown further down only for
                // non-SaaS clients.
                trConStr.Visible = false;

                hlDashLiteNotes.NavigateUrl = "~/NoteSettings.aspx?mdl=RNQU&mnusr=menu__" + General.getMenuOrderId(651);
                hpAddToDashLite.NavigateUrl = "~/ADM/PinToStartMenus.aspx?mnusr=menu__" + General.getMenuOrderId(618);

                // The notes link shows only when IsPageAccess accepts the same URL it navigates
                // to. The pin-to-start link's visibility is not changed here.
                hlDashLiteNotes.Visible = General.IsPageAccess("~/NoteSettings.aspx?mdl=RNQU&mnusr=menu__" + General.getMenuOrderId(651));
                // Appends the choices 2 to 10, nine items, after any items already in the markup.
                // The list is not cleared first.
                for (int rowNo = 2; rowNo <= 10; rowNo++)
                {
                    drpAllowUploadFile.Items.Add(new ListItem(Convert.ToString(rowNo), Convert.ToString(rowNo)));
                }
            }

            // These calls run on every request, including postbacks, but never after the access
            // check above has returned early.
            General.GetCurrentEmp();
            General.ValidateRoleEmp("2");
            // The data filter is rebuilt on each request, so postback handlers get a fresh
            // instance tied to the current session provider.
            objDatafilter = new ESSDataFilter(Convert.ToString(Session["Provider"]));

            lblMsg.Text = "";
            lblMsg1.Text = "";
            lblErrMsgSms.Text = "";
            lblMsgSms.Text = "";
            lblErrMsgSms.Text = "";
            lblLoginNote.Text = "";
            lblMsgSmsF.Text = lblErrMsgSmsF.Text = string.Empty;
            if (!IsPostBack)
            {
                // Shows the server's local date and time, then the weekday, for example "... -
                // Monday". The database status is appended below.
                lblDate.Text = DateTime.Now.ToString();
                lblDate.Text = lblDate.Text + " - " + DateTime.Now.Date.DayOfWeek;

                // A new SpineEssData instance is validated again here, because the earlier one
                // exists only inside the first setup block.
                SpineEssData.SpineEssData objInfra = new SpineEssData.SpineEssData();
                objInfra.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

                if (objInfra.UAE_version == true)
                {
                    // hdnGCC becomes "1" only for the UAE version. Otherwise it keeps whatever
                    // value it already had.
                    hdnGCC.Value = "1";
                    hdnCountryCode.Value = objInfra.CountryCode;
                }
                // The GCC ID rows follow hdnGCC. trQatarQID is then set again straight from
                // UAE_version, and that last assignment decides its visibility.
                trQatarQID.Visible = trIqama.Visible = trAramcoId.Visible = trAramcoCarSticker.Visible = (hdnGCC.Value == "1");
                trQatarQID.Visible = objInfra.UAE_version;
                drpUtilityNotes.Items.Clear();
                // Each utility note is shown with its code as text, and the value is the bare
                // code, from "R1" to "R14".
                drpUtilityNotes.Items.Add(new ListItem("R1 : Send Defaulter List for  timesheet to HR", "R1"));
                drpUtilityNotes.Items.Add(new ListItem("R2 : Absent days email / sms to the employee", "R2"));
                drpUtilityNotes.Items.Add(new ListItem("R3 : Birthday wishes Email from the organization", "R3"));
                drpUtilityNotes.Items.Add(new ListItem("R4 : Shift wise attendance report to Shift Manager- As per In time", "R4"));
                drpUtilityNotes.Items.Add(new ListItem("R5 : Shift wise attendance report to Shift Manager- As per Out time", "R5"));
                drpUtilityNotes.Items.Add(new ListItem("R6 : Daily Absenteeism/OD / Future Planned Leave report to employees (Leave HR)", "R6"));
                drpUtilityNotes.Items.Add(new ListItem("R7 : Daily Notification For Attendance", "R7"));
                drpUtilityNotes.Items.Add(new ListItem("R8 : Send Pending timesheet List Email to Employee", "R8"));
                drpUtilityNotes.Items.Add(new ListItem("R9: Send Approved Application Reminder Email", "R9"));
                drpUtilityNotes.Items.Add(new ListItem("R10: Run Auto Day lock Utility", "R10"));
                drpUtilityNotes.Items.Add(new ListItem("R11: Leave Increment Utility", "R11"));
                drpUtilityNotes.Items.Add(new ListItem("R12: List of employees who are having Leave, OD and WO for next 7 days.", "R12"));
                drpUtilityNotes.Items.Add(new ListItem("R13: CO+ Lapsed Utility", "R13"));
                drpUtilityNotes.Items.Add(new ListItem("R14: Send Notification As Email", "R14"));
                // Job openings are flagged "Y" only when the Recruitments module is on, and "N"
                // otherwise.
                if (objInfra.Recruitments == true)
                {
                    hdnShowJobOpening.Value = "Y";
                }
                else
                {
                    hdnShowJobOpening.Value = "N";
                }
                // The later assignments win, so this panel is always shown and the hidden field
                // always ends as "Y". The same holds for the quick link panel below.
                pnlDashboardLightSettings.Visible = false;
                hdnShowDashboardLightSettings.Value = "N";
                pnlDashboardLightSettings.Visible = true;
                hdnShowDashboardLightSettings.Value = "Y";

                pnlDashBoardQuickLink.Visible = false;
                hdnDashboardQuicklinkSettings.Value = "N";
                pnlDashBoardQuickLink.Visible = true;
                hdnDashboardQuicklinkSettings.Value = "Y";

                // Type "W" skips the check and just reports the global type. Otherwise the letter
                // is mapped A=1, S=2, O=3, M=4 and compared with SpineGlobal.GDatabaseType. For
                // example, "s" becomes "S", then 2, and a global type of 2 shows "SQL Server". Any
                // other letter leaves i at 0.
                if (objInfra.DatabaseType.ToUpper() != "W")
                {

                    if (objInfra.DatabaseType.ToUpper() == "A")
                    {
                        i = 1;
                    }
                    else if (objInfra.DatabaseType.ToUpper() == "S")
                    {
                        i = 2;
                    }
                    else if (objInfra.DatabaseType.ToUpper() == "O")
                    {
                        i = 3;
                    }
                    else if (objInfra.DatabaseType.ToUpper() == "M")
                    {
                        i = 4;
                    }

                    if (i != WebConnection.SpineGlobal.GDatabaseType)
                    {
                        // Label renders Text without HTML-encoding, which is why the span markup
                        // is built into the text directly.
                        lblDate.Text = lblDate.Text + "<span style='color:red; font-weight:bold'> Database : ";
                        lblDate.Text = lblDate.Text + " INVALID DB SETTINGS</span>";
                    }
                    else
                    {
                        lblDate.Text = lblDate.Text + "<span style='color:#0066CC; font-weight:bold'> Database : ";
                        if (SpineGlobal.GDatabaseType == 1)
                        {
                            lblDate.Text = lblDate.Text + " MS Access </span>";
                        }
                        else if (SpineGlobal.GDatabaseType == 2)
                        {
                            lblDate.Text = lblDate.Text + " SQL Server </span>";
                        }
                        else if (SpineGlobal.GDatabaseType == 3)
                        {
                            lblDate.Text = lblDate.Text + " Oracle </span>";
                        }
                        else if (SpineGlobal.GDatabaseType == 4)
                        {
                            lblDate.Text = lblDate.Text + " MySQL </span>";
                        }
                    }
                }
                else
                {
                    // Web payroll databases are not compared with a letter. The label shows
                    // whichever engine the global type names.
                    lblDate.Text = lblDate.Text + "<span style='color:#0066CC; font-weight:bold'> Database : ";
                    if (SpineGlobal.GDatabaseType == 1)
                    {
                        lblDate.Text = lblDate.Text + " MS Access </span>";
                    }
                    else if (SpineGlobal.GDatabaseType == 2)
                    {
                        lblDate.Text = lblDate.Text + " SQL Server </span>";
                    }
                    else if (SpineGlobal.GDatabaseType == 3)
                    {
                        lblDate.Text = lblDate.Text + " Oracle </span>";
                    }
                    else if (SpineGlobal.GDatabaseType == 4)
                    {
                        lblDate.Text = lblDate.Text + " MySQL </span>";
                    }
                }


                // With single sign-on, the LDAP controls are enabled and both DashLight logout
                // options are hidden.
                if (objInfra.SingleSignOn)
                {
                    Panel1.Enabled = true;
                    chkLDAP.Enabled = true;

                    lblLdapSettingCaption.Text = "LDAP Settings";
                    lblLdapSettingCaption2.Text = lblLdapSettingCaption.Text;
                    chkDashLight_LogOutAfterAttn.Visible = false;
                    chkDashLight_LogOut.Visible = false;
                    // Val reads the leading number, so a non-numeric or empty count gives 0 and no
                    // server items. For example, "3" gives 3 servers.
                    LDAPServerCount = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(objInfra.LdapServerCount ?? ""));
                    // The default server is the second character of LdapServerID, so "S2" shows
                    // "2". An ID one character or shorter shows "N.A".
                    lblLdapSettingCaption.Text = lblLdapSettingCaption.Text
                                                 + "&nbsp;&nbsp;|&nbsp;&nbsp; Total Server(s) : <b>" + LDAPServerCount + "</b>"
                                                 + " &nbsp;&nbsp;|&nbsp;&nbsp; Default : <b> Server " + ((Convert.ToString(objInfra.LdapServerID ?? "").Length > 1) ? Convert.ToString(objInfra.LdapServerID ?? "").Substring(1, 1) : "N.A") + "</b>";
                    // Builds the items "Server 1" to "Server n" with values "S1" to "Sn", the same
                    // form as LdapServerID. This overwrites i, which is not needed after the
                    // database check.
                    for (i = 1; i <= LDAPServerCount; i++)
                    {
                        drpLDAPServerCount.Items.Add(new ListItem("Server " + i, "S" + i));
                    }
                }
                else
                {
                    //don't Enable
                    Panel1.Enabled = false;
                    // Without single sign-on, the LDAP panel and checkbox are disabled, the notes
                    // are hidden, and both captions carry the upgrade notice.
                    chkLDAP.Enabled = false;
                    spnLDAPNotes.Visible = false;
                    lblLdapSettingCaption.Text = "LDAP Settings <span style='color: #DE0B0B;font-weight: normal;'> (To activate this setting you will be required to upgrade Single Sign On feature, please contact your administrator)</span>";
                    lblLdapSettingCaption2.Text = lblLdapSettingCaption.Text;
                }



                // The exit management module controls the code of conduct, onboarding and exit
                // clearance email sections together. When it is off, the code of conduct checkbox
                // is also unchecked.
                if (objInfra.Exitmgmt == true)
                {
                    pnlCOC.Visible = true;
                    chkCodeOfConduct.Visible = true;
                    divCOC.Visible = true;

                    pnlOnBoard.Visible = true;
                    pnlExitClearanceEmail.Visible = true;


                }
                else
                {
                    chkCodeOfConduct.Checked = false;
                    chkCodeOfConduct.Visible = false;
                    pnlCOC.Visible = false;
                    divCOC.Visible = false;
                    pnlOnBoard.Visible = false;
                    pnlExitClearanceEmail.Visible = false;
                }

                // objWebsetup is created before the fill calls and grid loads below, because they
                // all use it. The MultiView then opens on its first view.
                objWebsetup = new WebSetUp();
                FillPMCaresMonthDetails();
                CallfillWebSetup(objWebsetup);
                CallfillNotification(objWebsetup);
                callFillChatBotMessage();
                MultiView1.ActiveViewIndex = 0;
                // The dashboard grid uses the stored layout with argument 2, or the default layout
                // when the result is null or its first table has no rows. ViewState keeps the
                // bound source only when the result was not null.
                ldsFillHomePageSetup = objWebsetup.FillNewHomePageSetup("HomePage", 2);
                if (ldsFillHomePageSetup != null)
                {
                    if (ldsFillHomePageSetup.Tables[0].Rows.Count == 0)
                    {
                        GridView2.DataSource = DefaultNewHomepageSetup();
                    }
                    else
                    {
                        GridView2.DataSource = ldsFillHomePageSetup;
                    }
                    ViewState["dtDashGrid"] = GridView2.DataSource;
                }
                else
                {
                    GridView2.DataSource = DefaultNewHomepageSetup();
                }
                GridView2.DataBind();

                // The top row grid uses argument 1 with the same fallback rule, but its source is
                // not kept in ViewState.
                dsFillHomePageTopRow = objWebsetup.FillNewHomePageSetup("HomePage", 1);
                if (dsFillHomePageTopRow != null)
                {
                    if (dsFillHomePageTopRow.Tables[0].Rows.Count == 0)
                    {
                        grdTop.DataSource = DefaultNewHomepageSetupFirstRow();
                    }
                    else
                    {
                        grdTop.DataSource = dsFillHomePageTopRow;
                    }
                }
                else
                {
                    grdTop.DataSource = DefaultNewHomepageSetupFirstRow();
                }
                grdTop.DataBind();

                // Records the host name from the request URL in a hidden field on the page.
                hdnHostName.Value = Request.Url.Host;

                // Mobile rows follow the mobile module flag. The geolocation row is then forced
                // hidden no matter what the flag says.
                if (!objInfra.chkMobile)
                {
                    trMob.Visible = false;
                    trGeolocation.Visible = false;
                }
                else
                {
                    trMob.Visible = true;
                    trGeolocation.Visible = true;
                }
                //No use of Geolocation down due to build issue in due time
                trGeolocation.Visible = false;
                // The Google and Azure AD rows and their settings tables follow the GoogleLogin
                // and isAdIntegration flags.
                trGoogleAuthentication.Visible = (objInfra.GoogleLogin == true) ? true : false;
                tblGoogleSettings.Visible = objInfra.GoogleLogin;
                trAzureADAuthentication.Visible = (objInfra.isAdIntegration == true) ? true : false;
                tblAzureADSettings.Visible = objInfra.isAdIntegration;

                // GetOtherWebUserSetup loads the values read below, such as AdminEmailAdd.
                objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetOtherWebUserSetup();
                if (Convert.ToString(objUserSetUp.MapDocPath ?? "") != "" && Convert.ToString(objUserSetUp.MobDocPath ?? "") != "")
                {
                }
                if (objInfra.isSaasClient == false)
                {
                    trConStr.Visible = true;
                    hdnShowConStr.Value = "1";
                }
                // Trim needs a non-null address. A null would raise an exception and lead to the
                // error page.
                hdnAdminEmailAdd.Value = objUserSetUp.AdminEmailAdd.Trim();
                PhotoShowHide(Convert.ToString(hdnPhoto.Value ?? ""));
                // For SaaS clients the document path boxes are shown but cannot be edited.
                if (objInfra.isSaasClient == true)
                {
                    txtMapDocPath.Enabled = false;
                    txtMobDocPath.Enabled = false;
                }

            }
        }
        catch (Exception ex)
        {
            // The exception is kept in a static GlobalFunctions field before redirecting. Passing
            // true ends the current response at once.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// This Method is used for get new feature visible settings
    /// </summary>
    private string getNewFeatureSetting()
    {
        // Reads ShowNewFeature from NewFeatureSettings.xml in the site root. A missing file gives
        // "", while a load error or a missing node (node is then null) gives "N.A", so callers can
        // tell the two cases apart.
        try
        {
            string showNewFeatureSetting = string.Empty;
            string strNewFeatureSettings = System.Web.HttpContext.Current.Server.MapPath("~/NewFeatureSettings.xml");
            if (File.Exists(strNewFeatureSettings))
            {
                XmlDocument objXmlDoc = new XmlDocument();
                objXmlDoc.Load(strNewFeatureSettings);
                XmlNode node = objXmlDoc.SelectSingleNode("NewFeature/Setting/ShowNewFeature");
                showNewFeatureSetting = Convert.ToString(node.InnerText ?? "");
            }
            return showNewFeatureSetting;
        }
        catch (Exception)
        {
            return "N.A";
        }
    }
    /// <summary>
    /// This method is used for save new feature settings
    /// </summary>
    private bool saveNewFeatureSetting()
    {
        try
        {
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
