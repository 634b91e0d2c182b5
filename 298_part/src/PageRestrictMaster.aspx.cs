/*
 * An admin page that copies one master employee's list of restricted pages onto other employees
 * chosen by filters. Picking the master loads its restricted menu ids through HomePageComp into
 * hdnEmpMasterPageRestrict and lists them in GridView1. Each filter pick copies a hidden field
 * into its label, trims the edge commas and rebuilds the where fragment held in hdnFilterCond.
 * Save checks the stored id list, then passes it with a freshly built filter and the employee
 * status to AssignPageRestrictMulti, and writes a web log entry for each code in lEmp. State
 * between postbacks lives in labels and hidden fields, not in the page fields, which are rebuilt
 * on every request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Microsoft.VisualBasic;
using BridaFen;
using SpineCommon;
using System.Data;
using System.Text;

public partial class ADM_PageRestrictMaster : System.Web.UI.Page
{


    #region MainMenuColumn

    /// <summary>
    /// Column positions in the menu grid; they match the cell indexes GridView1_RowDataBound
    /// combines as top, sub and child menu, with the order column hidden.
    /// </summary>
    private const int cChildMenu = 0;
    private const int cSubMenu = 1;
    private const int cTopMenu = 2;
    private const int cmenu_order = 3;

    #endregion

    #region PageEvents

    #region *Page Pre Initialize Event

    /// <summary>
    /// ASP.NET only accepts a theme change during PreInit, so the theme is applied here rather than
    /// in Page_Load.
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    #endregion

    #region *Page Load Event

    protected void Page_Load(object sender, EventArgs e)
    {
        // Message labels keep view state, so they are cleared on every request to stop a message
        // from an earlier postback showing again.
        lblMsg.Text = String.Empty;
        lblErrMsg.Text = String.Empty;
        lblMenuDispMsg.Text = String.Empty;

        if (!IsPostBack)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Copy Page restriction");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("2,3");

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // btnBack_Click appends this stored query text to the return URL, so the caller
                // page gets back the same mnusr value.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            // The restricted page list stays hidden until a master employee with a valid code has
            // been loaded.
            pnlStdFilter.Visible = false;

            // The radio list and hdnEmpStatus are set together so the status the filter uses
            // starts in step with what is shown.
            rdoEmp.Items[1].Selected = true; //Active Employee
            hdnEmpStatus.Value = "1";
        }
    }
    #endregion

    #endregion

    /// <summary>
    /// Set in FillPageRestricted and btnSave_Click; DisplayPageRestrict reads it, so it is only
    /// usable after FillPageRestricted has created it in the same request.
    /// </summary>
    HomePageComp objHomePageComp = null;
    EmpInfo objEmpInfo = null;
    protected void HdnEmpMaster_ValueChanged(object sender, EventArgs e)
    {
        lEmpMaster.Text = HdnEmpMaster.Value;
        // The filter is rebuilt here because GetFilterCondition excludes the master's own code,
        // which has just changed.
        hdnFilterCond.Value = GetFilterCondition();

        FillPageRestricted();
    }

    private void FillPageRestricted()
    {
        try
        {
            // The grid and the stored id list are cleared first, so a blank or malformed master
            // leaves nothing from the previous master for save to copy.
            GridView1.DataSource = null;
            GridView1.DataBind();
            hdnEmpMasterPageRestrict.Value = string.Empty;

            pnlStdFilter.Visible = false;

            if (lEmpMaster.Text.Trim() != string.Empty)
            {
                string[] splitChar = GlobalFunctions.getSplitChar();
                // The label text is split on the separator list from getSplitChar; at least two
                // pieces are needed, and the second is read as the employee code.
                string[] splitEmp = lEmpMaster.Text.Split(splitChar, StringSplitOptions.None);

                if (splitEmp != null)
                {
                    if (splitEmp.Length > 1)
                    {
                        string strPageRestict = string.Empty;

                        objHomePageComp = new HomePageComp(Convert.ToString(Session["Provider"]));

                        // Convert.ToInt32 throws on a non-numeric code, which sends the user to
                        // the error page through the catch below.
                        strPageRestict = objHomePageComp.GetMasterPageRestrict(Convert.ToInt32(splitEmp[1]), string.Empty);
                        strPageRestict = strPageRestict.Trim();

                        // This comma-separated id list is what ValidateData checks and
                        // btnSave_Click copies to the chosen employees.
                        hdnEmpMasterPageRestrict.Value = strPageRestict;

                        DisplayPageRestrict(strPageRestict);

                        pnlStdFilter.Visible = true;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in a shared GlobalFunctions field before the redirect to the
            // error page.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void DisplayPageRestrict(string pMenuIds)
    {
        try
        {
            // Called only from FillPageRestricted, which has already created objHomePageComp and
            // cleared the grid; an empty list leaves the grid empty.
            if (pMenuIds.Trim() == string.Empty)
                return;

            //Get Menudetail
            string[] splMenuIds = pMenuIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            // Conversion.Val reads the leading number of each piece, so "12a" gives 12 and "x"
            // gives 0; empty pieces such as in "5,,12" are dropped, giving 5 and 12.
            List<int> listMenuIds = (from x in splMenuIds
                                     select Convert.ToInt32(Conversion.Val(x))).ToList<int>();

            DataTable dtMenu = objHomePageComp.GetMasterPageRestrictMenuDisplay(listMenuIds, string.Empty);

            GridView1.DataSource = dtMenu;
            GridView1.DataBind();

            // The message runs after binding because it decides from the grid's row count.
            ShowPageResMSg();
        }
        catch (Exception)
        { }
    }

    /// <summary>
    /// Every fragment starts with " and" so the result can be appended after an existing where
    /// clause. For example, grade "A,B" with division "3,x" gives " and empinfo.gr_code in
    /// ('A','B') and empinfo.divisionid in (3)".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strWhere = new StringBuilder();

        if (lGrade.Text != "")
        {
            strWhere.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            strWhere.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            strWhere.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            strWhere.Append(" and empinfo.divisionid in (" + BuiltNumberString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            strWhere.Append(" and empinfo.Groupid in (" + BuiltNumberString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            strWhere.Append(" and empinfo.Categoryid in (" + BuiltNumberString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            strWhere.Append(" and empinfo.Unitid in (" + BuiltNumberString(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            strWhere.Append(" and empinfo.emp_code in (" + BuiltNumberString(lEmp.Text) + ")");
        }

        if (lEmpMaster.Text.Trim() != string.Empty)
        {
            string[] splitChar = GlobalFunctions.getSplitChar();
            string[] mList = lEmpMaster.Text.Split(splitChar, StringSplitOptions.None);
            if (mList != null)
            {
                if (mList.Length > 1)
                {
                    // The master employee is left out of the targets; the last piece of the label
                    // is read with Val, so a non-numeric piece becomes 0.
                    strWhere.Append(" and empinfo.emp_code not in (" + Conversion.Val(mList[mList.Length - 1] ?? "") + ")");
                }
            }
        }

        // The two session fragments are added only when both are set, each joined with AND.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            strWhere.Append(" AND ");
            strWhere.Append(Convert.ToString(Session["AllowALL"]));
            strWhere.Append(" AND ");
            strWhere.Append(Convert.ToString(Session["RestrictALL"]));

        }

        return strWhere.ToString();
    }
    private string BuiltSqlString(string mStr)
    {
        StringBuilder strBuilder = new StringBuilder();
        // Each item is wrapped in single quotes with inner quotes doubled and followed by a comma,
        // so "A,O'B" becomes "'A','O''B',".
        string[] mlist1 = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string str in mlist1)
        {
            strBuilder.Append("'" + str.Replace("'", "''") + "',");
        }
        if (strBuilder.ToString() != "")
        {
            if (strBuilder.ToString().Substring(strBuilder.ToString().Length - 1, 1) == "")
            {
                strBuilder.Remove(strBuilder.Length - 1, 1);
            }
        }
        // This drops the comma left after the last item; it needs at least one non-empty item,
        // since an empty builder gives a length of -1 here.
        string builtSQLStr = strBuilder.ToString().Substring(0, strBuilder.ToString().Length - 1);
        return builtSQLStr;
    }

    private string BuiltNumberString(string mStr)
    {
        List<string> numbers = new List<string>();
        // Only items that parse as a long after trimming are kept and rewritten from the parsed
        // value, so " 7, x,9" gives "7,9".
        foreach (string str in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long number;
            if (long.TryParse(str.Trim(), out number))
                numbers.Add(number.ToString());
        }
        // With no valid number the list becomes "0", so the "in (...)" clause still has a value.
        return numbers.Count > 0 ? string.Join(",", numbers) : "0";
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Each filter handler follows the same steps: copy the hidden value into its label, clear
        // the explicit employee list when a value is chosen, trim the edge commas, then rebuild
        // hdnFilterCond.
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // A new grade choice clears lEmp, so employees picked under the old filter are not
            // kept alongside it.
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            // One trailing and then one leading comma are removed, so ",A,B," becomes "A,B".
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

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, for the branch filter.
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

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, for the department filter.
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
        // Same steps as the grade handler; division values later pass through BuiltNumberString,
        // so non-numeric items are dropped.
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
        // Same steps as the grade handler, for the unit filter, which is also read as numbers.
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
        // Same steps as the grade handler, for the category filter.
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

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, but here hdnFilterCond is rebuilt only inside the
        // non-empty branch.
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
        //In view of Resign Employee, needs to specify the condition to check from date and end date only if required employee for selected date is passed in the select query.
        //Recload the employee filter
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        // Unlike the other filters, choosing employees clears no other filter; the comma trimming
        // is the same.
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

    private bool ValidateData()
    {
        try
        {
            bool validateData = true;

            // Only the first failing check shows its message: no master, then a master with no
            // restricted pages, then a stored list longer than 4000 characters.
            if (lEmpMaster.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Master Employee Name can not be blank", "Error");
                validateData = false;

            }
            else if (hdnEmpMasterPageRestrict.Value.Trim() == string.Empty)
            {
                Message.ShowError(this, "* No Page restricted to Master Employee", "Error");
                validateData = false;

            }
            else if (hdnEmpMasterPageRestrict.Value.Trim().Length > 4000)
            {
                Message.ShowError(this, "* Too many Page Restricted", "Error");
                validateData = false;
            }
            return validateData;
        }
        catch (Exception)
        {
            // Any exception during the checks counts as invalid input.
            return false;
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (ValidateData())
            {
                int count = 0;
                // Page fields do not survive postbacks, so the component is created again here
                // rather than reusing the one from FillPageRestricted.
                objHomePageComp = new HomePageComp(Convert.ToString(Session["Provider"]));


                objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                // The filter is rebuilt from the current labels instead of reading hdnFilterCond;
                // count is filled by reference with the number of employees updated.
                if (objHomePageComp.AssignPageRestrictMulti(hdnEmpMasterPageRestrict.Value, GetFilterCondition(), ref count, rdoEmp.SelectedValue))
                {
                    string EmpCode = lEmp.Text;

                    // Log entries are written only for codes listed in lEmp; when targets were
                    // chosen by other filters alone, the loop writes none.
                    string[] mEmpCode = EmpCode.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    
                    string FromEmpName = "";
                    string FromEmpTcode = "";
                    string ToEmpName = "";
                    string ToEmpTcode = "";

                    // The master text is split on "-" and its second piece read as the code, so it
                    // throws if that piece is missing or not numeric.
                    string[] splList_master = lEmpMaster.Text.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                    //for MasterEMP data
                    objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(splList_master[1]));
                    // The ToEmp values hold the master employee, who appears as the source in the
                    // log text; the FromEmp values hold each target.
                    ToEmpName = objEmpInfo.EmpName;
                    ToEmpTcode = objEmpInfo.EmpTCode;

                    for (int i = 0; i < mEmpCode.Count(); i++)
                    {
                        // Each code must convert to an integer; a failure here happens after the
                        // assignment has been saved and leads to the error page.
                        objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(mEmpCode[i]));
                        FromEmpName = objEmpInfo.EmpName;
                        FromEmpTcode = objEmpInfo.EmpTCode;

                        #region *UserWebLog Saving Code
                        WebConnection.UserWebLog logInfo = new WebConnection.UserWebLog();
                        logInfo.LogDesc = "For " + FromEmpName + "-" + FromEmpTcode + " Page Restriction has been copied from " + ToEmpName + "-" + ToEmpTcode;
                        logInfo.TopMenuName = "Admin";
                        logInfo.ModuleName = "User Mgmt -> Emp.wise Page Restriction";
                        logInfo.Emp_code = General.GetCurrentEmp();
                        logInfo.UserType = WebConnection.LoginType.Admin;
                        logInfo.LogDate = General.getDateTimeNow();
                        logInfo.ActionId = (int)WebConnection.LogAction.Modify;
                        logInfo.UserIP = Request.UserHostAddress;
                        logInfo.saveUserWebLog();
                        #endregion
                    }
                    // The count shown is the one returned by AssignPageRestrictMulti, not the
                    // number of log entries.
                    Message.ShowSuccess(this, "Record saved successfullyfor " + count + "Employee(s)", "Success");
                }
                else
                {
                    Message.ShowError(this, "Record not saved or modified", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Labels and hidden fields are cleared together, because the change handlers copy hidden
        // values back into labels.
        lEmpMaster.Text = string.Empty;
        lEmp.Text = string.Empty;
        lGrade.Text = string.Empty;
        lBranch.Text = string.Empty;
        lDept.Text = string.Empty;
        lDivision.Text = string.Empty;
        lUnit.Text = string.Empty;
        lCategory.Text = string.Empty;
        lGroup.Text = string.Empty;

        HdnEmpMaster.Value = string.Empty;
        HdnEmp.Value = string.Empty;
        HdnGrade.Value = string.Empty;
        HdnBranch.Value = string.Empty;
        HdnDept.Value = string.Empty;
        HdnDivision.Value = string.Empty;
        HdnUnit.Value = string.Empty;
        HdnCategory.Value = string.Empty;
        HdnGroup.Value = string.Empty;

        hdnFilterCond.Value = string.Empty;
        hdnEmpMasterPageRestrict.Value = string.Empty;

        GridView1.DataSource = null;
        GridView1.DataBind();

        pnlStdFilter.Visible = false;


        // The status returns to "1" as on first load, and the hidden status is kept in step with
        // it.
        rdoEmp.SelectedValue = "1";  //Active Employee
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {

    }

    #region *Page Restrict Finding

    private void ShowPageResMSg()
    {
        // The info message appears only when a master is chosen but has no rows; otherwise the
        // display label is cleared.
        if ((GridView1.Rows.Count == 0 && lEmpMaster.Text.Trim() != string.Empty))
        {
            Message.ShowInfo(this, "No Page Restriction found.", "Info");
        }
        else
        {
            lblMenuDispMsg.Text = string.Empty;
        }
    }

    #endregion

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The header of the first column is renamed because it is the only column left
            // visible.
            e.Row.Cells[0].Text = "Restricted Page(s)";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Each data row shows its path in the first cell as top menu --> sub menu --> child
            // menu, built from cells 2, 1 and 0.
            e.Row.Cells[0].Text = e.Row.Cells[2].Text + " --> "
                                + e.Row.Cells[1].Text + " --> "
                                + e.Row.Cells[0].Text;
        }
        {
            // Cells 1 to 3 are hidden for header and data rows only; other row types keep them.
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
            }
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        try
        {
            // Passing false stops the redirect from ending the response with an exception; the
            // stored mnusr query is passed back.
            Response.Redirect("../ADM/EditUserMenu.aspx?" + hdnBackPageMnu.Value, false);
        }
        catch (Exception)
        {
        }
    }
    protected void btnYes_Click(object sender, EventArgs e)
    {
        // Shows the modal popup linked to ModalPopupExtender1.
        ModalPopupExtender1.Show();
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A status change resets the employee choice through ResetEmpFilter, then the filter is
        // rebuilt from the remaining labels.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
