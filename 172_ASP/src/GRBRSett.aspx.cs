/*
 * Lists each employee's allowed and denied grades, branches, departments, divisions, units,
 * categories and groups, and lets a user save a new Allow or Deny set for chosen employees.
 * MultiView1 switches between three views: the list (index 0, GridView2, filled by fillGrid1), the
 * selection tabs (index 1) and the employee grid (index 2, GridView1, fed through SqlDataSource1
 * by fillgrid). Pickers post comma lists into hidden fields. Their ValueChanged handlers copy each
 * list into a textbox and rebuild an SQL filter with GetFilterCondition from the
 * employee-selection textboxes. btnSave_Click writes the unsuffixed restriction textboxes for each
 * checked employee through BridaFen.HomePageComp. Grid selection across requests is kept in
 * ViewState under "lstEmpCode" and "headerchk".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using SpineCommon;

public partial class GRBRSett : System.Web.UI.Page
{
    #region "Constants"

    //for gridview EmpGroup Selection
    private const int cGv1chk= 0;
    /// <summary>
    /// Zero-based cell positions in GridView1 rows, used by GridView1_RowDataBound to retitle, size
    /// and hide columns. If the grid's column order changes, these values must change with it.
    /// Positions 4, 8, 10, 12 and 14 carry ids and are hidden, while their neighbouring name
    /// columns stay visible.
    /// </summary>
    private const int cemp_code = 4;
    private const int cemp_name = 3;
    private const int cemp_t_code = 2;
    private const int cgr_code = 5;
    private const int cbr_code = 6;
    private const int cdept = 7;
    private const int cDivisionId = 8;
    private const int cDivisionName = 9;
    private const int cUnitID = 10;
    private const int cUnitName = 11;
    private const int cCategoryID = 12;
    private const int cCategoryName = 13;
    private const int cGroupId = 14;
    private const int cGroupName =15;

    //for form view employee seclection conditions
    private const int cemp_code1 = 0;
    private const int cemp_name1 = 1;
    private const int cemp_t_code1 = 2;

    //gridview display
    private const int cAllowGR = 3;
    /// <summary>
    /// Cell positions in GridView2 rows. Positions 3 to 9 hold the allowed values and 10 to 16 the
    /// denied values, in the same order: grade, branch, dept, division, group, unit, category.
    /// GridView2_RowDataBound reads them from the data row above each spacer row.
    /// </summary>
    private const int cAllowBR = 4;
    private const int cAllowDEPT = 5;
    private const int cAllowDIV = 6;
    private const int cAllowGRP = 7;
    private const int cAllowUNIT = 8;
    private const int cAllowCAT = 9;
    private const int cRestrictGR = 10;
    private const int cRestrictBR = 11;
    private const int cRestrictDEPT = 12;
    private const int cRestrictDIV = 13;
    private const int cRestrictGRP = 14;
    private const int cRestrictUNIT = 15;
    private const int cRestrictCAT = 16;
    #endregion "Constants"

    #region "Controls"

    /// <summary>
    /// Controls declared in the markup. The fields ending in 1, plus lEmp and HdnEmp, hold the
    /// employee selection that GetFilterCondition turns into SQL. The unsuffixed lGrade to lGroup
    /// fields and their Hdn partners hold the values that btnSave_Click stores as allowed or
    /// denied. Each Hdn field is copied into its textbox by the matching ValueChanged handler.
    /// </summary>
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblMsg2;
    protected Menu Menu1;
    protected Label lblGrid2TotalRec;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label3;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected View View1;
    protected MultiView MultiView2;
    protected HtmlGenericControl divHead;
    protected HtmlGenericControl divNote;
    protected GridView GridView2;
    protected SqlDataSource SqlDataSource2;
    protected Panel Panel1;
    protected View ListView;
    protected LinkButton lnkBtnBack;
    protected Label Label2;
    protected TextBox lGrade1;
    protected Label Label4;
    protected TextBox lBranch1;
    protected Label Label5;
    protected TextBox lDept1;
    protected Label Label6;
    protected TextBox lDivision1;
    protected Label Label7;
    protected TextBox lUnit1;
    protected Label Label8;
    protected TextBox lCategory1;
    protected Label Label9;
    protected TextBox lGroup1;
    protected RadioButtonList rdoEmp;
    protected Label lblEmployee;
    protected TextBox lEmp;
    protected Button btnClearEmpSel;
    protected AjaxControlToolkit.TabPanel TpnlSelectionCriteria;
    protected RadioButton rdoAllow;
    protected RadioButton rdoDeny;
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
    protected Label lblErrMsg;
    protected Button btnClear;
    protected AjaxControlToolkit.TabPanel TpnlMasterRestriction;
    protected AjaxControlToolkit.TabContainer TabContainer1;
    protected Button btnOk;
    protected Button btnCancelSel;
    protected HiddenField hdnFilterCond1;
    protected HiddenField HdnGrade1;
    protected HiddenField HdnBranch1;
    protected HiddenField HdnDept1;
    protected HiddenField HdnDivision1;
    protected HiddenField HdnUnit1;
    protected HiddenField HdnCategory1;
    protected HiddenField HdnGroup1;
    protected HiddenField HdnEmp;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField hdnFill;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField hdnEmpStatus;
    protected View EntryView;
    protected Label lblMsg1;
    protected Label lblErrMsg1;
    protected Label lblAR;
    protected Label lblDispGrade;
    protected Label lblShowGrade;
    protected Label lblDispBranch;
    protected Label lblShowBranch;
    protected Label lblDispDept;
    protected Label lblShowDept;
    protected Label lblDispDiv;
    protected Label lblShowDiv;
    protected Label lblDispUnit;
    protected Label lblShowUnit;
    protected Label lblDispCat;
    protected Label lblShowCat;
    protected Label lblDispGrp;
    protected Label lblShowGrp;
    protected Label lblNote;
    protected Label lblGrid1TotalRec;
    protected Label lblGrid1Selection;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected HiddenField hdnISChild;
    protected Panel Panel2;
    protected Label lblMsgF;
    protected Label lblErrMsgF;
    protected Button btnSave;
    protected Button btnCancel;
    protected View EditView;
    protected MultiView MultiView1;
    protected UpdatePanel UpdatePanel1;
    #endregion "Controls"

    #region "Variables"

    /// <summary>
    /// A new instance is created in each method that uses it, so no component state carries from
    /// one call site to another.
    /// </summary>
    BridaFen.HomePageComp objHpcomp = null;
    /// <summary>
    /// Scratch builder, replaced at the start of every GetFilterCondition call.
    /// </summary>
    StringBuilder sb = null;
    /// <summary>
    /// dt holds the unfiltered list returned for GridView2, and dt1 holds the filtered copy with
    /// spacer rows inserted. Page fields last only for one request.
    /// </summary>
    DataTable dt=null;
    DataTable dt1 = null;
    #endregion "Variables"

    #region "Properties"

    /// <summary>
    /// Typed access to the current request's profile, read from HttpContext.Profile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    #endregion "Properties"

    #region "Events"
    /// <summary>
    /// Message labels are blanked on every request, so a message shows only on the postback that
    /// set it. On first load the employee, role and page checks run before anything is bound.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblErrMsg1.Text = "";
        lblMsg1.Text = "";
        lblGrid1Selection.Text = "";
        lblErrMsgF.Text = "";
        lblMsgF.Text = "";
        
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            // Role list and access checks are handled by General. When ValidatePageAccess returns
            // 0, setup stops here and neither the grid nor the view index is set.
            General.ValidateRoleEmp("2,3");
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            // The title is looked up from the mnusr query value, with an empty string passed when
            // that value is absent.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]), "");

            GridView2.PageSize = General.GridPageSize;
            // Employee status starts at "1". hdnEmpStatus mirrors the radio list because fillgrid
            // and chkAll_CheckedChanged pass hdnEmpStatus, not rdoEmp, to the query.
            rdoEmp.SelectedValue = "1";
            hdnEmpStatus.Value = rdoEmp.SelectedValue;
            fillGrid1();

            MultiView1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// Loads every employee's allow and deny settings, applies the optional search in memory, and
    /// binds GridView2. It runs again on paging, on search and on return from the other views,
    /// because GridView2 has no data source control to rebind from. On failure it stores the
    /// exception in GlobalFunctions.gException and redirects to the error page without ending the
    /// response.
    /// </summary>
    private void fillGrid1()
    {
        try
        {
            objHpcomp = new BridaFen.HomePageComp();
            dt = objHpcomp.dispAreaWiseAllowRestEmp(0);
            if (dt != null)
            {
                if (txtSearch.Text != "" && cboFields.SelectedValue != "")
                {
                    // Prefix search on the chosen column, with single quotes doubled for DataView
                    // filter syntax. Example: field emp_name and text O'Ne give "emp_name like
                    // 'O''Ne%'". The filter applies only when both the text and the field are set.
                    dt.DefaultView.RowFilter = cboFields.Items[cboFields.SelectedIndex].Value + " like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
                else
                {
                    dt.DefaultView.RowFilter = "";
                }
                // ToTable copies only the rows that pass the filter, so the spacer rows added
                // below go into dt1 and never into dt.
                dt1 = dt.DefaultView.ToTable();
                if (dt1.Rows.Count > 0)
                {
                    // The total is taken before spacer rows are inserted, so it counts employees
                    // only.
                    lblGrid2TotalRec.Text = "Total record(s) : " + Convert.ToString(dt1.Rows.Count);
                }
                else
                {
                    lblGrid2TotalRec.Text = "";
                }
                // Inserts an empty row after each data row, and the loop bound grows as rows are
                // added. Example with rows A,B: i=1 inserts at 1 giving A,_,B; i=3 inserts at 3
                // giving A,_,B,_; i=5 fails against Count+1=5. With no rows, nothing is inserted.
                // GridView2_RowDataBound turns each empty row into the detail table for the row
                // above it.
                for (int i = 0; i < dt1.Rows.Count + 1; i++)
                {
                    if (i % 2 != 0)
                    {
                        DataRow row = dt1.NewRow();
                        dt1.Rows.InsertAt(row, i);
                    }
                }
                GridView2.DataSource = dt1;
                GridView2.DataBind();
            }
        }
        catch (Exception e)
        {
            GlobalFunctions.gException = e;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Builds a fragment of " and ..." clauses, one for each non-empty employee-selection textbox.
    /// Text codes (grade, branch, dept) are quoted by BuiltSqlString; numeric ids (division, group,
    /// category, unit, employee) pass through BuiltIdString. Example: lGrade1 "G1,G2" and lUnit1
    /// "5" give " and empinfo.gr_code in ('G1','G2') and empinfo.Unitid in (5)". With nothing
    /// selected, the result holds only the database-type clause, or "" when DbTypeId matches
    /// neither case.
    /// </summary>
    private string GetFilterCondition()
    {
        try
        { 
            sb = new StringBuilder();

            if (lGrade1.Text != "")
            {
                sb.Append(" and empinfo.gr_code in (");
                sb.Append(BuiltSqlString(lGrade1.Text));
                sb.Append(")");
            }
            if (lBranch1.Text != "")
            {
                sb.Append(" and empinfo.br_code in (");
                sb.Append(BuiltSqlString(lBranch1.Text));
                sb.Append(")");
            }
            if (lDept1.Text != "")
            {
                sb.Append(" and empinfo.dept in (");
                sb.Append(BuiltSqlString(lDept1.Text));
                sb.Append(")");
            }
            if (lDivision1.Text != "")
            {
                sb.Append(" and empinfo.divisionid in (");
                sb.Append(BuiltIdString(lDivision1.Text));
                sb.Append(")");
            }
            if (lGroup1.Text != "")
            {
                sb.Append(" and empinfo.Groupid in (");
                sb.Append(BuiltIdString(lGroup1.Text));
                sb.Append(")");
            }
            if (lCategory1.Text != "")
            {
                sb.Append(" and empinfo.Categoryid in (");
                sb.Append(BuiltIdString(lCategory1.Text));
                sb.Append(")");
            }
            if (lUnit1.Text != "")
            {
                sb.Append(" and empinfo.Unitid in (");
                sb.Append(BuiltIdString(lUnit1.Text));
                sb.Append(")");
            }
            if (lEmp.Text != "")
            {
                sb.Append(" and empinfo.emp_code in (");
                sb.Append(BuiltIdString(lEmp.Text));
                sb.Append(")");
            }

            // The same WebUserGroupIds test is written for two dialects. "2" uses LEN/SUBSTRING
            // (SQL Server names) and "3" uses LENGTH/SUBSTR (Oracle names). It admits values of
            // length 1 that are neither '1' nor '2', values of length 3 whose third character is
            // not '2', and any value longer than 3.
            if (Convert.ToString(Session["DbTypeId"]).Trim() == "2")
            {
                sb.Append(" AND ( (LEN(WebUserGroupIds) = 1  AND (SUBSTRING(WebUserGroupIds,1,1) <> '1') AND (SUBSTRING(WebUserGroupIds,1,1) <> '2')) ");
                sb.Append(" OR ((LEN(WebUserGroupIds) = 3) AND (SUBSTRING(WebUserGroupIds,3,1) <> '2')) ");
                sb.Append(" OR (LEN(WebUserGroupIds) > 3) ) ");
            }
            else if (Convert.ToString(Session["DbTypeId"]).Trim() == "3")
            {
                sb.Append(" AND ( (LENGTH(WebUserGroupIds) = 1  AND (SUBSTR(WebUserGroupIds,1,1)<>'1') AND (SUBSTR(WebUserGroupIds,1,1) <> '2')) ");
                sb.Append(" OR ((LENGTH(WebUserGroupIds) = 3) AND (SUBSTR(WebUserGroupIds,3,1)<>'2')) ");
                sb.Append(" OR (LENGTH(WebUserGroupIds) > 3) ) ");
            }

            return sb.ToString();
        }
        catch (Exception e)
        {
            // After redirecting, it returns "", and callers store or pass that on as an empty
            // filter.
            GlobalFunctions.gException = e;
            Response.Redirect("~/ErrorPage.aspx", false);
            return "";
        }
    }

    /// <summary>
    /// Turns a comma list into quoted SQL literals. Empty entries are dropped, embedded quotes are
    /// doubled, and surrounding spaces are kept. Example: "A,,B'C" becomes "'A','B''C'". Empty
    /// input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string mReturnStr = "";

        string[] myArrGrade = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string myID in myArrGrade)
        {
            mReturnStr = mReturnStr + "'" + myID.Replace("'", "''") + "',";
        }

        // Drops the trailing comma left by the loop. When there were no entries, the string stays
        // empty and Substring is never reached.
        if (mReturnStr != "")
        {
            if (mReturnStr.Substring(mReturnStr.Length - 1, 1) == ",")
            {
                mReturnStr = mReturnStr.Substring(0, mReturnStr.Length - 1);
            }
        }

        return mReturnStr;
    }

    /// <summary>
    /// Keeps only entries that parse as long after trimming and writes them back in canonical form,
    /// so only digits and an optional sign reach the SQL through this path. Example: " 12, x,007"
    /// gives "12,7". When nothing parses, it returns "".
    /// </summary>
    private string BuiltIdString(string mStr)
    {
        List<string> ids = new List<string>();
        long id;

        foreach (string myID in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (long.TryParse(myID.Trim(), out id))
            {
                ids.Add(id.ToString());
            }
        }

        return string.Join(",", ids.ToArray());
    }

    /// <summary>
    /// Copies the picked grades into lGrade, dropping one trailing and one leading comma: ",G1,G2,"
    /// becomes "G1,G2". Unlike the other restriction handlers, this one rebuilds hdnFilterCond even
    /// for an empty value. The rebuilt filter comes from the employee-selection fields, not from
    /// lGrade.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                // This return has to come before the leading-comma check, because a value of ","
                // is empty by this point and Substring(0, 1) would throw.
                if (lGrade.Text == "") return;
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same comma trimming as for grades, but hdnFilterCond is rebuilt only when a non-empty value
    /// arrives.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "") return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Department list, trimmed the same way; the filter is rebuilt only for a non-empty value.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "") return;
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Division list, trimmed the same way; the filter is rebuilt only for a non-empty value.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "") return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Unit list, trimmed the same way; the filter is rebuilt only for a non-empty value.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "") return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Category list, trimmed the same way; the filter is rebuilt only for a non-empty value.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "") return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Group list, trimmed the same way; the filter is rebuilt only for a non-empty value.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "") return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Employee-selection grades. GetFilterCondition reads lGrade1, so the new list is reflected in
    /// hdnFilterCond1 at once, and this handler rebuilds it even when the list is cleared.
    /// </summary>
    protected void HdnGrade1_ValueChanged(object sender, EventArgs e)
    {
        lGrade1.Text = HdnGrade1.Value;
        if (lGrade1.Text != "")
        {
            if (lGrade1.Text.Substring(lGrade1.Text.Length - 1, 1) == ",")
            {
                lGrade1.Text = lGrade1.Text.Substring(0, lGrade1.Text.Length - 1);
                if (lGrade1.Text == "") return;
            }
            if (lGrade1.Text.Substring(0, 1) == ",")
            {
                lGrade1.Text = lGrade1.Text.Substring(1, lGrade1.Text.Length - 1);
            }
        }
        hdnFilterCond1.Value = GetFilterCondition();
    }

    /// <summary>
    /// Employee-selection branches. hdnFilterCond1 is rebuilt only when a non-empty value arrives.
    /// </summary>
    protected void HdnBranch1_ValueChanged(object sender, EventArgs e)
    {
        lBranch1.Text = HdnBranch1.Value;

        if (lBranch1.Text != "")
        {
            if (lBranch1.Text.Substring(lBranch1.Text.Length - 1, 1) == ",")
            {
                lBranch1.Text = lBranch1.Text.Substring(0, lBranch1.Text.Length - 1);
                if (lBranch1.Text == "") return;
            }
            if (lBranch1.Text.Substring(0, 1) == ",")
            {
                lBranch1.Text = lBranch1.Text.Substring(1, lBranch1.Text.Length - 1);
            }
            hdnFilterCond1.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Employee-selection departments. Same trimming; rebuilt only for a non-empty value.
    /// </summary>
    protected void HdnDept1_ValueChanged(object sender, EventArgs e)
    {
        lDept1.Text = HdnDept1.Value;
        if (lDept1.Text != "")
        {
            if (lDept1.Text.Substring(lDept1.Text.Length - 1, 1) == ",")
            {
                lDept1.Text = lDept1.Text.Substring(0, lDept1.Text.Length - 1);
                if (lDept1.Text == "") return;
            }
            if (lDept1.Text.Substring(0, 1) == ",")
            {
                lDept1.Text = lDept1.Text.Substring(1, lDept1.Text.Length - 1);
            }
            hdnFilterCond1.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Employee-selection divisions, later passed through BuiltIdString as numeric ids.
    /// </summary>
    protected void HdnDivision1_ValueChanged(object sender, EventArgs e)
    {
        lDivision1.Text = HdnDivision1.Value;
        if (lDivision1.Text != "")
        {
            if (lDivision1.Text.Substring(lDivision1.Text.Length - 1, 1) == ",")
            {
                lDivision1.Text = lDivision1.Text.Substring(0, lDivision1.Text.Length - 1);
                if (lDivision1.Text == "") return;
            }
            if (lDivision1.Text.Substring(0, 1) == ",")
            {
                lDivision1.Text = lDivision1.Text.Substring(1, lDivision1.Text.Length - 1);
            }
            hdnFilterCond1.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Employee-selection units, later passed through BuiltIdString as numeric ids.
    /// </summary>
    protected void HdnUnit1_ValueChanged(object sender, EventArgs e)
    {
        lUnit1.Text = HdnUnit1.Value;
        if (lUnit1.Text != "")
        {
            if (lUnit1.Text.Substring(lUnit1.Text.Length - 1, 1) == ",")
            {
                lUnit1.Text = lUnit1.Text.Substring(0, lUnit1.Text.Length - 1);
                if (lUnit1.Text == "") return;
            }
            if (lUnit1.Text.Substring(0, 1) == ",")
            {
                lUnit1.Text = lUnit1.Text.Substring(1, lUnit1.Text.Length - 1);
            }
            hdnFilterCond1.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Employee-selection categories, later passed through BuiltIdString as numeric ids.
    /// </summary>
    protected void HdnCategory1_ValueChanged(object sender, EventArgs e)
    {
        lCategory1.Text = HdnCategory1.Value;
        if (lCategory1.Text != "")
        {
            if (lCategory1.Text.Substring(lCategory1.Text.Length - 1, 1) == ",")
            {
                lCategory1.Text = lCategory1.Text.Substring(0, lCategory1.Text.Length - 1);
                if (lCategory1.Text == "") return;
            }
            if (lCategory1.Text.Substring(0, 1) == ",")
            {
                lCategory1.Text = lCategory1.Text.Substring(1, lCategory1.Text.Length - 1);
            }
            hdnFilterCond1.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Employee-selection groups, later passed through BuiltIdString as numeric ids.
    /// </summary>
    protected void HdnGroup1_ValueChanged(object sender, EventArgs e)
    {
        lGroup1.Text = HdnGroup1.Value;
        if (lGroup1.Text != "")
        {
            if (lGroup1.Text.Substring(lGroup1.Text.Length - 1, 1) == ",")
            {
                lGroup1.Text = lGroup1.Text.Substring(0, lGroup1.Text.Length - 1);
                if (lGroup1.Text == "") return;
            }
            if (lGroup1.Text.Substring(0, 1) == ",")
            {
                lGroup1.Text = lGroup1.Text.Substring(1, lGroup1.Text.Length - 1);
            }
            hdnFilterCond1.Value = GetFilterCondition();
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // SetEmpStatusRDB receives HdnEmp, rdoEmp and hdnEmpStatus by reference, and HdnEmp is
        // read only after it returns. Whatever it leaves in those controls is what the rest of
        // this handler uses.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") return;
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        // Rebuilt even when the list is empty, so clearing employees drops the emp_code clause.
        hdnFilterCond1.Value = GetFilterCondition();
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // Page themes can only be assigned during PreInit; setting Page.Theme later throws
        // InvalidOperationException.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Resets the restriction tab (hidden values, their textboxes and hdnFilterCond) and selects
    /// Allow. Setting Value in code does not raise the ValueChanged handlers, which fire only for
    /// posted changes.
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
        hdnFilterCond.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";

        rdoAllow.Checked = true;
        rdoDeny.Checked = false;
    }

    /// <summary>
    /// Resets the employee-selection tab, including the employee list, and returns the status radio
    /// list and hdnEmpStatus to "1", matching the first-load state.
    /// </summary>
    protected void btnClearEmpSel_Click(object sender, EventArgs e)
    {
        HdnGrade1.Value = "";
        HdnBranch1.Value = "";
        HdnDept1.Value = "";
        HdnDivision1.Value = "";
        HdnUnit1.Value = "";
        HdnCategory1.Value = "";
        HdnGroup1.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond1.Value = "";

        lGrade1.Text = "";
        lBranch1.Text = "";
        lDept1.Text = "";
        lDivision1.Text = "";
        lUnit1.Text = "";
        lCategory1.Text = "";
        lGroup1.Text = "";

        lEmp.Text = "";
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

    }

    /// <summary>
    /// Starts a fresh selection by clearing headerchk and storing an empty lstEmpCode, so picks
    /// from an earlier search do not carry over. It then loads the matching employees and shows the
    /// employee grid.
    /// </summary>
    protected void btnOk_Click(object sender, EventArgs e)
    {
        ViewState["headerchk"] = null;
        List<string> empCode = new List<string>();
        ViewState["lstEmpCode"] = empCode;
        fillgrid();
        MultiView1.ActiveViewIndex = 2;
    }
    
    /// <summary>
    /// Shows a summary of what will be saved (Allow or Deny plus each restriction value). It then
    /// has the business component configure SqlDataSource1 with the current filter and employee
    /// status. The DataTable read here is used only to count rows for lblGrid1TotalRec. Runs again
    /// on every GridView1 page change.
    /// </summary>
    private void fillgrid()
    {
        try
        {
            if (rdoAllow.Checked == true)
            {
                lblAR.Text = "Allow";
            }
            else if (rdoDeny.Checked == true)
            {
                lblAR.Text = "Deny";
            }

            lblDispGrade.Text = "Grade : ";
            lblShowGrade.Text = lGrade.Text;
            lblDispBranch.Text = "Branch : ";
            lblShowBranch.Text = lBranch.Text;
            lblDispDept.Text = "Dept. : ";
            lblShowDept.Text = lDept.Text;
            lblDispDiv.Text = "Division : ";
            lblShowDiv.Text = lDivision.Text;
            lblDispUnit.Text = "Unit : ";
            lblShowUnit.Text = lUnit.Text;
            lblDispCat.Text = "Category : ";
            lblShowCat.Text = lCategory.Text;
            lblDispGrp.Text = "Group : ";
            lblShowGrp.Text = lGroup.Text;

            if (lblShowGrade.Text.Trim() == "" && lblShowBranch.Text.Trim() == "" && lblShowDept.Text.Trim() == "" && lblShowDiv.Text.Trim() == "" && lblShowUnit.Text.Trim() == "" && lblShowCat.Text.Trim() == "" && lblShowGrp.Text.Trim() == "")
            {
                // When every restriction value is blank, this warns that saving clears existing
                // entries. The text includes lblAR, so it reads "Your Allow selection" or "Your
                // Deny selection".
                lblNote.Text = "<b>* Note</b> : Your " + lblAR.Text + " selection is empty, saving record(s) will remove existing entry.";
            }
            else
            {
                lblNote.Text = "";
                // A zero height collapses the note label when it has nothing to say.
                lblNote.Height = new Unit(0, UnitType.Pixel);
            }
           
            objHpcomp = new BridaFen.HomePageComp();
            // SqlDataSource1 is passed by reference so the component can set it up. The filter is
            // rebuilt from the current textboxes here rather than read from hdnFilterCond1.
            objHpcomp.getAreaWiseAllowRestEmp(ref SqlDataSource1, GetFilterCondition(), Convert.ToString(hdnEmpStatus.Value));
            // The cast expects Select to return a DataView, which is what SqlDataSource returns in
            // DataSet mode.
            DataTable dt2 = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            if (dt2.Rows.Count > 0)
            {
                lblGrid1TotalRec.Text = "Total record(s) : " + Convert.ToString(dt2.Rows.Count);
            }
            else
            {
                lblGrid1TotalRec.Text = "";
            }
        }
        catch (Exception e)
        {
            GlobalFunctions.gException = e;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Also refreshes the summary labels and the row count, since fillgrid sets all of them.
        fillgrid();
    }    

    /// <summary>
    /// Gives header cells readable captions and pixel widths. The id columns (employee code and the
    /// division, unit, category and group ids) are hidden in both header and data rows so the
    /// visible cells stay aligned.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The first column is held at 5 pixels.
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);

            e.Row.Cells[cemp_name].Text = "Name";
            e.Row.Cells[cemp_name].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[cemp_t_code].Text = "Emp Code";
            e.Row.Cells[cemp_t_code].Width = new Unit(80, UnitType.Pixel);

            e.Row.Cells[cgr_code].Text = "Grade";
            e.Row.Cells[cgr_code].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[cbr_code].Text = "Branch";
            e.Row.Cells[cbr_code].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[cdept].Text = "Department";
            e.Row.Cells[cdept].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[cDivisionName].Text = "Division";
            e.Row.Cells[cDivisionName].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[cUnitName].Text = "Unit";
            e.Row.Cells[cUnitName].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[cCategoryName].Text = "Category";
            e.Row.Cells[cCategoryName].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[cGroupName].Text = "Group";
            e.Row.Cells[cGroupName].Width = new Unit(100, UnitType.Pixel);

            e.Row.Cells[cemp_code].Visible = false;
            e.Row.Cells[cDivisionId].Visible = false;
            e.Row.Cells[cUnitID].Visible = false;
            e.Row.Cells[cCategoryID].Visible = false;
            e.Row.Cells[cGroupId].Visible = false;
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cemp_code].Visible = false;
            e.Row.Cells[cDivisionId].Visible = false;
            e.Row.Cells[cUnitID].Visible = false;
            e.Row.Cells[cCategoryID].Visible = false;
            e.Row.Cells[cGroupId].Visible = false;
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Returns to the selection tabs. Only the view index changes, so their values stay as
        // entered.
        MultiView1.ActiveViewIndex = 1;
    }

    /// <summary>
    /// Walks the rows GridView1 currently holds. For each checked row, it saves the restriction
    /// textboxes as that employee's Allow or Deny set, depending on the radio button. One component
    /// instance is reused, with its properties overwritten for each employee. The first failed save
    /// stops the loop, and employees saved before it keep their changes.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        { 
            bool iRet = false;
            bool iFlag = false;

            objHpcomp = new BridaFen.HomePageComp();

            if (GridView1.Rows.Count > 0)
            {
                foreach (GridViewRow gv1 in GridView1.Rows)
                {
                    CheckBox chkItem = (CheckBox)gv1.FindControl("chkItem");
                    Label lblEmpCode = (Label)gv1.FindControl("lblEmpCode");

                    if (chkItem.Checked == true)
                    {
                        iFlag = true;
                        // The employee code comes from the row's label. A non-numeric value throws
                        // here and is caught below, which redirects to the error page.
                        objHpcomp.EmpCode = Convert.ToInt32(lblEmpCode.Text);
                        if (rdoAllow.Checked == true)
                        {
                            objHpcomp.AllowGR = lGrade.Text;
                            objHpcomp.AllowBR = lBranch.Text;
                            objHpcomp.AllowDEPT = lDept.Text;
                            objHpcomp.AllowDIV = lDivision.Text;
                            objHpcomp.AllowUNIT = lUnit.Text;
                            objHpcomp.AllowCAT = lCategory.Text;
                            objHpcomp.AllowGRP = lGroup.Text;

                            if (objHpcomp.SaveAreaWiseAllowEmp() == true)
                            {
                                iRet = true;
                            }
                            else
                            {
                                iRet = false;
                                break;
                            }
                        }
                        else if (rdoDeny.Checked == true)
                        {
                            objHpcomp.RestrictGR = lGrade.Text;
                            objHpcomp.RestrictBR = lBranch.Text;
                            objHpcomp.RestrictDEPT = lDept.Text;
                            objHpcomp.RestrictDIV = lDivision.Text;
                            objHpcomp.RestrictUNIT = lUnit.Text;
                            objHpcomp.RestrictCAT = lCategory.Text;
                            objHpcomp.RestrictGRP = lGroup.Text;

                            if (objHpcomp.SaveAreaWiseRestrictEmp() == true)
                            {
                                iRet = true;
                            }
                            else
                            {
                                iRet = false;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // A grid with no rows gets the same prompt as a grid with nothing checked.
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }

            // iFlag records whether any row was checked. iRet holds the outcome of the last save
            // attempted, so one failure reports an error and an unbroken run reports success.
            if (iFlag == true)
            {
                if (iRet == true)
                {
                    Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
        }
        catch (Exception exp)
        {
            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Merges the current page's checkboxes into lstEmpCode: checked codes are added once,
    /// unchecked ones removed, and codes from other pages stay. Example: list {5,9}, with 9
    /// unchecked and 12 checked on this page, gives {5,12}. While headerchk is "yes", it returns
    /// unchanged because the list already holds every match.
    /// </summary>
    private void saveSelection()
    {
        try
        {
            CheckBox chkItem = null;
            Label lblEmpCode = null;
            List<string> empCode = new List<string>();
            if (ViewState["lstEmpCode"] != null)
            {
                empCode = (List<string>)ViewState["lstEmpCode"];
            }
            if (ViewState["headerchk"] != null)
            {
                if (ViewState["headerchk"].ToString() == "yes")
                {
                    return;
                }
            }
            foreach (GridViewRow gv in GridView1.Rows)
            {
                chkItem = (CheckBox)gv.FindControl("chkItem");
                lblEmpCode = (Label)gv.FindControl("lblEmpCode");
                if (chkItem.Checked == true)
                {
                    if (!empCode.Contains(lblEmpCode.Text))
                    {
                        empCode.Add(lblEmpCode.Text);
                    }
                }
                else
                {
                    if (empCode.Contains(lblEmpCode.Text))
                    {
                        empCode.Remove(lblEmpCode.Text);
                    }
                }
            }
            ViewState["lstEmpCode"] = empCode;
            lblGrid1Selection.Text = " / Selected : " + empCode.Count;
        }
        catch (Exception e)
        {
            GlobalFunctions.gException = e;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Reapplies saved choices after a rebind. With headerchk "yes", the header box and every row
    /// are checked. Otherwise, only rows whose code is in lstEmpCode are checked, and the rest are
    /// left as bound.
    /// </summary>
    private void restoreSelection()
    {
        try
        {
            CheckBox chkItem = null;
            CheckBox chkItemHeader;
            string check = "";
            Label lblEmpCode = null;
            List<string> empCode = new List<string>();
            if (ViewState["lstEmpCode"] != null)
            {
                empCode = (List<string>)ViewState["lstEmpCode"];
            }
            if (ViewState["headerchk"] != null)
            {
                check = ViewState["headerchk"].ToString();
            }
            if (check == "yes")
            {
                // Needs GridView1 to have a header row containing chkAll. A null HeaderRow throws
                // and goes to the error page.
                chkItemHeader = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
                chkItemHeader.Checked = true;
                foreach (GridViewRow gv in GridView1.Rows)
                {
                    chkItem = (CheckBox)gv.FindControl("chkItem");
                    chkItem.Checked = true;
                }
            }
            else
            {
                foreach (GridViewRow gv in GridView1.Rows)
                {
                    lblEmpCode = (Label)gv.FindControl("lblEmpCode");
                    chkItem = (CheckBox)gv.FindControl("chkItem");
                    if (empCode.Contains(lblEmpCode.Text))
                    {
                        chkItem.Checked = true;
                    }
                }
            }
        }
        catch (Exception e)
        {
            GlobalFunctions.gException = e;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {

    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Checking the header box re-runs the query with the current filter and status. It stores
    /// every returned Emp_Code, across all pages, in lstEmpCode and sets headerchk to "yes" so
    /// saveSelection leaves the list alone. Unchecking sets headerchk to "no" and empties the list
    /// only when hdnISChild is "no".
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            CheckBox chkItemHeader = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
            if (chkItemHeader.Checked == true)
            {
                List<string> empCode = new List<string>();
                ViewState["headerchk"] = "yes";

                objHpcomp = new BridaFen.HomePageComp();
                objHpcomp.getAreaWiseAllowRestEmp(ref SqlDataSource1, GetFilterCondition(), Convert.ToString(hdnEmpStatus.Value));
                DataTable dt2 = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
                foreach (DataRow row in dt2.Rows)
                {
                    // Codes are stored as strings to match the label text that saveSelection and
                    // restoreSelection compare against.
                    empCode.Add(row["Emp_Code"].ToString());
                }
                ViewState["lstEmpCode"] = empCode;
                lblGrid1Selection.Text = " / Selected : " + empCode.Count;
            }
            else
            {
                ViewState["headerchk"] = "no";
                if (hdnISChild.Value == "no")
                {
                    List<string> empCode = new List<string>();
                    ViewState["lstEmpCode"] = empCode;
                    lblGrid1Selection.Text = " / Selected : " + empCode.Count;
                }
            }
        }
        catch (Exception e1)
        {
            GlobalFunctions.gException = e1;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        // Rows.Count includes the spacer rows from fillGrid1, so any employee at all makes it
        // non-zero.
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg2.Text = "";
        }
    }
    
    /// <summary>
    /// "Add New" opens the selection tabs with both tabs cleared. Any other item is handled by
    /// reading the current caption of the second menu item, so that item toggles the search panel.
    /// Captions are set with a leading space and compared after Trim.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            MultiView1.ActiveViewIndex = 1;
            btnClear_Click(null, null);
            btnClearEmpSel_Click(null,null);
            // With both tabs cleared, the condition holds only the database-type clause, if any.
            hdnFilterCond1.Value = GetFilterCondition();
        }
        else if (Menu1.Items[1].Text.Trim() == "Filter Data")
        {
            MultiView2.ActiveViewIndex = 0;
            Menu1.Items[1].Text = " Hide Filter";
            fillGrid1();            
        }
        else if (Menu1.Items[1].Text.Trim() == "Hide Filter")
        {
            MultiView2.ActiveViewIndex = -1;
            Menu1.Items[1].Text = " Filter Data";
            // Hiding the panel also clears the search text, so the list rebinds unfiltered.
            txtSearch.Text = "";
            fillGrid1();
        }
    }

    /// <summary>
    /// Leaves two visible columns, name and code. Each odd-indexed row is a spacer from fillGrid1,
    /// and it becomes a nested Allow/Deny table built from the row above. GridView2.Rows already
    /// contains that row while binding proceeds in order.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;
        if (e.Row.RowType == DataControlRowType.Header)
        {

            // The search list is filled once from the raw header captions, before they are renamed
            // below, and the items persist in the dropdown's view state. Each match is inserted at
            // position 0, so the later column comes first: emp_name then emp_t_code yields
            // Employee Code, Employee Name.
            if (cboFields.Items.Count == 0)
            {
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "emp_name":
                            cboFields.Items.Insert(0, "Employee Name");
                            cboFields.Items[0].Value = "emp_name";
                            break;
                        case "emp_t_code":
                            cboFields.Items.Insert(0 , "Employee Code");
                            cboFields.Items[0].Value = "emp_t_code";
                            break;

                    }
                }
            }
            // Cells 0 and 3 to 16 are hidden in header and data rows alike, so both show the same
            // two columns.
            e.Row.Cells[0].Visible = false;

            e.Row.Cells[1].Text = "Employee Name";
            e.Row.Cells[1].Width = new Unit(235, UnitType.Pixel);

            e.Row.Cells[2].Text = "Employee Code";
            e.Row.Cells[2].Width = new Unit(450, UnitType.Pixel);

            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[14].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[cRestrictCAT].Visible = false;

        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.BackColor = System.Drawing.Color.FromName("#FFFFCC");
            e.Row.ForeColor = System.Drawing.Color.Black;
            // Odd RowIndex values are the spacer rows, since fillGrid1 follows each employee row
            // with one.
            if (e.Row.RowIndex % 2 != 0)
            {
                e.Row.BackColor = System.Drawing.Color.White;

                TableCell myRow = e.Row.Cells[1];
               
                // Each line of the nested table pairs one allowed and one denied value from the
                // row above, read by the cAllow and cRestrict positions. Alternate lines get a
                // light background.
                myRow.Text = "<table width='100%' style='border-collapse: collapse; border: 1px solid #e9e9e9;'><tr style='height:28px'><td width='10%' style='border: 1px solid #e9e9e9;'></td><td width='40%' style='border: 1px solid #e9e9e9;'><b>Allow</b></td><td width='40%' style='border: 1px solid #e9e9e9;'><b>Deny</b></td></tr>" +

                    "<tr style='height:28px; background-color:#F9F9F9'><td><b>Grade :</b> </td> <td style='border: 1px solid #e9e9e9;'>" + GridView2.Rows[e.Row.RowIndex - 1].Cells[cAllowGR].Text + "</td><td style='border: 1px solid #e9e9e9;'>" + GridView2.Rows[e.Row.RowIndex - 1].Cells[cRestrictGR].Text + "</td></tr>" +

                    "<tr style='height:28px'> <td style='border: 1px solid #e9e9e9;'><b>Branch :</b></td> <td style='border: 1px solid #e9e9e9;'>" + GridView2.Rows[e.Row.RowIndex - 1].Cells[cAllowBR].Text + "</td><td style='border: 1px solid #e9e9e9;'>" + GridView2.Rows[e.Row.RowIndex - 1].Cells[cRestrictBR].Text + "</td></tr>" +

                    "<tr style='height:28px; background-color:#F9F9F9'><td style='border: 1px solid #e9e9e9;'> <b>Dept. :</b></td><td style='border: 1px solid #e9e9e9;'> " + GridView2.Rows[e.Row.RowIndex - 1].Cells[cAllowDEPT].Text + "</td><td style='border: 1px solid #e9e9e9;'>" + GridView2.Rows[e.Row.RowIndex - 1].Cells[cRestrictDEPT].Text + "</td></tr>" +

                    "<tr style='height:28px'><td style='border: 1px solid #e9e9e9;'> <b>Division :</b></td><td style='border: 1px solid #e9e9e9;'> " + GridView2.Rows[e.Row.RowIndex - 1].Cells[cAllowDIV].Text + "</td><td style='border: 1px solid #e9e9e9;'>" + GridView2.Rows[e.Row.RowIndex - 1].Cells[cRestrictDIV].Text + "</td></tr>" +

                    "<tr style='height:28px; background-color:#F9F9F9'><td style='border: 1px solid #e9e9e9;'> <b>Group :</b></td><td style='border: 1px solid #e9e9e9;'> " + GridView2.Rows[e.Row.RowIndex - 1].Cells[cAllowGRP].Text + "</td><td style='border: 1px solid #e9e9e9;'>" + GridView2.Rows[e.Row.RowIndex - 1].Cells[cRestrictGRP].Text + "</td></tr>" +

                    "<tr style='height:28px'><td style='border: 1px solid #e9e9e9;'> <b>Unit :</b></td><td style='border: 1px solid #e9e9e9;'> " + GridView2.Rows[e.Row.RowIndex - 1].Cells[cAllowUNIT].Text + "</td><td style='border: 1px solid #e9e9e9;'>" + GridView2.Rows[e.Row.RowIndex - 1].Cells[cRestrictUNIT].Text + "</td></tr>" +

                    "<tr style='height:28px; background-color:#F9F9F9'><td style='border: 1px solid #e9e9e9;'> <b>Category :</b></td><td> " + GridView2.Rows[e.Row.RowIndex - 1].Cells[cAllowCAT].Text + "</td><td style='border: 1px solid #e9e9e9;'>" + GridView2.Rows[e.Row.RowIndex - 1].Cells[cRestrictCAT].Text + "</td></tr></table>";

               
                // The nested table spans both visible columns, so the code cell is hidden to keep
                // the row width.
                e.Row.Cells[1].ColumnSpan = 2;
                e.Row.Cells[2].Visible = false;
            }
            else
            {
                // Employee rows keep a fixed 22-pixel height; spacer rows grow to fit their table.
                e.Row.Height = new Unit(22, UnitType.Pixel);
            }                     

            e.Row.Cells[0].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[14].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[cRestrictCAT].Visible = false;
        }
        
        if (e.Row.RowType == DataControlRowType.Pager)
        {
            // The pager cell spans the two visible columns.
            e.Row.Cells[0].ColumnSpan = 2;
        }
    }

    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
    }

    protected void GridView2_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // GridView2 is bound from a DataTable, so paging has to set the index and rebuild the
        // table here.
        GridView2.PageIndex = e.NewPageIndex;
        fillGrid1();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the list and refreshes it so newly saved settings appear.
        MultiView1.ActiveViewIndex = 0;
        fillGrid1();
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the field clears the search text, so the list rebinds without a filter.
        txtSearch.Text = "";
        fillGrid1();
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        // Rebinds with the current field and text as the filter.
        fillGrid1();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        // Same rebind as a text change, for the search button.
        fillGrid1();
    }

    protected void btnCancelSel_Click(object sender, EventArgs e)
    {
        // Leaves the selection tabs for the list and refreshes it; the selections stay in their
        // controls.
        MultiView1.ActiveViewIndex = 0;
        fillGrid1();
    }

    protected void TabContainer1_ActiveTabChanged(object sender, EventArgs e)
    {

    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // ResetEmpFilter receives HdnEmp and lEmp. Afterwards the condition is rebuilt into
        // hdnFilterCond, and hdnEmpStatus takes the new status that fillgrid and
        // chkAll_CheckedChanged pass to the query.
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    #endregion "Events"

}
