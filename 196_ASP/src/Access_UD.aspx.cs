/*
 * Lets an administrator grant or revoke per-employee access to a licensed module and keeps the
 * number of enabled employees within that module's license count. Page_Load fills the module list
 * and records the selected module in strModule, which every AccessUD instance is built with. The
 * filter handlers turn the comma lists in the hidden fields into labels and an SQL condition.
 * btnView_Click loads the license count, syncs new entries and binds the grid. grdEmp_RowDataBound
 * writes a per-row token that SaveData checks again before it writes rows with SaveToUD.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BridaFen;
using HRUserSetup;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;
using SpineCommon;

public partial class ADM_Access_UD : System.Web.UI.Page
{
    /* PAGE RELATED OBJECTS ================|*/
    AccessUD objAccessUD = null;
    /// <summary>
    /// Scratch references to the current row's controls; grdEmp_RowDataBound and SaveData reassign
    /// them for each row they visit.
    /// </summary>
    WebSetUp objHRUserSetup = null;
    SpineEssData.SpineEssData objEssData = null;
    DropDownList ddlStatus = null;
    CheckBox chk = null;
    HiddenField hdnStatus = null;
    /// <summary>
    /// Filled by GetAvailableCount from HdnLicCount and by FillGrid from AccessUD.intUsedCount, and
    /// used only within that same request.
    /// </summary>
    string strLicCount = "";
    string strUsedCount = "";
    /// <summary>
    /// Set on every request by Page_Load to the selected module value, so handlers that run after
    /// Page_Load pass the current module to AccessUD.
    /// </summary>
    private string strModule;
    /// <summary>
    /// These values match the grid column indexes that grdEmp_RowDataBound and SaveData read: 0 is
    /// the employee code, 1 is User_Val and 2 is IsLock.
    /// </summary>
    private const int cEmp_code = 0;
    private const int cUser_Val = 1;
    private const int cIsLock = 2;

    #region "Page Init Stage"
    private void Page_PreInit(Object sender, EventArgs e)
    {
        // ASP.NET accepts a theme only up to PreInit, which is why it is assigned here and not in
        // Page_Load.
        this.Page.Theme = General.LoadTheme();
    }
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        lblMsg.Text = lblErrMsg.Text = string.Empty;

        if (!IsPostBack)
        {
            // A result of 0 ends Page_Load at once, so the role check, the module list and the
            // label setup further down are all skipped.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.ValidateRoleEmp("2,3");
            hdnEmpStatus.Value = "";
            FillModuleDDL();

        }
        // The display text is read first for the heading label, and then strModule is overwritten
        // with the item value that AccessUD expects. If the list is empty, strModule is still null
        // here and the label reads "Active  Employee(s)".
        if (ddlModule.Items.Count > 0)
        {
            strModule = ddlModule.SelectedItem.Text;
        }

        lblActiveEmp.Text = "Active " + strModule + " Employee(s)";
        strModule = ddlModule.SelectedValue;
        grdEmp.PageSize = 100;

    }
    #region --- LOAD MASTERS ---

    /// <summary>
    /// Adds a module only when the key grants it and its licensed employee count is above zero. The
    /// item values "Reimbursement" and "pms" must match the comparisons in GetLicCount.
    /// </summary>
    private void FillModuleDDL()
    {
        Page p = new Page();
        objEssData = new SpineEssData.SpineEssData();
        objEssData.ValidateEssKey(Convert.ToString(p.Session["ModuleKey"]));
        if (objEssData.reim == true && objEssData.empCount_REIM > 0)
        {
            ddlModule.Items.Add(new ListItem("Reimbursement", "Reimbursement"));
        }
        if (objEssData.pms == true && objEssData.empCount_PMS > 0)
        {
            ddlModule.Items.Add(new ListItem("PMS", "pms"));
        }
    }

    #endregion
    #region --- Filter ---



    /// <summary>
    /// Each of these handlers copies its hidden field into its label and trims one leading and one
    /// trailing comma, so ",G1,G2," becomes "G1,G2". A non-empty value clears the employee list, so
    /// a group filter replaces any earlier employee pick.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "") { }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    //Branch  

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
                if (lBranch.Text == "") { }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    //Department

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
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
                if (lDept.Text == "") { }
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
                if (lDivision.Text == "") { }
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
                if (lUnit.Text == "") { }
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
                if (lCategory.Text == "") { }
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
    /// Unlike the other filter handlers, this one recomputes hdnFilterCond only when the group text
    /// is non-empty.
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
                if (lGroup.Text == "") { }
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
        // The RadioButtonList is local and discarded, so only changes made through the HdnEmp and
        // hdnEmpStatus references outlive the call.
        RadioButtonList rdbEmpStatus = new RadioButtonList();
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdbEmpStatus, ref hdnEmpStatus, true);
        // Unlike the group handlers, picking employees leaves the grade, branch and other labels
        // untouched, so both kinds of filter can apply together.
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") { }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Builds one " and ... in (...)" clause per non-empty label, to be appended after an existing
    /// WHERE on the empinfo alias. For example, lGrade "G1,G2" gives " and empinfo.gr_code in
    /// ('G1','G2')". Grade, branch and department values are quoted, the id filters stay numeric
    /// and employee codes go through BuiltCodeString.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strFilter = new StringBuilder();

        if (lGrade.Text != "")
        {
            strFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            strFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            strFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            strFilter.Append(" and empinfo.divisionid in (" + BuiltIdString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            strFilter.Append(" and empinfo.Groupid in (" + BuiltIdString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            strFilter.Append(" and empinfo.Categoryid in (" + BuiltIdString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            strFilter.Append(" and empinfo.Unitid in (" + BuiltIdString(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            strFilter.Append(" and empinfo.emp_code in (" + BuiltCodeString(lEmp.Text) + ")");
        }
        return strFilter.ToString();
    }

    /// <summary>
    /// Splits on commas and drops empty entries, trims each one, removes one pair of surrounding
    /// quotes and doubles any inner quote. For example, " 'E01' ,E0'2" becomes "'E01','E0''2'". An
    /// input with no entries returns an empty string.
    /// </summary>
    private string BuiltCodeString(string mStr)
    {
        return string.Join(",", mStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(s => s.Trim())
            .Select(s => (s.Length > 1 && s.StartsWith("'") && s.EndsWith("'")) ? s.Substring(1, s.Length - 2) : s)
            .Select(s => "'" + s.Replace("'", "''") + "'"));
    }

    /// <summary>
    /// int.TryParse accepts surrounding whitespace by default, so " 12" passes and is then trimmed,
    /// while non-numeric entries are dropped. For example, "3, 7,x" becomes "3,7". intId only
    /// serves as the out target.
    /// </summary>
    private string BuiltIdString(string mStr)
    {
        int intId;
        return string.Join(",", mStr.Split(',').Where(s => int.TryParse(s, out intId)).Select(s => s.Trim()));
    }

    /// <summary>
    /// Quotes each non-empty entry, doubles inner quotes and appends a comma, so "B1,B2" builds
    /// "'B1','B2',". Entries are not trimmed, unlike in BuiltCodeString.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder strSb = new StringBuilder();
        string[] strKeys = { "," };
        string str;
        string strSqlString;


        foreach (string src in mStr.Split(strKeys, StringSplitOptions.RemoveEmptyEntries))
        {
            strSb.Append("'" + src.Replace("'", "''") + "',");
        }

        if (strSb.ToString() != "")
        {
            if (strSb.ToString().Substring(strSb.ToString().Length - 1, 1) == "")
            {
                strSb.Remove(strSb.Length - 1, 1);
            }
        }
        // Removes the final trailing comma, which leaves "'B1','B2'".
        str = strSb.ToString().Substring(0, strSb.ToString().Length - 1);
        strSqlString = str;
        return strSqlString;
    }
    #endregion
    #region --- Events ---
    protected void btnView_Click(object sender, EventArgs e)
    {
        // HdnLicCount must be set before FillGrid, because GetAvailableCount reads it when it
        // renders the license summary.
        GetLicCount();

        objAccessUD = new AccessUD(Convert.ToString(Session["Provider"]), strModule);
        // Calls the AccessUD method, not the private page method of the same name. A false result
        // stops the view before the grid is bound.
        if (objAccessUD.GetSetNewEntries() == false)
        {
            lblErrMsg.Text = "Something went wrong!!";
            return;
        }
        // Going back to the first page keeps a page index from an earlier result set from pointing
        // past the end of the new one.
        grdEmp.PageIndex = 0;
        FillGrid();
        // Registered on each view so the client-side table setup runs again after the grid is
        // re-rendered.
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "dataTableinit();", true);
    }

    private void GetLicCount()
    {
        objEssData = new SpineEssData.SpineEssData();
        Page p = new Page();
        objEssData.ValidateEssKey(Convert.ToString(p.Session["ModuleKey"]));
        // For "Expense" and "timesheet" the method returns early and HdnLicCount keeps its earlier
        // value. "TravelDesk" gets a fixed count of 4.
        if (ddlModule.SelectedValue=="Reimbursement")
        {
            HdnLicCount.Value = Convert.ToString(objEssData.empCount_REIM);
        }
        else if(ddlModule.SelectedValue == "Expense")
        {
            return;
        }
        else if (ddlModule.SelectedValue == "pms")
        {
            HdnLicCount.Value = Convert.ToString(objEssData.empCount_PMS);
        }
        else if (ddlModule.SelectedValue == "timesheet")
        {
            return;
        }
        else if (ddlModule.SelectedValue == "TravelDesk")
        {
            HdnLicCount.Value = "4";
        }
    }

    /// <summary>
    /// Adds a Key_Val column to the module's existing employees, equal to EncodeData(emp code +
    /// User_Val), so code "E01" with value "1" encodes "E011". It then saves them with
    /// SaveToUD(..., true). Any exception only sets the error label.
    /// </summary>
    private void GetSetNewEntries()
    {
        try
        {
            objAccessUD = new AccessUD(Convert.ToString(Session["Provider"]), strModule);
            string strEmp_code = "";
            string strKey_Value = "";
            string strUsr_gp = "";

            DataTable dtExistingEmp = objAccessUD.GetExistingEmpFromModule();
            if (dtExistingEmp != null && dtExistingEmp.Rows.Count > 0)
            {
                dtExistingEmp.Columns.Add("Key_Val");
                for (int i = 0; i < dtExistingEmp.Rows.Count; i++)
                {
                    strEmp_code = Convert.ToString(dtExistingEmp.Rows[i]["EMP_CODE"]);
                    strUsr_gp = Convert.ToString(dtExistingEmp.Rows[i]["User_Val"]);
                    strKey_Value = General.EncodeData(strEmp_code + strUsr_gp);
                    dtExistingEmp.Rows[i]["Key_Val"] = strKey_Value;
                }

                if (objAccessUD.SaveToUD(dtExistingEmp, true) == false)
                {
                    lblErrMsg.Text = "Something went wrong!!";
                    return;
                }

            }
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = "Something went wrong!!!";
        }

    }
    /// <summary>
    /// hdnFilterCond is rebuilt from scratch on each call from the label filters, the status filter
    /// and the left-employee marker, so values from earlier requests do not pile up.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objAccessUD = new AccessUD(Convert.ToString(Session["Provider"]), strModule);

            StringBuilder sbCondition = new StringBuilder();
            hdnFilterCond.Value = "";
            DataTable dtEmp;
            if (ddlStatusFilter.SelectedValue != "")
            {
                // The selected status value is appended without quotes, which assumes the filter
                // list holds numeric values such as 0 and 1.
                sbCondition.Append(" and User_Val = ");
                sbCondition.Append(ddlStatusFilter.SelectedValue);
            }

            hdnFilterCond.Value = hdnFilterCond.Value + GetFilterCondition();
            hdnFilterCond.Value = hdnFilterCond.Value + sbCondition.ToString();            

            if (chkLeftEmp.Checked == true)
            {
                // The "#do_resign#" token is passed through inside the condition string for
                // GetAllEmpUD to interpret. The left-employee option cell is hidden while the box
                // is checked.
                hdnFilterCond.Value = hdnFilterCond.Value + "  #do_resign# ";

            }

            tdLeftEmp.Visible = !chkLeftEmp.Checked;
            dtEmp = objAccessUD.GetAllEmpUD(hdnFilterCond.Value); 
            
            if (dtEmp != null && dtEmp.Rows.Count > 0)
            {
                // Rows whose resignation date has passed get IsLock "2", which grdEmp_RowDataBound
                // renders as a locked "left" row.
                dtEmp.AsEnumerable().Where(s =>(Convert.ToDateTime(s["do_resign"])< DateTime.Now)).ToList().ForEach(D=>D.SetField("IsLock", "2"));
                Guid obj = Guid.NewGuid();
                string code = obj.ToString();                
                grdEmp.DataSource = dtEmp;
                grdEmp.DataBind();

                // The used count is fetched after binding so the license summary shows the stored
                // total, not the number of rows on the current page.
                if (objAccessUD.GetUsedCount() == false)
                {
                    lblErrMsg.Text = "Something went wrong!";
                    return;
                }
                strUsedCount = objAccessUD.intUsedCount.ToString();

                Literal1.Text = Literal2.Text = GetAvailableCount();
                // View 1 holds the grid and summary. When no rows match, the view is not switched
                // and grdEmp_DataBound reports that nothing was found.
                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                // Binding with no rows lets grdEmp_DataBound see an empty grid and show its
                // message.
                grdEmp.DataBind();
            }
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = "Something went wrong!";
        }
    }

    protected void grdEmp_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Cells 0 to 2 carry the code, status and lock values the code needs, and they are
            // hidden in both the header and the data rows. They are read before being hidden.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (e.Row.Cells.Count > 1)
                {
                    ddlStatus = (DropDownList)e.Row.FindControl("ddlStatus");
                    chk = (CheckBox)e.Row.FindControl("chkItem");
                    if (ddlStatus != null)
                    {
                        // Any status text other than "1" shows as "0" in the dropdown.
                        ddlStatus.SelectedValue = (e.Row.Cells[1].Text == "1" ? "1" : "0");
                    }
                    // Locked rows ("1" for already active, "2" for left) get a CSS class and
                    // disabled controls, so they cannot be changed.
                    if (e.Row.Cells[2].Text == "1")
                    {
                        e.Row.CssClass = "custActiveUsers";
                        ddlStatus.Enabled = false;
                        chk.Enabled = false;
                    }
                    else if (e.Row.Cells[2].Text == "2")
                    {
                        e.Row.CssClass = "custLeftUsers";
                        ddlStatus.Enabled = false;
                        chk.Enabled = false;
                    }
                    
                    hdnStatus = (HiddenField)e.Row.FindControl("hdnStatus");
                    if (ddlStatus != null && ddlStatus.Enabled && hdnStatus != null)
                    {
                        // Only editable rows get the token EncodeData(code + "_0"). SaveData
                        // recomputes it for each checked row and skips rows whose hidden value is
                        // empty or different.
                        hdnStatus.Value = General.EncodeData(e.Row.Cells[0].Text + "_0");
                    }

                    e.Row.Cells[0].Visible = false;
                    e.Row.Cells[1].Visible = false; e.Row.Cells[2].Visible = false;
                }

            }
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = "Something went wrong.";
        }
    }

    protected void grdEmp_DataBound(object sender, EventArgs e)
    {
        if (grdEmp.Rows.Count <= 0)
        {
            lblMsg.Text = "No details found.";
        }

    }


    protected void btnSave_Click(object sender, EventArgs e)
    {
        SaveData();
    }
    /// <summary>
    /// Starts from the stored used count and adds one for each checked row set to "1". If the total
    /// goes above HdnLicCount, it returns before anything is saved. For example, with a license of
    /// 10 and 9 used, the first new grant reaches 10 and a second reaches 11, which stops the whole
    /// save. Rows set to "0" do not lower the count.
    /// </summary>
    private void SaveData()
    {
        try
        {
            DataTable dtEmpList = new DataTable();
            dtEmpList.Columns.Add("emp_code");
            dtEmpList.Columns.Add("User_Val");
            dtEmpList.Columns.Add("Key_Val");
            DataRow drEmp;
            bool blChecked = false;
            string strHdnState = "";

            objAccessUD = new AccessUD(Convert.ToString(Session["Provider"]), strModule);
            if(objAccessUD.GetUsedCount() == false)
            {
                lblErrMsg.Text = "Something went wrong!";
                return;
            }
            int intUsedCount = objAccessUD.intUsedCount;
            for (int i = 0; i < grdEmp.Rows.Count; i++)
            {
                chk = (CheckBox)grdEmp.Rows[i].FindControl("chkItem");
                hdnStatus = (HiddenField)grdEmp.Rows[i].FindControl("hdnStatus");
                if (chk != null && chk.Checked == true && hdnStatus != null)
                {
                    strHdnState = General.EncodeData(grdEmp.Rows[i].Cells[0].Text + "_0");
                    if (hdnStatus.Value != "" && strHdnState == hdnStatus.Value)
                    {
                        blChecked = true;
                        drEmp = dtEmpList.NewRow();

                        ddlStatus = (DropDownList)grdEmp.Rows[i].FindControl("ddlStatus");
                        drEmp["emp_code"] = grdEmp.Rows[i].Cells[0].Text;
                        drEmp["User_Val"] = ddlStatus.SelectedValue;
                        // Key_Val is built the same way as in GetSetNewEntries, as the emp code
                        // joined to the chosen status and then encoded.
                        drEmp["Key_Val"] = General.EncodeData(grdEmp.Rows[i].Cells[0].Text + ddlStatus.SelectedValue);
                        if (ddlStatus.SelectedValue == "1")
                        {
                            intUsedCount++;
                            // Conversion.Val reads the leading number of the string and gives 0
                            // for an empty value, so a missing license count blocks every grant.
                            if (intUsedCount > Convert.ToInt32(Conversion.Val(HdnLicCount.Value ?? "")))
                            {
                                lblErrMsg.Text = "Cannot save data as used count is exceeding license count.";
                                return;
                            }
                        }
                        dtEmpList.Rows.Add(drEmp);
                    }

                }
            }
            if (blChecked == true)
            {
                if (objAccessUD.SaveToUD(dtEmpList, false) == false)
                {
                    lblErrMsg.Text = "Something went wrong!!";
                }
                else
                {
                    // The arguments are passed as null because btnReset_Click only clears
                    // controls. The reset filters and view 0 are shown after a successful save.
                    btnReset_Click(null, null);
                    lblMsg.Text = "Details Saved successfully";
                    MultiView1.ActiveViewIndex = 0;
                }

            }
            else
            {
                lblErrMsg.Text = "Please select record to save data. ";
            }

        }
        catch (Exception ex)
        {
            lblErrMsg.Text = "Something went wrong while saving data.";
        }


    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Only the built condition is cleared. The filter labels remain, so the next view uses the
        // same filters.
        hdnFilterCond.Value = "";
        MultiView1.ActiveViewIndex = 0;
    }
    #endregion

    protected void grdEmp_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        grdEmp.PageIndex = e.NewPageIndex;
        // The grid is rebound from the database on each page change. It does not call GetLicCount,
        // so the summary uses the HdnLicCount value left by the last view.
        FillGrid();
    }
    private string GetAvailableCount()
    {
        string strAvailableCount = "";
        string strResult = "";
        strLicCount = HdnLicCount.Value;
        // The available count is the license count minus the used count, so 50 and 42 give 8. An
        // empty or non-numeric license value makes Convert.ToInt32 throw, and FillGrid's catch
        // turns that into its error message.
        strResult = Convert.ToString(Convert.ToInt32(strLicCount) - Convert.ToInt32(strUsedCount));
        StringBuilder strbr = new StringBuilder();
        strbr.Append("<table class='custLicInfo' >");
        strbr.Append("<tr>");
        strbr.Append("<td><b>License Count : </b> ");
        strbr.Append(strLicCount);
        strbr.Append("</td>");
        strbr.Append(" <td> <b>Used Count : </b>");
        strbr.Append(strUsedCount);
        strbr.Append("<td><b> Available Count : </b>");
        strbr.Append(strResult);
        strbr.Append("</td>");
        strbr.Append("</tr></table>");
        strAvailableCount = strbr.ToString();
        return strAvailableCount;
    }

    /// <summary>
    /// Clears every filter value, label and the status filter, but leaves the grid data and the
    /// active view unchanged.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        chkLeftEmp.Checked = false;
        ddlStatusFilter.SelectedIndex = 0;
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        txtHFld.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        hdnEmpStatus.Value = "";
    }
}
