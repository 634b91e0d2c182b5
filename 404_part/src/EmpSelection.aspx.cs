/*
 * Collects employee filter lists for grade, branch, department, division, unit, category, group
 * and employee, and turns them into a SQL condition fragment. On first load it decodes
 * query-string values into hidden fields so they survive postbacks. Client script fills the Hdn*
 * hidden fields; each ValueChanged handler copies its list into the matching text box, strips one
 * comma from each end and rebuilds hdnFilterCond. OK stores a freshly built fragment in
 * Session["EmployeeList"] and redirects to the page named by the decoded "pb" parameter,
 * re-encoding the carried values. GetFilterCondition reads only the text boxes and reuses the
 * shared sb field on each call.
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
using System.Globalization;
using SpineCommon;

public class EmpSelection : System.Web.UI.Page
{
    /// <summary>
    /// Hides the base Profile with a typed cast of Context.Profile.
    /// </summary>
    new protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Hides the base ApplicationInstance with a cast to the site's global application class.
    /// </summary>
    new protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        
        // Query-string values are read only on the first request; afterwards they live in hidden
        // fields posted back with the form.
        if (!IsPostBack)
        {            
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Select Employees....");
            General.GetCurrentEmp();

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Stored as a ready-made "mnusr=..." pair so btnOK_Click can append it unchanged
                // as the last query parameter.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            if (Request["trid"] != null)
            {
                // Each parameter goes through General.DecodeData, and btnOK_Click passes it
                // through General.EncodeData again before forwarding it.
                hdnTrId.Value = General.DecodeData(Request["trid"]);
            }
            if (Request["trn"] != null)
            {
                hdnTrn.Value = General.DecodeData(Request["trn"]);
            }
            if (Request["trcall"] != null)
            {
                hdnTrCall.Value = General.DecodeData(Request["trcall"]);
            }
            if (Request["pb"] != null)
            {
                hdnPstbk.Value = General.DecodeData(Request["pb"]);
            }
            //----------Training Topics
            if (Request["trntopic"] != null)
            {
                hdnTrnTopics.Value = General.DecodeData(Request["trntopic"]);
            }
            if (Request["trncode"] != null)
            {
                hdnTrnCode.Value = General.DecodeData(Request["trncode"]);
            }
            //----------Training Topics
            if (hdnTrn.Value == "Primary") Label1.Text += " [For Primary Approver]";
            // The title suffix is added only for the exact values "Primary" or "Secondary"; any
            // other value leaves the title unchanged.
            if (hdnTrn.Value == "Secondary") Label1.Text += " [For Secondary Approver]";

            if (Request["TrGrpId"] != null)
            {
                hdnTrGroupId.Value = General.DecodeData(Request["TrGrpId"]);
            }

            // Requires the radio list to have at least two items. hdnEmpStatus is set to "1"
            // directly instead of being read from the selected item, which matches the default
            // restored by btnClearAll_Click.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
        }

        // Runs on every request, including postbacks, so an error message never carries over to
        // the next round trip.
        lblErr.Visible = false;
        lblErr.Text = "";
 
    }
    protected void btnGrade_Click(object sender, EventArgs e)
    {
        
    }

    protected void btnOK_Click(object sender, EventArgs e)
    {
        // Rebuilt from the text boxes instead of being copied from hdnFilterCond, so the session
        // value matches the lists on screen even when a handler returned early. It is stored
        // before the redirect so the target page can read it.
        Session["EmployeeList"] = GetFilterCondition();
        // Example: with hdnPstbk "X.aspx" the URL becomes
        // "X.aspx?trid=...&trn=...&trntopic=...&trncode=...&EmpStatus=1&TrGrpId=...&mnusr=...". If
        // hdnBackPageMnu is empty, the URL ends with "&". Response.Redirect ends the current
        // response.
        Response.Redirect(hdnPstbk.Value + "?trid=" + General.EncodeData(hdnTrId.Value) + "&trn=" + General.EncodeData(hdnTrn.Value) + "&trntopic=" + General.EncodeData(hdnTrnTopics.Value) + "&trncode=" + General.EncodeData(hdnTrnCode.Value) + "&EmpStatus=" + rdoEmp.SelectedValue + "&TrGrpId=" + hdnTrGroupId.Value + "&" + hdnBackPageMnu.Value);
    }
    /// <summary>
    /// Used for code lists. Splits on commas, dropping empty entries, wraps every item in single
    /// quotes and doubles embedded quotes, then joins the items with commas. Items are not trimmed.
    /// Example: "G1,O'B," gives "'G1','O''B'". Empty input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string str = "";
        string[] strArray = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
             
        foreach (string s in strArray)
            str += "'" + s.Replace("'", "''") + "',";
        // Each item adds a trailing comma, so the final one is cut off. The empty check protects
        // Substring from running on an empty string.
        if (str != "")
         if (str.Substring(str.Length - 1, 1) == ",")
              str = str.Substring(0 , str.Length - 1);
        return str;
    }
    /// <summary>
    /// Used for id lists that may be numeric. Each trimmed item is emitted bare if it parses as a
    /// number, and quoted otherwise. Example: " 12, 'X''Y', -3.5, ab" gives "12,'X''Y',-3.5,'ab'".
    /// </summary>
    private string BuiltSqlValueList(string mStr)
    {
        StringBuilder list = new StringBuilder();
        string[] strArray = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in strArray)
        {
            string t = s.Trim();
            // Skips items that are only whitespace. The comma separator is appended afterwards, so
            // skipped items leave no stray commas.
            if (t == "") continue;
            decimal num;
            if (list.Length > 0) list.Append(",");
            // An item that is already quoted is unwrapped, then its doubled quotes are collapsed
            // and re-doubled. 'X''Y' stays 'X''Y', and the quotes are not doubled twice.
            if (t.Length >= 2 && t.StartsWith("'") && t.EndsWith("'"))
                list.Append("'" + t.Substring(1, t.Length - 2).Replace("''", "'").Replace("'", "''") + "'");
            else if (decimal.TryParse(t, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out num))
                list.Append(t);
            else
                list.Append("'" + t.Replace("'", "''") + "'");
        }
        return list.ToString();
    }
    /// <summary>
    /// Each non-empty text box adds an " and empinfo.&lt;column&gt; in (...)" clause, so the result
    /// has no leading WHERE and is empty when nothing is selected. Example: lGrade "G1,G2" and lEmp
    /// "101" give " and empinfo.gr_code in ('G1','G2') and empinfo.emp_code in (101)".
    /// </summary>
    private string GetFilterCondition()
    {       
        // Reassigns the shared field on every call, so clauses never pile up from earlier calls.
        sb = new StringBuilder();
        //EmpInformation
        if (lGrade.Text != "")
        {
            // Grade, branch and department values always go through BuiltSqlString and are quoted
            // even when they look numeric.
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
        // Division, group, category, unit and employee values go through BuiltSqlValueList, which
        // leaves numeric ids unquoted.
        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(BuiltSqlValueList(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltSqlValueList(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltSqlValueList(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltSqlValueList(lUnit.Text));
            sb.Append(")");
        }
        //endEmpInformation
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltSqlValueList(lEmp.Text));
            sb.Append(")");
        }
       
        return sb.ToString();
    }
    /// <summary>
    /// Unlike the other list handlers, this one rebuilds hdnFilterCond even when the grade list
    /// arrives empty, which drops the grade clause at once.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // Changing any non-empty filter list clears the employee text box, so the rebuilt
            // condition no longer has an employee clause.
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                // An input of just "," becomes empty here. The method then returns before
                // rebuilding, and hdnFilterCond keeps its previous value.
                if (lGrade.Text == "") { return; }
            }
            // Only one comma is stripped from each end: ",A,B," becomes "A,B", but ",,A" becomes
            // ",A". Empty items inside are later dropped by the list builders.
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// If the list arrives empty, the text box is cleared but hdnFilterCond is not rebuilt until a
    /// later handler or OK. The same holds for the department, division, unit, category and group
    /// handlers below.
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
        
        // Runs before lEmp is read. It passes the hidden employee list, the status radio list and
        // the status hidden field by reference to the shared helper.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        // Unlike the other list handlers, this one clears no other filter.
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
    /// <summary>
    /// Clears both the raw hidden lists and the displayed text boxes. Otherwise the next
    /// ValueChanged event or OK would bring old selections back.
    /// </summary>
    protected void btnClearAll_Click(object sender, EventArgs e)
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

        // Restores the same status default that Page_Load sets on the first request.
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = "1";
    }
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        //--Set Theme
        this.Page.Theme = General.LoadTheme();
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The status is kept in a hidden field so client script can read it. The employee filter
        // is then reset through the shared helper, because a list chosen under the old status may
        // not apply.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    #region List
    /// <summary>
    /// Controls declared by the page markup. The l* text boxes show the cleaned lists that
    /// GetFilterCondition reads, and the Hdn* hidden fields receive the raw comma lists from the
    /// client.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblErr;
    protected global::System.Web.UI.WebControls.Label lblGrade;
    protected global::System.Web.UI.WebControls.TextBox lGrade;
    protected global::System.Web.UI.WebControls.Label lblBranch;
    protected global::System.Web.UI.WebControls.TextBox lBranch;
    protected global::System.Web.UI.WebControls.Label lblDepartment;
    protected global::System.Web.UI.WebControls.TextBox lDept;
    protected global::System.Web.UI.WebControls.Label lblDivision;
    protected global::System.Web.UI.WebControls.TextBox lDivision;
    protected global::System.Web.UI.WebControls.Label lblUnit;
    protected global::System.Web.UI.WebControls.TextBox lUnit;
    protected global::System.Web.UI.WebControls.Label lblCategory;
    protected global::System.Web.UI.WebControls.TextBox lCategory;
    protected global::System.Web.UI.WebControls.Label lblGroup;
    protected global::System.Web.UI.WebControls.TextBox lGroup;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
    protected global::System.Web.UI.WebControls.Label lblEmployee;
    protected global::System.Web.UI.WebControls.TextBox lEmp;
    protected global::System.Web.UI.WebControls.Button btnOK;
    protected global::System.Web.UI.WebControls.Button btnClearAll;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.HiddenField HdnGrade;
    protected global::System.Web.UI.WebControls.HiddenField HdnBranch;
    protected global::System.Web.UI.WebControls.HiddenField HdnDept;
    protected global::System.Web.UI.WebControls.HiddenField HdnDivision;
    protected global::System.Web.UI.WebControls.HiddenField HdnUnit;
    protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    /// <summary>
    /// Decoded query values kept across postbacks for the redirect in btnOK_Click; hdnPstbk holds
    /// the target page path.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnPstbk;
    protected global::System.Web.UI.WebControls.HiddenField hdnTrId;
    protected global::System.Web.UI.WebControls.HiddenField hdnTrCall;

    protected global::System.Web.UI.WebControls.HiddenField hdnTrn;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.HiddenField hdnTrnTopics;
    protected global::System.Web.UI.WebControls.HiddenField hdnTrnCode;

    protected System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected System.Web.UI.WebControls.HiddenField hdnTrGroupId;

    /// <summary>
    /// Working buffer for GetFilterCondition; it holds only the most recently built condition.
    /// </summary>
    private StringBuilder sb;
    #endregion


    
}
