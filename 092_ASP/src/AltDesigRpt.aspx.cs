/*
 * Builds the search criteria for a designation report and hands them to the shared report viewer.
 * On the first request it checks page access and the employee's role, then fills the designation
 * drop-down with an "All" entry at the top. Each Hdn* hidden field receives a comma-separated
 * selection. Its ValueChanged handler copies that selection into the matching label, strips one
 * stray leading and trailing comma, and rebuilds the SQL filter into hdnFilterCond when the
 * selection is non-empty. The eight labels are the shared state that GetFilterCondition reads.
 * View Report packs that filter and the chosen designation into one parameter and redirects to the
 * viewer.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Web.Profile;
using DraroTro;

public partial class AltDesigRpt : System.Web.UI.Page
{
    /// <summary>
    /// Created only on the first request, and used just to fill SqlDataSource1 for the drop-down.
    /// </summary>
    DesigMaster objDesig = null;

    private void Page_PreInit(object sender, EventArgs e)
    {
        // Page.Theme can only be assigned in or before PreInit; setting it in Load would throw.
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Validation and binding run once; rebinding on a postback would replace the list and lose
        // the selected designation.
        if (!IsPostBack)
        {
            string mUrlReferrer = Request.AppRelativeCurrentExecutionFilePath + General.EncodeData(Request.Url.Query);
            // Any nonzero result stops the load before the role check and before the drop-down is
            // filled.
            if (General.ValidatePageAccess(mUrlReferrer) != 0) return;
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3");

            objDesig = new DesigMaster(Convert.ToString(Session["Provider"]));
            objDesig.FillDesiglist(ref SqlDataSource1);
            cbo_Desig.DataBind();
            // Inserted after DataBind so that binding does not discard it; its value is also
            // "All", and that value is what reaches the report as mDesigId.
            cbo_Desig.Items.Insert(0, "All");
        }
    }
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        StringBuilder str = new StringBuilder();
        StringBuilder mPopUrl = new StringBuilder();
        mPopUrl.Remove(0, mPopUrl.Length);
        mPopUrl.Append("~/ADM/LangListReportViewer.aspx?ReportType=");
        mPopUrl.Append(General.EncodeData("AltDesigRpt"));
        mPopUrl.Append("&Paralist=");
        // With only grade G1 chosen and "All" selected, the list becomes "mFilter$ and
        // empinfo.gr_code in ('G1')$mDesigId$All".
        str.Append("mFilter$" + GetFilterCondition());
        str.Append("$mDesigId$" + cbo_Desig.SelectedValue);
        // Passing false lets the page finish normally instead of aborting the thread to end the
        // response.
        Response.Redirect(mPopUrl.ToString() + General.EncodeData(str.ToString()),false);
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears every selection and its label, so the next GetFilterCondition returns an empty
        // string; the designation drop-down is left as it is.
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
    }
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        // Picking any grade drops a previous employee selection, so the filter is not narrowed to
        // specific employees.
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGrade.Text != "")
        {
            // Removes one trailing comma, then one leading comma; ",G1,G2," becomes ",G1,G2" and
            // then "G1,G2".
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        // Also runs when the label is empty, so clearing grades removes their clause from the
        // stored filter.
        hdnFilterCond.Value = GetFilterCondition();
    }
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
    /// Each clause starts with " and ", so the result is meant to be appended after an existing
    /// condition. Grade, branch and department codes are always quoted. The other five columns go
    /// through BuiltValueList, which leaves numbers bare. The result is an empty string when no
    /// label has a value.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder mStr = new StringBuilder();

        if (lGrade.Text != "")
        {
            mStr.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            mStr.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            mStr.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            mStr.Append(" and empinfo.divisionid in (" + BuiltValueList(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            mStr.Append(" and empinfo.Groupid in (" + BuiltValueList(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            mStr.Append(" and empinfo.Categoryid in (" + BuiltValueList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            mStr.Append(" and empinfo.Unitid in (" + BuiltValueList(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            // The employee clause is added together with any others, so it narrows the other
            // selections rather than replacing them.
            mStr.Append(" and empinfo.emp_code in (" + BuiltValueList(lEmp.Text) + ")");
        }
        return mStr.ToString();
    }
    /// <summary>
    /// Each entry is trimmed, and empty ones are skipped. Whole numbers go in as written, while any
    /// other value is quoted with its quotes doubled. A value that arrives already quoted is
    /// unwrapped first, so it is not quoted twice. For example, "12, 'A''B',X" gives
    /// "12,'A''B','X'".
    /// </summary>
    private string BuiltValueList(string mStr)
    {
        StringBuilder mSql = new StringBuilder();

        foreach (string item in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string w = item.Trim();
            if (w.Length == 0) continue;
            // The separator is added before each kept item, so the list never starts or ends with
            // a comma.
            if (mSql.Length > 0) mSql.Append(",");
            long mNum;
            if (long.TryParse(w, out mNum))
            {
                mSql.Append(w);
            }
            else
            {
                if (w.Length >= 2 && w.StartsWith("'") && w.EndsWith("'"))
                {
                    w = w.Substring(1, w.Length - 2).Replace("''", "'");
                }
                mSql.Append("'" + w.Replace("'", "''") + "'");
            }
        }
        return mSql.ToString();
    }
    /// <summary>
    /// Every entry is quoted, with its quotes doubled, but it is not trimmed. "A,B" gives
    /// "'A','B'", while "A, B" gives "'A',' B'" with the space kept inside the quotes.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder mSql = new StringBuilder();

        foreach (string w in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            mSql.Append("'" + w.Replace("'", "''") + "',");
        }

        if (mSql.ToString() != "")
        {
            if (mSql.ToString().Substring(mSql.ToString().Length - 1, 1) != ",")
            {
                mSql.Remove(mSql.Length - 1, 1);
            }
        }

        // Drops the comma appended after the last entry.
        string Str = mSql.ToString().Substring(0, mSql.ToString().Length - 1);
        return Str;
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Department has the same handling as grade: a non-empty value clears the employee
        // selection, and its edge commas are trimmed.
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
        // Division values later pass through BuiltValueList, so numeric ids stay unquoted in the
        // filter.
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
    /// Unlike the other handlers, this one rebuilds hdnFilterCond only when the group label is
    /// non-empty.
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
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Choosing employees clears none of the other selections; all of them are combined with " and
    /// " in GetFilterCondition.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = HdnEmp.Value;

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
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
}
