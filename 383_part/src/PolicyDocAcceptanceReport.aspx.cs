/*
 * Builds a policy-document acceptance report page. The user picks a document, an acceptance state
 * and employee filters, and GenerateQuery turns them into one SQL SELECT string. FillGridData
 * passes that string to stored procedures and binds the returned rows and counts to gvList, while
 * the Excel export passes the same string to SpineReport. The hidden-field handlers copy
 * autocomplete picks into label filters and clear the other labels, so only one of those filters
 * is set at a time. Static web methods give the page's client script its autocomplete lists.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using SpineCommon;

public partial class ADM_PolicyDocAcceptanceReport : System.Web.UI.Page
{
    #region Page Events
    /// <summary>
    /// Runs on every request, postbacks included. The document list loads only on the first request
    /// so that a postback keeps the user's choice.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Any failure here is ignored, such as a session value that is not an integer, so the page
        // still loads without its sub links.
        try
        {
            if (Session["pagebacksubTab"] != null && Session["pagebacksubTab"].ToString() != "")
            {
                GenerateSubLinks(Convert.ToInt32(Session["pagebacksubTab"]));
            }
        }
        catch { }

        // Rebinding on a postback would reset drpDocTitle to the "Select" item and lose the
        // selection.
        if (!IsPostBack)
        {
            FillDocTitle();
        }
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Index 0 is the "Select" item that FncFillCombo inserts, so a document must be chosen.
    /// Without one, the method returns before the filter table is hidden and the user stays on the
    /// filter view.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        if ((drpDocTitle.SelectedIndex > 0))
        {
            FillGridData();
            // View 1 holds the result grid and view 0 holds the filters; btnBackonFilter_Click
            // switches back to view 0.
            MultiView1.ActiveViewIndex = 1;
        }
        else
        {
            ShowMessage("Please select Document");
            return;
        }
        tblFilter.Visible = false;
    }

    /// <summary>
    /// Returns to the filter view. It clears the generic controls first and then the specific
    /// labels, text box and hidden status that GenerateQuery reads, so the next query starts
    /// without stale filters.
    /// </summary>
    protected void btnBackonFilter_Click(object sender, EventArgs e)
    {
        rdoEmp.SelectedValue = "";
        ClearAllFilterControls(this.Controls);
        MultiView1.ActiveViewIndex = 0;
        tblFilter.Visible = true;
        drpDocTitle.Enabled = true;
        rdoEmp.Enabled = true;
        // Selects the "Select" placeholder that FncFillCombo adds with value "0", which
        // GenerateQuery skips.
        drpDocTitle.SelectedValue = "0";
        lBranch.Text = "";
        lEmp.Text = "";
        lGroup.Text = "";
        lGrade.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        txtCompanyName.Text = "";
        hdnEmpStatus.Value = "";
        rdoEmp_SelectedIndexChanged(sender, e);
    }

    /// <summary>
    /// Asks the stored procedure about the current user for the USER_AGREEMENT screen. If it
    /// returns any rows, the user is sent to Home.aspx; otherwise the page only resets to its
    /// filters.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        SpineProcedures.DataBase = Convert.ToString(Session["DB"]);
        // Reads the user id from the UserDetails cookie. If that cookie is missing, indexing it
        // throws before any database call.
        SpineProcedures.AddParamter("@UserId", SqlDbType.VarChar, 15000, Request.Cookies["UserDetails"]["UserId"]);
        SpineProcedures.AddParamter("@ScreenCode", SqlDbType.VarChar, 15000, "USER_AGREEMENT");
        SpineProcedures.AddParamter("@ModuleCode", SqlDbType.Int, 15000, ConfigurationManager.AppSettings["ModuleCode"]);
        DataSet ds = SpineProcedures.executeDataSet("SP_ADM_Check_withoutAcceptance_policydocuments");
        if (ds.Tables[0].Rows.Count > 0)
        {
            Response.Redirect("~/Home.aspx");
        }
        else
        {
            btnBackonFilter_Click(sender, e);
        }
    }

    /// <summary>
    /// Exports with the same WHERE clauses as the on-screen grid because it calls the same
    /// GenerateQuery.
    /// </summary>
    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
        string sSqlQuery = GenerateQuery();
        SpineReport sfDataFunctions = new SpineReport();
        sfDataFunctions.bindGrid(1, 1, gvList, sSqlQuery, "PolicyDocAcceptanceRptSearchExport");
    }
    #endregion

    #region  Methods
    /// <summary>
    /// Fills the document drop-down from the stored procedure's first table, using DocTitle as the
    /// text and DocID as the value.
    /// </summary>
    private void FillDocTitle()
    {
        DataSet Dset = new DataSet();
        SpineProcedures.DataBase = (String)Session["DB"];
        Dset = SpineProcedures.executeDataSet("SP_ADM_Fill_PORICY_DOC_TITLES_RPT");
        FncFillCombo(drpDocTitle, "DocTitle", "DocID", Dset);
    }

    /// <summary>
    /// Adds the user, screen, module, query text and an output parameter once. It then runs three
    /// procedures: one scalar result and two data sets, one with the rows and one with the counts.
    /// </summary>
    private void FillGridData()
    {
        string sSqlQuery = GenerateQuery();
        SpineProcedures.AddParamter("@UserId", SqlDbType.VarChar, 15000, Request.Cookies["UserDetails"]["UserId"]);
        SpineProcedures.AddParamter("@ScreenCode", SqlDbType.VarChar, 15000, "USER_AGREEMENT");
        SpineProcedures.AddParamter("@ModuleCode", SqlDbType.Int, 15000, ConfigurationManager.AppSettings["ModuleCode"]);
        SpineProcedures.AddParamter("@Qry", SqlDbType.VarChar, 15000, sSqlQuery);
        SpineProcedures.AddParamter("@Result", SqlDbType.Int, 15000, null, ParameterDirection.Output);
        int Result = Convert.ToInt32(SpineProcedures.executeScalar("SP_ADM_PolicyDoc_AcceptanceReport"));
        lblTotalRecords.Text = Result.ToString();
        DataSet Dset = SpineProcedures.executeDataSet("SP_ADM_Bind_PolicyDocAcceptanceReportTable");
        DataSet DsetCount = SpineProcedures.executeDataSet("SP_ADM_Bind_PolicyDocAcceptanceReportTable_Count");
        // The count data set must return at least one row with RecordCount, IsAccepted and
        // NonAccepted columns; otherwise Rows[0] throws. This value replaces the one set from the
        // scalar call above.
        lblTotalRecords.Text =  DsetCount.Tables[0].Rows[0]["RecordCount"].ToString();
        lblAccepted.Text = DsetCount.Tables[0].Rows[0]["IsAccepted"].ToString();
        lblNotAccepted.Text = DsetCount.Tables[0].Rows[0]["NonAccepted"].ToString();
        if (Dset.Tables[0].Rows.Count > 0)
        {
            // The data set is also kept in ViewState so it survives postbacks; the empty case sets
            // it to null instead.
            ViewState["Result"] = Dset;
            gvList.DataSource = Dset;
            gvList.DataBind();
        }
        else
        {
            ShowMessage("No Records Found");
            ViewState["Result"] = null;
            // Binding with no rows clears the grid, so rows from an earlier search are not left on
            // screen.
            gvList.DataBind();
            return;
        }
    }
    #endregion

    /// <summary>
    /// Returns the full report SELECT. Each chosen filter adds an " AND ..." clause to sQuery, and
    /// sQuery is inserted into the inner WHERE. User text has every single quote doubled so it
    /// stays inside its SQL literal, for example O'Neil becomes 'O''Neil'. Example: document 5,
    /// "Accepted", rdoEmp "1" and branch label North, with the other inputs empty, give " AND
    /// ADPO.DocID='5' AND P.PolicyDocStatus ='Accepted' AND BRC.Value='North' AND E.Status = 1 ".
    /// </summary>
    private string GenerateQuery()
    {
        string sQuery = "";
        string sCategroy = "";
        char cStatus = ' ';
        if (string.IsNullOrEmpty(drpDocTitle.SelectedValue) == false && drpDocTitle.SelectedValue != "0")
        {
            sQuery = sQuery + " AND ADPO.DocID='" + drpDocTitle.SelectedValue.Replace("'", "''") + "'";
        }
        // Matches on the item's display text, not its value, so renaming the drop-down items
        // changes which clause is added. Any other text adds no acceptance filter.
        if (DrpAccepted.SelectedItem.Text == "Not Accepted")
        {
            sQuery = sQuery + " AND P.PolicyDocStatus is Null";
        }
        else if (DrpAccepted.SelectedItem.Text == "Accepted")
        {
            sQuery = sQuery + " AND P.PolicyDocStatus ='Accepted'";
        }
        // Only the values "1" and "2" add a status clause; any other non-empty value is ignored.
        if (string.IsNullOrEmpty(hdnEmpStatus.Value) == false)
        {
            if (hdnEmpStatus.Value == "1")
            {
                cStatus = Convert.ToChar("1");
                sQuery = sQuery + " AND E.Status = " + cStatus + " ";
            }
            else if (hdnEmpStatus.Value == "2")
            {
                cStatus = Convert.ToChar("2");
                sQuery = sQuery + " AND E.Status = " + cStatus + " ";
            }
        }


       
        if (txtCompanyName.Text.ToString() != "")
        {
            sQuery = sQuery + " AND COMP.Value='" + txtCompanyName.Text.ToString().Replace("'", "''") + "'";
        }


        // SelectedItem is null when no radio item is selected, and this line would then throw.
        // With an empty value, all label filters apply and no status clause is added here.
        if (string.IsNullOrEmpty(rdoEmp.SelectedItem.Value))
        {
            if (string.IsNullOrEmpty(lBranch.Text) == false)
            {
                sQuery = sQuery + " AND BRC.Value='" + lBranch.Text.Replace("'", "''") + "'";
            }
            if (string.IsNullOrEmpty(lEmp.Text) == false)
            {
                sQuery = sQuery + " And EMP.Value='" + lEmp.Text.Replace("'", "''") + "' ";
            }
            if (string.IsNullOrEmpty(lGroup.Text) == false)
            {
                sQuery = sQuery + " AND GRP.Value='" + lGroup.Text.Replace("'", "''") + "'";
            }
            if (string.IsNullOrEmpty(lGrade.Text) == false)
            {
                sQuery = sQuery + " AND GD.Value='" + lGrade.Text.Replace("'", "''") + "'";
            }
            if (string.IsNullOrEmpty(lDept.Text) == false)
            {
                sQuery = sQuery + " AND DEPT.Value='" + lDept.Text.Replace("'", "''") + "'";
            }
            if (string.IsNullOrEmpty(lDivision.Text) == false)
            {
                sQuery = sQuery + " AND DIV.Value='" + lDivision.Text.Replace("'", "''") + "'";
            }
            if (string.IsNullOrEmpty(lUnit.Text) == false)
            {
                sQuery = sQuery + " AND UNIT.Value='" + lUnit.Text.Replace("'", "''") + "'";
            }
            if (string.IsNullOrEmpty(lCategory.Text) == false)
            {
                sCategroy = sCategroy + " AND CAT.Value='" + lCategory.Text.Replace("'", "''") + "'";
            }

        }
        else
        {
            // For "1", every label except category applies. For "2", only the employee label
            // applies. Any other value applies no labels, but its status clause is still added
            // below.
            if (rdoEmp.SelectedItem.Value == "1")
            {
                if (string.IsNullOrEmpty(lUnit.Text) == false)
                {
                    sQuery = sQuery + " AND UNIT.Value='" + lUnit.Text.Replace("'", "''") + "'";
                }
                if (string.IsNullOrEmpty(lBranch.Text) == false)
                {
                    sQuery = sQuery + " AND BRC.Value='" + lBranch.Text.Replace("'", "''") + "'";
                }
                if (string.IsNullOrEmpty(lEmp.Text) == false)
                {
                    sQuery = sQuery + " And EMP.Value='" + lEmp.Text.Replace("'", "''") + "' ";
                }
                if (string.IsNullOrEmpty(lGroup.Text) == false)
                {
                    sQuery = sQuery + " AND GRP.Value='" + lGroup.Text.Replace("'", "''") + "'";
                }
                if (string.IsNullOrEmpty(lGrade.Text) == false)
                {
                    sQuery = sQuery + " AND GD.Value='" + lGrade.Text.Replace("'", "''") + "'";
                }
                if (string.IsNullOrEmpty(lDept.Text) == false)
                {
                    sQuery = sQuery + " AND DEPT.Value='" + lDept.Text.Replace("'", "''") + "'";
                }
                if (string.IsNullOrEmpty(lDivision.Text) == false)
                {
                    sQuery = sQuery + " AND DIV.Value='" + lDivision.Text.Replace("'", "''") + "'";
                }
            }
            else if (rdoEmp.SelectedItem.Value == "2")
            {
                if (string.IsNullOrEmpty(lEmp.Text) == false)
                {
                    sQuery = sQuery + " And EMP.Value='" + lEmp.Text.Replace("'", "''") + "' ";
                }
            }
            // Convert.ToChar needs a one-character string; a longer value throws a
            // FormatException.
            cStatus = Convert.ToChar(rdoEmp.SelectedItem.Value);
            sQuery = sQuery + " AND E.Status = " + cStatus + " ";

        }

        // Adds a substring LIKE match on the company name, joined with AND to the exact-match
        // clause added earlier for the same text box.
        if (string.IsNullOrEmpty(txtCompanyName.Text.ToString()) == false)
        {
            sQuery = sQuery + " AND COMP.Value LIKE '%" + txtCompanyName.Text.ToString().Replace("'", "''") + "%'";
        }
       
        // The inner query keeps each employee's latest grade row dated on or before today, joins
        // the policy participants and looks up the names of the description codes. It groups by
        // OrgPolicyDetailsId, using MAX to get one row per group, and numbers the groups newest
        // first. The outer LEFT JOIN to ADM_PolicyDocAcceptance keeps groups with no acceptance
        // row; for those, Is Accepted is 'No' and Accepted Date is null, and the status column
        // shows 'Not Accepted' where PolicyDocStatus is null. The session company code is added to
        // the text as it is.
        string sSqlQuery = "SELECT DISTINCT rownumber, P.[DOC OWNER], [DOCUMENT TITLE], P.Category, P.EmpCode, P.UserName, P.EmpName, P.Grade, P.Branch, P.Department, P.Division, P.UNIT,IIF(PolicyDocStatus IS NULL, 'Not Accepted', PolicyDocStatus) AS [Policy Doc Status], CASE WHEN PS.UserId IS NOT NULL THEN 'Yes' ELSE 'No' END AS [Is Accepted], PS.ModifiedDate AS [Accepted Date] FROM (SELECT ROW_NUMBER() OVER (ORDER BY ADM_OrgPolicyParticipants.OrgPolicyDetailsId desc) AS rownumber, ADM_OrgPolicyParticipants.OrgPolicyDetailsId, MAX([DOC OWNER]) AS [DOC OWNER], MAX([DOCUMENT TITLE]) AS [DOCUMENT TITLE], MAX(CAT.Value) AS Category, MAX(COMP.Value) AS company, MAX(EMP.Value) AS EmpName, MAX(E.EmpCode) AS EmpCode, MAX(E.UserName) AS UserName, MAX(GD.Value) AS Grade, MAX(BRC.Value) AS Branch, MAX(DEPT.Value) AS Department, MAX(DIV.Value) AS Division, MAX(UNIT.Value) AS UNIT, MAX(EG.TransDate) AS TransDate FROM UM_Employee E JOIN PAY_EmpGrade EG ON E.EmpCode = EG.EmpCode AND EG.CompCode = '" + Session["CompCode"] + "' AND EG.TransDate = (SELECT max(TransDate) FROM PAY_EmpGrade WHERE TransDate <= GETDATE() AND EmpCode = E.EmpCode) JOIN ADM_OrgPolicyParticipants ON E.UserId = ADM_OrgPolicyParticipants.UserId Left JOIN ADM_PolicyDocuments ON ADM_OrgPolicyParticipants.OrgPolicyDetailsId = ADM_PolicyDocuments.OrgPolicyDetailsId LEFT JOIN Gen_Descriptions EMP ON EMP.FldDesc = 'EMP' AND EMP.DescCode = E.EmpCode AND EMP.CompCode = EG.CompCode LEFT JOIN Gen_Descriptions BRC ON BRC.FldDesc = 'BRA' AND BRC.DescCode = EG.BranchCode AND BRC.CompCode = EG.CompCode LEFT JOIN Gen_Descriptions CAT ON CAT.FldDesc = 'CTY' AND CAT.DescCode = EG.CatCode AND CAT.CompCode = EG.CompCode LEFT JOIN Gen_Descriptions DEPT ON DEPT.FldDesc = 'DEP' AND DEPT.DescCode = EG.DeptCode AND DEPT.CompCode = EG.CompCode LEFT JOIN Gen_Descriptions DIV ON DIV.FldDesc = 'DIV' AND DIV.DescCode = EG.DivnCode AND DIV.CompCode = EG.CompCode LEFT JOIN Gen_Descriptions UNIT ON UNIT.FldDesc = 'UNIT' AND UNIT.DescCode = EG.UnitCode AND UNIT.CompCode = EG.CompCode LEFT JOIN Gen_Descriptions COMP ON COMP.FldDesc = 'CCM' AND COMP.DescCode = LEFT(E.EmpCode, CHARINDEX('-', REPLACE(E.EmpCode, '-', SPACE(1)), 1) - 1) AND COMP.CompCode = EG.CompCode LEFT JOIN Gen_Descriptions GRP ON GRP.FldDesc = 'GRP' AND GRP.DescCode = EG.GradeGrpCode AND GRP.CompCode = EG.CompCode WHERE ADM_PolicyDocuments.NodeCode = 'SPA' AND EG.EmpCode = dbo.fn_Zero_FilledEmpCode(EG.EmpCode) " + sQuery + "	GROUP BY ADM_OrgPolicyParticipants.OrgPolicyDetailsId) AS P LEFT JOIN ADM_PolicyDocAcceptance PS ON P.OrgPolicyDetailsId = PS.OrgPolicyDetailsId ORDER BY P.OrgPolicyDetailsId DESC ";

        return sSqlQuery;

    }

    /// <summary>
    /// JavaScriptStringEncode escapes quotes and line breaks so the message cannot end the alert's
    /// string literal. Each script key is registered at most once per request, so only the first
    /// message of a request is shown.
    /// </summary>
    private void ShowMessage(string sMessage)
    {
        ScriptManager.RegisterStartupScript(this, GetType(), "ShowMessage", "alert('Attention: " + HttpUtility.JavaScriptStringEncode(sMessage) + "');", true);
        ScriptManager.RegisterStartupScript(this, GetType(), "UniqueScriptName1234", "javascript:scrollTop();", true);
    }

    /// <summary>
    /// The "Select"/"0" item is inserted after DataBind; inserting it earlier would let the rebind
    /// remove it. The DataSet must have at least one table.
    /// </summary>
    private void FncFillCombo(DropDownList cboCombo, string sItemField, string sValueField, DataSet DSet)
    {
        DataTable tbl = DSet.Tables[0];

        cboCombo.DataSource = tbl;
        cboCombo.DataTextField = sItemField;
        cboCombo.DataValueField = sValueField;
        cboCombo.DataBind();
        cboCombo.Items.Insert(0, new ListItem("Select", "0"));
    }

    /// <summary>
    /// Resets each control in the given collection by type. It does not recurse into child
    /// controls, so nested inputs keep their values; btnBackonFilter_Click therefore clears its
    /// filter fields one by one.
    /// </summary>
    private void ClearAllFilterControls(ControlCollection MainControls)
    {
        foreach (Control controlLoop in MainControls)
        {
            if (controlLoop is Button)
                ((Button)controlLoop).Text = "";
            else if (controlLoop is CheckBox)
                ((CheckBox)controlLoop).Checked = false;
            else if (controlLoop is CheckBoxList)
                ((CheckBoxList)controlLoop).SelectedValue = null;
            else if (controlLoop is ListBox)
                ((ListBox)controlLoop).ClearSelection();
            else if (controlLoop is RadioButton)
                ((RadioButton)controlLoop).Checked = false;
            else if (controlLoop is RadioButtonList)
                ((RadioButtonList)controlLoop).SelectedValue = null;
            else if (controlLoop is TextBox)
            {
                ((TextBox)controlLoop).Text = string.Empty;
            }
            else if (controlLoop is DropDownList)
            {
                ((DropDownList)controlLoop).SelectedIndex = -1;

            }
        }
    }

    #region AutoComplete
    /// <summary>
    /// The static WebMethod attribute lets client script call these as page methods. Each returns
    /// the matching strings from sfCommon for the typed prefix.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static string[] GetEmployeesBasedone(string prefix, string mstatus)
    {
        return sfCommon.GetEmployeesBasedonFilter(prefix, mstatus);
    }

    [System.Web.Services.WebMethod]
    public static string[] GetObjectiveTitle(string prefix, string mstatus)
    {
        // The mstatus argument is accepted but not passed on.
        return sfCommon.GetObjectiveTitle(prefix);
    }

    [System.Web.Services.WebMethod]
    public static string[] GetBranchSearch(string prefix)
    {
        // A null prefix becomes an empty string, and the trailing % makes the search a prefix
        // match, so "No" matches any value starting with "No".
        return sfCommon.GetHRSearch("BRA", "CompCode='SPINE'  and DescCode = EGv.BranchCode and Value like '" + (prefix ?? "").Replace("'", "''") + "%'", "", "AddEmployee");
    }
    [System.Web.Services.WebMethod]
    public static string[] GetGroupSearch(string prefix)
    {
        return sfCommon.GetHRSearch("GRP", "CompCode='SPINE' and DescCode = EGv.GradeGrpCode and Value like '" + (prefix ?? "").Replace("'", "''") + "%'", "", "AddEmployee");
    }

    [System.Web.Services.WebMethod]
    public static string[] GetGradeSearch(string prefix)
    {
        return sfCommon.GetHRSearch("GD", "CompCode='SPINE' and DescCode = EGv.GradeCode and Value like '" + (prefix ?? "").Replace("'", "''") + "%'", "", "AddEmployee");
    }

    [System.Web.Services.WebMethod]
    public static string[] GetDeptSearch(string prefix)
    {
        return sfCommon.GetHRSearch("DEPT", "CompCode='SPINE' and DescCode = EGv.DeptCode and Value like '" + (prefix ?? "").Replace("'", "''") + "%'", "", "AddEmployee");
    }

    [System.Web.Services.WebMethod]
    public static string[] GetDivisionSearch(string prefix)
    {
        return sfCommon.GetHRSearch("DIV", "CompCode='SPINE' and DescCode = EGv.DivnCode and Value like '" + (prefix ?? "").Replace("'", "''") + "%'", "", "AddEmployee");
    }
    [System.Web.Services.WebMethod]
    public static string[] GetUnitSearch(string prefix)
    {
        return sfCommon.GetHRSearch("UNIT", "AND CompCode='SPINE' and DescCode = EGv.UnitCode and Value like '" + (prefix ?? "").Replace("'", "''") + "%'", "", "AddEmployee");
    }
    [System.Web.Services.WebMethod]
    public static string[] GetCategorySearch(string prefix)
    {
        return sfCommon.GetHRSearch("CTY", "CompCode='SPINE' and DescCode = EGv.CatCode and Value like '" + (prefix ?? "").Replace("'", "''") + "%'", "", "AddEmployee");
    }
    #endregion

    private void GenerateSubLinks(int keytype)
    {
        if (keytype == 1)
        {
        }
        else if (keytype == 2)
        {
        }
        else if (keytype == 3)
        {
        }
        else if (keytype == 4)
        {
        }
        else if (keytype == 5)
        {
        }
        else if (keytype == 6)
        {
        }
        else if (keytype == 7)
        {
        }
        else if (keytype == 8)
        {
        }
    }
    /// <summary>
    /// The hidden value is expected as a code and a name joined by '^', and the text after the
    /// first '^' becomes the label. For example, "12^North" sets "North". A value without '^'
    /// throws IndexOutOfRangeException. The other label filters are cleared so GenerateQuery
    /// filters on this one alone.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        String[] sBranch;
        if (HdnBranch.Value != "")
        {
            sBranch = HdnBranch.Value.Split('^');
            lBranch.Text = sBranch[1];
            lEmp.Text = "";
            lGroup.Text = "";
            lGrade.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
        }
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        String[] sGrade;
        if (HdnGrade.Value != "")
        {
            sGrade = HdnGrade.Value.Split('^');
            lGrade.Text = sGrade[1];
            lEmp.Text = "";
            lBranch.Text = "";
            lGroup.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
        }
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        String[] sDepartment;
        if (HdnDept.Value != "")
        {
            sDepartment = HdnDept.Value.Split('^');
            lDept.Text = sDepartment[1];
            lEmp.Text = "";
            lBranch.Text = "";
            lGrade.Text = "";
            lGroup.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
        }
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        String[] sDivision;
        if (HdnDivision.Value != "")
        {
            sDivision = HdnDivision.Value.Split('^');
            lDivision.Text = sDivision[1];
            lEmp.Text = "";
            lBranch.Text = "";
            lGrade.Text = "";
            lGroup.Text = "";
            lDept.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
        }
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        String[] sUnit;
        if (HdnUnit.Value != "")
        {
            sUnit = HdnUnit.Value.Split('^');
            lUnit.Text = sUnit[1];
            lEmp.Text = "";
            lBranch.Text = "";
            lGrade.Text = "";
            lGroup.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lCategory.Text = "";
        }
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        String[] sCategory;
        if (HdnCategory.Value != "")
        {
            sCategory = HdnCategory.Value.Split('^');
            lCategory.Text = sCategory[1];
            lEmp.Text = "";
            lBranch.Text = "";
            lGrade.Text = "";
            lGroup.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
        }
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        String[] sGroup;
        if (HdnGroup.Value != "")
        {
            sGroup = HdnGroup.Value.Split('^');
            lGroup.Text = sGroup[1];
            lEmp.Text = "";
            lBranch.Text = "";
            lGrade.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
        }
    }
    /// <summary>
    /// Unlike the other handlers, this sets only the company text box and leaves the label filters
    /// as they are, so a company can be combined with another filter.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        String[] sCompany;
        if (HdnCompany.Value != "")
        {
            sCompany = HdnCompany.Value.Split('^');
            txtCompanyName.Text = sCompany[1];
        }
    }

    /// <summary>
    /// Setting an employee clears all the organisational labels, so the report narrows to that
    /// employee plus the document, acceptance, status and company filters.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        String[] sEmployee;
        if (HdnEmp.Value != "")
        {
            sEmployee = HdnEmp.Value.Split('^');

            lEmp.Text = sEmployee[1];
            lBranch.Text = "";
            lGroup.Text = "";
            lGrade.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
        }
    }

    protected void gvList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
}
