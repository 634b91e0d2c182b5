/*
 * Backs a travel dashboard page: it fills filter labels and hidden fields from session state and
 * keeps the selected employee codes in step with the chosen filters. On the first request,
 * Page_Load branches on the user level. For "HOD" it reads the ISHOD flag and builds a quoted
 * staff list; for any other level it reads ShowTourOnTravelRequest. Both branches then run the
 * same loader sequence, and CallFrom runs last. On postbacks, each filter's ValueChanged handler
 * saves its label to a GLOBAL* session key and resolves employee codes through GetEmpCodeByFilter.
 * The result goes to Session["GLOBALEMP"] and hdnEmpCode, which carry it between requests.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.Caching;
using RenlaFen;
using System.Data.SqlClient;
using System.Web.Script.Serialization;

public partial class Expense_ExpenseDashboard : System.Web.UI.Page

{
    #region Page Level Declaration
    /// <summary>
    /// Page fields belong to one request, because a new page instance is built each time. These
    /// fields are assigned only inside the first-load branch of Page_Load, so on postbacks they
    /// hold their defaults.
    /// </summary>
    RenlaFen.Travel.ExpenseDashbord oApplication;
    string sFormID;
    string user_id;
    Cache myCache;
    string sDatabase;
    string sFileName;
    int iYear;
    /// <summary>
    /// Starts empty and is set only by HdnEmp_ValueChanged. If Session["GLOBALALL"] is null there,
    /// this empty value is what gets written out.
    /// </summary>
    string sEmp = "";
    #endregion

    #region PageEvents
    /// <summary>
    /// All setup happens only when the request is not a postback. Any exception stops the remaining
    /// steps and only its message is shown in lblErrMsg.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        try
        {
            SpineCommon.LibHRMSGeneral oLibHRMSGeneral = new SpineCommon.LibHRMSGeneral();
            // This form ID is given to oLibHRMSGeneral below; the filter handlers further down set
            // their own FormID instead.
            sFormID = "Travel/TravelDashboard.aspx";
            if (!IsPostBack)
            {
                myCache = new Cache();
                oApplication = new RenlaFen.Travel.ExpenseDashbord();
                // These session keys must be present. Calling ToString on a missing key throws,
                // the catch shows the message, and the rest of the setup is skipped.
                oApplication.WebUserId = Session["K_WEBUSERID"].ToString();
                oApplication.WebPassword = Session["K_WEBUSERPASSWORD"].ToString();
                oLibHRMSGeneral.WebUserId = Session["K_WEBUSERID"].ToString();
                oLibHRMSGeneral.WebPassword = Session["K_WEBUSERPASSWORD"].ToString();
                oLibHRMSGeneral.FormID = sFormID;
                sDatabase = (string)Session["TargetConnection"];
                user_id = (string)Session["USERID"];
                sFileName = (string)Session["FileName"];
                // int.Parse throws when PAYROLLYEAR is missing or not numeric, which ends setup
                // through the catch block.
                iYear = int.Parse((string)Session["PAYROLLYEAR"]);

                if (Request.QueryString["Group"] != null)
                {
                    // The query value is upper-cased and HTML-encoded so it displays as text; for
                    // example, Group=travel shows "TRAVEL DASHBOARD".
                    lblHeading.Text = Server.HtmlEncode(Request.QueryString["Group"].ToUpper() + " DASHBOARD");
                    lblHeading.Visible = true;
                }

                // HOD users start filtered to their own code. Every other level starts with no
                // employee selected and GLOBALALL set to "1".
                if (Session["USERLEVEL"].ToString() == "HOD")
                {
                    SpineCommon.CommonData objCommonData = new SpineCommon.CommonData();
                    SpineCommon.Security oSecurity = new SpineCommon.Security();
                    hdnCall.Value = "HOD";
                    hdnEmpCode.Value = Session["USERID"].ToString();
                    lEmp.Text = Session["GLOBALNAME"].ToString();

                    // ISHOD true or false check start
                    objCommonData._ViewName = "tblemployeemaster";

                    objCommonData._FieldList = new string[] { "ISHOD" };
                    // Single quotes in the code are doubled for the filter string, so O'B becomes
                    // O''B.
                    objCommonData._FilterString = "ECODE='" + Session["USERID"].ToString().Replace("'", "''") + "'";
                    objCommonData._DBName = (string)Session["TargetConnection"];
                    objCommonData.oApplicationParams = oSecurity.Url;

                    SpineCommon.VTLResponseJSon vTLResponseJSon = objCommonData.ReadRecords();

                    // hdnISHOD changes only when the read returns code "200" with a dataset, a
                    // table and at least one row. Otherwise it keeps its current value.
                    if (vTLResponseJSon.ResponseCode == "200" && vTLResponseJSon._Dataset != null)
                    {
                        if (vTLResponseJSon._Dataset.Tables.Count > 0)
                        {
                            if (vTLResponseJSon._Dataset.Tables[0].DefaultView.Count > 0)
                            {
                                hdnISHOD.Value = vTLResponseJSon._Dataset.Tables[0].DefaultView[0]["ISHOD"].ToString();
                            }
                        }

                    }
                    // ISHOD true or false check over

                    string[] empcode = Session["MYSTAFF"].ToString().Split(',').Where(key => !string.IsNullOrWhiteSpace(key)).ToArray();
                    // MYSTAFF is split on commas, blank entries are dropped, and each code is
                    // wrapped in quotes. For example, "E1,,E2" becomes "'E1', 'E2'", and an empty
                    // MYSTAFF gives "''".
                    string utilempcode = "'" + string.Join("', '", empcode) + "'";

                    // The comparison ignores case. When the flag is true, emplist is called with
                    // the user's own code; otherwise the quoted staff list from above goes to
                    // hdnEmpList.
                    if (hdnISHOD.Value.ToUpper() == "TRUE")
                    {
                        emplist(Session["USERID"].ToString());
                    }
                    else
                    {
                        hdnEmpList.Value = utilempcode;
                    }

                    Session["GLOBALEMP"] = Session["USERID"].ToString();

                    EmpLoad();
                    GradeLoad();
                    BranchLoad();
                    DeptLoad();
                    DivLoad();
                    UnitLoad();
                    CategoryLoad();
                    GroupLoad();
                    // CallFrom replaces the "HOD" written to hdnCall above with Session["Call"].
                    CallFrom();
                    rdoEmp.SelectedValue = "1";
                }
                else
                {
                    SpineCommon.CommonData objCommonData = new SpineCommon.CommonData();
                    SpineCommon.Security oSecurity = new SpineCommon.Security();
                    // On this path hdnISHOD is not read, so CallFrom decides rdoEmp's visibility
                    // from whatever value the hidden field already holds.
                    hdnCall.Value = "HR";
                    hdnEmpCode.Value = "";
                    lEmp.Text = "";
                    // Because GLOBALEMP is empty, CallFrom leaves lEmp blank. With GLOBALALL set
                    // to "1", HdnEmp_ValueChanged later resolves codes instead of writing "''".
                    Session["GLOBALALL"] = "1";
                    Session["GLOBALEMP"] = "";


                    objCommonData._ViewName = "tblHRadmin";
                    objCommonData._FieldList = new string[] { "isnull(ShowTourOnTravelRequest, 0) ShowTourOnTravelRequest" };
                    // A null user_id becomes an empty code, so the filter reads ECODE = ''.
                    objCommonData._FilterString = "ECODE = '" + (user_id ?? "").Replace("'", "''") + "'";
                    objCommonData._DBName = (string)Session["TargetConnection"];
                    objCommonData.oApplicationParams = oSecurity.Url;
                    SpineCommon.VTLResponseJSon vTLResponseJSon = objCommonData.ReadRecords();

                    // Unlike the HOD branch, the response code is not checked. If the read has no
                    // dataset or table, this line throws and the catch skips the loaders.
                    if (vTLResponseJSon._Dataset.Tables[0].Rows.Count > 0)
                    {
                        // isnull in the field list returns 0 rather than DBNull when the column is
                        // empty, so the hidden field always gets a value once a row exists.
                        hdnShowTourOnTravelRequest.Value = vTLResponseJSon._Dataset.Tables[0].DefaultView[0]["ShowTourOnTravelRequest"].ToString();
                    }

                    EmpLoad();
                    GradeLoad();
                    BranchLoad();
                    DeptLoad();
                    DivLoad();
                    UnitLoad();
                    CategoryLoad();
                    GroupLoad();
                    CallFrom();
                    rdoEmp.SelectedValue = "1";
                }

            }
        }
        catch (Exception ex)
        {
            // Only the message is shown; nothing is retried, and labels set before the failure
            // keep their values.
            lblErrMsg.Text = ex.Message;
        }
    }

    #endregion

    #region Filters
    /// <summary>
    /// Each loader follows the same rule: a null or empty session value leaves the label blank, and
    /// any other string is shown as it is. The (string) cast throws if the session holds a
    /// non-string value.
    /// </summary>
    private void GradeLoad()
    {
        if ((string)Session["GLOBALGRADE"] != "" && (string)Session["GLOBALGRADE"] != null)
        {
            lGrade.Text = (string)Session["GLOBALGRADE"];
        }
        else
        {
            lGrade.Text = "";
        }
    }

    /// <summary>
    /// Same pattern as GradeLoad, for the GLOBALBRANCH key.
    /// </summary>
    private void BranchLoad()
    {
        if ((string)Session["GLOBALBRANCH"] != "" && (string)Session["GLOBALBRANCH"] != null)
        {
            lBranch.Text = (string)Session["GLOBALBRANCH"];
        }
        else
        {
            lBranch.Text = "";
        }
    }
    /// <summary>
    /// Same pattern as GradeLoad, for GLOBALDEPT.
    /// </summary>
    private void DeptLoad()
    {
        if ((string)Session["GLOBALDEPT"] != "" && (string)Session["GLOBALDEPT"] != null)
        {
            lDept.Text = (string)Session["GLOBALDEPT"];
        }
        else
        {
            lDept.Text = "";
        }
    }
    /// <summary>
    /// Same pattern as GradeLoad, for GLOBALDIV.
    /// </summary>
    private void DivLoad()
    {
        if ((string)Session["GLOBALDIV"] != "" && (string)Session["GLOBALDIV"] != null)
        {
            lDivision.Text = (string)Session["GLOBALDIV"];
        }
        else
        {
            lDivision.Text = "";
        }
    }
    /// <summary>
    /// Same pattern as GradeLoad, for GLOBALUNIT.
    /// </summary>
    private void UnitLoad()
    {
        if ((string)Session["GLOBALUNIT"] != "" && (string)Session["GLOBALUNIT"] != null)
        {
            lUnit.Text = (string)Session["GLOBALUNIT"];
        }
        else
        {
            lUnit.Text = "";
        }
    }

    /// <summary>
    /// Same pattern as GradeLoad, for GLOBALCAT.
    /// </summary>
    private void CategoryLoad()
    {
        if ((string)Session["GLOBALCAT"] != "" && (string)Session["GLOBALCAT"] != null)
        {
            lCategory.Text = (string)Session["GLOBALCAT"];
        }
        else
        {
            lCategory.Text = "";
        }
    }
    /// <summary>
    /// Same pattern as GradeLoad, for GLOBALGROUP.
    /// </summary>
    private void GroupLoad()
    {
        if ((string)Session["GLOBALGROUP"] != "" && (string)Session["GLOBALGROUP"] != null)
        {
            lGroup.Text = (string)Session["GLOBALGROUP"];
        }
        else
        {
            lGroup.Text = "";
        }
    }

    /// <summary>
    /// Runs last during first-load setup. It sets hdnCall, rdoEmp's visibility, HdnCallFrom and
    /// FilterFor, and then sets lEmp from GLOBALEMP.
    /// </summary>
    private void CallFrom()
    {

        hdnCall.Value = (string)Session["Call"];

        // The employee option list is shown only when the ISHOD flag reads "TRUE" in any letter
        // case.
        if (hdnISHOD.Value.ToUpper() == "TRUE")
        {
            rdoEmp.Visible = true;
        }
        else
        {
            rdoEmp.Visible = false;
        }
        HdnCallFrom.Value = "SameLevel";

        // FilterFor is reset to empty on every first load.
        Session["FilterFor"] = "";
        // GLOBALEMP holds codes rather than a name, so in the HOD path lEmp shows the user's own
        // code here.
        if ((string)Session["GLOBALEMP"] != "" && (string)Session["GLOBALEMP"] != null)
        {
            lEmp.Text = (string)Session["GLOBALEMP"];
        }
        else
        {
            lEmp.Text = "";
        }

    }
    #endregion

    #region ButtonEvents
    /// <summary>
    /// Repeats the "own employee" setup when option 1 is selected, then resets the year choice and
    /// clears all filter labels. There is no try block, so exceptions here are not caught on this
    /// page.
    /// </summary>
    protected void btnReset_Click(object sender, System.EventArgs e)
    {
        SpineCommon.LibHRMSGeneral oLibHRMSGeneral = new SpineCommon.LibHRMSGeneral();
        SpineCommon.CommonData objCommonData = new SpineCommon.CommonData();
        SpineCommon.Security oSecurity = new SpineCommon.Security();

        // This is the same ISHOD lookup and staff-list logic as in Page_Load's HOD branch.
        // hdnISHOD keeps its old value if the read returns no row.
        if (rdoEmp.SelectedValue == "1")
        {
            lEmp.Text = Session["GLOBALNAME"].ToString();
            hdnEmpCode.Value = Session["USERID"].ToString();

            // ISHOD true or false check start
            objCommonData._ViewName = "tblemployeemaster";

            objCommonData._FieldList = new string[] { "ISHOD" };
            objCommonData._FilterString = "ECODE='" + Session["USERID"].ToString().Replace("'", "''") + "'";
            objCommonData._DBName = (string)Session["TargetConnection"];
            objCommonData.oApplicationParams = oSecurity.Url;

            SpineCommon.VTLResponseJSon vTLResponseJSon = objCommonData.ReadRecords();

            if (vTLResponseJSon.ResponseCode == "200" && vTLResponseJSon._Dataset != null)
            {
                if (vTLResponseJSon._Dataset.Tables.Count > 0)
                {
                    if (vTLResponseJSon._Dataset.Tables[0].DefaultView.Count > 0)
                    {
                        hdnISHOD.Value = vTLResponseJSon._Dataset.Tables[0].DefaultView[0]["ISHOD"].ToString();
                    }
                }

            }
            // ISHOD true or false check over

            string[] empcode = Session["MYSTAFF"].ToString().Split(',').Where(key => !string.IsNullOrWhiteSpace(key)).ToArray();
            // Same quoting as in Page_Load: "E1,E2" becomes "'E1', 'E2'".
            var utilempcode = "'" + string.Join("', '", empcode) + "'";

            if (hdnISHOD.Value.ToUpper() == "TRUE")
            {
                emplist(Session["USERID"].ToString());
            }
            else
            {
                hdnEmpList.Value = utilempcode;
            }

            Session["GLOBALEMP"] = Session["USERID"].ToString();
        }
        else
        {
            lEmp.Text = "";
        }

        // Uses the same mapping as chkSwitchYr_CheckedChanged: checked gives "CA", unchecked gives
        // "FA".
        if (chkSwitchYr.Checked)
            Session["PAYYEAR"] = "CA";
        else
            Session["PAYYEAR"] = "FA";
        // Selects the current four-digit year. A ListControl throws if no list item has that
        // value.
        ddlCalYear.SelectedValue = DateTime.Now.ToString("yyyy");


        // Only the labels are cleared; the GLOBAL* filter keys in the session stay, so a later
        // first load shows them again.
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
    }

    protected void btnBack_Click(object sender, System.EventArgs e)
    {
        // The relative path goes up one folder to the apps menu page.
        Response.Redirect("../Apps.aspx?MenuID=6");

    }

    /// <summary>
    /// Keeps Session["PAYYEAR"] matched to the checkbox as soon as it changes.
    /// </summary>
    protected void chkSwitchYr_CheckedChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (chkSwitchYr.Checked)
                Session["PAYYEAR"] = "CA";
            else
                Session["PAYYEAR"] = "FA";
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = ex.Message;
        }
    }
    #endregion

    #region EmployeeFilter
    /// <summary>
    /// Option "1" selects the user's own code, "2" selects everyone, and any other value clears the
    /// label. hdnEmpStatus records which option is active.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        SpineCommon.LibHRMSGeneral oLibHRMSGeneral = new SpineCommon.LibHRMSGeneral();
        SpineCommon.CommonData objCommonData = new SpineCommon.CommonData();
        SpineCommon.Security oSecurity = new SpineCommon.Security();

        // This repeats the ISHOD lookup and staff-list logic from Page_Load's HOD branch.
        if (rdoEmp.SelectedValue == "1")
        {
            lEmp.Text = Session["GLOBALNAME"].ToString();
            hdnEmpCode.Value = Session["USERID"].ToString();

            // ISHOD true or false check start
            objCommonData._ViewName = "tblemployeemaster";

            objCommonData._FieldList = new string[] { "ISHOD" };
            objCommonData._FilterString = "ECODE='" + Session["USERID"].ToString().Replace("'", "''") + "'";
            objCommonData._DBName = (string)Session["TargetConnection"];
            objCommonData.oApplicationParams = oSecurity.Url;

            SpineCommon.VTLResponseJSon vTLResponseJSon = objCommonData.ReadRecords();

            if (vTLResponseJSon.ResponseCode == "200" && vTLResponseJSon._Dataset != null)
            {
                if (vTLResponseJSon._Dataset.Tables.Count > 0)
                {
                    if (vTLResponseJSon._Dataset.Tables[0].DefaultView.Count > 0)
                    {
                        hdnISHOD.Value = vTLResponseJSon._Dataset.Tables[0].DefaultView[0]["ISHOD"].ToString();
                    }
                }

            }
            // ISHOD true or false check over

            string[] empcode = Session["MYSTAFF"].ToString().Split(',').Where(key => !string.IsNullOrWhiteSpace(key)).ToArray();
            var utilempcode = "'" + string.Join("', '", empcode) + "'";

            if (hdnISHOD.Value.ToUpper() == "TRUE")
            {
                emplist(Session["USERID"].ToString());
            }
            else
            {
                hdnEmpList.Value = utilempcode;
            }

            // GLOBALEMP is set to the user's own code, matching what Page_Load does for HOD users.
            Session["GLOBALEMP"] = Session["USERID"].ToString();
            hdnEmpStatus.Value = "1";
        }
        else if (rdoEmp.SelectedValue == "2")
        {
            // This throws if UTILGLOBALNAME is missing, because there is no try block here.
            lEmp.Text = Session["UTILGLOBALNAME"].ToString();
            // This sets the same session state the non-HOD first load uses: all employees, with no
            // single code chosen.
            Session["GLOBALALL"] = "1";
            Session["GLOBALEMP"] = "";
            hdnEmpStatus.Value = "2";

        }
        else
        {
            lEmp.Text = "";
            hdnEmpStatus.Value = "";
        }
    }

    /// <summary>
    /// Shows GLOBALNAME, or a blank label when it is null or empty. In Page_Load, CallFrom later
    /// overwrites this label.
    /// </summary>
    private void EmpLoad()
    {
        if ((string)Session["GLOBALNAME"] != "" && (string)Session["GLOBALNAME"] != null)
        {
            lEmp.Text = (string)Session["GLOBALNAME"];

        }
        else
        {
            lEmp.Text = "";
        }
    }

    /// <summary>
    /// Refreshes the filter labels from the session, then resolves employee codes into hdnEmpCode
    /// and GLOBALEMP.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
        SpineCommon.LibHRMSGeneral oLibHRMSGeneral = new SpineCommon.LibHRMSGeneral();
        SpineCommon.CommonData objCommonData = new SpineCommon.CommonData();
        SpineCommon.Security oSecurity = new SpineCommon.Security();

        oLibHRMSGeneral.WebUserId = Session["K_WEBUSERID"].ToString();
        oLibHRMSGeneral.WebPassword = Session["K_WEBUSERPASSWORD"].ToString();
        oLibHRMSGeneral.FormID = "TRN/CourseMenu.aspx";

        // A null session key leaves its label unchanged, and only an empty string clears it. The
        // loaders above clear the label in both cases.
        if (Session["GLOBALBRANCH"] != null) { if (Session["GLOBALBRANCH"].ToString() != "") { lBranch.Text = Session["GLOBALBRANCH"].ToString(); } else { lBranch.Text = ""; } }
        if (Session["GLOBALDEPT"] != null) { if (Session["GLOBALDEPT"].ToString() != "") { lDept.Text = Session["GLOBALDEPT"].ToString(); } else { lDept.Text = ""; } }
        if (Session["GLOBALDIV"] != null) { if (Session["GLOBALDIV"].ToString() != "") { lDivision.Text = Session["GLOBALDIV"].ToString(); } else { lDivision.Text = ""; } }
        if (Session["GLOBALUNIT"] != null) { if (Session["GLOBALUNIT"].ToString() != "") { lUnit.Text = Session["GLOBALUNIT"].ToString(); } else { lUnit.Text = ""; } }
        if (Session["GLOBALCAT"] != null) { if (Session["GLOBALCAT"].ToString() != "") { lCategory.Text = Session["GLOBALCAT"].ToString(); } else { lCategory.Text = ""; } }
        if (Session["GLOBALGROUP"] != null) { if (Session["GLOBALGROUP"].ToString() != "") { lGroup.Text = Session["GLOBALGROUP"].ToString(); } else { lGroup.Text = ""; } }
        if (Session["GLOBALGRADE"] != null) { if (Session["GLOBALGRADE"].ToString() != "") { lGrade.Text = Session["GLOBALGRADE"].ToString(); } else { lGrade.Text = ""; } }
        if (Session["GLOBALALL"] != null)
        {
            if (Session["GLOBALALL"].ToString() == "1")
            {
                // If any filter label is set, codes are resolved from all seven filters; otherwise
                // they are looked up from lEmp's text.
                if (lGrade.Text != "" || lBranch.Text != "" || lDept.Text != "" || lDivision.Text != "" || lUnit.Text != "" || lCategory.Text != "" || lGroup.Text != "")
                {
                    sEmp = oLibHRMSGeneral.GetEmpCodeByFilter(lGrade.Text, lBranch.Text, lDept.Text, lDivision.Text, lUnit.Text, lCategory.Text, lGroup.Text);
                }

                else
                {
                    sEmp = oLibHRMSGeneral.GetEmpCode(lEmp.Text.ToString());
                }

            }
            else
            {
                // When GLOBALALL is any value other than "1", the result is a quoted empty code.
                sEmp = "''";
            }
        }
        // Both the hidden field and the session get the same value, so the client and later
        // requests agree.
        hdnEmpCode.Value = sEmp;
        Session["GLOBALEMP"] = sEmp;

    }

    /// <summary>
    /// Fires when the grade filter's hidden field changes. It builds the pipe-separated filter
    /// condition, resolves matching codes, and stores the new grade in the session.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, System.EventArgs e)
    {
        SpineCommon.LibHRMSGeneral oLibHRMSGeneral = new SpineCommon.LibHRMSGeneral();
        oLibHRMSGeneral.WebUserId = Session["K_WEBUSERID"].ToString();
        oLibHRMSGeneral.WebPassword = Session["K_WEBUSERPASSWORD"].ToString();
        oLibHRMSGeneral.FormID = "TRN/CourseMenu.aspx";

        // With grade G1 and every other label blank, this gives
        // "GradeName='G1'|Branch=''|Department=''|Division=''|Unit=''|Category=''|GroupName=''".
        hdnFilterCond.Value = "GradeName=" + "'" + lGrade.Text + "'" + "|Branch=" + "'" + lBranch.Text + "'" + "|Department=" + "'" + lDept.Text + "'" + "|Division=" + "'" + lDivision.Text + "'" + "|Unit=" + "'" + lUnit.Text + "'" + "|Category=" + "'" + lCategory.Text + "'" + "|GroupName=" + "'" + lGroup.Text + "'";
        string _mEmpCode = oLibHRMSGeneral.GetEmpCodeByFilter(lGrade.Text, lBranch.Text, lDept.Text, lDivision.Text, lUnit.Text, lCategory.Text, lGroup.Text);

        // Only the grade key is written here. The other filter keys keep the values their own
        // handlers saved.
        Session["GLOBALGRADE"] = lGrade.Text;
        hdnEmpCode.Value = _mEmpCode;
        Session["GLOBALEMP"] = _mEmpCode;
        Session["GLOBALALL"] = "1";
        // A filter selection replaces any single-employee choice, so the employee label is cleared
        // and GLOBALALL is set to "1".
        lEmp.Text = "";

    }

    /// <summary>
    /// Works the same as HdnGrade_ValueChanged, but stores GLOBALBRANCH.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, System.EventArgs e)
    {
        SpineCommon.LibHRMSGeneral oLibHRMSGeneral = new SpineCommon.LibHRMSGeneral();
        oLibHRMSGeneral.WebUserId = Session["K_WEBUSERID"].ToString();
        oLibHRMSGeneral.WebPassword = Session["K_WEBUSERPASSWORD"].ToString();
        oLibHRMSGeneral.FormID = "TRN/CourseMenu.aspx";

        hdnFilterCond.Value = "GradeName=" + "'" + lGrade.Text + "'" + "|Branch=" + "'" + lBranch.Text + "'" + "|Department=" + "'" + lDept.Text + "'" + "|Division=" + "'" + lDivision.Text + "'" + "|Unit=" + "'" + lUnit.Text + "'" + "|Category=" + "'" + lCategory.Text + "'" + "|GroupName=" + "'" + lGroup.Text + "'";
        string _mEmpCode = oLibHRMSGeneral.GetEmpCodeByFilter(lGrade.Text, lBranch.Text, lDept.Text, lDivision.Text, lUnit.Text, lCategory.Text, lGroup.Text);

        Session["GLOBALBRANCH"] = lBranch.Text;
        hdnEmpCode.Value = _mEmpCode;
        Session["GLOBALEMP"] = _mEmpCode;
        Session["GLOBALALL"] = "1";
        lEmp.Text = "";
    }

    /// <summary>
    /// Works the same as HdnGrade_ValueChanged, but stores GLOBALDEPT.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, System.EventArgs e)
    {
        SpineCommon.LibHRMSGeneral oLibHRMSGeneral = new SpineCommon.LibHRMSGeneral();
        oLibHRMSGeneral.WebUserId = Session["K_WEBUSERID"].ToString();
        oLibHRMSGeneral.WebPassword = Session["K_WEBUSERPASSWORD"].ToString();
        oLibHRMSGeneral.FormID = "TRN/CourseMenu.aspx";

        hdnFilterCond.Value = "GradeName=" + "'" + lGrade.Text + "'" + "|Branch=" + "'" + lBranch.Text + "'" + "|Department=" + "'" + lDept.Text + "'" + "|Division=" + "'" + lDivision.Text + "'" + "|Unit=" + "'" + lUnit.Text + "'" + "|Category=" + "'" + lCategory.Text + "'" + "|GroupName=" + "'" + lGroup.Text + "'";
        string _mEmpCode = oLibHRMSGeneral.GetEmpCodeByFilter(lGrade.Text, lBranch.Text, lDept.Text, lDivision.Text, lUnit.Text, lCategory.Text, lGroup.Text);

        Session["GLOBALDEPT"] = lDept.Text;
        hdnEmpCode.Value = _mEmpCode;
        Session["GLOBALEMP"] = _mEmpCode;
        Session["GLOBALALL"] = "1";
        lEmp.Text = "";
    }

    /// <summary>
    /// Works the same as HdnGrade_ValueChanged, but stores GLOBALDIV.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, System.EventArgs e)
    {
        SpineCommon.LibHRMSGeneral oLibHRMSGeneral = new SpineCommon.LibHRMSGeneral();
        oLibHRMSGeneral.WebUserId = Session["K_WEBUSERID"].ToString();
        oLibHRMSGeneral.WebPassword = Session["K_WEBUSERPASSWORD"].ToString();
        oLibHRMSGeneral.FormID = "TRN/CourseMenu.aspx";

        hdnFilterCond.Value = "GradeName=" + "'" + lGrade.Text + "'" + "|Branch=" + "'" + lBranch.Text + "'" + "|Department=" + "'" + lDept.Text + "'" + "|Division=" + "'" + lDivision.Text + "'" + "|Unit=" + "'" + lUnit.Text + "'" + "|Category=" + "'" + lCategory.Text + "'" + "|GroupName=" + "'" + lGroup.Text + "'";
        string _mEmpCode = oLibHRMSGeneral.GetEmpCodeByFilter(lGrade.Text, lBranch.Text, lDept.Text, lDivision.Text, lUnit.Text, lCategory.Text, lGroup.Text);

        Session["GLOBALDIV"] = lDivision.Text;
        hdnEmpCode.Value = _mEmpCode;
        Session["GLOBALEMP"] = _mEmpCode;
        Session["GLOBALALL"] = "1";
        lEmp.Text = "";
    }

    /// <summary>
    /// Works the same as HdnGrade_ValueChanged, but stores GLOBALUNIT.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, System.EventArgs e)
    {
        SpineCommon.LibHRMSGeneral oLibHRMSGeneral = new SpineCommon.LibHRMSGeneral();
        oLibHRMSGeneral.WebUserId = Session["K_WEBUSERID"].ToString();
        oLibHRMSGeneral.WebPassword = Session["K_WEBUSERPASSWORD"].ToString();
        oLibHRMSGeneral.FormID = "TRN/CourseMenu.aspx";

        hdnFilterCond.Value = "GradeName=" + "'" + lGrade.Text + "'" + "|Branch=" + "'" + lBranch.Text + "'" + "|Department=" + "'" + lDept.Text + "'" + "|Division=" + "'" + lDivision.Text + "'" + "|Unit=" + "'" + lUnit.Text + "'" + "|Category=" + "'" + lCategory.Text + "'" + "|GroupName=" + "'" + lGroup.Text + "'";
        string _mEmpCode = oLibHRMSGeneral.GetEmpCodeByFilter(lGrade.Text, lBranch.Text, lDept.Text, lDivision.Text, lUnit.Text, lCategory.Text, lGroup.Text);

        Session["GLOBALUNIT"] = lUnit.Text;
        hdnEmpCode.Value = _mEmpCode;
        Session["GLOBALEMP"] = _mEmpCode;
        Session["GLOBALALL"] = "1";
        lEmp.Text = "";
    }

    /// <summary>
    /// Works the same as HdnGrade_ValueChanged, but stores GLOBALCAT.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, System.EventArgs e)
    {
        SpineCommon.LibHRMSGeneral oLibHRMSGeneral = new SpineCommon.LibHRMSGeneral();
        oLibHRMSGeneral.WebUserId = Session["K_WEBUSERID"].ToString();
        oLibHRMSGeneral.WebPassword = Session["K_WEBUSERPASSWORD"].ToString();
        oLibHRMSGeneral.FormID = "TRN/CourseMenu.aspx";

        hdnFilterCond.Value = "GradeName=" + "'" + lGrade.Text + "'" + "|Branch=" + "'" + lBranch.Text + "'" + "|Department=" + "'" + lDept.Text + "'" + "|Division=" + "'" + lDivision.Text + "'" + "|Unit=" + "'" + lUnit.Text + "'" + "|Category=" + "'" + lCategory.Text + "'" + "|GroupName=" + "'" + lGroup.Text + "'";
        string _mEmpCode = oLibHRMSGeneral.GetEmpCodeByFilter(lGrade.Text, lBranch.Text, lDept.Text, lDivision.Text, lUnit.Text, lCategory.Text, lGroup.Text);

        Session["GLOBALCAT"] = lCategory.Text;
        hdnEmpCode.Value = _mEmpCode;
        Session["GLOBALEMP"] = _mEmpCode;
        Session["GLOBALALL"] = "1";
        lEmp.Text = "";
    }

    /// <summary>
    /// Works the same as HdnGrade_ValueChanged, but stores GLOBALGROUP.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, System.EventArgs e)
    {
        SpineCommon.LibHRMSGeneral oLibHRMSGeneral = new SpineCommon.LibHRMSGeneral();
        oLibHRMSGeneral.WebUserId = Session["K_WEBUSERID"].ToString();
        oLibHRMSGeneral.WebPassword = Session["K_WEBUSERPASSWORD"].ToString();
        oLibHRMSGeneral.FormID = "TRN/CourseMenu.aspx";

        hdnFilterCond.Value = "GradeName=" + "'" + lGrade.Text + "'" + "|Branch=" + "'" + lBranch.Text + "'" + "|Department=" + "'" + lDept.Text + "'" + "|Division=" + "'" + lDivision.Text + "'" + "|Unit=" + "'" + lUnit.Text + "'" + "|Category=" + "'" + lCategory.Text + "'" + "|GroupName=" + "'" + lGroup.Text + "'";
        // Codes are resolved from all seven labels, not just the group, so earlier filter choices
        // still narrow the result.
        string _mEmpCode = oLibHRMSGeneral.GetEmpCodeByFilter(lGrade.Text, lBranch.Text, lDept.Text, lDivision.Text, lUnit.Text, lCategory.Text, lGroup.Text);

        Session["GLOBALGROUP"] = lGroup.Text;
        hdnEmpCode.Value = _mEmpCode;
        Session["GLOBALEMP"] = _mEmpCode;
        Session["GLOBALALL"] = "1";
        lEmp.Text = "";
    }
    #endregion
}
