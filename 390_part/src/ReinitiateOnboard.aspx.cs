/*
 * Lets a user pick employees by grade, branch, department, division, group, category, unit or
 * employee code, and then call a page web method that re-initiates onboarding for the chosen
 * modules. On first load it checks page access and roles. It then reads the web user setup to find
 * which modules are not hidden, and stores their codes in hdnModules along with a warning note.
 * Each hidden-field change handler copies the picked comma list into its label, trims one leading
 * and one trailing comma, and rebuilds the SQL filter fragment in hdnFilterCond from all labels.
 * The static Re_InitiateOnBoardActivity builds a similar fragment from its own arguments and
 * passes it, with the module list and employee status, to BridaFen.EmpInfoEdit.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Web.Services;
using SpineCommon;


public partial class ReInitiateOnboard : System.Web.UI.Page
{
    /// <summary>
    /// Set and read only during first-load setup in Page_Load; a Web Forms page instance lives for
    /// one request, so this holds nothing between postbacks.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so text from an earlier postback is not shown
        // again.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            // When the access check returns 0, all first-load setup below is skipped and the page
            // keeps its markup defaults.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;
            else
            {
                // The menu title is looked up from the mnusr request value, or from "" when it is
                // absent.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                General.ValidateRoleEmp("2,3");

                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetOtherWebUserSetup();
                // The first module name carries no leading ", " and the later ones do, so the text
                // can start with a comma when Family is hidden.
                string notes = "";
                // A module counts as shown unless its hide flag is exactly "Y"; null or any other
                // value keeps it.
                if (objUserSetUp.Family_COCHide != "Y")
                {
                    notes += "Family";
                    // Each module code is followed by a comma, so the field builds up as a
                    // comma-terminated list.
                    hdnModules.Value = hdnModules.Value + "F,";
                }
                if (objUserSetUp.Nominee_COCHide != "Y")
                {
                    notes += ", Nominee";
                    hdnModules.Value = hdnModules.Value + "N,";
                }
                if (objUserSetUp.Skills_COCHide != "Y")
                {
                    notes += ", Skills";
                    hdnModules.Value = hdnModules.Value + "S,";
                }
                if (objUserSetUp.Languages_COCHide != "Y")
                {
                    notes += ", Languages";
                    hdnModules.Value = hdnModules.Value + "L,";
                }
                if (objUserSetUp.MyDocuments_COCHide != "Y")
                {
                    notes += ", My Documents";
                    hdnModules.Value = hdnModules.Value + "MD,";
                }
                if (objUserSetUp.PrvExp_COCHide != "Y")
                {
                    notes += ", Prv.Job Experience";
                    hdnModules.Value = hdnModules.Value + "PJE,";
                }
                if (objUserSetUp.QualifiDetails_COCHide != "Y")
                {
                    notes += ", Qualification details";
                    hdnModules.Value = hdnModules.Value + "QD,";
                }
                // notes is empty only when all seven modules are hidden; in that case the warning
                // block is hidden instead.
                if (notes.Trim() != "")
                {
                    // Trim(',') drops the leading comma, e.g. Family hidden with Nominee and
                    // Skills shown gives ", Nominee, Skills", which becomes " Nominee, Skills" in
                    // the message.
                    lblNotes.Text = "This will delete existing data for " + notes.Trim(',') + " module";
                }
                else
                    divNotes.Visible = false;

                // Wrapping the list in commas gives values such as ",N,S,", or just "," when no
                // module is shown and the field started empty.
                hdnModules.Value = "," + hdnModules.Value;

                rdoEmp.Items[1].Selected = true;
                // The status field is set together with the radio selection, matching the "1" that
                // emptyfields restores.
                hdnEmpStatus.Value = "1";

                MultiView1.SetActiveView(lstView);
            }
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // Page.Theme can only be assigned in PreInit or earlier, which is why this is not done in
        // Page_Load.
        this.Page.Theme = General.LoadTheme(); 
    }

    /// <summary>
    /// Hides the base Profile with a typed cast; the cast throws if the context profile is of
    /// another type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    /// <summary>
    /// Same pattern for the application instance, which must be an AlreRex.MvcApplication or the
    /// cast throws.
    /// </summary>
    protected new AlreRex.MvcApplication ApplicationInstance
    {
        get {   return (AlreRex.MvcApplication)this.Context.ApplicationInstance; }
    }
    
    
    
    /// <summary>
    /// Turns a comma list into a quoted SQL value list: "A,,B'C" splits to A and B'C, giving
    /// "'A','B''C'". Empty pieces are dropped and embedded quotes are doubled.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string str = "";
        string[] mIDs, lstIds;

        string[] alStrIds = new string[1];
        alStrIds[0] = ",";
        mIDs = alStrIds;

        lstIds = mStr.Split(mIDs, StringSplitOptions.RemoveEmptyEntries);
        foreach (string mId1 in lstIds)
        {
            str = str + "'" + mId1.Replace("'", "''") + "',";
        }

        // With no pieces str stays "", and this guard skips the Substring that would fail on an
        // empty string.
        if (str != "")
        {
            if (str.Substring(str.Length - 1, 1) == ",")
                str = str.Substring(0, str.Length - 1);
        }

        return str;
    }

    /// <summary>
    /// Appends one " and column in (...)" clause per non-empty label, in a fixed order. Grade,
    /// branch and department use BuiltSqlString, while the others use BuiltSqlValueList, which also
    /// trims and unwraps already-quoted values. An empty result means no filtering.
    /// </summary>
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
            strBuilder.Append(BuiltSqlValueList(lDivision.Text));
            strBuilder.Append(")");
        }

        if (lGroup.Text != "")
        {
            strBuilder.Append(" and empinfo.Groupid in (");
            strBuilder.Append(BuiltSqlValueList(lGroup.Text));
            strBuilder.Append(")");
        }

        if (lCategory.Text != "")
        {
            strBuilder.Append(" and empinfo.Categoryid in (");
            strBuilder.Append(BuiltSqlValueList(lCategory.Text));
            strBuilder.Append(")");
        }

        if (lUnit.Text != "")
        {
            strBuilder.Append(" and empinfo.Unitid in (");
            strBuilder.Append(BuiltSqlValueList(lUnit.Text));
            strBuilder.Append(")");
        }

        if (lEmployee.Text != "")
        {
            strBuilder.Append(" and empinfo.emp_code in (");
            strBuilder.Append(BuiltSqlValueList(lEmployee.Text));
            strBuilder.Append(")");
        }

        // The session restrictions are added only when both values are present; either one alone
        // adds nothing, and their text is inserted as is.
        if (HttpContext.Current.Session["AllowALL"] != null && HttpContext.Current.Session["RestrictALL"] != null)
        {
            strBuilder.Append(" AND ");
            strBuilder.Append(Convert.ToString(HttpContext.Current.Session["AllowALL"]));
            strBuilder.Append(" AND ");
            strBuilder.Append(Convert.ToString(HttpContext.Current.Session["RestrictALL"]));
        }

        return strBuilder.ToString();


    }

    


    /// <summary>
    /// Copies the picked grades and clears the employee label, so an earlier employee pick does not
    /// remain in the filter. Example: ",G1,G2," becomes "G1,G2".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            lEmployee.Text = "";

            // The length is at least 1 here, so checking the last character is in range.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                // A lone "," trims to "", and the handler returns before rebuilding the filter.
                if (lGrade.Text == "")
                    return;
            }
            // Only one comma is removed at each end, so ",,A" leaves ",A", whose empty piece the
            // SQL builders then drop.
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        
        // Unlike the handlers below it, this line sits outside the non-empty check, so clearing
        // the grades removes their clause at once.
        hdnFilterCond.Value = GetFilterCondition();

    }

    /// <summary>
    /// Same trimming as the grade handler; the filter is rebuilt here only when the branch list is
    /// non-empty.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            lEmployee.Text = "";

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
    /// Same steps for departments, which are quoted with BuiltSqlString.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lEmployee.Text = "";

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
    /// Same steps for divisions, whose clause is built with BuiltSqlValueList.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmployee.Text = "";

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
    /// Same steps for units.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmployee.Text = "";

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
    /// Same steps for categories.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lEmployee.Text = "";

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
    /// Same steps for groups.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmployee.Text = "";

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

    /// <summary>
    /// The employee pick does not clear the other filter labels, so its clause is combined with
    /// them.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Runs before the label is copied, and receives the hidden field, radio list and status
        // field by reference.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmployee.Text = HdnEmp.Value;

        if (lEmployee.Text != "")
        {
            if (lEmployee.Text.Substring(lEmployee.Text.Length - 1, 1) == ",")
            {
                lEmployee.Text = lEmployee.Text.Substring(0, lEmployee.Text.Length - 1);
                if (lEmployee.Text == "")
                    return;
            }
            if (lEmployee.Text.Substring(0, 1) == ",")
            {
                lEmployee.Text = lEmployee.Text.Substring(1, lEmployee.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition(); 
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        emptyfields();
    }

    /// <summary>
    /// Returns every filter to its initial state, clearing both the labels and the hidden fields
    /// the handlers read, and setting the status back to "1".
    /// </summary>
    private void emptyfields()
    {
        lEmployee.Text = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";

        HdnEmp.Value = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        hdnFilterCond.Value = "";
        // Setting SelectedValue to a value that no item holds throws ArgumentOutOfRangeException,
        // so the list must contain an item with value "1".
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    
    /// <summary>
    /// A static copy of BuiltSqlString, because the static web method cannot call the instance
    /// version.
    /// </summary>
    private static string BuiltSqlString1(string mStr)
    {
        string str = "";
        string[] mIDs, lstIds;

        string[] alStrIds = new string[1];
        alStrIds[0] = ",";
        mIDs = alStrIds;

        lstIds = mStr.Split(mIDs, StringSplitOptions.RemoveEmptyEntries);
        foreach (string mId1 in lstIds)
        {
            str = str + "'" + mId1.Replace("'", "''") + "',";
        }

        if (str != "")
        {
            if (str.Substring(str.Length - 1, 1) == ",")
                str = str.Substring(0, str.Length - 1);
        }

        return str;
    }

    /// <summary>
    /// Unlike BuiltSqlString, each piece is trimmed and any existing quotes are removed before
    /// quoting again. For example, "'A''B', C" gives "'A''B','C'", because 'A''B' is unwrapped to
    /// A'B and escaped back to A''B.
    /// </summary>
    private static string BuiltSqlValueList(string mStr)
    {
        StringBuilder str = new StringBuilder();
        foreach (string mId1 in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            string mVal = mId1.Trim();
            // A single "'" is shorter than 2 and so is not unwrapped; it is escaped to "''''"
            // instead.
            if (mVal.Length >= 2 && mVal.StartsWith("'") && mVal.EndsWith("'"))
                mVal = mVal.Substring(1, mVal.Length - 2).Replace("''", "'");
            if (str.Length > 0)
                str.Append(",");
            str.Append("'").Append(mVal.Replace("'", "''")).Append("'");
        }
        return str.ToString();
    }
    /// <summary>
    /// Exposed as a page method for client script. It returns an anonymous object with access and
    /// result, and any exception yields access false with an empty result.
    /// </summary>
    [WebMethod]
    public static object Re_InitiateOnBoardActivity(string Grade, string Branch, string Dept, string Division, string Group, string Category, string Unit, string Employee ,string Module,string WebFlag, string EmpStatus)
    {
        try
        {
            string strMessage = "";

            StringBuilder strBuilder = new StringBuilder();
            

            // A null argument passes this check and then throws in Split; the catch turns that
            // into access false.
            if (Grade != "")
            {
                strBuilder.Append(" and empinfo.gr_code in (");
                strBuilder.Append(BuiltSqlString1(Grade));
                strBuilder.Append(")");
            }

            if (Branch != "")
            {
                strBuilder.Append(" and empinfo.br_code in (");
                strBuilder.Append(BuiltSqlString1(Branch));
                strBuilder.Append(")");
            }

            if (Dept != "")
            {
                strBuilder.Append(" and empinfo.dept in (");
                strBuilder.Append(BuiltSqlString1(Dept));
                strBuilder.Append(")");
            }

            if (Division != "")
            {
                strBuilder.Append(" and empinfo.divisionid in (");
                strBuilder.Append(BuiltSqlValueList(Division));
                strBuilder.Append(")");
            }

            if (Group != "")
            {
                strBuilder.Append(" and empinfo.Groupid in (");
                strBuilder.Append(BuiltSqlValueList(Group));
                strBuilder.Append(")");
            }

            if (Category != "")
            {
                strBuilder.Append(" and empinfo.Categoryid in (");
                strBuilder.Append(BuiltSqlValueList(Category));
                strBuilder.Append(")");
            }

            if (Unit != "")
            {
                strBuilder.Append(" and empinfo.Unitid in (");
                strBuilder.Append(BuiltSqlValueList(Unit));
                strBuilder.Append(")");
            }

            if (Employee != "")
            {
                strBuilder.Append(" and empinfo.emp_code in (");
                strBuilder.Append(BuiltSqlValueList(Employee));
                strBuilder.Append(")");
            }

            if (HttpContext.Current.Session["AllowALL"] != null && HttpContext.Current.Session["RestrictALL"] != null)
            {
                strBuilder.Append(" AND ");
                strBuilder.Append(Convert.ToString(HttpContext.Current.Session["AllowALL"]));
                strBuilder.Append(" AND ");
                strBuilder.Append(Convert.ToString(HttpContext.Current.Session["RestrictALL"]));
            }
            
            // Adds a comparison rather than an in-list, so one value such as X gives " and
            // empinfo.webflag = 'X'".
            if (WebFlag != "")
            {
                strBuilder.Append(" and empinfo.webflag = ");
                strBuilder.Append(BuiltSqlValueList(WebFlag));
            }

            // Unless the session PayrollUser value is "1", the current employee is excluded from
            // the selection; a missing value counts as not "1".
            if (Convert.ToString(HttpContext.Current.Session["PayrollUser"]) != "1")
            {
                strBuilder.Append(" and empinfo.emp_code <> ");
                strBuilder.Append(General.GetCurrentEmp());
            }

            string mStrPara = "";
            bool ssss = false;
            // A missing Provider session value makes ToString throw, which ends in the catch.
            // mStrPara is filled by reference and returned as result.
            ssss = BridaFen.EmpInfoEdit.Re_InitiateOnBoardActivitiesforAllEmp(HttpContext.Current.Session["Provider"].ToString(), strBuilder.ToString(), Module, ref mStrPara, EmpStatus);
            return new
            {
                access = ssss,
                result = mStrPara
            };
        }
        catch (Exception)
        {
            return new
            {
                access = false,
                result = ""
            };
        }

    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The filter is rebuilt after ResetEmpFilter, so it reads lEmployee as that call leaves
        // it. The new radio value is then stored for the client.
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmployee);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
}
