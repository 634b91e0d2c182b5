/*
 * An ASP.NET Web Forms page that collects employee filters and a date range, then runs
 * OT.ConvertOTtoCOUtility over them. Client-side pickers write comma-separated codes into hidden
 * fields. Each ValueChanged handler copies its hidden value into a matching label, strips one
 * stray comma from each end, and stores a rebuilt SQL fragment in hdnFilterCond.
 * GetFilterCondition builds that fragment from the labels and two session values, and the execute
 * button calls it again at click time. ClearSelection resets every hidden field, label and date
 * together, so the filter lists stay in step.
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
using System.Net.Mail;

using System.Data.SqlTypes;
using System.Data.SqlClient;
using SpineCommon;
using SpineAttendance;

public partial class Atten_OTtoCOUtility : System.Web.UI.Page
{
    /// <summary>
    /// Reassigned on every GetFilterCondition call, so no text carries over between builds.
    /// </summary>
    StringBuilder sb;
    /// <summary>
    /// Created fresh on each execute click from the session's Provider value.
    /// </summary>
    OT objOT;

    protected void Page_PreInit(Object sender, EventArgs e)
    {
        // Page.Theme can only be assigned during PreInit; setting it at a later stage throws.
        Page.Theme = General.LoadTheme();

    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so that text from a previous postback does not linger.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        try
        {

            // First-load setup only; postbacks keep the selections already made.
            if (!IsPostBack)
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Utility");
               
                General.ValidateRoleEmp("3,4");

                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // The back button appends this to its redirect query so the mnusr parameter
                    // survives; it stays empty when mnusr is absent or blank.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                MultiView1.SetActiveView(FilterView);
                // The radio selection and hdnEmpStatus are set together here, and ClearSelection
                // later resets both to "1", so they stay matched.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
                
            }
        }
        catch (Exception objException)
        {
            GlobalFunctions.gException = objException;
            // Passing false lets the current response finish instead of aborting the thread
            // mid-request.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnExecute_Click(object sender, EventArgs e)
    {
        objOT = new OT(Convert.ToString(Session["Provider"]));
        // The filter is rebuilt from the labels at click time rather than read from hdnFilterCond,
        // so it reflects the current labels and session restrictions.
        if (objOT.ConvertOTtoCOUtility(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), GetFilterCondition(), ""))
        {
            Message.ShowSuccess_UP(this, "Process completed successfully", "Success");
        }
        else
        {
            Message.ShowError_UP(this, "Conversion Failed", "Error");
        }
    }
    
    /// <summary>
    /// Turns a comma list into quoted SQL literals. It drops empty entries, doubles any inner quote
    /// and strips the final comma. For example, "A,B'C," becomes 'A','B''C'. Entries are not
    /// trimmed, and empty input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string strBuild = "";
        string[] arrySplit = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string arryItem in arrySplit)
        {
            strBuild += "'" + arryItem.Replace("'", "''") + "',";
        }

        if (strBuild != "")
        {
            if (strBuild.Substring(strBuild.Length - 1, 1) == ",")
            {
                strBuild = strBuild.Substring(0, strBuild.Length - 1);
            }
        }

        return strBuild;
    }

    /// <summary>
    /// Like BuiltSqlString, but each entry is trimmed first. If an entry is already wrapped in
    /// quotes, those quotes are removed and doubled quotes are undone before quoting again, so
    /// values are never quoted twice. For example, " 'X' , Y" becomes 'X','Y'.
    /// </summary>
    private string BuiltSqlList(string mStr)
    {
        string[] arrySplit = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
        foreach (string arryItem in arrySplit)
        {
            string item = arryItem.Trim();
            if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
            {
                item = item.Substring(1, item.Length - 2).Replace("''", "'");
            }
            items.Add("'" + item.Replace("'", "''") + "'");
        }
        return string.Join(",", items);
    }
    /// <summary>
    /// Every clause begins with " and", so the result can only be appended after an existing
    /// condition. Grade, branch and department use BuiltSqlString, and the other lists use
    /// BuiltSqlList. With no labels and no session values, the result is "".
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
            sb.Append(BuiltSqlList(lDivision.Text));
            sb.Append(")");

        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltSqlList(lGroup.Text));
            sb.Append(")");

        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltSqlList(lCategory.Text));
            sb.Append(")");

        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltSqlList(lUnit.Text));
            sb.Append(")");

        }

      

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltSqlList(lEmp.Text));
            sb.Append(")");
        }

        // Both session values must be present, and they are appended as raw SQL conditions joined
        // by AND.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowALL"]));
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return sb.ToString();
    }
    #region Confirmation
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Any change to the grade list clears the employee list, so that employee picks made under
        // an older filter are dropped.
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";

            // Only one trailing comma and one leading comma are removed. For example, ",A,B,"
            // becomes ",A,B" and then "A,B". The non-empty guard above keeps these Substring calls
            // in range.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                    // A lone "," becomes "" and returns early, which leaves hdnFilterCond as it
                    // was.
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        // Unlike the other list handlers, the grade handler rebuilds even when the list is empty.
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming as for grade, but the filter is rebuilt only inside the non-empty block.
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

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Department follows the branch pattern and clears the employee list on a non-empty
        // change.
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
        // Division values are later quoted through BuiltSqlList, so entries that arrive already
        // quoted are accepted.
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
        // Unit follows the same clear, trim and rebuild sequence as division.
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
        // Category follows the same clear, trim and rebuild sequence as division.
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
        // Group follows the same clear, trim and rebuild sequence as division.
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
        // Runs before lEmp is read, taking the hidden field, radio list and status field by ref.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);
        // Employee selection does not clear the other lists, because employees narrow the result
        // within them.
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
        // Rebuilt even for an empty employee list, like the grade handler.
        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion
    protected void btnClear_Click(object sender, EventArgs e)
    {
        ClearSelection();
    }
    /// <summary>
    /// Hidden fields and labels are cleared as a pair, so that a later GetFilterCondition cannot
    /// pick up a stale label.
    /// </summary>
    private void ClearSelection()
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

        txtFromDate.Text = "";
        txtToDate.Text = "";
      
        // Restores the same status that the first page load sets, with hdnEmpStatus kept matched
        // to the radio list.
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // With no mnusr, the redirect URL ends in a bare "?".
        Response.Redirect("~/Atten/AttenGrpMaster.aspx?" + hdnBackPageMnu.Value);
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A status change resets the employee filter through GlobalFunctions.ResetEmpFilter and
        // then rebuilds the fragment from the remaining labels.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
