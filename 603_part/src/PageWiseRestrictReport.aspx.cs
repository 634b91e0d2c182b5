/*
 * Builds a report filter from lists the user selects and then opens a report viewer with that
 * filter. Hidden fields receive comma-separated selections. Each change handler trims stray edge
 * commas, copies the list to a label, and rebuilds an SQL "and ... in (...)" fragment in
 * hdnFilterCond. Text codes are quoted with doubled apostrophes; id lists keep only digits, commas
 * and spaces. The OK button rebuilds the fragment from the labels and passes it, with report type
 * and module, to the viewer in one encoded query value.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using BridaFen;


public partial class ADM_PageWiseRestrictReport : System.Web.UI.Page
{
    #region Declarations

    HomePageComp objHpcomp = null;
    /// <summary>
    /// Scratch buffer that GetFilterCondition replaces on every call; btnOk_Click declares its own
    /// local sb, which hides this field inside that method.
    /// </summary>
    private System.Text.StringBuilder sb;

    #endregion

    #region "Profile & ApplicationIntance Declarations"

    /// <summary>
    /// Hides the base property with a typed cast of the current application instance; the cast
    /// throws if the instance is of a different type.
    /// </summary>
    protected new AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)(this.Context.ApplicationInstance);
        }
    }
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)(this.Context.Profile);
        }
    }

    #endregion

    #region Page Events

    /// <summary>
    /// Whatever the request, the shown steps set the error text, hide the page container and
    /// redirect to the log-off page; the empty catch discards any exception raised by these steps.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            this.lblErrMsg.Text = "Invalid Request";
            this.divPageContainer.Visible = false;
            Response.Redirect("~/LogOff.aspx");
        }
        catch (Exception)
        {
        }
    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // The theme has to be assigned in PreInit, because ASP.NET does not allow the theme to be
        // set later in the page life cycle.
        this.Page.Theme = General.LoadTheme();
    }

    #endregion

    #region Custom Events

    /// <summary>
    /// Turns "A,B'" into "'A','B'''": each entry is quoted and its apostrophes are doubled. Empty
    /// entries from ",," are dropped, but spaces are kept, so "a, b" gives "'a',' b'". Empty input
    /// gives "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string mSql = "";
        string[] myArray;
        string m;
        myArray = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string item in myArray)
        {
            m = item;
            mSql += "'" + m.Replace("'", "''") + "'," ;
        }

        if (mSql != "") 
        {
            // Every item adds a trailing comma, so for non-empty output this test always passes
            // and exactly one comma is removed.
            if (mSql.Substring(mSql.Length - 1, 1) == ",")
            {
                mSql = mSql.Substring(0, mSql.Length-1);
            }
        }

        return mSql;
    }

    /// <summary>
    /// Keeps digits, commas and spaces only, so "12,3x,4" becomes "12,3,4" and "1-2" becomes "12".
    /// Input with no digits, such as "abc", gives "" and so "in ()" in the caller.
    /// </summary>
    private string BuiltNumericList(string mStr)
    {
        StringBuilder mList = new StringBuilder();
        foreach (char c in mStr)
        {
            if (char.IsDigit(c) || c == ',' || c == ' ')
            {
                mList.Append(c);
            }
        }
        return mList.ToString();
    }

    private string GetFilterCondition()
    {
        // Appends clauses in a fixed order: grade, branch, department, division, group, category,
        // unit, employee. Each starts with " and ", so the result is a chain of conjunctions, or
        // "" when every label is empty.
        sb = new System.Text.StringBuilder();

        if (lGrade.Text != "" )
        {
            // Grade, branch and department are sent as quoted text lists; the later five are sent
            // as bare numeric lists.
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
            sb.Append(BuiltNumericList(lDivision.Text));
            sb.Append(")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltNumericList(lGroup.Text));
            sb.Append(")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltNumericList(lCategory.Text));
            sb.Append(")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltNumericList(lUnit.Text));
            sb.Append(")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltNumericList(lEmp.Text));
            sb.Append(")");
        }

        return sb.ToString();
    }

    /// <summary>
    /// Unlike the other handlers, this one rebuilds hdnFilterCond even when the grade list is
    /// empty, so clearing grades also removes the grade clause.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // Any non-empty change to this filter clears the employee selection, so a previously
            // picked employee list no longer narrows the new query.
            lEmp.Text = "";
            // Strips a single trailing comma first. If the value was just ",", it becomes empty
            // and the handler returns before the filter is rebuilt.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                    return;
                }
            }

            // Removes one leading comma, so ",a,b" becomes "a,b", while ",,a" still keeps one
            // comma; BuiltSqlString and BuiltNumericList skip the resulting empty entry.
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        // When the new branch value is empty, the label is cleared but hdnFilterCond keeps its
        // previous value; the same holds for the department, division, unit, category, group and
        // employee handlers below.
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

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The employee handler does not clear any other list; it only narrows by emp_code on top
        // of the filters already chosen.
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    #endregion

    /// <summary>
    /// Resets both the hidden inputs and the labels. GetFilterCondition reads only the labels, so
    /// clearing just the hidden fields would leave the old clauses in place.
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
        hdnFilterCond.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        drpReportType.SelectedIndex = 0;
        // Assigning Text on a list control selects the item whose value is "All".
        drpModules.Text = "All";
    }
    protected void btnOk_Click(object sender, EventArgs e)
    {
        try
        {
            // Builds a single string of the form
            // "$mFilter$<fragment>$mReportType$<type>$mModuleName$<module>". The viewer receives
            // this as the one Paralist value after General.EncodeData.
            StringBuilder sb = new StringBuilder();
            StringBuilder sbResData = new StringBuilder();

            sbResData.Append("~/ADM/PageWiseRestrictReportViewer.aspx");
            sbResData.Append("?Paralist=");
            // The fragment is rebuilt from the labels here rather than read from hdnFilterCond, so
            // all filters currently shown are applied.
            sb.Append("$mFilter$" + GetFilterCondition());
            sb.Append("$mReportType$" + drpReportType.SelectedValue);
            sb.Append("$mModuleName$" + drpModules.SelectedValue);

            // Passing false lets the current response finish instead of ending it at once, so the
            // redirect does not raise an abort that would land in the catch block.
            Response.Redirect(sbResData.ToString() + General.EncodeData(sb.ToString()), false);          
        }
        catch (Exception ex)
        {
            // The exception is stored in the shared GlobalFunctions.gException before the redirect
            // to the error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
}
