/*
 * Lets an administrator pick a module and a set of employee or user filters, then shows a grid
 * with one checkbox column per menu of that module and saves each checked row's menu string for
 * that employee. The filter pickers post comma lists into hidden fields, and their ValueChanged
 * handlers copy them into labels. GetFilterCondition turns those labels into an SQL AND fragment,
 * which fillGrid, the encoded report-view token and the bulk removal all use. fillGrid loads the
 * menus and employees, builds a table whose columns are menus, and keeps the menu table in
 * dtMenu2. RowDataBound, getColIndex and DataBound then read dtMenu2 during the same binding to
 * add checkboxes, hidden id boxes and a grouped header row. On save, each checked row is written
 * through HomePageComp, and the menus added or removed, compared with the employee data kept in
 * view state, are written to the user web log.
 */
#region Namespaces
using System;
using System.Text;
using System.Data;
using System.Web.UI;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
#endregion

public partial class ADM_EditUserMenu : System.Web.UI.Page
{
    /// <summary>
    /// Shared builder for GetFilterCondition, which replaces it with a new instance on each call,
    /// so no text carries over between calls.
    /// </summary>
    StringBuilder sb;
    /// <summary>
    /// Created anew by each handler that talks to the data layer; CompareMenuIds reuses the
    /// instance that btnSave_Click set up during the same save.
    /// </summary>
    BridaFen.HomePageComp objHpcomp = null;
    /// <summary>
    /// Second copy of the module's menu list, filled only by fillGrid, with duplicate leaf titles
    /// rewritten to "title-parent" so that they match the grid's column headers. RowDataBound,
    /// getColIndex and GridView1_DataBound look rows up in it by title, so they depend on fillGrid
    /// having run earlier in the same request. Each reader changes DefaultView.RowFilter, so each
    /// one sets its own filter before reading.
    /// </summary>
    DataTable dtMenu2 = null;
    BridaFen.EmpInfo objEmpInfo = null;

    /// <summary>
    /// These values match the literal cell indexes used in GridView1_RowDataBound: cells 3 and 4
    /// are hidden, cells 5 and 6 show code and name, and the menu columns start at 7.
    /// </summary>
    const int clblEmpCode = 2;
    const int cMenu_ID = 3;
    const int cEmp_Code = 4;
    const int cEmp_t_Code = 5;
    const int cEmp_name = 6;

    /// <summary>
    /// Setup runs only on the first request, while message labels and the active tab are reset on
    /// every request; postback events such as btnApply_Click run after this and set the tab again.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The page title comes from the "mnusr" query value, with an empty string used when
            // that value is absent.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            // The role check runs before any module or employee data is loaded.
            General.ValidateRoleEmp("2,3");
            // Putting "hr" into hdnCallFrm makes GetFilterCondition append the AllowALL and
            // RestrictALL session clauses.
            if (General.ApplyGRBR_Restriction())
            {
                this.hdnCallFrm.Value = "hr";
            }
            GridView1.PageSize = General.GridPageSize;

