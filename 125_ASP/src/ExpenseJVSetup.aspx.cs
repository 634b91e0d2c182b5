/*
 * Builds an expense journal-voucher report page. The user chooses which fields appear, their
 * captions and alias forms, plus approval dates, expense filters and employee filters, and the
 * page renders a local RDLC report from the data that ExpenseEntry.ExpenseJVReport returns. A
 * fixed in-memory field table seeds GridView1, and GridView1_RowDataBound turns that table's flags
 * into checkbox and textbox states. btnViewReport_Click reads those controls back to build the
 * select lists, the report parameters and, through GetFilterCondition, a SQL filter fragment taken
 * from the lookup labels the ValueChanged handlers fill. Named templates store the grid and filter
 * choices as name/value rows and reload them through hdnSettingName_ValueChanged, while a separate
 * push path copies JV view data for a date range into another database.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using HRLeave;
using SpineCommon;
using RenlaFen;
using Microsoft.Reporting.WebForms;
using AjaxControlToolkit;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

public partial class Expense_ExpenseJVSetup : System.Web.UI.Page
{
    #region User Defined Variables

    /// <summary>
    /// Holds the ExpenseEntry created by the latest handler; ProcessDSforAdjValue calls it without
    /// creating its own, so it depends on the instance btnViewReport_Click assigns just before the
    /// call.
    /// </summary>
    ExpenseEntry objExp = null;
    EmpLeaveApp objEmpLeaveApp = null;
    OtherExpense objOtherExp = null;
    DataSet ds = null;
    /// <summary>
    /// Shared scratch table: BindDefaultExpenseJVSetup and FillCombo both overwrite it, while
    /// BindDefaultData's parameter and the local in hdnSettingName_ValueChanged hide it under the
    /// same name.
    /// </summary>
    DataTable dt = null;
    /// <summary>
    /// GetFilterCondition replaces this with a new builder on every call, so no text carries over
    /// between calls; btnSaveSetting_Click uses its own local builder instead.
    /// </summary>
    StringBuilder sb = null;
    /// <summary>
    /// BindDefaultData fills this with empty values under the key names btnSaveSetting_Click
    /// writes. Because Dictionary.Add throws on an existing key, it can be seeded only once per
    /// page instance.
    /// </summary>
    Dictionary<string, string> dict_ExpenseJvList = new Dictionary<string, string>();

    /// <summary>
    /// Cell positions of GridView1 columns, used to hide columns in GridView1_RowDataBound and to
    /// read cell text or find controls on postback; each must match the grid's column order, or the
    /// wrong cells are hidden and read.
    /// </summary>
    const Int32 cSrNo = 0;
    const Int32 cTabName = 1;
    const Int32 cFieldName = 2;
    const Int32 cFieldCaption = 3;
    const Int32 cFieldTitle = 4;
    const Int32 cAliasName = 5;
    const Int32 cTxtTitle = 6;
    const Int32 cIsVisible = 7;
    const Int32 cShowAlias = 8;
    const Int32 cChkIsVisible = 9;
    const Int32 cChkShowAlias = 10;
    const Int32 cShowTotal = 11;
    const Int32 cChkShowTotal = 12;
    const Int32 cCustomFields = 13;
    const Int32 cLinkSelect = 14;
    const Int32 cIsChecked = 15;
    const Int32 cShowAliasValue = 16;
    const Int32 cCustomFieldsValue = 17;
    #endregion

    #region Events

    #region Page Events

    /// <summary>
    /// The theme is set in PreInit because ASP.NET accepts a page theme change only up to and
    /// during that event; General.LoadTheme supplies the theme name.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Handles the Load event of the Page control.
    /// Display Form Header and validate page access. 
    /// Fill combo control for Select Tab.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both message labels are cleared on every request, including postbacks, so text from an
        // earlier action does not stay on screen.
        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;

        #region Try

        try
        {
            // Setup runs only on first load; rebinding the grid and dropdowns on every request
            // would reset the choices the user has made on them.
            if (!IsPostBack)
            {
                #region For Menu Title
                lblFormHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                #endregion

                #region For Refreshing
                General.GetCurrentEmp();
                #endregion

                #region For Checking User Right And Restriction
                // A return of 0 stops setup here, before the grid, the dropdowns and the push
                // controls are prepared.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;
                General.ValidateRoleEmp("3,7");
                #endregion
                        
                //Expense   JV Module Availability
                SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                // Module flags come from the session's module key: UAE_version is recorded in
                // hdnUAE_version as "Y", and ExpenseJV, checked below, decides whether the
                // transfer button is shown.
                objEssData.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));                
                if (objEssData.UAE_version)
                {
                    hdnUAE_version.Value = "Y";                    
                }


                // Binds the default field grid and seeds dict_ExpenseJvList; btnReset_Click calls
                // the same method to restore these defaults later.
                SetDefaultExpenseJVSetup();
                FillCombo();
                
                // hdnEmpStatus is set to "1" together with the radio selection;
                // btnViewReport_Click passes hdnEmpStatus to the report query, and btnReset_Click
                // sets the same value again.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
                
                TabContainer1.ActiveTabIndex = 0;
                MultiView1.ActiveViewIndex = 0;
                lblJVDataCount.Text = String.Empty;
                HdnClientConfig.Value = String.Empty;
                // The transfer button stays hidden and HdnClientConfig empty unless the ExpenseJV
                // flag is on; with the flag on but no JVData_ConnectionString entry, the button
                // shows while HdnClientConfig stays empty.
                btnTransfer.Visible = false;
                
                if (objEssData.ExpenseJV)
                {
                    btnTransfer.Visible = true;
                    if (ConfigurationManager.ConnectionStrings["JVData_ConnectionString"] != null)
                    {
                        HdnClientConfig.Value = General.EncodeData(Convert.ToString(ConfigurationManager.ConnectionStrings["JVData_ConnectionString"].ConnectionString ?? ""));
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any setup failure is stored in the shared gException and the user is sent to the
            // error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        #endregion
    }

    

    /// <summary>
    /// Fill Combobox 
    /// </summary>
    private void FillCombo()
    {
        // The blank first item stands for "no filter": its empty value reaches ExpenseJVReport as
        // an empty string and is skipped when a template is saved.
        drpClaimType.Items.Clear();
        drpClaimType.Items.Add(new ListItem("", ""));
        drpClaimType.Items.Add(new ListItem("Claimable", "0"));
        drpClaimType.Items.Add(new ListItem("Non Claimable", "1"));

        objEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));

        // GetLeaveReasonsList gets SqlDataSource1 by reference with type 3 and configures it; the
        // DataBind below is what actually runs the query.
        objEmpLeaveApp.GetLeaveReasonsList(ref SqlDataSource1, 3, string.Empty);
        // No of reocrds comes out doesn't have any meaning as it just a one value select query
        // which only sets the paramter of datasource
        drpExpenseReason.DataTextField = "Remark";
        drpExpenseReason.DataValueField = "ReasonId";
        drpExpenseReason.DataBind();
        // The inserted blank item at index 0 is the one btnReset_Click selects when it resets the
        // dropdown.
        drpExpenseReason.Items.Insert(0, new ListItem("", ""));



        //Currency
        objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
        // The currency list is read for the current employee, which General.GetCurrentEmp
        // supplies.
        objExp.GetCurrencyMastNameList(ref SqlDataSource2, General.GetCurrentEmp());
        // No of reocrds comes out doesn't have any meaning as it just a one value select query
        // which only sets the paramter of datasource
        drpCurrency.DataSource = SqlDataSource2;
        drpCurrency.DataTextField = "CurrAlias";
        drpCurrency.DataValueField = "CurrencyId";
        drpCurrency.DataBind();
        drpCurrency.Items.Insert(0, new ListItem("", ""));

        //Expense Group
        objOtherExp = new OtherExpense();
        dt = objOtherExp.GetExpenseGroupNameList();
        // With no expense groups the dropdown stays unbound and gets no blank item; SelectedValue
        // is then an empty string and btnReset_Click skips it because Items.Count is 0.
        if (dt.Rows.Count > 0)
        {
            drpExpenseGroup.DataSource = dt;
            drpExpenseGroup.DataTextField = "ExpenseGroupName";
            drpExpenseGroup.DataValueField = "ExpenseGroupID";
            drpExpenseGroup.DataBind();
            // Insert with a plain string gives an item whose text and value are both empty.
            drpExpenseGroup.Items.Insert(0, "");
        }

        // The values "paydone" and "paynotdone" are what ExpenseJVReport receives and what a
        // template stores as PaymentType.
        drpPaymentType.Items.Clear();
        drpPaymentType.Items.Add(new ListItem("", ""));
        drpPaymentType.Items.Add(new ListItem("Payment done", "paydone"));
        drpPaymentType.Items.Add(new ListItem("Payment not done", "paynotdone"));
    }

    /// <summary>
    /// Handles the RowDataBound event of the GridView1 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        #region Try

        try
        {
            // Header and data rows hide the same ten columns so headings stay over their cells;
            // btnViewReport_Click and btnSaveSetting_Click read the text of these hidden cells.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                if (e.Row.RowType == DataControlRowType.Header)
                {
                    e.Row.Cells[cSrNo].Visible = false;
                    e.Row.Cells[cFieldTitle].Visible = false;
                    e.Row.Cells[cIsVisible].Visible = false;
                    e.Row.Cells[cShowTotal].Visible = false;
                    e.Row.Cells[cTabName].Visible = false;
                    e.Row.Cells[cFieldName].Visible = false;
                    e.Row.Cells[cShowAlias].Visible = false;
                    e.Row.Cells[cAliasName].Visible = false;
                    e.Row.Cells[cChkShowTotal].Visible = false;
                    e.Row.Cells[cLinkSelect].Visible = false;
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cSrNo].Visible = false;
                e.Row.Cells[cFieldTitle].Visible = false;
                e.Row.Cells[cIsVisible].Visible = false;
                e.Row.Cells[cShowTotal].Visible = false;
                e.Row.Cells[cTabName].Visible = false;
                e.Row.Cells[cFieldName].Visible = false;
                e.Row.Cells[cShowAlias].Visible = false;
                e.Row.Cells[cAliasName].Visible = false;
                e.Row.Cells[cChkShowTotal].Visible = false;
                e.Row.Cells[cLinkSelect].Visible = false;

                // The casts assume every data row holds these template controls; a missing one
                // throws on first use, and the catch turns that into an error-page redirect.
                CheckBox chkVisible = (CheckBox)e.Row.FindControl("chkVisible");
                CheckBox chkShowAlias = (CheckBox)e.Row.FindControl("chkShowAlias");
                TextBox txtTitle = (TextBox)e.Row.FindControl("txtTitle");
                TextBox txtCustomFields = (TextBox)e.Row.FindControl("txtCustomFields");
                HiddenField hdnIsChecked = (HiddenField)e.Row.FindControl("hdnIsChecked");
                HiddenField hdnShowAliasValue = (HiddenField)e.Row.FindControl("hdnShowAliasValue");
                HiddenField hdnCustomFieldsValue = (HiddenField)e.Row.FindControl("hdnCustomFieldsValue");
                // Empty bound cells render as "&nbsp;", so the text is HTML-decoded and trimmed
                // before the test; the title box is filled only when FieldTitle has real text.
                if (Server.HtmlDecode(e.Row.Cells[cFieldTitle].Text).Trim() != string.Empty)
                {
                    txtTitle.Text = e.Row.Cells[cFieldTitle].Text;
                }
                // AliasName "C" marks the CustomField1 to CustomField9 rows; only those show the
                // free-text box, prefilled from hdnCustomFieldsValue, which a template load fills
                // from CustomFieldsValue.
                if (e.Row.Cells[cAliasName].Text == "C")
                {
                    txtCustomFields.Visible = true;
                    txtCustomFields.Text = Convert.ToString(hdnCustomFieldsValue.Value ?? "");
                }
                else
                {
                    txtCustomFields.Visible = false;
                }
                // IsVisible "1" marks a compulsory column that is ticked and locked; in the
                // default table these are VouchNo, ExpenseDt, Emp_T_code, AccCode, ApproveAmt,
                // DRCR and JVAccCode.
                if (e.Row.Cells[cIsVisible].Text == "1")
                {
                    chkVisible.Checked = true;
                    chkVisible.Enabled = false;
                }
                // hdnIsChecked holds "1" when a loaded template had this field visible, so
                // optional columns come back ticked.
                if (Convert.ToString(hdnIsChecked.Value ?? "") == "1")
                {
                    chkVisible.Checked = true;
                }
                // Only ShowAlias "1" rows (Branch, Grade, Dept, UnitName, CategoryName) offer the
                // alias box; btnViewReport_Click uses the alias only while the box is visible and
                // ticked.
                if (e.Row.Cells[cShowAlias].Text == "1")
                {
                    chkShowAlias.Visible = true;
                    if (Convert.ToString(hdnShowAliasValue.Value ?? "") == "1")
                    {
                        chkShowAlias.Checked = true;
                    }
                }
                else
                {
                    chkShowAlias.Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

        #endregion
    }

    /// <summary>
    /// Rebinds GridView1 from a fresh default field table and seeds dict_ExpenseJvList from the
    /// same rows; it runs on first load and on every reset.
    /// </summary>
    private void SetDefaultExpenseJVSetup()
    {
        #region Try

        try
        {
            dt = new DataTable("FieldTable");
            dt = BindDefaultExpenseJVSetup();

            GridView1.DataSource = dt;

            GridView1.DataBind();
            BindDefaultData(dt);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        #endregion
    }

    /// <summary>
    /// Returns the fixed list of report fields, one row per possible column: select expression
    /// (TabName), report parameter name (FieldName), caption, title, alias expression or "C" for
    /// custom fields, compulsory flag, alias option, order number and total flag. Row order sets
    /// the grid order and so the order of report parameters. The result is also left in the field
    /// dt; if building fails midway, the partly filled table is returned.
    /// </summary>
    private DataTable BindDefaultExpenseJVSetup()
    {
        dt = new DataTable("FieldTable");
        try
        {
            dt.Columns.Add("SrNo");
            dt.Columns.Add("TabName");
            dt.Columns.Add("FieldName");
            dt.Columns.Add("FieldCaption");
            dt.Columns.Add("FieldTitle");
            dt.Columns.Add("AliasName");
            dt.Columns.Add("IsVisible");
            dt.Columns.Add("ShowAlias");
            dt.Columns.Add("OrderNo");
            dt.Columns.Add("ShowTotal");
            dt.Columns.Add("IsChecked");
            dt.Columns.Add("ShowAliasValue");
            dt.Columns.Add("CustomFieldsValue");

            // Each Rows.Add gives ten values that fill SrNo through ShowTotal in column order;
            // IsChecked, ShowAliasValue and CustomFieldsValue stay null until a template load sets
            // them. The 36 rows here, 9 of them custom fields, make exactly the 51 report
            // parameters btnViewReport_Click allocates, so adding a row means raising countParam.
            dt.Rows.Add(0, "TravelExpenseMast.VouchNo", "VouchNo", "Voucher No", "Voucher No", "", 1, 0, 1, 0);
            dt.Rows.Add(0, "TravelExpenseTrans.ExpenseDt", "ExpenseDt", "Date", "Date", "", 1, 0, 2, 0);
            dt.Rows.Add(0, "empinfo.Emp_T_code", "Emp_T_code", "Employee Code", "Employee Code", "", 1, 0, 3, 0);
            dt.Rows.Add(0, "empinfo.Emp_Name", "Emp_Name", "Employee Name", "Employee Name", "", 0, 0, 4, 0);
            dt.Rows.Add(0, "OtherExpense.ExpenseName", "ExpenseName", "Expense Name", "Expense Name", "", 0, 0, 5, 0);
            // Rows with an empty TabName, such as AccCode, ApproveAmt, DRCR and the custom fields,
            // add nothing to the select lists but still get a report parameter.
            dt.Rows.Add(0, "", "AccCode", "Ledger Code", "Ledger Code", "", 1, 0, 6, 0);
            dt.Rows.Add(0, "", "ApproveAmt", "Amount", "Amount", "", 1, 0, 7, 0);
            dt.Rows.Add(0, "", "DRCR", "Dr/Cr", "Dr/Cr", "", 1, 0, 8, 0);
            dt.Rows.Add(0, "empGroup.GroupName", "GroupName", "Project", "Project", "EmpGroup.GroupAlias GroupName", 0, 0, 9, 0);
            dt.Rows.Add(0, "EmpGroup.JVAccCode", "JVAccCode", "Project JV Code", "Project JV Code", "", 1, 0, 30, 0);
            // An alias expression carries its own output name, e.g. "EmpBranch.BrAlias Branch", so
            // choosing the alias keeps "Branch" as the column name in the result.
            dt.Rows.Add(0, "EmpBranch.Branch", "Branch", "Branch", "Branch", "EmpBranch.BrAlias Branch", 0, 1, 10, 0);
            dt.Rows.Add(0, "LeaveReasons.Remark", "Remark", "Expense Category", "Expense Category", "", 0, 0, 11, 0);
            dt.Rows.Add(0, "", "CustomField1", "Custom Field 1", "Custom Field 1", "C", 0, 0, 20, 0);
            dt.Rows.Add(0, "", "CustomField2", "Custom Field 2", "Custom Field 2", "C", 0, 0, 21, 0);
            dt.Rows.Add(0, "TravelExpenseMast.Narrration", "Narrration", "Narrration", "Narrration", "", 0, 0, 12, 0);
            // The HOD caption is read from General each time the table is built.
            dt.Rows.Add(0, "TravelExpenseMast.ApproverRemark", "ApproverRemark", "Remarks by " + General.HODCaption, "Remarks by " + General.HODCaption, "", 0, 0, 13, 0);
            dt.Rows.Add(0, "EmpGrade.Grade", "Grade", "Grade", "Grade", "EmpGrade.GrAlias Grade", 0, 1, 14, 0);
            dt.Rows.Add(0, "EmpDept.Dept", "Dept", "Department", "Department", "EmpDept.DeptAlias Dept", 0, 1, 15, 0);
            dt.Rows.Add(0, "EmpUnit.UnitName", "UnitName", "Unit", "Unit", "EmpUnit.UnitAlias UnitName", 0, 1, 16, 0);
            dt.Rows.Add(0, "EmpCategory.CategoryName", "CategoryName", "Category", "Category", "EmpCategory.CategoryAlias CategoryName", 0, 1, 17, 0);
            dt.Rows.Add(0, "DesigMaster.DesigName", "DesigName", "Designation", "Designation", "", 0, 0, 18, 0);
            dt.Rows.Add(0, "DivisionMaster.DivisionName", "DivisionName", "Division", "Division", "", 0, 0, 18, 0);
            dt.Rows.Add(0, "empinfo.bank_acno", "bank_acno", "Bank Account Number", "Bank Account Number", "", 0, 0, 19, 0);
            dt.Rows.Add(0, "empinfo.AltBankAccNo", "AltBankAccNo", "Bank Account Number1", "Bank Account Number1", "", 0, 0, 19, 0);
            dt.Rows.Add(0, "empinfo.AltBankAccNo1", "AltBankAccNo1", "Bank Account Number2", "Bank Account Number2", "", 0, 0, 19, 0);
            dt.Rows.Add(0, "", "CustomField3", "Custom Field 3", "Custom Field 3", "C", 0, 0, 22, 0);
            dt.Rows.Add(0, "", "CustomField4", "Custom Field 4", "Custom Field 4", "C", 0, 0, 23, 0);
            dt.Rows.Add(0, "", "CustomField5", "Custom Field 5", "Custom Field 5", "C", 0, 0, 24, 0);
            dt.Rows.Add(0, "", "CustomField6", "Custom Field 6", "Custom Field 6", "C", 0, 0, 25, 0);
            dt.Rows.Add(0, "", "CustomField7", "Custom Field 7", "Custom Field 7", "C", 0, 0, 25, 0);
            dt.Rows.Add(0, "", "CustomField8", "Custom Field 8", "Custom Field 8", "C", 0, 0, 25, 0);
            dt.Rows.Add(0, "", "CustomField9", "Custom Field 9", "Custom Field 9", "C", 0, 0, 25, 0);
            dt.Rows.Add(0, "TravelExpenseMast.AppDate", "AppDate", "Voucher Date", "Voucher Date", "", 0, 0, 26, 0);
            dt.Rows.Add(0, "TravelExpenseMast.AprroveDate", "AprroveDate", "Approved Date", "Approved Date", "", 0, 0, 27, 0);
            dt.Rows.Add(0, "TravelExpenseTrans.Remarks", "Remarks", "Expense Head Remark", "Expense Head Remark", "", 0, 0, 28, 0);
            dt.Rows.Add(0, "OtherExpense.AddAccountCode", "AddAccountCode", "AddAccountCode", "AddAccountCode", "", 0, 0, 29, 0);
            return dt;
        }
        catch (Exception)
        {
            return dt;
        }
    }

    /// <summary>
    /// For each field row it adds four keys, FieldName plus "_Title", "_Visible", "_Alias" and
    /// "_CustomField" (e.g. "VouchNo_Title"), then one key per filter or option setting, all with
    /// empty values. Add throws on a repeated key, so a second call on the same page instance ends
    /// on the error page.
    /// </summary>
    private void BindDefaultData(DataTable dt)
    {
        #region Try

        try
        {

            foreach (DataRow dr in dt.Rows)
            {
                dict_ExpenseJvList.Add(dr["FieldName"] + "_Title", "");
                dict_ExpenseJvList.Add(dr["FieldName"] + "_Visible", "");
                dict_ExpenseJvList.Add(dr["FieldName"] + "_Alias", "");
                dict_ExpenseJvList.Add(dr["FieldName"] + "_CustomField", "");
            }
            // These fixed keys match the names btnSaveSetting_Click stores for dates, dropdowns,
            // lookups and the DR/CR options.
            dict_ExpenseJvList.Add("GenerateDRCR", "");
            dict_ExpenseJvList.Add("SeperateDRCR", "");
            dict_ExpenseJvList.Add("ApprovedFromDate", "");
            dict_ExpenseJvList.Add("ToDate", "");
            dict_ExpenseJvList.Add("ClaimType", "");
            dict_ExpenseJvList.Add("CurrencyType", "");
            dict_ExpenseJvList.Add("ExpenseGroup", "");
            dict_ExpenseJvList.Add("ExpenseCategory", "");
            dict_ExpenseJvList.Add("PaymentType", "");
            dict_ExpenseJvList.Add("CompanyName", "");
            dict_ExpenseJvList.Add("Grade", "");
            dict_ExpenseJvList.Add("Branch", "");
            dict_ExpenseJvList.Add("Department", "");
            dict_ExpenseJvList.Add("Division", "");
            dict_ExpenseJvList.Add("Unit", "");
            dict_ExpenseJvList.Add("Category", "");
            dict_ExpenseJvList.Add("Group", "");
            dict_ExpenseJvList.Add("Status", "");
            dict_ExpenseJvList.Add("Employee", "");
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        #endregion
    }

    
    /// <summary> 
    /// User Click Ok Button On Showing Report 
    /// Generate Report With given Parameters And Selected GridView Details
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        #region Try

        try
        {
            // Both flags are cleared first so that they reflect only this run; the loop sets them
            // when AppDate or Remarks is ticked.
            hdnAppDate.Value = "";
            hdnRemarks.Value = "";

            
            // mStr collects select expressions (the alias form with its output name when chosen),
            // mStr1 the same expressions without the output name; both keep a trailing comma and
            // go to ExpenseJVReport as they are.
            string mStr = string.Empty;
            string mStr1 = string.Empty;

            // With the default field table exactly 51 entries are written: 2 before the loop, one
            // for each of the 36 grid rows, one more for each of the 9 custom-field rows, then
            // Remarks, UAEAppDate, UAERemarks and SepDRCR. A larger grid overflows the array, and
            // the exception ends on the error page.
            int countParam = 51; //5+(9*5)+1
            int countHeadFld = 18; //8+(9*1)+1 //Always increase (by 1) the value of HEAD FIELD
            int countTotFld = 19;//14+(9*1)+1 //Always increase (by 1) the value of TOTAL FIELD

            // Set when Emp_T_code or Emp_Name is ticked; without either the report is refused.
            Boolean isEmpCodeOrEmpName = false;

            CheckBox chkVisible = null;
            CheckBox chkShowAlias = null;
            TextBox txtTitle = null;
            TextBox txtCustomFields = null;


            ReportParameter[] paraList = new ReportParameter[countParam];
            int i = 0;

            paraList[i++] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
            paraList[i++] = new ReportParameter("ReportTitle", chkReportDRCROpted.Checked ?  "Expense JV List Report" : "Expense JV List Report" );
            
            
                       
            // Grid row order drives parameter order, and each row's controls are found through the
            // cell constants.
            for (Int32 iRow = 0; iRow < GridView1.Rows.Count; iRow++)
            {
                chkVisible = (CheckBox)GridView1.Rows[iRow].Cells[cChkIsVisible].FindControl("chkVisible");
                chkShowAlias = (CheckBox)GridView1.Rows[iRow].Cells[cChkShowAlias].FindControl("chkShowAlias");
                txtTitle = (TextBox)GridView1.Rows[iRow].Cells[cTxtTitle].FindControl("txtTitle");
                txtCustomFields = (TextBox)GridView1.Rows[iRow].Cells[cCustomFields].FindControl("txtCustomFields");

                if (chkVisible.Checked)
                {                    
                    if (GridView1.Rows[iRow].Cells[cTabName].Text == "empinfo.Emp_T_code"
                        ||
                        GridView1.Rows[iRow].Cells[cTabName].Text == "empinfo.Emp_Name")
                    {
                        isEmpCodeOrEmpName = true;
                    }

                    // Rows with an empty TabName skip the select lists but still get their title
                    // parameter below.
                    if (SpineCommon.GlobalFunctions.HtmlDecode(GridView1.Rows[iRow].Cells[cTabName].Text).Trim()
                        != string.Empty)
                    {
                        
                        // The alias expression is used only when its box is both shown and ticked.
                        // For Branch, mStr gains "EmpBranch.BrAlias Branch," and mStr1 gains
                        // "EmpBranch.BrAlias," (the text before the first space); without the
                        // alias both gain "EmpBranch.Branch,".
                        if (chkShowAlias.Visible && chkShowAlias.Checked)
                        {
                            
                            mStr = mStr + GridView1.Rows[iRow].Cells[cAliasName].Text + ",";
                            mStr1 = mStr1 + GridView1.Rows[iRow].Cells[cAliasName].Text.Split(' ')[0] + ",";
                        }
                        else
                        {
                            mStr = mStr + GridView1.Rows[iRow].Cells[cTabName].Text + ",";
                            mStr1 = mStr1 + GridView1.Rows[iRow].Cells[cTabName].Text + ",";
                        }
                        
                    }

                    // The parameter is named after FieldName and carries the user's title text.
                    paraList[i++] = new ReportParameter(GridView1.Rows[iRow].Cells[cFieldName].Text, txtTitle.Text.Trim());

                    // Ticking AppDate or Remarks sets the flags that become the UAEAppDate and
                    // UAERemarks parameters below.
                    if (GridView1.Rows[iRow].Cells[cFieldName].Text == "AppDate")
                    {
                        hdnAppDate.Value = "Y";
                    }
                    else if (GridView1.Rows[iRow].Cells[cFieldName].Text == "Remarks")
                    {
                        hdnRemarks.Value = "Y";
                    }
                }
                else
                {
                    // An unticked field still gets its parameter, with an empty value, so every
                    // field name is always supplied.
                    paraList[i++] = new ReportParameter(GridView1.Rows[iRow].Cells[cFieldName].Text, string.Empty);
                }
                // Custom-field rows get a second parameter, e.g. "CustomField1Value", holding the
                // typed text whether or not the field is ticked.
                if (GridView1.Rows[iRow].Cells[cFieldName].Text.ToLower().StartsWith("customfield"))
                    paraList[i++] = new ReportParameter(GridView1.Rows[iRow].Cells[cFieldName].Text + "Value", txtCustomFields.Text.Trim());
            }
            paraList[i++] = new ReportParameter("Remarks", "Remarks");
            
            #region Grand Total Conditioning

            // The flags become "Y" or "N"; no other value is passed.
            if (hdnAppDate.Value == "Y")
            {
                    paraList[i++] = new ReportParameter("UAEAppDate", "Y");                
            }
            else
            {
                    paraList[i++] = new ReportParameter("UAEAppDate", "N"); 
            }

            if (hdnRemarks.Value == "Y")
            {                    
                paraList[i++] = new ReportParameter("UAERemarks", "Y");
            }
            else
            {                    
                paraList[i++] = new ReportParameter("UAERemarks", "N");
            }
            #endregion

            // SepDRCR mirrors the separate DR/CR checkbox as "Y" or "N".
            paraList[i++] = new ReportParameter("SepDRCR", chkReportSepDRCR.Checked ? "Y"  : "N");
            
            // The check comes after the parameters are built but before any query, so a missing
            // employee field shows the message and nothing is run.
            if (isEmpCodeOrEmpName == false)
            {
                Message.ShowError_UP(this, "* Either Employee Code or Employee Name any one field is mandatory." , "Error");
                return;
            }

            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            DataSet dsReport = null;
                        
            // The filter fragment is rebuilt from the current labels and company text rather than
            // read from hdnFilterCond, so labels restored by a template load take effect too.
            dsReport = objExp.ExpenseJVReport(mStr, mStr1, txtApprFromDt.Text.Trim(), txtApprToDt.Text.Trim(),  drpClaimType.SelectedValue,
            drpCurrency.SelectedValue,  drpExpenseGroup.SelectedValue,  drpExpenseReason.SelectedValue,GetFilterCondition(),
            chkReportDRCROpted.Checked,drpPaymentType.SelectedValue,hdnEmpStatus.Value,String.Empty, String.Empty, 0);

            // Without the DR/CR option each voucher's lines get a closing adjustment row; a null
            // result from ProcessDSforAdjValue leads to the "Can not display report" message
            // below.
            if (!chkReportDRCROpted.Checked)
            {
                dsReport = ProcessDSforAdjValue(dsReport);
            }

            // A null set or a set with no tables is an error, while a first table with no rows is
            // only reported as no details.
            if (dsReport == null)
            {
                Message.ShowError_UP(this, "* Can not display report.", "Error");
            }
            else if (dsReport.Tables.Count == 0)
            {
                Message.ShowError_UP(this, "* Can not display report.", "Error");
            }
            else if (dsReport.Tables[0].Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
            else
            {
                        // The dataset name must match the one the RDLC file defines, or the local
                        // report cannot bind; the view switches to the report only on this path.
                        ShowReport("~/Reports/TE/ExpenseJVReport.rdlc", "ExpenseJVReport_DS",
                            dsReport, paraList);
                    
                MultiView1.ActiveViewIndex = 1;
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        #endregion
    }

    /// <summary>
    /// Adds one adjustment row after each run of rows sharing a VouchNo. The row copies the run's
    /// first row, then gets ExpenseDt from objExp.ExpFromDate after Callfill_TRavelExpenseEntry
    /// loads that voucher, ExpenseName "Adjustment" when that column exists, Amount as the
    /// voucher's summed Amount, AccCode from AccountCode, and DRCR "DR" for a negative sum or "CR"
    /// otherwise. Runs are detected by consecutive rows, so input is expected ordered by VouchNo;
    /// any error returns null.
    /// </summary>
    private DataSet ProcessDSforAdjValue(DataSet dsReport)
    {
        #region try

        try
        {
            // The original table is removed and a copy is edited, so reads from dtReport keep the
            // original indexes while NewTable grows.
            DataTable dtReport = dsReport.Tables[0];

            dsReport.Tables.Remove(dtReport);

            DataTable NewTable = dtReport.Copy();


            DataRow dr=null;

            String vouch = "";
            // iCount counts adjustment rows created so far; adding it to an index in dtReport
            // gives the matching row in NewTable.
            int iCount = 0;
            int iNew = 0;

            decimal amt = 0;

            for (iNew = 0; iNew < dtReport.Rows.Count; iNew++)
            {
                if (vouch != Convert.ToString(dtReport.Rows[iNew]["VouchNo"]))
                {
                    if (vouch != "")
                    {
                        // The previous voucher's pending row is inserted just after that voucher's
                        // last line. Trace with vouchers A, A, B: at iNew 2, iCount is 1, so the A
                        // row goes in at 2 + 1 - 1 = 2, giving A, A, adjA, B.
                        NewTable.Rows.InsertAt(dr, iNew + iCount - 1);
                    }

                    vouch = Convert.ToString(dtReport.Rows[iNew]["VouchNo"]);
                    dr = NewTable.NewRow();

                    for (int i = 0; i < dr.ItemArray.Length; i++)
                    {
                        // Index iNew + iCount is the current row inside NewTable after earlier
                        // insertions; in the trace, B's values are copied from NewTable index 3.
                        dr[i] = NewTable.Rows[iNew + iCount][i];
                    }

                    objExp.Callfill_TRavelExpenseEntry(Convert.ToInt32(dtReport.Rows[iNew]["VouchNo"]));
                    dr["ExpenseDt"] = objExp.ExpFromDate;
                    if (NewTable.Columns.Contains("ExpenseName"))
                    {
                        dr["ExpenseName"] = "Adjustment";
                    }
                    // Compute sums Amount over every row with this VouchNo; the filter puts the
                    // number unquoted, so it expects numeric voucher numbers, as Convert.ToInt32
                    // above does. Val turns the result into a number before the decimal
                    // conversion.
                    amt = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(dtReport.Compute("SUM(Amount)", "VouchNo=" + Convert.ToString(dtReport.Rows[iNew]["VouchNo"]))));
                    dr["Amount"] = amt;
                    dr["AccCode"] = Convert.ToString(dtReport.Rows[iNew]["AccountCode"]);
                    if (NewTable.Columns.Contains("Remarks"))
                    {
                        dr["Remarks"] = "";
                    }
                    // A negative total is marked "DR" and zero or positive "CR"; e.g. lines of 100
                    // and -250 sum to -150, giving "DR".
                    if (amt < 0)
                    {
                        dr["DRCR"] = "DR";
                    }
                    else
                    {
                        dr["DRCR"] = "CR";
                    }
                    
                    iCount = iCount + 1;
                }
            }  

            // The last voucher has no following voucher to trigger its insert, so its row is
            // appended after the loop; the trace ends as A, A, adjA, B, adjB. With no rows,
            // nothing is added and an empty copy is returned.
            if (dtReport.Rows.Count > 0)
            {
                if (iNew == dtReport.Rows.Count)
                {
                    NewTable.Rows.Add(dr);
                }
            }

            // ShowReport binds Tables[0], so the edited copy is expected to end up first, which
            // holds when it was the set's only table.
            dsReport.Tables.Add(NewTable);

            return dsReport;
            
        }
        catch (Exception)
        {
            dsReport = null;
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Points the local report at the RDLC file, passes the parameters, replaces any earlier data
    /// source with the first table of dsSource under the given dataset name, and refreshes. On
    /// failure Redirect gets false, so the response is not ended by the redirect call itself.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataSet dsSource, ReportParameter[] paralist)
    {
        #region try

        try
        {
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            ReportDataSource rptSource = new ReportDataSource(DatasetXsd, dsSource.Tables[0]);
            ReportViewer1.LocalReport.SetParameters(paralist);
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(rptSource);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

        #endregion
    }

    #region LookUP


    /// <summary>
    /// Copies the grade codes posted in HdnGrade into lGrade, the label GetFilterCondition and
    /// template saving read. A non-empty choice clears lEmp, dropping individual employee picks.
    /// One trailing and one leading comma are removed, e.g. ",G1,G2," becomes "G1,G2"; a lone ","
    /// trims to empty and returns early. Here hdnFilterCond is recomputed even when the grade is
    /// cleared, and tab index 1 is made active.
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
                if (lGrade.Text == "")
                    return;
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
        TabContainer1.ActiveTabIndex = 1;
    }

    /// <summary>
    /// Same comma trimming and lEmp clearing as for grades, for branch codes; hdnFilterCond is
    /// recomputed only when the value is non-empty, while btnViewReport_Click builds its own
    /// fragment anyway.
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
                    return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        TabContainer1.ActiveTabIndex = 1;
    }

    /// <summary>
    /// Same trimming for department codes, which GetFilterCondition quotes as strings.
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
                    return;
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        TabContainer1.ActiveTabIndex = 1;
    }

    /// <summary>
    /// Same trimming for division ids, which GetFilterCondition keeps only when they parse as
    /// numbers.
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
                    return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        TabContainer1.ActiveTabIndex = 1;
    }

    /// <summary>
    /// Same trimming for unit ids, filtered as numbers.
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
                    return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        TabContainer1.ActiveTabIndex = 1;
    }

    /// <summary>
    /// Same trimming for category ids, filtered as numbers.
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
                    return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        TabContainer1.ActiveTabIndex = 1;
    }
    /// <summary>
    /// Same trimming for group ids, filtered as numbers.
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
                    return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        TabContainer1.ActiveTabIndex = 1;
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // SetEmpStatusRDB gets the employee field, the status radio list and the status hidden
        // field by reference before the selection is copied into lEmp. Unlike the group handlers,
        // this one clears no other label, and it refreshes hdnFilterCond whether or not the
        // selection is empty.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                    return;
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
        TabContainer1.ActiveTabIndex = 1;
    }
    /// <summary>
    /// Turns a comma list into quoted SQL literals: empty entries are dropped, each entry is
    /// wrapped in single quotes with any embedded quote doubled, and the trailing comma is removed.
    /// Example: "G1,,O'B" gives "'G1','O''B'"; an empty input gives "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string strVal = "";

        string[] sep = { "," };
        string[] words = mStr.Split(sep, StringSplitOptions.RemoveEmptyEntries);

        foreach (string word in words)
        {
            strVal = strVal + "'" + word.Replace("'", "''") + "',";
        }

        if (strVal != "")
        {
            if (strVal.Substring(strVal.Length - 1, 1) == ",")
            {
                strVal = strVal.Substring(0, strVal.Length - 1);
            }
        }
        return strVal;
    }
    /// <summary>
    /// Keeps only the entries that parse as long after trimming and joins them with commas.
    /// Example: "12, x ,7," gives "12,7"; if none parse the result is "".
    /// </summary>
    private string BuiltIdString(string mStr)
    {
        string strVal = "";
        long id;

        string[] sep = { "," };
        string[] words = mStr.Split(sep, StringSplitOptions.RemoveEmptyEntries);

        foreach (string word in words)
        {
            if (long.TryParse(word.Trim(), out id))
            {
                strVal = strVal + id + ",";
            }
        }

        if (strVal != "")
        {
            strVal = strVal.Substring(0, strVal.Length - 1);
        }
        return strVal;
    }
    /// <summary>
    /// Builds the filter fragment that ExpenseJVReport receives; every clause starts with " and "
    /// so it can follow an existing condition. Grade, branch and department are matched as quoted
    /// codes, while division, group, category, unit and employee are matched as numeric ids.
    /// </summary>
    public string GetFilterCondition()
    {
        sb = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // The company id is the text after the last '-': "X-5" gives "5" and the clause " and
            // empinfo.CompId =5".
            sb.Append(" and empinfo.CompId =" + BuiltIdString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }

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
            sb.Append(BuiltIdString(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltIdString(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltIdString(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltIdString(lUnit.Text));
            sb.Append(")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltIdString(lEmp.Text));
            sb.Append(")");
        }
        // Session restriction clauses are appended only when both AllowALL and RestrictALL are
        // set, each after its own " AND ".
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowALL"]));
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return sb.ToString();
    }
    #endregion


    /// <summary> 
    /// Back Button For View -1 
    /// Change View To 0 From 1 So Report Is Visible False 
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returning to view 0 hides the report and shows the setup form again with its current
        // choices.
        MultiView1.ActiveViewIndex = 0;
    }

    #region Reset
    /// <summary>
    ///  Reset All Controls
    /// Emply Textbox
    /// Set Default Dropdown
    /// DeSelected Checkbox
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        #region Try

        try
        {
            // Filters are cleared in both label and hidden field, so neither a report nor a later
            // template save picks up the old choices.
            txtApprFromDt.Text = "";
            txtApprToDt.Text = "";
            if (drpClaimType.Items.Count > 0)
            {
                drpClaimType.SelectedIndex = 0;
            }
            if (drpCurrency.Items.Count > 0)
            {
                drpCurrency.SelectedIndex = 0;
            }
            if (drpExpenseGroup.Items.Count > 0)
            {
                drpExpenseGroup.SelectedIndex = 0;
            }
            if (drpExpenseReason.Items.Count > 0)
            {
                drpExpenseReason.SelectedIndex = 0;
            }
            if (drpPaymentType.Items.Count > 0)
            {
                drpPaymentType.SelectedIndex = 0;
            }

            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";

            HdnGrade.Value = "";
            HdnBranch.Value = "";
            HdnDept.Value = "";
            HdnDivision.Value = "";
            HdnUnit.Value = "";
            HdnCategory.Value = "";
            HdnGroup.Value = "";
            HdnEmp.Value = "";
            hdnFilterCond.Value = "";

            chkReportDRCROpted.Checked = false;
            chkReportSepDRCR.Checked = false;
            
            HdnCompany.Value = string.Empty;
            txtCompanyName.Text = string.Empty;

            // Rebinds the grid with default titles and flags; lnkNew_Click and
            // hdnSettingName_ValueChanged also reach this through btnReset_Click.
            SetDefaultExpenseJVSetup();
            // The status radio goes back to "1" and hdnEmpStatus mirrors it, as on first load.
            rdoEmp.SelectedValue = "1";
            hdnEmpStatus.Value = rdoEmp.SelectedValue;

            // Clearing the template name and hdnSettingName1 makes the next save ask for a new
            // name instead of offering to overwrite.
            lblSettingFileName.Text = string.Empty;
            lblSettingFileDesc.Text = "";
            tbSettings.Visible = false;
            hdnSettingName1.Value = string.Empty;

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

        #endregion
    }
    #endregion

    #region Employee Status Change
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The new status replaces hdnEmpStatus and ResetEmpFilter is given the employee field and
        // label before the fragment is rebuilt.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion

    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // A non-empty company clears lEmp, the same way the other lookup handlers drop individual
        // employee picks.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Copies expense JV view data for a date range from the main database into the database named
    /// by JVData_ConnectionString.
    /// </summary>
    protected void btnPush_Click(object sender, EventArgs e)
    {
        try
        {
            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            String ErrMess = string.Empty;
            // Only emptiness is checked here; the text is passed unchanged to
            // GetExpenseJvViewData, which has to interpret the date.
            if (txtPfromdt.Text == string.Empty)
            {
                Message.ShowError_UP(this, "* From date should be in dd-MMM-yy format.", "Error");
                return;
            }

            if (txtPtodt.Text == string.Empty)
            {
                Message.ShowError_UP(this, "* To date should be in dd-MMM-yy format.", "Error");
                return;
            }

            // rblIsApproveDate selects which date the range applies to; JvDataCount reads the same
            // data for its count.
            DataTable dtData = objExp.GetExpenseJvViewData(txtPfromdt.Text, txtPtodt.Text, rblIsApproveDate.SelectedValue);

            if (dtData != null && dtData.Rows.Count > 0)
            {
                // The target connection string is encoded with General.EncodeData before
                // RenlaFen.ExpenseEntry gets it; a missing config entry throws here and ends in
                // the "Failed to Copy" message.
                String JvDataConnString = General.EncodeData(Convert.ToString(ConfigurationManager.ConnectionStrings["JVData_ConnectionString"].ConnectionString ?? ""));
                RenlaFen.ExpenseEntry objExpJv = new RenlaFen.ExpenseEntry(JvDataConnString);
                // PushData reports failure by returning false and filling ErrMess, which is shown
                // as it is; the date boxes are cleared only after a successful copy.
                if (!objExpJv.PushData(dtData, ref ErrMess))
                {
                    Message.ShowError_UP(this, ErrMess, "Error");
                    return;
                }
                txtPfromdt.Text = txtPtodt.Text = String.Empty;
                Message.ShowSuccess_UP(this, "Record(s) Copied successfully", "Success");
            }
            else
            {
                Message.ShowError_UP(this, "No details available", "Error");
                return;
            }
        }
        catch (Exception )
        {
            Message.ShowError_UP(this, "Failed to Copy Record(s).", "Error");
            return;
        }
    }

    /// <summary>
    /// Exposed as a page web method; being static it has no page controls and reads the provider
    /// from HttpContext.Current.Session. It returns the number of rows a push with the same
    /// arguments would read, and 0 on any error, including a null table.
    /// </summary>
    [System.Web.Services.WebMethod()]
    public static int JvDataCount(String Fromdate, String Todate,String IsApproveDate)
    {
        try
        {
            int DataCount = 0;
            RenlaFen.ExpenseEntry objExpJv = new RenlaFen.ExpenseEntry(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DataTable dtData = objExpJv.GetExpenseJvViewData(Fromdate, Todate, IsApproveDate);

            DataCount = dtData.Rows.Count;
            return DataCount;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    protected void lnkNew_Click(object sender, EventArgs e)
    {
        // Runs the full reset first, then shows the settings bar labelled "< New >" with no stored
        // name, so the next save asks for a new name.
        btnReset_Click("", e);
        lblSettingFileDesc.Text = "";
        lblSettingFileName.Text = "< New >";
        tbSettings.Visible = true;
        IsOverwrite.Value = string.Empty;
        hdnSettingName1.Value = string.Empty;
        hdnSettingName.Value = string.Empty;
    }

    
    protected void lnkSave_Click(object sender, EventArgs e)
    {
        // A loaded or saved template leaves its name in hdnSettingName1, which switches the dialog
        // to the overwrite question; otherwise the name and description boxes are cleared for a
        // new save.
        if (hdnSettingName1.Value != "")
        {
            MultiView2.SetActiveView(vwOverWriteSetting);
            lblOverWriteMsg.Text = "Do you want to overwrite the existing settings - " + hdnSettingName1.Value + " ?";
        }
        else
        {
            txtSettingName.Text = "";
            txtSettingDesc.Text = "";
            MultiView2.SetActiveView(vwSaveSetting);
        }
        pnlSettingsDialog.Visible = true;
        IsOverwrite.Value = string.Empty;
    }

    /// <summary>
    /// Saves the current grid and filter choices as a named template of FieldName/FieldValue rows
    /// through SaveExpenseUserSetup. With IsOverwrite "Yes" the name is the current
    /// lblSettingFileName; otherwise it is built from the typed name. Any exception is swallowed,
    /// leaving the dialog and IsOverwrite as they were.
    /// </summary>
    protected void btnSaveSetting_Click(object sender, EventArgs e)
    {
        try
        {

            #region
            
            ExpenseEntry objExp = new ExpenseEntry(Convert.ToString(HttpContext.Current.Session["Provider"]));
            StringBuilder sb = new StringBuilder();
            // The name and description are rejected when they contain '<' or '>', closing the
            // dialog with an error.
            System.Text.RegularExpressions.Regex regexTags = new System.Text.RegularExpressions.Regex(@"[<>]");
            string remarouteData = "";

            if (IsOverwrite.Value == "Yes")
            {
                sb.Append(lblSettingFileName.Text);
            }
            else
            {
                if (txtSettingName.Text.Trim() != "")
                {
                    remarouteData = Convert.ToString(txtSettingName.Text.Trim());
                    if (regexTags.IsMatch(remarouteData))
                    {
                        Message.ShowError_UP(this, " Special characters '<>' are not allowed in Setting Name.", "Error");
                        pnlSettingsDialog.Visible = false;
                        return;
                    }
                    // New template names get the session company code and employee code appended,
                    // e.g. name "Monthly" with codes "C1" and "E9" gives "Monthly_C1_E9".
                    sb.Append(txtSettingName.Text);
                    sb.Append("_");
                    sb.Append(Convert.ToString(Session["CompanyCode"]));
                    sb.Append("_");
                    sb.Append(Convert.ToString(Session["EmpTCode"]));
                }
                else
                {
                    Message.ShowError_UP(this, "Please Enter Setting Name.", "Error");
                    pnlSettingsDialog.Visible = false;
                    return;
                }


                remarouteData = Convert.ToString(txtSettingDesc.Text.Trim());
                if (regexTags.IsMatch(remarouteData))
                {
                    Message.ShowError_UP(this, " Special characters '<>' are not allowed in Setting Description.", "Error");
                    pnlSettingsDialog.Visible = false;
                    return;
                }
            }

            #region Set All Value In DataTable

            DataTable dtUserSetup = new DataTable();
            dtUserSetup.Columns.Add("FieldName");
            dtUserSetup.Columns.Add("FieldValue");

            CheckBox chkShowAlias, chkVisible;
            TextBox txtTitle, txtCustomFields;
            string fieldName, fieldValue;

            foreach (GridViewRow row in GridView1.Rows)
            {
                chkShowAlias = (CheckBox)row.FindControl("chkShowAlias");
                chkVisible = (CheckBox)row.FindControl("chkVisible");
                txtTitle = (TextBox)row.FindControl("txtTitle");
                txtCustomFields = (TextBox)row.FindControl("txtCustomFields");

                // Only ticked fields are stored. Each gets "_Title" with its title and "_Visible"
                // as "Y", "_Alias" only when the alias box is ticked, and "_CustomField" only when
                // text was typed; hdnSettingName_ValueChanged reads these keys back.
                if (chkVisible != null && chkVisible.Checked)
                {
                    fieldName = row.Cells[cFieldName].Text.Trim();
                    fieldValue = txtTitle.Text.Trim();
                    dtUserSetup.Rows.Add(((object)(fieldName + "_Title")), fieldValue);
                    dtUserSetup.Rows.Add(((object)(fieldName + "_Visible")), chkVisible.Checked ? "Y" : "N");
                    if (chkShowAlias != null && chkShowAlias.Checked)
                        dtUserSetup.Rows.Add(((object)(fieldName + "_Alias")), chkShowAlias.Checked ? "Y" : "N");
                    if (txtCustomFields != null && txtCustomFields.Text.Length > 0)
                        dtUserSetup.Rows.Add(((object)(fieldName + "_CustomField")), txtCustomFields.Text);
                }

            }

            // Filters are stored only when they have a value, so on reload absent keys leave the
            // reset defaults.
            if (txtApprFromDt.Text.Trim() != "")
                dtUserSetup.Rows.Add(((object)("ApprovedFromDate")), txtApprFromDt.Text.Trim());

            if (txtApprToDt.Text.Trim() != "")
                dtUserSetup.Rows.Add(((object)("ToDate")), txtApprToDt.Text.Trim());

            if (drpClaimType.SelectedValue != "")
                dtUserSetup.Rows.Add(((object)("ClaimType")), drpClaimType.SelectedValue);

            if (drpCurrency.SelectedValue != "")
                dtUserSetup.Rows.Add(((object)("CurrencyType")), drpCurrency.SelectedValue);

            if (drpExpenseGroup.SelectedValue != "")
                dtUserSetup.Rows.Add(((object)("ExpenseGroup")), drpExpenseGroup.SelectedValue);

            if (drpExpenseReason.SelectedValue != "")
                dtUserSetup.Rows.Add(((object)("ExpenseCategory")), drpExpenseReason.SelectedValue);

            if (drpPaymentType.SelectedValue != "")
                dtUserSetup.Rows.Add(((object)("PaymentType")), drpPaymentType.SelectedValue);

            if (txtCompanyName.Text.Trim() != "")
                dtUserSetup.Rows.Add(((object)("CompanyName")), txtCompanyName.Text.Trim());

            if (lGrade.Text.Trim() != "")
                dtUserSetup.Rows.Add(((object)("Grade")), lGrade.Text.Trim());

            if (lBranch.Text.Trim() != "")
                dtUserSetup.Rows.Add(((object)("Branch")), lBranch.Text.Trim());

            if (lDept.Text.Trim() != "")
                dtUserSetup.Rows.Add(((object)("Department")), lDept.Text.Trim());

            if (lDivision.Text.Trim() != "")
                dtUserSetup.Rows.Add(((object)("Division")), lDivision.Text.Trim());

            if (lUnit.Text.Trim() != "")
                dtUserSetup.Rows.Add(((object)("Unit")), lUnit.Text.Trim());

            if (lCategory.Text.Trim() != "")
                dtUserSetup.Rows.Add(((object)("Category")), lCategory.Text.Trim());

            if (lGroup.Text.Trim() != "")
                dtUserSetup.Rows.Add(((object)("Group")), lGroup.Text.Trim());

            if (rdoEmp.SelectedValue != "")
                dtUserSetup.Rows.Add(((object)("Status")), rdoEmp.SelectedValue);

            if (lEmp.Text.Trim() != "")
                dtUserSetup.Rows.Add(((object)("Employee")), lEmp.Text.Trim());

            // Both DR/CR options are stored only when ticked; the loader ticks the box whenever
            // the key is present.
            if (chkReportDRCROpted.Checked)
                dtUserSetup.Rows.Add(((object)("GenerateDRCR")), chkReportDRCROpted.Checked ? "Y" : "N");

            if (chkReportSepDRCR.Checked)
                dtUserSetup.Rows.Add(((object)("SeperateDRCR")), chkReportSepDRCR.Checked ? "Y" : "N");

            // JVSetupDesc is always stored, taken from the existing description when overwriting
            // and from the dialog otherwise.
            if (IsOverwrite.Value == "Yes")
                dtUserSetup.Rows.Add(((object)("JVSetupDesc")), lblSettingFileDesc.Text.Trim());
            else
                dtUserSetup.Rows.Add(((object)("JVSetupDesc")), txtSettingDesc.Text.Trim());
            #endregion


            // For a new template the settings bar shows the built name and description before the
            // save result is known.
            if (IsOverwrite.Value != "Yes")
            {
                lblSettingFileName.Text = sb.ToString();
                lblSettingFileDesc.Text = txtSettingDesc.Text;
            }

            tbSettings.Visible = true;

            // The success or error message depends only on SaveExpenseUserSetup's boolean result.
            if (objExp.SaveExpenseUserSetup(dtUserSetup, sb.ToString()))
            {
                Message.ShowSuccess_UP(this, "Template added successfully.", "Success");
            }
            else
            {
                Message.ShowError_UP(this, "Somthing went wrong.", "Error");
            }

            #endregion

            // The dialog closes and the overwrite mode is cleared after each completed save.
            pnlSettingsDialog.Visible = false;
            IsOverwrite.Value = string.Empty;
        }
        catch (Exception)
        {
        }
    }

    protected void btnSaveSettingCancel_Click(object sender, EventArgs e)
    {
        // Closing the dialog changes no stored template.
        pnlSettingsDialog.Visible = false;
    }

    protected void btnOverwriteYes_Click(object sender, EventArgs e)
    {
        // The existing description is kept, and IsOverwrite "Yes" makes btnSaveSetting_Click reuse
        // lblSettingFileName as the name; the save clears IsOverwrite again.
        txtSettingDesc.Text = lblSettingFileDesc.Text;
        IsOverwrite.Value = "Yes";
        btnSaveSetting_Click("", e);
        pnlSettingsDialog.Visible = false;
    }

    protected void btnOverwriteNo_Click(object sender, EventArgs e)
    {
        // Declining closes the dialog without saving.
        pnlSettingsDialog.Visible = false;
    }

    /// <summary>
    /// Loads the template named in hdnSettingName: resets the page, rebuilds the default field
    /// table, fills it with the stored titles and flags, binds the grid so GridView1_RowDataBound
    /// turns them into control states, then restores filters and options from the same rows. Any
    /// exception is swallowed.
    /// </summary>
    protected void hdnSettingName_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            hdnCallFrom.Value = "SetupFile";

            // The reset runs before the load, so settings absent from the template keep their
            // default values.
            btnReset_Click("", e);
            if (hdnSettingName.Value == "")
            {
                tbSettings.Visible = false;
                lblSettingFileName.Text = "";
                lblSettingFileDesc.Text = "";
                return;
            }
            string fileName = Convert.ToString(hdnSettingName.Value.Trim() ?? "");

            #region Get Data from Table
            ExpenseEntry objExp = new ExpenseEntry(Convert.ToString(HttpContext.Current.Session["Provider"]));
            
            // The stored rows are read through the SetupType and SetupValue columns.
            DataTable dt = objExp.GetExpenseUserSetup(fileName);
            DataTable dtDefaultRecord = new DataTable();
            dtDefaultRecord =   BindDefaultExpenseJVSetup();

            #region For GridView
            for (int i = 0; i < dtDefaultRecord.Rows.Count; i++)
            {
                DataView dv = new DataView(dt);
                string SetupType = Convert.ToString(dtDefaultRecord.Rows[i]["FieldName"]);

                dv.RowFilter = "SetupType LIKE " + "'%" + SetupType + "%'";
                DataTable newDT = dv.ToTable();


                string strTitle = "";
                string strVisible = "";
                string strAlias = "";
                string strCustomField = "";

                if (newDT != null)
                {
                    strTitle = SetupType + "_Title";
                    strVisible = SetupType + "_Visible";
                    strAlias = SetupType + "_Alias";
                    strCustomField = SetupType + "_CustomField";

                    try
                    {
                        // Each field's keys are looked up by exact name; a stored title goes into
                        // FieldTitle, where GridView1_RowDataBound copies it into the title box.
                        DataView dv1 = new DataView(dt);
                        dv1.RowFilter = "SetupType = '" + strTitle + "'";
                        DataTable newDT1 = dv1.ToTable();
                        if (newDT1.Rows.Count > 0)
                        {
                            dtDefaultRecord.Rows[i]["FieldTitle"] =  Convert.ToString(newDT1.Rows[0]["SetupValue"]);
                        }
                    }
                    catch (Exception ex) { }

                    try
                    {
                        DataView dv1 = new DataView(dt);
                        dv1.RowFilter = "SetupType = '" + strVisible + "'";
                        DataTable newDT1 = dv1.ToTable();
                        if (newDT1.Rows.Count > 0)
                        {
                            // A "Y" for _Visible becomes IsChecked "1", which
                            // GridView1_RowDataBound turns into a ticked box.
                            if (Convert.ToString(newDT1.Rows[0]["SetupValue"]) == "Y")
                            {
                                dtDefaultRecord.Rows[i]["IsChecked"] = "1";
                            }
                        }
                    }
                    catch (Exception ex) { }
                    try
                    {
                        DataView dv1 = new DataView(dt);
                        dv1.RowFilter = "SetupType = '" + strAlias + "'";
                        DataTable newDT1 = dv1.ToTable();
                        if (newDT1.Rows.Count > 0)
                        {
                            // A "Y" for _Alias becomes ShowAliasValue "1"; the alias box is ticked
                            // only on rows that show it.
                            if (Convert.ToString(newDT1.Rows[0]["SetupValue"]) == "Y")
                            {
                                dtDefaultRecord.Rows[i]["ShowAliasValue"] = "1";
                            }
                        }
                    }
                    catch (Exception ex) { }
                    try
                    {
                        DataView dv1 = new DataView(dt);
                        dv1.RowFilter = "SetupType = '" + strCustomField + "'";
                        DataTable newDT1 = dv1.ToTable();
                        if (newDT1.Rows.Count > 0)
                        {
                            // Stored custom-field text goes into CustomFieldsValue for the
                            // custom-field text box.
                            dtDefaultRecord.Rows[i]["CustomFieldsValue"] = Convert.ToString(newDT1.Rows[0]["SetupValue"]);
                        }
                    }
                    catch (Exception ex) { }
                }
            }
            #endregion          
            // The grid is bound only after every default row has taken its stored values.
            GridView1.DataSource = dtDefaultRecord;
            GridView1.DataBind();

            #region For All Controls
            // Status starts at the first item and changes only if the template has a Status row.
            rdoEmp.SelectedIndex = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Keys are matched in lower case; lookup labels get their stored text but
                // hdnFilterCond is not rebuilt, so btnViewReport_Click, which builds its own
                // fragment, uses them directly.
                switch (Convert.ToString(dt.Rows[i]["SetupType"]).ToLower())
                {
                    #region
                    case "approvedfromdate":
                        txtApprFromDt.Text = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "todate":
                        txtApprToDt.Text = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "claimtype":
                        // Setting SelectedValue to a value the list lacks throws, and the outer
                        // catch then skips the rest of the load.
                        drpClaimType.SelectedValue = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "currencytype":
                        drpCurrency.SelectedValue = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "expensegroup":
                        drpExpenseGroup.SelectedValue = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "expensecategory":
                        drpExpenseReason.SelectedValue = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "paymenttype":
                        drpPaymentType.SelectedValue = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "companyname":
                        txtCompanyName.Text = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "grade":
                        lGrade.Text = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "branch":
                        lBranch.Text = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "department":
                        lDept.Text = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "division":
                        lDivision.Text = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "unit":
                        lUnit.Text = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "category":
                        lCategory.Text = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "group":
                        lGroup.Text = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "status":
                        rdoEmp.SelectedValue = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    case "employee":
                        lEmp.Text = Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    // The presence of the key is enough to tick the box, since only ticked options
                    // are saved.
                    case "generatedrcr":
                        chkReportDRCROpted.Checked = true;
                        break;
                    case "seperatedrcr":
                        chkReportSepDRCR.Checked = true;
                        break;
                    case "jvsetupdesc":
                        lblSettingFileDesc.Text =  Convert.ToString(dt.Rows[i]["SetupValue"]);
                        break;
                    #endregion
                    default: break;
                }
            }
            #endregion
                                    
            #endregion

            #region Fill Setting Title
            // The loaded name becomes hdnSettingName1, so the next save asks whether to overwrite
            // this template.
            hdnCallFrom.Value = "";
            lblSettingFileName.Text = fileName;
            tbSettings.Visible = true;
            hdnSettingName1.Value = fileName;
            #endregion
        }
        catch (Exception ex)
        {

        }
    }
    /// <summary>
    /// Opens the save dialog with empty boxes even when a template is loaded, so the choices are
    /// saved under a new name and the current template stays as it was.
    /// </summary>
    protected void lnkSaveAs_Click(object sender, EventArgs e)
    {
        txtSettingName.Text = "";
        txtSettingDesc.Text = "";
        MultiView2.SetActiveView(vwSaveSetting);
        pnlSettingsDialog.Visible = true;
        IsOverwrite.Value = string.Empty;
    }
    #endregion

    #endregion
}