            // A non-empty "for" query value switches the page into the users mode: its decoded
            // value becomes the restriction target, and the user filter replaces the employee
            // master filter.
            if (Convert.ToString(Request["for"] ?? "").Trim() != String.Empty)
            {
                //decode data for emp/user -- aim at parent page
                this.hdnRestrictionFor.Value = General.DecodeData(Convert.ToString(Request["for"] ?? ""));
                pnlUsersFilter.Visible = true;
                pnlEmpWiseMAsterFilter.Visible = false;
                // The copy button is hidden in this mode only; in "hr" mode its visibility is left
                // to the markup and to ddlRestrictionType.
                btnCopyPageRestriction.Visible = false;
            }
            else
            {
                pnlUsersFilter.Visible = false;
                pnlEmpWiseMAsterFilter.Visible = true;
                // With no "for" value the target is "hr", so the "adminuser" branches below and in
                // the other handlers stay off.
                this.hdnRestrictionFor.Value = "hr";
            }

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != String.Empty)
            {
                // Kept as a ready query fragment so btnCopyPageRestriction_Click can append it to
                // the redirect URL.
                this.hdnBackPageMnu.Value = "mnusr="+Convert.ToString(Request["mnusr"] ?? "");
            }

            DataTable dtModule = new DataTable();
            objHpcomp = new BridaFen.HomePageComp();
            // CallFromAdminUser is set before getModuleNames, so the module list is loaded for the
            // admin-user mode when that mode is active.
            if (this.hdnRestrictionFor.Value == "adminuser")
            {
                objHpcomp.CallFromAdminUser = 1;
            }
            dtModule = objHpcomp.getModuleNames();
            // The database type is kept in a hidden field because getColIndex chooses between
            // "menu_id is null" and "menu_id =''" when the value is "3".
            hdndbtype.Value = objHpcomp.dbType.ToString();
            if (dtModule != null)
            {
                // Both drop-downs are bound to the same table in the same order, so
                // drpMenuList_SelectedIndexChanged can keep them in step by index; the first
                // returns TopMenuId and the second returns SrId.
                drpMenuList.DataSource = dtModule;
                drpMenuList.DataTextField = "menu_title";
                drpMenuList.DataValueField = "TopMenuId";
                drpMenuList.DataBind();
                drpMenuList1.DataSource = dtModule;
                drpMenuList1.DataTextField = "menu_title";
                drpMenuList1.DataValueField = "SrId";
                drpMenuList1.DataBind();
            }

            TabContainer1.ActiveTabIndex = 0;
            // Builds the report token for the module that is selected by default right after
            // binding.
            setReportViewFilter();

            //Rerstore Emp/Status Filter
            this.rdoEmp.Items[1].Selected = true;
            // The second radio item is selected and status "1" is stored; btnClear_Click restores
            // the same pair by setting the value "1".
            this.hdnEmpStatus.Value = "1";

        }

        // All message labels are cleared on every request, so btnApply_Click sees an empty
        // lblErrMsg unless something later in the same request sets it.
        lblMsg.Text = "";
        lblMsg1.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg1.Text = "";
        lblErrMsg2.Text = "";
        TabContainer1.ActiveTabIndex = 0;
    }
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // Theme can only be assigned during PreInit, which is why it is set here and not in
        // Page_Load.
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Clears every filter list, both in the hidden fields and in the labels, and empties the
    /// stored condition. The report token is then rebuilt without a filter clause.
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
        setReportViewFilter();

        //users
        this.lUser.Text = "";
        this.hdnUser.Value = "";

        //Rerstore Emp/Status Filter
        this.rdoEmp.SelectedValue = "1";
        // The stored status is taken back from the radio list after it has been reset, so the two
        // stay equal.
        this.hdnEmpStatus.Value = this.rdoEmp.SelectedValue;
    }

    #region functions
    /// <summary>
    /// Builds one " and column in (...)" clause for each non-empty filter label, in a fixed order.
    /// Grade, branch and department are quoted as text; division, group, category, unit and
    /// employee are parsed as numbers. For example, grade "A,B" and division "3,x,5" give " and
    /// empinfo.gr_code in ('A','B') and empinfo.divisionid in (3,5)". When every label is empty and
    /// no extra clause applies, the result is "".
    /// </summary>
    string GetFilterCondition()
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
            sb.Append(BuiltNumericString(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltNumericString(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltNumericString(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltNumericString(lUnit.Text));
            sb.Append(")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltNumericString(lEmp.Text));
            sb.Append(")");
        }

        // The session clauses are appended as stored, each one preceded by AND, and only when both
        // are present; if either is missing, neither is added.
        if (this.hdnCallFrm.Value == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append((Convert.ToString(Session["AllowALL"])));
                sb.Append(" AND ");
                sb.Append((Convert.ToString(Session["RestrictALL"])));
            }
        }

        // The user clause applies only in the admin-user mode and refers to the users table rather
        // than empinfo.
        if (this.hdnRestrictionFor.Value == "adminuser" && lUser.Text!="")
        {
            sb.Append(" and users.User_Code in (");
            sb.Append(BuiltNumericString(lUser.Text));
            sb.Append(")");
        }

        return sb.ToString();
    }
    /// <summary>
    /// Splits on commas, drops empty entries, and wraps each entry in single quotes, doubling any
    /// quote inside it. For example, "O'Neil,,X" gives "'O''Neil','X'". Entries are not trimmed, so
    /// spaces stay inside the quotes.
    /// </summary>
    string BuiltSqlString(string mStr)
    {
        string Ret = "";
        string[] arrSplitStr;
        arrSplitStr = mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string mSplitStr in arrSplitStr)
        {
            Ret = Ret + "'" + mSplitStr.Replace("'", "''") + "',";
        }
        // Removes the one trailing comma left by the loop; empty input, or input made only of
        // commas, returns "".
        if (Ret != "")
        {
            if (Ret.Substring(Ret.Length - 1, 1) == ",")
            {
                Ret = Ret.Substring(0, Ret.Length - 1);
            }
        }

        return Ret;

    }
    /// <summary>
    /// Keeps only the entries that parse as a long after trimming, and writes each one back from
    /// its parsed value. For example, " 12, ab,007" gives "12,7", and input with no valid numbers
    /// gives "".
    /// </summary>
    string BuiltNumericString(string mStr)
    {
        string Ret = "";
        long nValue;
        string[] arrSplitStr = mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string mSplitStr in arrSplitStr)
        {
            if (long.TryParse(mSplitStr.Trim(), out nValue))
            {
                Ret = Ret + nValue + ",";
            }
        }
        if (Ret != "")
        {
            Ret = Ret.Substring(0, Ret.Length - 1);
        }

        return Ret;
    }
    #endregion functions

    #region hidden field value change
    /// <summary>
    /// Copies the posted grade list into its label and clears the employee label, because a new
    /// grade choice drops any single-employee selection. One trailing and one leading comma are
    /// then stripped, so ",A,B," becomes "A,B".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                // If the list held only a comma, the label is now empty and the handler returns
                // without recomputing the condition or the token.
                if (lGrade.Text == "")
                {
                    return;
                }
            }
            // The earlier return guarantees at least one character here, so Substring cannot fail.
            if (lGrade.Text.Substring(0, 1) == ",")
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
        }
        // The grade handler recomputes the stored condition even when its label is empty, so
        // clearing grades drops the grade clause at once.
        hdnFilterCond.Value = GetFilterCondition();
        setReportViewFilter();
    }
    /// <summary>
    /// Branch version of the grade handler, with one difference: the stored condition is recomputed
    /// only when the label is non-empty. The report token is refreshed in both cases.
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
                if (lBranch.Text == "")
                {
                    return;
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            hdnFilterCond.Value = GetFilterCondition();
        }
        setReportViewFilter();
    }
    /// <summary>
    /// Same trimming and employee reset as the branch handler, applied to the department list.
    /// </summary>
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
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            hdnFilterCond.Value = GetFilterCondition();
        }
        setReportViewFilter();
    }
    /// <summary>
    /// Same pattern for divisions, whose values are later parsed as numbers by BuiltNumericString.
    /// </summary>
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
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            hdnFilterCond.Value = GetFilterCondition();
        }
        setReportViewFilter();
    }
    /// <summary>
    /// Same pattern for units, which are also numeric in the condition.
    /// </summary>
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
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            hdnFilterCond.Value = GetFilterCondition();
        }
        setReportViewFilter();
    }
    /// <summary>
    /// Same pattern for categories, which are also numeric in the condition.
    /// </summary>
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
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            hdnFilterCond.Value = GetFilterCondition();
        }
        setReportViewFilter();
    }
    /// <summary>
    /// Same pattern for groups, which are also numeric in the condition.
    /// </summary>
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
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            hdnFilterCond.Value = GetFilterCondition();
        }
        setReportViewFilter();
    }
    /// <summary>
    /// The employee list does not clear any other filter. Before the label is copied, the shared
    /// helper receives the employee field, the status radio list and the status field by reference.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp,ref rdoEmp,ref hdnEmpStatus,true);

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
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
        }

       
        // The condition is recomputed even when the employee label is empty, so clearing the
        // employee list removes its clause.
        hdnFilterCond.Value = GetFilterCondition();
        setReportViewFilter();
    }

    /// <summary>
    /// The token is cleared first, so it stays empty when no module is selected. Otherwise it
    /// encodes "$topmenuid$&lt;id&gt;$modulename$&lt;title&gt;", then "$filter$&lt;condition&gt;"
    /// only when a condition exists, then "$user$&lt;target&gt;". For example, id 12, title
    /// Payroll, no filters and target hr give "$topmenuid$12$modulename$Payroll$user$hr" before
    /// encoding.
    /// </summary>
    void setReportViewFilter()
    {
         this.hdnReportViewFilter.Value = String.Empty;
        if (drpMenuList.SelectedValue != String.Empty)
        {
            this.hdnReportViewFilter.Value = General.EncodeData("$topmenuid$" + drpMenuList.SelectedValue +
                "$modulename$" + drpMenuList.SelectedItem.Text +
                (GetFilterCondition().Trim() != String.Empty ? "$filter$" + GetFilterCondition() : "") + "$user$" + this.hdnRestrictionFor.Value);
        }
    }
    #endregion

    #region Apply Button click
    /// <summary>
    /// grid create and emp details databound
    /// </summary>
    void fillGrid()
    {
        // Loads the selected module's menus and the filtered employees, then builds the table
        // behind GridView1. The first four columns hold the employee's menu string, code, display
        // code and name, followed by one column per menu and a final "Select all" column.
        try
        {
            // A fresh component is flagged for admin-user mode before any list is loaded, as in
            // Page_Load.
            objHpcomp = new BridaFen.HomePageComp();
            if (this.hdnRestrictionFor.Value == "adminuser")
            {
                objHpcomp.CallFromAdminUser = 1;
            }

            objHpcomp.EssKey = Convert.ToString(Session["ModuleKey"]);
            // These calls configure the two data sources, which are then read through Select just
            // below.
            objHpcomp.GetMenuList(ref SqlDataSource1, drpMenuList.SelectedValue);
            objHpcomp.GetMenuEmployee(ref SqlDataSource2, GetFilterCondition(), Convert.ToString(this.hdnEmpStatus.Value ?? ""));

            // The menu source is selected twice to get two separate tables: dtMenu is filtered
            // while the columns are built, and dtMenu2 gets renamed titles and is kept for the
            // binding handlers.
            DataTable dtMenu = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            dtMenu2 = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            DataTable dtEmployee = ((DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty)).ToTable();
            DataTable dtMenuNew = new DataTable();

            if (dtEmployee != null)
            {
                // More than 200 employees stops the build with an info message, before any column
                // is added or the grid is rebound.
                if (dtEmployee.Rows.Count > 200)
                {
                    Message.ShowInfo_UP(this, "* Too many records, cannot display. Please use filters.", "Info");
                    return;
                }
            }

            String yHdr = "";
            string sTopMenu_Title;
            string TopMenuId;
            TopMenuId = "";
            if (dtMenu != null)
            {
                string SrId;

                // A module without menus shows an error and returns before the table is built.
                if (dtMenu.Rows.Count == 0)
                {
                    lblMsg.Text = "";
                    Message.ShowError_UP(this, "* No menus available for this module.", "Error");
                    return;
                }
                // DataTable column names must be unique, which is why duplicate leaf titles are
                // renamed below before they are added as columns.
                dtMenuNew.Columns.Add("Menu_ID");
                dtMenuNew.Columns.Add("Emp_Code");
                dtMenuNew.Columns.Add("Emp_t_Code");
                dtMenuNew.Columns.Add("Emp_Name");

                yHdr = "";
                TopMenuId = "";
                sTopMenu_Title = "";
                SrId = "";
                for (int i = 0; i < dtMenu.Rows.Count; i++)
                {
                    yHdr = "";
                    TopMenuId = "";
                    sTopMenu_Title = "";
                    SrId = "";
                    // A row with an empty menu_id is a leaf page whose sub_menu_id names its
                    // parent's menu_id. A row that has a menu_id is a parent, which RowDataBound
                    // hides.
                    if (Convert.ToString(dtMenu.Rows[i]["menu_id"]) == "")
                    {
                        yHdr = Convert.ToString(dtMenu.Rows[i]["menu_title"]);
                        TopMenuId = Convert.ToString(dtMenu.Rows[i]["sub_menu_id"]);
                        SrId = Convert.ToString(dtMenu.Rows[i]["SrId"]);
                        dtMenu.DefaultView.RowFilter = "menu_title='" + yHdr + "'";
                        // When another row shares this leaf's title, the parent's title is
                        // appended. For example, two leaves titled "Reports" under parents titled
                        // "Leave" and "Pay" become "Reports-Leave" and "Reports-Pay".
                        if (dtMenu.DefaultView.Count > 1)
                        {
                            dtMenu.DefaultView.RowFilter = "";
                            dtMenu.DefaultView.RowFilter = "menu_id='" + TopMenuId + "'";
                            if (dtMenu.DefaultView.Count > 0)
                            {
                                sTopMenu_Title = Convert.ToString(dtMenu.DefaultView[0]["menu_title"]);
                                dtMenuNew.Columns.Add(yHdr + "-" + sTopMenu_Title);
                            }
                            // The row with the same SrId in dtMenu2 gets the same combined title,
                            // so later lookups by header text find it.
                            dtMenu2.DefaultView.RowFilter = "SrId=" + SrId;
                            if (dtMenu2.DefaultView.Count > 0)
                            {
                                dtMenu2.DefaultView[0]["menu_title"] = yHdr + "-" + sTopMenu_Title;
                            }
                            // Both filters are cleared so that the next iteration, and the
                            // handlers that run later, see every row.
                            dtMenu.DefaultView.RowFilter = "";
                            dtMenu2.DefaultView.RowFilter = "";
                        }
                        else
                        {
                            dtMenuNew.Columns.Add(yHdr);
                        }
                    }
                    else
                    {
                        dtMenuNew.Columns.Add(Convert.ToString(dtMenu.Rows[i]["menu_title"]));
                    }
                }
                dtMenuNew.Columns.Add("Select all");
            }

            DataRow drNew;

            // Each employee becomes one row. Only the first four columns are filled; the menu
            // cells stay empty and get checkboxes when the row is bound.
            if (dtEmployee != null)
            {
                foreach (DataRow dr in dtEmployee.Rows)
                {
                    drNew = dtMenuNew.NewRow();

                    drNew[0] = dr["MenuIds"].ToString();
                    drNew[1] = dr["emp_code"].ToString();
                    drNew[2] = dr["emp_t_code"].ToString();
                    drNew[3] = dr["emp_name"].ToString();

                    dtMenuNew.Rows.Add(drNew);
                }
            }

            int tblWidth;

            // The grid width is 310 pixels plus 60 per menu row, so 10 menus give 910 pixels.
            tblWidth = 310;
            tblWidth += (dtMenu.Rows.Count * 60);
            GridView1.Width = new Unit(tblWidth, UnitType.Pixel);
            GridView1.DataSource = dtMenuNew;
            GridView1.DataBind();
            // The employee table, including each employee's current MenuIds, is kept in view state
            // so that CompareMenuIds can diff against it on save.
            ViewState["dtEmpWithRes"] = dtEmployee;
        }
        catch (Exception ex)
        {
            // The exception is stored in the shared gException field and the request is redirected
            // without ending the response.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Shows the module chosen in drpMenuList1, keeps its SrId in hdnModuleId, and then builds the
    /// grid.
    /// </summary>
    protected void btnApply_Click(object sender, EventArgs e)
    {
        try
        {
            lblDispModuleName.Text = drpMenuList1.SelectedItem.Text;
            hdnModuleId.Value = drpMenuList1.SelectedValue;
            fillGrid();
            if (lblErrMsg.Text == "")
            {
                // GridView1.Rows holds only the rows of the current page, so with paging on, this
                // shows the size of that page.
                lblMsg.Text = "Total employees : " + GridView1.Rows.Count;
            }
            else
            {
                lblMsg.Text = "";
            }
            // With rows present the page moves to the grid tab; otherwise it stays on the filter
            // tab and shows an info message unless lblErrMsg1 is set.
            if (GridView1.Rows.Count > 0)
            {
                TabContainer1.ActiveTabIndex = 1;
                lblMsg1.Text = "";
            }
            else
            {
                TabContainer1.ActiveTabIndex = 0;
                if (lblErrMsg1.Text == "")
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Builds one row per employee with codes, name and the employee's MenuIDs split on commas,
    /// with empty entries dropped, assigned to the MenuID column.
    /// </summary>
    private DataTable CreateDatatableforLog(DataTable dtEmployee)
    {
        DataTable sd = new DataTable();
        DataRow dr = null;
        sd.Columns.Clear();
        sd.Columns.Add("EmpCode");
        sd.Columns.Add("EmptCode");
        sd.Columns.Add("Empname");
        sd.Columns.Add("MenuID");

        string empname = "";
        string empcode = "";
        string emptcode = "";
        string[] spl;

        for (int i = 0; i < dtEmployee.Rows.Count; i++)
        {
            empname = Convert.ToString(dtEmployee.Rows[i]["Emp_Name"]);
            empcode = Convert.ToString(dtEmployee.Rows[i]["Emp_Code"]);
            emptcode = Convert.ToString(dtEmployee.Rows[i]["Emp_t_Code"]);
            spl = Convert.ToString(dtEmployee.Rows[i]["MenuIDs"]).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            dr = sd.NewRow();
            dr["EmpCode"] = empcode;
            dr["EmptCode"] = emptcode;
            dr["Empname"] = empname;
            dr["MenuID"] = spl;
            sd.Rows.Add(dr);
        }
        return sd;
    }

    #endregion

    #region Gridview Data Bind

    /// <summary>
    /// Shapes the header and data rows that GridView1 generates from the table built in fillGrid.
    /// It reads dtMenu2 by title, so it must run during a bind that fillGrid started in the same
    /// request.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                for (int n = 0; n < e.Row.Cells.Count; n++)
                {

                    // Header text is the raw column name, so "emp_t_code" and "emp_name" are
                    // renamed; "&nbsp;" headers collapse to zero width, and every other header
                    // starts at 60 pixels.
                    switch (e.Row.Cells[n].Text.ToLower())
                    {
                        case "emp_t_code":
                            e.Row.Cells[n].Text = "Employee Code";
                            e.Row.Cells[n].Width = new Unit(100, UnitType.Pixel);
                            break;
                        case "emp_name":
                            e.Row.Cells[n].Text = "Employee Name";
                            e.Row.Cells[n].Width = new Unit(200, UnitType.Pixel);
                            break;
                        case "&nbsp;":
                            e.Row.Cells[n].Width = new Unit(0, UnitType.Pixel);
                            break;
                        default:
                            e.Row.Cells[n].Width = new Unit(60, UnitType.Pixel);
                            break;
                    }
                }
                e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[1].Width = new Unit(0, UnitType.Pixel);
                e.Row.Cells[2].Visible = true;

                // Cells 3 and 4 hold the menu string and employee code and are hidden; the data
                // rows hide the same cells.
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[4].Visible = false;

                // Menu columns start at cell 7. Each gets three hidden text boxes and a column
                // checkbox, and the last cell's checkbox calls the select-all script instead of a
                // column index.
                for (int n = 7; n < e.Row.Cells.Count; n++)
                {
                    TextBox txtMenuTitle = new TextBox();
                    Label lblTitle = new Label();
                    TextBox txtId = new TextBox();
                    TextBox txtSubId = new TextBox();

                    CheckBox cSelAll = new CheckBox();
                    if (n == e.Row.Cells.Count - 1)
                    {
                        cSelAll.Attributes.Add("onclick", "chkalColALL(this,'selectall')");
                    }
                    else
                    {
                        cSelAll.Attributes.Add("onclick", "chkalColALL(this,'" + getColIndex(GridView1, e.Row.Cells[n].Text) + "')");
                    }
                    string subId = "";
                    txtMenuTitle.Style.Add("display", "none");
                    txtId.Style.Add("display", "none");
                    txtSubId.Style.Add("display", "none");
                    lblTitle.Text = e.Row.Cells[n].Text + "<br/>";


                    HtmlTable maintbl = new HtmlTable();
                    maintbl.Attributes.Add("class", "nestedtbl");
                    maintbl.Width = "100%";

                    HtmlTableCell maintblcell = new HtmlTableCell();
                    maintblcell.Align = "center";
                    maintblcell.VAlign = "bottom";
                    maintblcell.Style.Add("vertical-align", "bottom");
                    maintblcell.Controls.Add(cSelAll);

                    HtmlTableRow maintblrow = new HtmlTableRow();
                    maintblrow.Cells.Add(maintblcell);
                    maintbl.Rows.Add(maintblrow);

                    e.Row.Cells[n].HorizontalAlign = HorizontalAlign.Center;
                    e.Row.Cells[n].VerticalAlign = VerticalAlign.Bottom;
                    e.Row.Cells[n].Controls.Add(txtMenuTitle);
                    e.Row.Cells[n].Controls.Add(lblTitle);
                    e.Row.Cells[n].Controls.Add(txtId);
                    e.Row.Cells[n].Controls.Add(txtSubId);
                    e.Row.Cells[n].Controls.Add(maintbl);

                    // The header text is looked up in dtMenu2. txtMenuTitle gets the column's
                    // SrId, and a parent row, one that has a menu_id, hides the whole header cell.
                    dtMenu2.DefaultView.RowFilter = "menu_title ='" + e.Row.Cells[n].Text + "'";
                    if (dtMenu2.DefaultView.Count > 0)
                    {
                        txtMenuTitle.Text = Convert.ToString(dtMenu2.DefaultView[0].Row["SrId"]);
                        subId = Convert.ToString(dtMenu2.DefaultView[0]["sub_menu_id"]);
                        if (Convert.ToString(dtMenu2.DefaultView[0]["menu_id"]) != "")
                        {
                            e.Row.Cells[n].Visible = false;
                        }
                        else
                        {
                            dtMenu2.DefaultView.RowFilter = "";
                            // For a leaf, txtId gets the parent's SrId and txtSubId gets the SrIds
                            // of its siblings, excluding itself. For example, leaves 10, 11 and 12
                            // under a parent with SrId 3 give column 11 the values "3" and
                            // "10,12".
                            dtMenu2.DefaultView.RowFilter = "menu_id='" + subId + "'";
                            if (dtMenu2.DefaultView.Count > 0)
                            {
                                txtId.Text = Convert.ToString(dtMenu2.DefaultView[0]["SrId"]);
                            }

                            dtMenu2.DefaultView.RowFilter = "";
                            dtMenu2.DefaultView.RowFilter = "sub_menu_id='" + subId + "' and SrId<>" + txtMenuTitle.Text;
                            if (dtMenu2.DefaultView.Count > 0)
                            {
                                for (int c = 0; c < dtMenu2.DefaultView.Count; c++)
                                {
                                    if (txtSubId.Text == "")
                                    {
                                        txtSubId.Text = Convert.ToString(dtMenu2.DefaultView[c]["SrId"]);
                                    }
                                    else
                                    {
                                        txtSubId.Text = txtSubId.Text + "," + Convert.ToString(dtMenu2.DefaultView[c]["SrId"]);
                                    }
                                }
                            }
                        }
                    }

                    // This width replaces the 60 pixels set in the first loop for every menu
                    // column.
                    e.Row.Cells[n].Width = new Unit(180, UnitType.Pixel);

                }
                e.Row.Cells[e.Row.Cells.Count - 1].Wrap = false;
            }
            // For data rows, one checkbox is added to each menu cell by walking the header cells
            // from index 7, so the header row must already exist.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[1].Width = new Unit(0, UnitType.Pixel);

                e.Row.Cells[5].Wrap = false;
                e.Row.Cells[6].Wrap = false;
                e.Row.Cells[2].Visible = true;

                e.Row.Cells[3].Visible = false;
                e.Row.Cells[4].Visible = false;

                for (int n = 7; n < GridView1.HeaderRow.Cells.Count; n++)
                {
                    CheckBox cCheckbox = new CheckBox();
                    TextBox lbl = (TextBox)e.Row.Cells[1].FindControl("txtMnuString");
                    cCheckbox.EnableViewState = true;

                    dtMenu2.DefaultView.RowFilter = "menu_title ='" + GridView1.HeaderRow.Cells[n].Text + "'";

                    if (dtMenu2.DefaultView.Count > 0)
                    {
                        // The checkbox starts checked when the row's menu string contains the
                        // first column value of the matching menu row, tested as a substring.
                        if (lbl.Text.Contains(dtMenu2.DefaultView[0].Row[0].ToString()))
                        {
                            cCheckbox.Checked = true;
                        }

                        if (Convert.ToString(dtMenu2.DefaultView[0]["menu_id"]) != "")
                        {
                            e.Row.Cells[n].Visible = false;
                        }
                    }

                    if (n != e.Row.Cells.Count - 1)
                    {
                        // The row number passed to the scripts is the zero-based row index plus
                        // two.
                        cCheckbox.Attributes.Add("onclick", "chkal(this,'" + getColIndex(GridView1, GridView1.HeaderRow.Cells[n].Text) + "','" + (e.Row.RowIndex + 2) + "')");
                    }
                    else
                    {
                        cCheckbox.Attributes.Add("onclick", "chkalALL(this,'" + (e.Row.RowIndex + 2) + "')");
                    }
                    cCheckbox.ToolTip = GridView1.HeaderRow.Cells[n].Text;
                    e.Row.Cells[n].Controls.Add(cCheckbox);
                    e.Row.Cells[n].HorizontalAlign = HorizontalAlign.Center;
                }

                e.Row.Cells[e.Row.Cells.Count - 1].BackColor = System.Drawing.Color.LightYellow;
                // In admin-user mode the display-code cell reads "N.A." and the hover text is the
                // name alone; otherwise it is "code : name".
                if (this.hdnRestrictionFor.Value == "adminuser")
                {
                    e.Row.Cells[5].Text = "N.A.";
                    e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor='#F3F3F3'; mover('" + (e.Row.Cells[6].Text) + "')");
                }
                else
                {
                    e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor='#F3F3F3'; mover('" + e.Row.Cells[5].Text + " : " + e.Row.Cells[6].Text + "')");
                }
                e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor='white'; mout()");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Filters dtMenu2 down to the leaf rows, using "menu_id is null" when the database type is "3"
    /// and an empty string otherwise. It returns the header's position among them plus 5, so the
    /// third leaf gives 7. An unmatched title also gives 5, the same as the first leaf. The filter
    /// is left set, so the other readers reset it before use.
    /// </summary>
    int getColIndex(GridView gv, string hdrname)
    {
        int colNr = 0;
        if (hdndbtype.Value == "3")
        {
            dtMenu2.DefaultView.RowFilter = "menu_id is null";

        }
        else
        {
            dtMenu2.DefaultView.RowFilter = "menu_id =''";
        }
        for (int i = 0; i < dtMenu2.DefaultView.Count; i++)
        {

            if (hdrname == Convert.ToString(dtMenu2.DefaultView[i]["menu_title"]))
            {
                colNr = i;
                break;
            }
        }
        return colNr + 5;
    }

    #endregion

    #region Save Menu
    /// <summary>
    /// Walks every grid row and saves the menu string of each checked row through HomePageComp.
    /// After each successful save it logs the menus that were added or removed. The grid is emptied
    /// at the end whatever the outcome.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objHpcomp = new BridaFen.HomePageComp();
            if (this.hdnRestrictionFor.Value == "adminuser")
            {
                objHpcomp.CallFromAdminUser = 1;
            }
            Boolean save = false;

            // The tab is chosen before saving because Page_Load reset it to the first tab on this
            // postback.
            if (GridView1.Rows.Count > 0)
            {
                TabContainer1.ActiveTabIndex = 1;
            }
            else
            {
                TabContainer1.ActiveTabIndex = 0;
            }

            TextBox txtCode;
            TextBox mnuString;
            CheckBox cCheck;
            string codes = "";

            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            DataTable dtAccessId = new DataTable();
            DataRow dr;
            dtAccessId.Columns.Clear();
            dtAccessId.Columns.Add("EmpCode");
            dtAccessId.Columns.Add("EmptCode");
            dtAccessId.Columns.Add("Empname");
            dtAccessId.Columns.Add("MenuID");
            dtAccessId.Columns.Add("menuName");

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                cCheck = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                mnuString = (TextBox)GridView1.Rows[i].FindControl("txtMnuString");
                txtCode = (TextBox)GridView1.Rows[i].FindControl("lblEmpCode");

                string TCode = "";
                string ECode = "";
                string EName = "";
                int id = 0;

                // Only rows whose chkItem box is checked are saved. If no row is checked, save
                // stays false and the error message is shown.
                if (cCheck.Checked)
                {
                    // Name and display code come from a fresh employee lookup by the row's
                    // employee code, not from the grid cells, and they are used in the log text.
                    objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(txtCode.Text));
                    EName = objEmpInfo.EmpName;
                    TCode = objEmpInfo.EmpTCode;
                    codes = codes + TCode + ",";


                    objHpcomp.EmpCode = Convert.ToInt32(txtCode.Text);
                    objHpcomp.MenuRemark = "";
                    // An empty menu string is saved as "0". Even then the split below yields one
                    // entry, so the comparison still runs.
                    if (Convert.ToString(mnuString.Text ?? "").Trim() == "")
                    {
                        objHpcomp.MenuIds = "0";
                    }
                    else
                    {
                        objHpcomp.MenuIds = Convert.ToString(mnuString.Text ?? "").Trim();
                    }
                    if (objHpcomp.saveusermenu())
                    {
                        save = true;
                    }
                    else
                    {
                        // The first failed save stops the loop, so rows after it are not saved and
                        // the error message is shown.
                        save = false;
                        break;
                    }

                    List<string> nMenuId = Convert.ToString(objHpcomp.MenuIds).Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    if (nMenuId.Count() > 0)
                    {
                        // Logging runs only after a successful save, comparing the saved list with
                        // the list held in view state.
                        DataTable dtLog = CompareMenuIds(Convert.ToInt32(txtCode.Text), nMenuId);
                        if (dtLog != null)
                        {
                            saveSettingsLogForApply(dtLog, EName, TCode);
                        }
                    }
                }
            }
            if (!save)
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
                // Both outcomes unbind the grid, which makes GridView1_DataBound hide Save and
                // Cancel.
                mkGridEmpty();
            }
            else
            {
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                mkGridEmpty();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Diffs the employee's saved menus against the menus stored in view state by fillGrid. The
    /// employee's row is the first one whose emp_code matches, and both lists are split on commas.
    /// Except yields distinct set differences, so old "1,2,3" and new "2,3,4" give added [4] and
    /// removed [1]. Names are fetched for each group tagged "Added" or "Removed"; when the view
    /// state is missing, an empty table is returned.
    /// </summary>
    private DataTable CompareMenuIds(Int32 EmpCode, List<string> NewMenuId)
    {
        List<String> oldMenuIds = new List<String>();
        List<String> newMenuIds12 = NewMenuId;
        string addIds = "";
        string RemoveIds = "";
        string missingIds = "";
        DataTable dtAccess = (DataTable)ViewState["dtEmpWithRes"];
        DataTable dtSt = new DataTable();
        DataRow dr = null;
        if (dtAccess != null)
        {

            dtSt = new DataTable();
            dtSt.Columns.Add("menuname");
            dtSt.Columns.Add("type");
            string menuIds = dtAccess.AsEnumerable().Where(x => Convert.ToInt32(x["emp_code"]) == EmpCode).Select(x => Convert.ToString(x["MenuIds"])).FirstOrDefault();
            if (menuIds != "")
            {
                oldMenuIds = Convert.ToString(menuIds).Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
            List<String> addedIds = newMenuIds12.Except(oldMenuIds).ToList();
            List<String> removeIds = oldMenuIds.Except(newMenuIds12).ToList();

            if (addedIds.Count > 0)
            {
                addIds = Convert.ToString(String.Join(",", addedIds) ?? "");
                if (addIds != "")
                {
                    missingIds = "Added";
                    DataTable dtLog = objHpcomp.GetCompleteMenuListName(addIds, missingIds);

                    if (dtLog.Rows.Count > 0)
                    {
                        // The added names replace the two-column starting table through Copy, and
                        // the removed names are then merged into that result.
                        dtSt = dtLog.Copy();
                    }
                }
            }
            if (removeIds.Count > 0)
            {
                RemoveIds = Convert.ToString(String.Join(",", removeIds) ?? "");
                if (RemoveIds != "")
                {
                    missingIds = "Removed";
                    DataTable dtLog = objHpcomp.GetCompleteMenuListName(RemoveIds, missingIds);
                    if (dtLog.Rows.Count > 0)
                    {
                        dtSt.Merge(dtLog);
                    }
                }
            }
        }
        return dtSt;
    }

    /// <summary>
    /// Writes one user web log entry per row of dtLog. Each entry reads like "Name-T01: Page
    /// Restriction Added for: &lt;menu&gt;", with the text built from the row's type and MenuTitle.
    /// </summary>
    private void saveSettingsLogForApply(DataTable dtLog, string empname, string EmpTcode)
    {
        try
        {
            if (dtLog != null)
            {
                string TopMenuName = String.Empty, ModuleName = String.Empty;
                // The page's top menu and module names are looked up once and reused for every
                // entry.
                General.GetMenuTitleForSettingsLog(General.userMngmt_PageAccessCntrl, ref TopMenuName, ref ModuleName, "");

                string logdesc = "";
                // A single log object is reused for every entry; each property is assigned again
                // before each save.
                WebConnection.UserWebLog objUWLog = new WebConnection.UserWebLog();

                for (int i = 0; i < dtLog.Rows.Count; i++)
                {
                    logdesc = (empname + "-" + EmpTcode + ": Page Restriction " + Convert.ToString(dtLog.Rows[i]["type"]) + " for: " + Convert.ToString(dtLog.Rows[i]["MenuTitle"]));
                    objUWLog.LogDesc = logdesc;
                    objUWLog.TopMenuName = TopMenuName;
                    objUWLog.ModuleName = ModuleName;
                    objUWLog.Emp_code = General.GetCurrentEmp();
                    objUWLog.UserType = 2;// adminUser 
                    objUWLog.LogDate = SpineCommon.GlobalFunctions.getDateTimeNow();
                    objUWLog.ActionId = 2;// update
                    objUWLog.UserIP = Request.UserHostAddress;
                    objUWLog.saveUserWebLog(false);
                }
            }
        }
        catch (Exception)
        {

        }
    }
    /// <summary>
    /// Logs only the rows whose newValue is not null, taking the text, menu and module names from
    /// each row. DataTable.Select returns an empty array rather than null when nothing matches.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] finalrows;
                finalrows = dt.Select("newValue IS NOT NULL");
                if (finalrows != null)
                {
                    WebConnection.UserWebLog objUWLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < finalrows.Length; i++)
                    {
                        objUWLog.LogDesc = Convert.ToString(finalrows[i]["LogDesc"]);
                        objUWLog.TopMenuName = Convert.ToString(finalrows[i]["TopMenuName"]);
                        objUWLog.ModuleName = Convert.ToString(finalrows[i]["ModuleName"]);
                        objUWLog.Emp_code = General.GetCurrentEmp();
                        objUWLog.UserType = 2;// adminUser 
                        objUWLog.LogDate = SpineCommon.GlobalFunctions.getDateTimeNow();
                        // VB Val reads the leading number of the text, so "2" gives 2 and
                        // non-numeric text gives 0.
                        objUWLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(finalrows[i]["ActionId"])));
                        objUWLog.UserIP = Request.UserHostAddress;
                        objUWLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {

        }
    }
    /// <summary>
    /// Binding null leaves zero rows, which makes GridView1_DataBound show its info message and
    /// hide Save and Cancel; then the page returns to the first tab.
    /// </summary>
    private void mkGridEmpty()
    {
        GridView1.DataSource = null;
        GridView1.DataBind();
        TabContainer1.ActiveTabIndex = 0;
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        TabContainer1.ActiveTabIndex = 0;
    }
    #endregion

    #region controll Event
    /// <summary>
    /// With no rows it hides Save and Cancel. Otherwise it builds a second header row above the
    /// column headers that groups the menu columns. The zero-row branch does not read dtMenu2, so
    /// unbinding from btnSave_Click works even when fillGrid did not run in that request.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            btnSave.Visible = false;
            btnCancel.Visible = false;
        }
        else
        {
            lblMsg.Text = "";
            btnSave.Visible = true;
            btnCancel.Visible = true;

            string yHdr = "";
            DataTable dtMenu = new DataTable();
            DataTable dtMenu3 = new DataTable();

            // The copies are taken before dtMenu2's filter is changed below, so their own views
            // start unfiltered.
            dtMenu = dtMenu2.Copy();
            dtMenu3 = dtMenu2.Copy();
            if (dtMenu2 != null)
            {
                dtMenu2.DefaultView.RowFilter = "menu_id<>''";
                GridViewRow TopmenuRow = new GridViewRow(0, 0, DataControlRowType.Header, DataControlRowState.Normal);
                TopmenuRow.Height = new Unit(30, UnitType.Pixel);
                TopmenuRow.BackColor = System.Drawing.Color.FromName("#646464");

                //Adding Name Header
                TableCell AddHeaderName = new TableCell();
                AddHeaderName.Text = "-- Employee Details --";
                AddHeaderName.ForeColor = System.Drawing.Color.FromName("#FFFFFF");
                AddHeaderName.Font.Size = new FontUnit(11, UnitType.Point);
                AddHeaderName.Font.Bold = false;
                AddHeaderName.Wrap = false;
                AddHeaderName.HorizontalAlign = HorizontalAlign.Center;
                // The span of 5 covers the visible leading cells 0, 1, 2, 5 and 6, since cells 3
                // and 4 are hidden.
                AddHeaderName.ColumnSpan = 5;
                TopmenuRow.Cells.Add(AddHeaderName);


                // Each parent row gets a cell titled with its name and spanning its leaf count.
                // For example, a parent with menu_id "7" and three rows whose sub_menu_id is "7"
                // gets a span of 3.
                for (int i = 0; i < dtMenu2.DefaultView.Count; i++)
                {
                    dtMenu.DefaultView.RowFilter = "sub_menu_id='" + Convert.ToString(dtMenu2.DefaultView[i]["menu_id"]) + "'";
                    if (dtMenu.DefaultView.Count > 0)
                    {
                        //adding Header
                        TableCell AddHeader = new TableCell();
                        AddHeader.ForeColor = System.Drawing.Color.FromName("#FFFFFF");
                        AddHeader.Font.Size = new FontUnit(11, UnitType.Point);
                        AddHeader.Font.Bold = false;
                        AddHeader.Wrap = false;
                        AddHeader.HorizontalAlign = HorizontalAlign.Center;
                        AddHeader.ColumnSpan = dtMenu.DefaultView.Count;
                        AddHeader.Text = Convert.ToString(dtMenu2.DefaultView[i]["menu_title"]);
                        TopmenuRow.Cells.Add(AddHeader);
                    }
                    dtMenu.DefaultView.RowFilter = "";
                }


                dtMenu.DefaultView.RowFilter = "";
                DataView dvMenu2 = new DataView(dtMenu2);
                // Distinct parent ids of the leaves are taken from the still-filtered view of
                // dtMenu2, and empty ids are then filtered out.
                dtMenu = dvMenu2.ToTable(true, "sub_menu_id");
                dtMenu.DefaultView.RowFilter = "sub_menu_id<>''";

                //adding TopMenu
                if (dtMenu.DefaultView.Count > 0)
                {
                    int ncount = 0;
                    string sSubMenuId = "";

                    for (int i = 0; i < dtMenu.DefaultView.Count; i++)
                    {
                        dtMenu3.DefaultView.RowFilter = "menu_id='" + Convert.ToString(dtMenu.DefaultView[i]["sub_menu_id"]) + "'";
                        // Leaves whose parent id matches no row get one cell titled with the
                        // selected module. The counter reaches the view count on the last row, so
                        // three such leaves produce one cell spanning 3, inserted at position i +
                        // 1.
                        if (dtMenu3.DefaultView.Count == 0)
                        {
                            dtMenu3.DefaultView.RowFilter = "";
                            dtMenu3.DefaultView.RowFilter = "sub_menu_id='" + Convert.ToString(dtMenu.DefaultView[i]["sub_menu_id"]) + "'";
                            for (int d = 0; d < dtMenu3.DefaultView.Count; d++)
                            {
                                if (sSubMenuId == "")
                                {
                                    sSubMenuId = Convert.ToString(dtMenu3.DefaultView[d]["sub_menu_id"]);
                                }
                                if (sSubMenuId == Convert.ToString(dtMenu3.DefaultView[d]["sub_menu_id"]))
                                {
                                    ncount = ncount + 1;
                                    if (ncount == dtMenu3.DefaultView.Count)
                                    {

                                        TableCell AddHeader = new TableCell();
                                        AddHeader.Text = drpMenuList.SelectedItem.Text;
                                        AddHeader.ForeColor = System.Drawing.Color.FromName("#FFFFFF");
                                        AddHeader.Font.Size = new FontUnit(11, UnitType.Point);
                                        AddHeader.Font.Bold = false;
                                        AddHeader.Wrap = false;
                                        AddHeader.ColumnSpan = ncount;
                                        AddHeader.HorizontalAlign = HorizontalAlign.Center;
                                        TopmenuRow.Cells.AddAt(i + 1, AddHeader);
                                        ncount = 0;
                                        sSubMenuId = "";
                                    }
                                }
                                else
                                {
                                    TableCell AddHeader = new TableCell();
                                    AddHeader.Text = drpMenuList.SelectedItem.Text;
                                    AddHeader.ForeColor = System.Drawing.Color.FromName("#FFFFFF");
                                    AddHeader.Font.Size = new FontUnit(11, UnitType.Point);
                                    AddHeader.Font.Bold = false;
                                    AddHeader.Wrap = false;
                                    AddHeader.ColumnSpan = ncount;
                                    AddHeader.HorizontalAlign = HorizontalAlign.Center;
                                    TopmenuRow.Cells.AddAt(i + 1, AddHeader);
                                    ncount = 0;
                                    sSubMenuId = "";
                                }
                            }
                        }
                    }

                }

                //Adding All 
                TableCell AddHeader1 = new TableCell();
                // The last group cell sits above the "Select all" column.
                AddHeader1.Text = "All";
                AddHeader1.ForeColor = System.Drawing.Color.FromName("#FFFFFF");
                AddHeader1.Font.Size = new FontUnit(11, UnitType.Point);
                AddHeader1.Font.Bold = false;
                AddHeader1.Wrap = false;
                AddHeader1.HorizontalAlign = HorizontalAlign.Center;
                TopmenuRow.Cells.Add(AddHeader1);

                // The new row is inserted at index 0 of the grid's inner table, above the
                // generated header row.
                GridView1.HeaderRow.Parent.Controls.AddAt(0, TopmenuRow);
            }

        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Keeps drpMenuList1 on the same index, relying on both lists having been bound from the same
    /// table, and then refreshes the report token.
    /// </summary>
    protected void drpMenuList_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpMenuList.Text != "")
        {
            drpMenuList1.SelectedIndex = drpMenuList.SelectedIndex;
            setReportViewFilter();
        }
    }

    protected void btnCopyPageRestriction_Click(object sender, EventArgs e)
    {
        try
        {
            // Carries the "mnusr" fragment saved in Page_Load, so the target page receives the
            // same menu key; any exception from the redirect is ignored.
            Response.Redirect("../ADM/PageRestrictMaster.aspx?" + this.hdnBackPageMnu.Value, false);
        }
        catch (Exception)
        {
        }
    }
    #endregion

    /// <summary>
    /// Same comma trimming as the employee filters, applied to the user list. Only the report token
    /// is refreshed here; the stored condition is left as it was.
    /// </summary>
    protected void HdnUser_ValueChanged(object sender, EventArgs e)
    {
        lUser.Text = hdnUser.Value;
        if (lUser.Text != "")
        {
            if (lUser.Text.Substring(lUser.Text.Length - 1, 1) == ",")
            {
                lUser.Text = lUser.Text.Substring(0, lUser.Text.Length - 1);
                if (lUser.Text == "")
                {
                    return;
                }
            }
            if (lUser.Text.Substring(0, 1) == ",")
                lUser.Text = lUser.Text.Substring(1, lUser.Text.Length - 1);
        }
        setReportViewFilter();
    }
    /// <summary>
    /// Value "R" switches the page to removal mode: the copy button, the report button and the
    /// module panel are hidden, the grid tab is disabled, and Apply reads "Remove". Any other value
    /// restores them.
    /// </summary>
    protected void ddlRestrictionType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.ddlRestrictionType.SelectedValue == "R")
        {
            this.btnCopyPageRestriction.Visible = false;
            this.btnViewReport.Visible = false;
            this.pageModule.Visible = false;
            this.TabPanel2.Enabled = false;
            this.btnApply.Text = "Remove";
            this.tdNotes.Visible = false;
        }
        else
        {
            this.btnCopyPageRestriction.Visible = true;
            this.btnViewReport.Visible = true;
            this.pageModule.Visible = true;
            this.TabPanel2.Enabled = true;
            this.btnApply.Text = "Apply";
            this.tdNotes.Visible = true;
        }
    }
    /// <summary>
    /// Acts only in removal mode. It passes the current filter condition and employee status to
    /// RemovePageRestriction, which returns the affected employees and a message by reference.
    /// </summary>
    protected void btnRemove_Click(object sender, EventArgs e)
    {
        DataTable dt = new DataTable();
        try
        {
            if (this.ddlRestrictionType.SelectedValue == "R")
            {
                objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                objHpcomp = new BridaFen.HomePageComp();

                string filtercond = GetFilterCondition();
                string msg = "";
                dt = objHpcomp.RemovePageRestriction(filtercond, ref msg, Convert.ToString(this.hdnEmpStatus.Value ?? ""));
                // A non-null table with rows gives one log entry per employee and a success
                // message. An empty table shows nothing, and a null table shows the returned
                // message as an error.
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        string TopMenuName = String.Empty, ModuleName = String.Empty;
                        General.GetMenuTitleForSettingsLog(General.userMngmt_PageAccessCntrl, ref TopMenuName, ref ModuleName, "");

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Unlike saveSettingsLogForApply, a new log object is created for each
                            // employee here.
                            WebConnection.UserWebLog objUWLog = new WebConnection.UserWebLog();
                            objUWLog.LogDesc = "For " + Convert.ToString(dt.Rows[i]["emp_name"]) + "-" + Convert.ToString(dt.Rows[i]["emp_t_code"]) + " all page restriction has been removed";
                            objUWLog.TopMenuName = TopMenuName;
                            objUWLog.ModuleName = ModuleName;
                            objUWLog.Emp_code = General.GetCurrentEmp();
                            objUWLog.UserType = 2;// adminUser 
                            objUWLog.LogDate = SpineCommon.GlobalFunctions.getDateTimeNow();
                            objUWLog.ActionId = 2;// update
                            objUWLog.UserIP = Request.UserHostAddress;
                            objUWLog.saveUserWebLog(false);
                        }

                        Message.ShowSuccess_UP(this, msg, "Success");
                    }
                }
                else
                {
                    Message.ShowError_UP(this, msg, "Error");
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Resets the employee filter through the shared helper and recomputes the condition, then
    /// stores the new status. The status is not part of the condition; it is passed on its own to
    /// GetMenuEmployee and RemovePageRestriction.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        this.hdnEmpStatus.Value = this.rdoEmp.SelectedValue; 
    }
}
