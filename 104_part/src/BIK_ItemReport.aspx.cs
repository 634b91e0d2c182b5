/*
 * An ASP.NET Web Forms page that gathers filter choices for a three-way report and turns them into
 * a SQL text and a matching filter expression, stored in hidden fields. Page_Load reads session
 * values once, sends the user away when the database id or the employee id is 0, and then fills
 * the company name, default dates and the report-type list. Change handlers on hidden fields turn
 * a picked id into a display label; for report type 3 they also clear the other filters.
 * btnView_Click checks the choice and calls FillBIKQuery, which calls FormulaName first, writes
 * hdnQuery, hdnCall and hdnFilterCond, and switches MultiView1 to view 1. Two static web methods
 * return at most ten autocomplete matches each, using a bound search parameter.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using System.Data.SqlClient;
using System.Data.OleDb;

public partial class Expense_BIK_ItemReport : System.Web.UI.Page
{
    /// <summary>
    /// These fields live only for one request. Only the first-load branch of Page_Load assigns
    /// them, so on every postback they hold their initial values; for example, pDB is 0 when
    /// Fillpaycode or an error logger reads it.
    /// </summary>
    int pUserID = 0;
    int pComId = 0;
    int pDB = 0;
    string pCompany;
    /// <summary>
    /// Set from Session["UserType"] on first load. FillReportType reads the session entry directly
    /// rather than this field.
    /// </summary>
    string pUsertype = "A";
    /// <summary>
    /// -1 marks "no AppEmpID in session" and lets the Page_Load check pass. Only an explicit 0 from
    /// the session causes the redirect.
    /// </summary>
    int pEmpID = -1;
    string jPath = "EI";
    /// <summary>
    /// Built up clause by clause in FillBIKQuery and then passed by reference to compFun.ReportName
    /// through chkReportName.
    /// </summary>
    string ReportHeader = "";
    CompFunctions compFun = new CompFunctions();
    /// <summary>
    /// Passed unchanged with jPath to compFun.SplitDat, and the result is stored in
    /// Session["ScriptDate"].
    /// </summary>
    string[] jSep = { "mm", "yy", "dd", "yyyy", "yyyymmdd", "yyyymmdd" };
    protected void Page_Load(object sender, EventArgs e)
    {
        // The setup runs only on the first request. Postbacks keep the user's selections from view
        // state instead of being reset.
        if (!Page.IsPostBack)
        {
            // Convert.ToInt32 on a missing session entry gives 0. The calls below that use
            // ToString() throw instead when their key is absent.
            pUserID = Convert.ToInt32(Session["UserID"]);
            pDB = Convert.ToInt32(HttpContext.Current.Session["DB"].ToString());
            pComId = Convert.ToInt32(Session["CompanyId"]);
            pCompany = Session["CompanyName"].ToString();
            pUsertype = Session["UserType"].ToString();
            ViewState["Admin"] = Session["Admin"].ToString();
            // DateTime.Today has no time of day, so with the "hh:mm" pattern the time part always
            // reads 12:00.
            ViewState["SysDate"] = DateTime.Today.ToString("dd-MMM-yyyy hh:mm");
            if (Session["AppEmpID"] != null)
                pEmpID = Convert.ToInt32(Session["AppEmpID"]);

            // Passing false to Redirect does not end the response at once, so the return is needed
            // to stop the rest of the setup from running.
            if (pDB == 0)
            {
                Response.Redirect("../main.aspx", false);
                return;
            }

            // A session employee id of exactly 0 is refused. The Admin flag is set in both view
            // state and session before the redirect to the message page.
            if (pEmpID == 0)
            {
                ViewState["Admin"] = "1";
                Session["Admin"] = "1";
                Response.Redirect("../usermessage.aspx?strid=Invalid User Rights,Contact Administrator");
                return;
            }

            Session["Accessmode"] = "";
            Session["ScriptDate"] = compFun.SplitDat(jPath, jSep, 1);
            Session["Jsep"] = 101;
            ViewState["LocId"] = 0;
            // The page title and heading come from helper and session data rather than from
            // markup.
            this.Title = compFun.AgetPageTitle(pDB);
            lblCompany.Text = Session["Heading"].ToString();
            
            // Copies the session company into the company box. The later company filter in
            // FillBIKQuery depends on this box being non-empty.
            FillLocation();
            // The From date is the start of the period that compFun computes for today and this
            // database; the To date is today. Both use the same dd-MMM-yyyy text form that
            // GetDateFormat reports.
            txtFromDate.Text = compFun.FromPeriodDate(DateTime.Today, pDB).ToString("dd-MMM-yyyy");
            txtToDate.Text = DateTime.Today.ToString("dd-MMM-yyyy");
            // FillReportType also hides trVar and resets ddlVariable. It must run before the user
            // can pick a report type, because cboReport_SelectedIndexChanged only changes trVar
            // afterwards.
            FillReportType();            
            // disableControls then hides the filter controls. It does not clear them.
            disableControls();
            ExtraGroupFilter1.EnableApplicableFilters(false);
            // "1" selects matching by employee code. FillBIKQuery, FormulaName and
            // rdoEmp_SelectedIndexChanged all branch on this value.
            rdoEmp.SelectedValue = "1";
        }
    }

    /// <summary>
    /// Hides the filter labels, inputs and buttons. Hidden controls keep their Text, and
    /// FillBIKQuery and FormulaName test that text. So a hidden filter still applies whenever a
    /// change handler has filled its label.
    /// </summary>
    private void disableControls()
    {
        lblCompany.Visible = false;
        txtCompanyName.Visible = false;
        lblGrade.Visible = false;
        lGrade.Visible = false;
        txtItem.Visible = false;
        lblItem.Visible = false;
        lblCategory.Visible = false;
        lCategory.Visible = false;
        lblGroup.Visible = false;
        lGroup.Visible = false;
        lblDepartment.Visible = false;
        lDept.Visible = false;
        lblDivision.Visible = false;
        lDivision.Visible = false;
        lblBranch.Visible = false;
        lBranch.Visible = false;
        lblUnit.Visible = false;
        lUnit.Visible = false;
        Label11.Visible = false;
        lEmp.Visible = false;
        rdoEmp.Visible = false;

        ExtraGroupFilter1.Visible = false;
        btnTransfer.Visible = false;
        btnClear.Visible = false;
    }

    /// <summary>
    /// Reads the company id again from the session and copies it to Session["CompId"]. Any failure,
    /// such as a missing CompanyName entry, is only logged, so the page still loads with an empty
    /// company box.
    /// </summary>
    private void FillLocation()
    {
        try
        {
            pComId = Convert.ToInt32(Session["CompanyId"]);
            Session["CompId"] = pComId;
            txtCompanyName.Text = Session["CompanyName"].ToString();
        }
        catch (Exception ex)
        {
            CompFunctions.WriteLog("Fill Location :" + ex.Message);
        }
    }
    /// <summary>
    /// Index 0 is the "--- SELECT ---" entry that FillReportType inserts first. Choosing it shows
    /// an error and keeps the input view.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        if (ddlReport.SelectedIndex == 0)
        {
            lblErrMsg.Text = "Please Select Report Type";
            MultiView1.ActiveViewIndex = 0;
        }
        
        else if (ddlReport.SelectedValue == "2")
        {
            // The Details report needs an item. The check uses the item text box, which
            // HdnItem_ValueChanged fills, not the hidden id.
            if (txtItem.Text == "")
            {
                lblErrMsg.Text = "Please Select Item";
                return;
            }
            FillBIKQuery();
        }
        else
        {
            FillBIKQuery();
        }
    }

    /// <summary>
    /// Redirecting to the page itself discards view state. Page_Load then runs its first-load
    /// branch again and all filters return to their defaults.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        Response.Redirect("BIK_ItemReport.aspx", false);
    }

    /// <summary>
    /// Turns any text into canonical integer text so that only digits and a sign reach the SQL
    /// string. For example, "42" gives "42", " 7" gives "7" (surrounding spaces are allowed), "-3"
    /// gives "-3", and "", "0,5" or "12a" give "0".
    /// </summary>
    private static string SqlId(string value)
    {
        int id;
        return int.TryParse(value, out id) ? id.ToString() : "0";
    }
    
    /// <summary>
    /// Builds the report SQL in three steps. It first collects a shared condition string,
    /// pcondition, then adds a report-specific query into hdnQuery and a code into hdnCall. Any
    /// exception is logged, and MultiView1 then stays on its current view.
    /// </summary>
    private void FillBIKQuery()
    {
        try
        {
            // Resets the header for this run. FormulaName runs first so that hdnFilterCond comes
            // from the same control state as the SQL.
            ReportHeader = "";
            FormulaName();

            string pDateformat = GetDateFormat();
            // GetDateFormat always returns "dd-MMM-yyyy". The result of DayPartCalc picks the SQL
            // Server convert style: 1 selects style 106 (day, month name, year); anything else
            // selects style 101 (mm/dd/yyyy).
            int dformat = compFun.DayPartCalc(pDateformat);
            // Single quotes are doubled because the dates are placed inside quoted SQL literals
            // below.
            string pFDt = txtFromDate.Text.ToString().Replace("'", "''");
            string pTDt = txtToDate.Text.ToString().Replace("'", "''");
            // Every numeric id goes through SqlId. A blank or non-numeric hidden value becomes 0
            // in the query.
            string pItemID = SqlId(HdnItem.Value);
            // This local hides the pEmpID field. It stays text because it is compared as a quoted
            // string against either the employee code or the finger id, and its quotes are doubled
            // where it is used.
            string pEmpID = HdnEmp.Value != "" ? HdnEmp.Value : "0";
            string pCategID = SqlId(HdnCategory.Value);
            string pGradeID = SqlId(HdnGrade.Value);
            string pGroupID = SqlId(HdnGroup.Value);
            // The company id written into the SQL is always "1". It is not the session company
            // read in Page_Load.
            string pCompanyID = "1";
            string pBranchID = SqlId(HdnBranch.Value);
            string pDeptID = SqlId(HdnDept.Value);
            string pDivID = SqlId(HdnDivision.Value);
            string pUnitID = SqlId(HdnUnit.Value);
            // The selected index of the extra filter doubles as a column suffix. Index 2 with
            // value "15" adds " and F2=15", and index 0 adds nothing.
            int pExtFltr = ExtraGroupFilter1.SelectedIndex;
            string pExtFltrVal = SqlId(ExtraGroupFilter1.SelectedValue);

            // Every clause added to pcondition starts with AND, so the whole string can follow
            // each query's own WHERE conditions.
            string pcondition = "";
            string pcondDate = "";

            if (txtCompanyName.Text != "")
                pcondition = "  AND tblF.FC_CompanyId=" + pCompanyID;

            // The date range applies only when both boxes are filled. With dformat 1, the lower
            // bound reads "(tblDayTran.FD_Date )>=convert(datetime, '<from>', 106)".
            if ((txtToDate.Text != "") && (txtFromDate.Text != ""))
            {
                pcondDate = "(tblDayTran.FD_Date )>=" + (dformat == 1 ? "convert(datetime, '" + pFDt + "', 106)" : "convert(datetime, '" + pFDt + "', 101)")
                    + " and (tblDayTran.FD_Date )<=" + (dformat == 1 ? "convert(datetime, '" + pTDt + "', 106)" : "convert(datetime, '" + pTDt + "', 101)");
                pcondition += " and " + pcondDate;
                
                // This assignment replaces the header. The later filters append to it.
                ReportHeader = " Between " + pFDt + " AND " + pTDt;
            }

            if (txtItem.Text != "")
            {
                pcondition = pcondition + " AND tblF.FC_ItemID =" + pItemID + " ";
                ReportHeader = ReportHeader + " Item:" + txtItem.Text;
            }
            // Choice "1" compares against the employee code. Any other choice compares against the
            // finger id.
            if (lEmp.Text != "")
            {
                var empCode = rdoEmp.SelectedValue == "1" ? "EM.FC_EmpCode" : "EM.FC_FingerID";
                pcondition += " and " + empCode + " = '" + pEmpID.Replace("'", "''") + "' ";
                ReportHeader += " Employee:" + lEmp.Text;                
            }
            // Each filter below is added only when its display label is non-empty. The value comes
            // from the SqlId form of the matching hidden field; for example, lGroup "Sales" with
            // HdnGroup "x" yields "EM.FC_GroupID = 0".
            if (lCategory.Text != "")
            {
                pcondition = pcondition + " AND tblF.FC_CategoryID = " + pCategID + " ";
                ReportHeader = ReportHeader + " Category:" + lCategory.Text;
            }
            if (lGrade.Text != "")
            {
                pcondition = pcondition + " AND EG.FC_GradeCode = " + pGradeID + " ";
                ReportHeader += " Grade:" + lGrade.Text;
            }
            if (lGroup.Text != "")
            {
                pcondition = pcondition + " AND EM.FC_GroupID = " + pGroupID + " ";
                ReportHeader = ReportHeader + " Group:" + lGroup.Text;
            }
            if (lBranch.Text != "")
            {
                pcondition = pcondition + " AND EM.FC_BranchID = " + pBranchID + " ";
                ReportHeader = ReportHeader + " Branch:" + lBranch.Text;
            }
            if (lDept.Text != "")
            {
                pcondition = pcondition + " AND EM.FC_DeptID = " + pDeptID + " ";
                ReportHeader = ReportHeader + " Department:" + lDept.Text;
            }
            if (lDivision.Text != "")
            {
                pcondition = pcondition + " AND EM.FC_DivisionID = " + pDivID + " ";
                ReportHeader = ReportHeader + " Division:" + lDivision.Text;
            }
            if (lUnit.Text != "")
            {
                pcondition = pcondition + " AND EM.FC_UnitID = " + pUnitID + " ";
                ReportHeader = ReportHeader + " Unit:" + lUnit.Text;
            }
            if (pExtFltr!=0)
            {
                pcondition = pcondition + " and F" + pExtFltr + "=" + pExtFltrVal;
            }

            // Choice "1" keeps enabled employees on or after their joining date. "2" keeps
            // disabled employees whose leaving date is on or before the transaction date. Any
            // other value keeps only the joining-date check. Report 1 compares tblDayTran dates,
            // and every other report type compares tblF dates.
            if (ddlReport.SelectedValue == "1")
            {
                if (rdoEmp.SelectedValue == "1")
                    pcondition = pcondition + " AND tblDayTran.FD_Date>=EM.FD_DOJ and EM.FN_Enable=1";
                else if (rdoEmp.SelectedValue == "2")
                    pcondition = pcondition + " AND EM.FD_LeftDate <= tblDayTran.FD_Date and EM.FN_Enable=0";
                else
                    pcondition = pcondition + " AND tblDayTran.FD_Date>=EM.FD_DOJ";                
            }
            else
            {
                if (rdoEmp.SelectedValue == "1")
                    pcondition = pcondition + " AND tblF.FD_Date>=EM.FD_DOJ and EM.FN_Enable=1";
                else if (rdoEmp.SelectedValue == "2")
                    pcondition = pcondition + " AND EM.FD_LeftDate <= tblF.FD_Date and EM.FN_Enable=0";
                else
                    pcondition = pcondition + " AND tblF.FD_Date>=EM.FD_DOJ";                
            }


            // trVar is visible only after cboReport_SelectedIndexChanged shows it for report type
            // 3. Value "0" stands for both "All" and "--- SELECT ---", so it adds no pay-code
            // filter.
            if (trVar.Visible == true)
            {
                if (ddlVariable.SelectedValue != "0")
                    pcondition = pcondition + " AND tblDayTran.FC_PayCodeID = '" + ddlVariable.SelectedValue.Replace("'", "''") + "' ";
            }


            // Summary: lists each day-transaction row with a positive amount, joined to employee,
            // pay-code, grade, department, unit, branch, sequence, category, group and BIK item
            // names. Results are ordered by date and then employee code.
            if (ddlReport.SelectedValue == "1")
            {
                pcondition = pcondition + " AND tblDayTran.FN_Amount>0";
                // Choice "2" swaps the employee, sequence, master-code and day-transaction tables
                // for their alternative tables; all other choices use the main tables.
                hdnQuery.Value = "SELECT EM.FC_EmpCode, EM.FC_FName+' '+ EM.FC_MName+' '+EM.FC_LName + ' ' EmployeeName ,EM.FC_Sex, " +
                    "tblDayTran.FC_PayCodeID, PC.FC_PayCodeDesc, tblDayTran.FD_Date, " +
                    "tblDayTran.FN_Amount,EG.FC_GradeCode FC_Grade,DM.FC_DeptCode FC_Department,UM.FC_UnitCode FC_Unit,BM.FC_BranchCode FC_Branch,SX.FC_SeqCode FC_Sequence,CM.FC_CategoryName FC_Category,GM.FC_GroupName FC_Group, IM1.FC_MasterItemName FC_Item  " +
                    "FROM " + (rdoEmp.SelectedValue == "2" ? "emp_ältmaster" : "tblEmployee_Master") + " EM " +
                    "left JOIN tbPayCode_Master PC ON tblDayTran.FC_PayCodeID = PC.FC_PayCodeID " +
                    "LEFT JOIN tbGrade_Master EG ON EM.FC_GradeCode = EG.FC_GradeCode " +
                    "LEFT JOIN tbDept_Master DM ON EM.FC_DeptID = DM.FC_DeptID " +
                    "LEFT JOIN tbUnit_Master UM ON EM.FC_UnitID = UM.FC_UnitID " +
                    "LEFT JOIN tbBranch_Master BM ON EM.FC_BranchID = BM.FC_BranchID " +
                    "left join " + (rdoEmp.SelectedValue == "2"? "Emp_ältSequenceMaster" : "tbEmployeeSequence") + " SX on EM.FC_SeqID=SX.FC_SeqID " +
                    "Left join tbEmployeeCategory_Master CM on EM.FC_CategoryID=CM.FC_CategoryID left join tbGroup_Master gm on EM.FC_GroupID=GM.FC_GroupID left  JOIN " +
                    (rdoEmp.SelectedValue == "2" ? "tbmastercodehis" : "tbmastercode") + " IM on EM.FC_EmpCode=IM.FC_EmpCode and IM.FC_PayCodeID='BIK' left join tbMasterItem_Master IM1 on IM.FN_ItemCode=IM1.FN_MasterItemID " +
                    "left JOIN " + (rdoEmp.SelectedValue == "2" ? "emp_thbdaytran" : "tbdaytran") + " tblDayTran " +
                    "ON EM.FC_EmpCode = tblDayTran.FC_EmpCode " +
                    "WHERE FC_PayTypeID is null and EM.FN_CompanyID=" + pCompanyID + " " + pcondition + " order by tblDayTran.FD_Date,EM.FC_EmpCode";

                // hdnCall records which query hdnQuery holds: REP, RPT or SAL.
                hdnCall.Value = "REP";
            }
            else if (ddlReport.SelectedValue == "2")
            {
                // Details: lists rows of the F transaction table with type TE and a positive
                // amount, together with the employee's attributes and the item name.
                pcondition = pcondition + " AND tblF.FN_Amount>0";
                hdnQuery.Value = "SELECT EM.FC_EmpCode, EM.FC_FName+' '+ EM.FC_MName+' '+EM.FC_LName + ' ' EmployeeName ,EM.FC_Sex,EG.FC_GradeCode FC_Grade,DM.FC_DeptCode FC_Department,UM.FC_UnitCode FC_Unit,BM.FC_BranchCode FC_Branch,SX.FC_SeqCode FC_Sequence,CM.FC_CategoryName FC_Category," +
                    "GM.FC_GroupName FC_Group,I.FC_MasterItemName FC_Item  " +
                    ",tblF.FD_Date " +
                    ",tblF.FN_Amount from " +
                    (rdoEmp.SelectedValue == "2" ? "emp_ältmaster" : "tblEmployee_Master") + " EM " +
                    "LEFT JOIN tbGrade_Master EG ON EM.FC_GradeCode = EG.FC_GradeCode " +
                    "LEFT JOIN tbDept_Master DM ON EM.FC_DeptID = DM.FC_DeptID " +
                    "LEFT JOIN tbUnit_Master UM ON EM.FC_UnitID = UM.FC_UnitID " +
                    "LEFT JOIN tbBranch_Master BM ON EM.FC_BranchID = BM.FC_BranchID " +
                    "left join " + (rdoEmp.SelectedValue == "2" ? "Emp_ältSequenceMaster" : "tbEmployeeSequence") + " SX on EM.FC_SeqID=SX.FC_SeqID " +
                    "Left join tbEmployeeCategory_Master CM on EM.FC_CategoryID=CM.FC_CategoryID left join tbGroup_Master gm on EM.FC_GroupID=GM.FC_GroupID " +
                    "left JOIN tbMasterItem_Master I ON tblF.FC_ItemID=I.FN_MasterItemID left join " + (rdoEmp.SelectedValue == "2" ? "emp_ältFTran" : "tbFTran") + " tblF on EM.FC_EmpCode=tblF.FC_EmpCode WHERE tblf.FC_TypeID='TE' and EM.FN_CompanyID=" + pCompanyID + " " +
                    pcondition;

                hdnCall.Value = "RPT";
            }
            else if (ddlReport.SelectedValue == "3")
            {
                // Transaction report: sums day-transaction amounts for each employee and item, and
                // only for BIK master-code rows. Results are sorted by the summed amount in
                // ascending order.
                hdnQuery.Value = "";
                var empCode = rdoEmp.SelectedValue == "1" ? "EM.FC_EmpCode" : "EM.FC_FingerID";
                // Choice "2" adds no date window. Choice "1" limits dates to joining through
                // leaving date, or to 9999-01-01 when there is no leaving date. Any other value,
                // such as "0", gives " and tblDayTran.FD_Date between EM.FD_DOJ and
                // isnull(EM.FD_LeftDate,GETDATE())".
                var dateClause = rdoEmp.SelectedValue != "2" ? " and tblDayTran.FD_Date between EM.FD_DOJ and " + (rdoEmp.SelectedValue != "1" ? "isnull(EM.FD_LeftDate,GETDATE())" : "isnull(EM.FD_LeftDate,'9999-01-01')") :"";
                var leftTbl = rdoEmp.SelectedValue == "2" ? "emp_ältmaster" : "tblEmployee_Master";
                var innerTbl = rdoEmp.SelectedValue == "2" ? "emp_thbdaytran" : "tbdaytran";
                var orderByClause = "order by FN_Amount";
                // The selected code column is aliased FC_EmpCode whichever radio choice is active.
                // The GROUP BY repeats the same expression so that the alias and the grouping
                // match.
                hdnQuery.Value = "SELECT " + empCode + " FC_EmpCode,EM.FC_FName +' ' " +
                "+EM.FC_MName +' ' +EM.FC_LName EmployeeName,EG.FC_GradeCode FC_Grade,BM.FC_BranchCode FC_Branch,DM.FC_DeptCode FC_Department,DVM.FC_DivisionCode FC_Division,UM.FC_UnitCode FC_Unit,CM.FC_CategoryCode FC_Category,GM.FC_GroupName FC_Group,IM1.FC_MasterItemName FC_Item   ,SUM(tblDayTran.FN_Amount) as FN_Amount " +
                 "FROM "+ leftTbl +" EM LEFT JOIN " + innerTbl + " tblDayTran ON EM.FC_EmpCode = " +
                "tblDayTran.FC_EmpCode LEFT JOIN tbMastercode IM ON tblDayTran.FC_EmpCode = IM.FC_EmpCode LEFT JOIN tbMasterItem_Master IM1 ON im.FN_ItemCode = im1.FN_MasterItemID  LEFT JOIN tbGrade_Master EG ON EM.FC_GradeCode = EG.FC_GradeCode " +
                "LEFT JOIN tbDept_Master DM ON EM.FC_DeptID = DM.FC_DeptID LEFT JOIN tbUnit_Master UM ON EM.FC_UnitID = UM.FC_UnitID LEFT JOIN tbBranch_Master " +
                "BM ON EM.FC_BranchID = BM.FC_BranchID " +
                "left join tbEmployeeCategory_Master CM on EM.FC_CategoryID=CM.FC_CategoryID left join tbGroup_Master gm on EM.FC_GroupID=GM.FC_GroupID left join tbDivMaster DVM on EM.FC_DivisionCode=DVM.FC_DivisionCode " +
                "WHERE  im.FC_payCodeid='BIK' and FC_EmpCode in(Select FC_EmpCode from "+ leftTbl +") " + dateClause + " AND EM.FN_CompanyID=" + pCompanyID + " " + pcondition +
                " GROUP BY  " + empCode + " ,EG.FC_GradeCode,BM.FC_BranchCode,DM.FC_DeptCode,DVM.FC_DivisionCode,UM.FC_UnitCode,CM.FC_CategoryCode,GM.FC_GroupName,IM1.FC_MasterItemName " + orderByClause;

                hdnCall.Value = "SAL";
            }
            

            // These values are stored after hdnQuery is built. Switching to view 1 shows the
            // result area only when no exception occurred above.
            hdnEmpCode.Value = HdnEmp.Value;
            ViewState["QueryAccess"] = "S";
            ViewState["ReportVw"] = "BIK";
            MultiView1.ActiveViewIndex = 1;

            // Runs last so that compFun.ReportName receives the complete header.
            chkReportName();
        }
        catch (Exception ex)
        {
            CompFunctions.WriteLog(ex.ToString());
        }
    }

    /// <summary>
    /// Fills ddlReport from static data. The BIK row's text is split on '.', and the known names
    /// become values "1", "2" and "3"; for example, "Summary.Details" gives two entries. Other
    /// names are skipped, and the "--- SELECT ---" entry with value "0" is always inserted at index
    /// 0.
    /// </summary>
    private void FillReportType()
    {
        try
        {
            ddlReport.Items.Clear();

            // Session keys are case-insensitive, so "usertype" is the same entry that Page_Load
            // read as "UserType".
            if (HttpContext.Current.Session["usertype"].ToString() == "A")
            {
                var cmdString = "select FC_GroupID from tbUser_Master where FN_UserID=" + Session["UserID"] + " and FC_Access='A'";
                var grpId=DBCommands.GetStrValue(cmdString);
                if (grpId.Length > 0)
                {
                    // The entry now holds the integer 1. This branch no longer runs for the
                    // session, and the value matches neither "A" nor "E".
                    HttpContext.Current.Session["usertype"] = 1;
                    
                }            
            }

            // Type "E" reads the user report list; every other type reads the full list.
            var pReportTb = compFun.GetStaticData(HttpContext.Current.Session["usertype"].ToString() == "E" ? (int)StaticData.ReportName_user : (int)StaticData.ReportName);
            var r = (from p in pReportTb.AsEnumerable()
                     where Convert.ToInt32(p.Field<int>("id")) == (int)StaticRpt.BIK
                         select p.Field<string>("Staticdata").ToString().Split('.')).FirstOrDefault();
            // When no BIK row exists, r is null and the list ends up with only the SELECT entry.
            if (r != null)
                for (int i = 0; i < r.Count(); i++)
                {
                    if (r[i] == "Summary")
                        ddlReport.Items.Add(new ListItem(r[i], "1"));
                    else if (r[i] == "Details")
                        ddlReport.Items.Add(new ListItem(r[i], "2"));
                    else if (r[i] == "Transaction Report")
                        ddlReport.Items.Add(new ListItem("Payroll Transaction Report", "3"));

                }
            ddlReport.Items.Insert(0, new ListItem("--- SELECT ---", "0"));

            // The pay-code row starts hidden with a single "All" entry of value "0". FillBIKQuery
            // and FormulaName therefore add no pay-code filter until type 3 is chosen.
            trVar.Visible = false;
            ddlVariable.Items.Clear();
            ddlVariable.Items.Insert(0, new ListItem("All", "0"));
        }
        catch (Exception Ex)
        {
            compFun.AErrorLog(pDB, Session["UserID"].ToString(), "PaySlip_Anx_B.Aspx", "FillReportType()", Ex.Message.ToString());
        }
    }

    /// <summary>
    /// Only report type 3 uses the pay-code filter. Showing or hiding trVar here is what
    /// FillBIKQuery and FormulaName later check.
    /// </summary>
    protected void cboReport_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (ddlReport.SelectedValue == "3")
            {
                trVar.Visible = true;

                Fillpaycode();
            }
            else
            {
                trVar.Visible = false;
            }

        }
        catch (Exception e1)
        {
            CompFunctions.WriteLog("cboReport_SelectedIndexChanged():" + e1.Message);
            lblErrMsg.Text = "Unable to Report";
        }

    }
    /// <summary>
    /// Binds the pay codes returned for the session's AppEmpID (0 if the entry is missing) and the
    /// pDB field. It then inserts "--- SELECT ---" with value "0", which replaces the earlier "All"
    /// entry. A failure is logged and reported on the page.
    /// </summary>
    private void Fillpaycode()
    {
        try
        {

            DataTable dt = compFun.SelLoginPayCode(Convert.ToInt32(Session["AppEmpID"]), pDB);
            ddlVariable.Items.Clear();
            ddlVariable.DataSource = dt;
            ddlVariable.DataTextField = "FC_PayCodeDesc";
            ddlVariable.DataValueField = "FC_PayCodeid";
            ddlVariable.DataBind();
            ddlVariable.Items.Insert(0, new ListItem("--- SELECT ---", "0"));

        }
        catch (Exception Ex)
        {
            compFun.AErrorLog(pDB, Session["UserID"].ToString(), "PaySlip_Anx_B.Aspx", "Fillpaycode()", Ex.Message.ToString());

            lblErrMsg.Text = "Unable to Fill  Paycode";
        }
    }
    /// <summary>
    /// Passes the header by reference, so ReportName can rewrite it in place.
    /// </summary>
    private void chkReportName()
    {
        compFun.ReportName(ref ReportHeader);
    }
    /// <summary>
    /// Builds hdnFilterCond as a braced filter expression of the form {table.field}. Report types 1
    /// and 3 use REP_PayTran fields for most conditions, and type 2 uses REP_ItemRpt fields. Each
    /// report type starts from a company condition and adds a clause for each filled filter.
    /// </summary>
    private void FormulaName()
    {        
        if (ddlReport.SelectedValue == "1")
        {
            this.hdnFilterCond.Value = "{REP_PayTran.FC_ComID} = " + ((int)SpineCommon.SessionValue.CompanyID) + "";            

            if (txtItem.Text != "")
            {
                // These clauses use the raw hidden-field text, not the SqlId form used in
                // FillBIKQuery.
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_ITEMID}=" + HdnItem.Value + " ";                
            }

            if (rdoEmp.SelectedValue == "1")
            {
                if (lEmp.Text != "")
                    this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_EMPCode}=" + HdnEmp.Value + " ";
            }
            else
            {
                if (lEmp.Text != "")
                    this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_FingerID}=" + HdnEmp.Value + " ";
            }
            if (lCategory.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_CategoryID}=" + HdnCategory.Value + " ";                
            }

            if (lGrade.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_Grade}=" + HdnGrade.Value + " ";                
            }
            if (lGroup.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_GroupID}=" + HdnGroup.Value + " ";                
            }

            if (lBranch.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_BranchID}= " + HdnBranch.Value + " ";                
            }
            if (lDept.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_DeptID}=" + HdnDept.Value + " ";                
            }
            if (lDivision.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_DivisionCode}=" + HdnDivision.Value + " ";                
            }

            // The dates enter the expression as {?From Date} and {?To Date} parameter references,
            // not as the text box values.
            if (txtFromDate.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {?From Date}<={REP_PayTran.FD_Date} ";                
            }

            if (txtToDate.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {?To Date}>={REP_PayTran.FD_Date} ";                
            }
            if (lUnit.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_ItemRpt.FC_UnitID}=" + HdnUnit.Value + " ";                
            }
            // The extra filter is added whenever its value is non-empty, with the selected index
            // as the field suffix. FillBIKQuery instead tests for a non-zero index.
            if(ExtraGroupFilter1.SelectedValue != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " and {REP_PayTran.F" + ExtraGroupFilter1.SelectedIndex + "}=" + ExtraGroupFilter1.SelectedValue;                
            }
            // "ALL" is excluded as well as "0".
            if (trVar.Visible)
            {
                if (ddlVariable.SelectedValue != "0" && ddlVariable.SelectedValue != "ALL")
                {                
                    this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_PayCodeID} = '" + ddlVariable.SelectedValue + "' ";                    
                }
            }
             
            // These checks are independent. Choice "1" therefore gets the joining-date clause
            // twice, "2" gets the leaving-date clause plus the joining-date clause, and only "0"
            // gets neither.
            if (rdoEmp.SelectedValue == "1")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + "AND {REP_PayTran.FD_Date}>={REP_PayTran.FD_DOJ} and {REP_PayTran.FN_Enable}=1 ";                
            }
            if (rdoEmp.SelectedValue == "2")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + "AND {REP_PayTran.FD_Date}<={REP_PayTran.FD_LeftDate} and {REP_PayTran.FN_Enable}=0 ";                
            }
            if (rdoEmp.SelectedValue != "0")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + "AND {REP_PayTran.FD_Date}>={REP_PayTran.FD_DOJ} ";                
            }
        }
        else if (ddlReport.SelectedValue == "2")
        {
            // The Details expression uses REP_ItemRpt fields and has no pay-code clause, because
            // trVar is hidden for this type.
            this.hdnFilterCond.Value = "{REP_ItemRpt.FC_ComID} = " + ((int)SpineCommon.SessionValue.CompanyID) + "";
            

            if (txtItem.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_ItemRpt.FC_ITEMID}=" + HdnItem.Value + " ";
            }

            if (rdoEmp.SelectedValue == "1")
            {
                if (lEmp.Text != "")
                    this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_ItemRpt.FC_EMPCode}=" + HdnEmp.Value + " ";
            }
            else
            {
                if (lEmp.Text != "")
                    this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_ItemRpt.FC_FingerID}=" + HdnEmp.Value + " ";
            }
            if (lCategory.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_ItemRpt.FC_CategoryID}=" + HdnCategory.Value + " ";
            }

            if (lGrade.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_ItemRpt.FC_Grade}=" + HdnGrade.Value + " ";
            }
            if (lGroup.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_ItemRpt.FC_GroupID}=" + HdnGroup.Value + " ";
            }

            if (lBranch.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_ItemRpt.FC_BranchID}= " + HdnBranch.Value + " ";
            }
            if (lDept.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_ItemRpt.FC_DeptID}=" + HdnDept.Value + " ";
            }
            if (lDivision.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_ItemRpt.FC_DivisionCode}=" + HdnDivision.Value + " ";
            }

            if (txtFromDate.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {?From Date}<={REP_ItemRpt.FD_Date} ";
            }

            if (txtToDate.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {?To Date}>={REP_ItemRpt.FD_Date} ";
            }
            if (lUnit.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_ItemRpt.FC_UnitID}=" + HdnUnit.Value + " ";
            }

            if (ExtraGroupFilter1.SelectedValue != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " and {REP_ItemRpt.F" + ExtraGroupFilter1.SelectedIndex + "}=" + ExtraGroupFilter1.SelectedValue;
            }            

            if (rdoEmp.SelectedValue == "1")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + "AND {REP_ItemRpt.FD_Date}>={REP_ItemRpt.FD_DOJ} and {REP_ItemRpt.FN_Enable}=1 ";
            }
            if (rdoEmp.SelectedValue == "2")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + "AND {REP_ItemRpt.FD_Date}<={REP_ItemRpt.FD_LeftDate} and {REP_ItemRpt.FN_Enable}=0 ";
            }
            if (rdoEmp.SelectedValue != "0")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + "AND {REP_ItemRpt.FD_Date}>={REP_ItemRpt.FD_DOJ} ";
            }
        }
        else if(ddlReport.SelectedValue == "3")
        {


            // Report type 3 mirrors type 1 on REP_PayTran fields, including the pay-code clause
            // when trVar is visible.
            this.hdnFilterCond.Value = "{REP_PayTran.FC_ComID} = " + ((int)SpineCommon.SessionValue.CompanyID) + "";
            

            if (txtItem.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_ITEMID}=" + HdnItem.Value + " ";
            }

            if (rdoEmp.SelectedValue == "1")
            {
                if (lEmp.Text != "")
                    this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_EMPCode}=" + HdnEmp.Value + " ";
            }
            else
            {
                if (lEmp.Text != "")
                    this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_FingerID}=" + HdnEmp.Value + " ";
            }
            if (lCategory.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_CategoryID}=" + HdnCategory.Value + " ";
            }

            if (lGrade.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_Grade}=" + HdnGrade.Value + " ";
            }
            if (lGroup.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_GroupID}=" + HdnGroup.Value + " ";
            }

            if (lBranch.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_BranchID}= " + HdnBranch.Value + " ";
            }
            if (lDept.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_DeptID}=" + HdnDept.Value + " ";
            }
            if (lDivision.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_DivisionCode}=" + HdnDivision.Value + " ";
            }

            if (txtFromDate.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {?From Date}<={REP_PayTran.FD_Date} ";
            }

            if (txtToDate.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {?To Date}>={REP_PayTran.FD_Date} ";
            }
            if (lUnit.Text != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_UnitID}=" + HdnUnit.Value + " ";
            }

            if (ExtraGroupFilter1.SelectedValue != "")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + " and {REP_PayTran.F" + ExtraGroupFilter1.SelectedIndex + "}=" + ExtraGroupFilter1.SelectedValue;
            }
            if (trVar.Visible)
            {
                if (ddlVariable.SelectedValue != "0" && ddlVariable.SelectedValue != "ALL")
                {
                    
                    this.hdnFilterCond.Value = this.hdnFilterCond.Value + " AND {REP_PayTran.FC_PayCodeID} = '" + ddlVariable.SelectedValue + "' ";
                    
                }
            }

            if (rdoEmp.SelectedValue == "1")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + "AND {REP_PayTran.FD_Date}>={REP_PayTran.FD_DOJ} and {REP_PayTran.FN_Enable}=1 ";
            }
            if (rdoEmp.SelectedValue == "2")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + "AND {REP_PayTran.FD_Date}<={REP_PayTran.FD_LeftDate} and {REP_PayTran.FN_Enable}=0 ";
            }
            if (rdoEmp.SelectedValue != "0")
            {
                this.hdnFilterCond.Value = this.hdnFilterCond.Value + "AND {REP_PayTran.FD_Date}>={REP_PayTran.FD_DOJ} ";
            }
        }
        
    }

    /// <summary>
    /// A fixed pattern, matching the dd-MMM-yyyy text that Page_Load writes into the date boxes.
    /// </summary>
    private string GetDateFormat()
    {
        return "dd-MMM-yyyy";      
    }

    /// <summary>
    /// Returns from the result view to the input view. In any other view it does nothing.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        if (MultiView1.ActiveViewIndex == 1)
            MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Picking a branch first runs clear and updGrp(5), then fills the branch label. An empty value
    /// clears only the label; HdnBranch itself is not set back to "0", unlike the other handlers.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        if (HdnBranch.Value != "")
        {
            clear(e);
            updGrp(5);
            // Convert.ToInt32 throws when the hidden value is not an integer.
            lBranch.Text = compFun.getFormattedData(SelBranch(Convert.ToInt32(HdnBranch.Value)), 0);
        }
        else
        {
            lBranch.Text = "";
        }
    }
    /// <summary>
    /// Each handler below follows the same pattern: on a value it clears other filters and then
    /// sets its own label. On an empty value it blanks the label and stores "0", so the filter is
    /// dropped because filters are keyed on the label text.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        if (HdnDept.Value != "")
        {
            clear(e);
            updGrp(6);
            lDept.Text = compFun.getDptVal(Convert.ToInt32(HdnDept.Value), 4);
        }
        else
        {
            lDept.Text = "";
            HdnDept.Value = "0";
        }
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        if (HdnDivision.Value != "")
        {
            clear(e);
            updGrp(7);
            lDivision.Text = compFun.getDptVal(Convert.ToInt32(HdnDivision.Value), 5);
        }
        else
        {
            lDivision.Text = "";
            HdnDivision.Value = "0";
        }
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        if (HdnUnit.Value != "")
        {
            clear(e);
            updGrp(8);
            lUnit.Text = compFun.getUnitVal(Convert.ToInt32(HdnUnit.Value), 2);
        }
        else
        {
            lUnit.Text = "";
            HdnUnit.Value = "0";
        }
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        if (HdnCategory.Value != "")
        {
            clear(e);
            updGrp(9);
            lCategory.Text = compFun.getCatVal(Convert.ToInt32(HdnCategory.Value), 2);
        }
        else
        {
            lCategory.Text = "";
            HdnCategory.Value = "0";
        }
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        if (HdnGroup.Value != "")
        {
            clear(e);
            updGrp(10);
            lGroup.Text = compFun.CatVal(Convert.ToInt32(HdnGroup.Value), 2);
        }
        else
        {
            lGroup.Text = "";
            HdnGroup.Value = "0";
        }
    }
    /// <summary>
    /// The employee value may carry several parts separated by commas. Only the first part is used
    /// to look up the name, and no other filters are cleared.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        if (HdnEmp.Value != "")
        {
            string[] str1 = HdnEmp.Value.Split(',');
            lEmp.Text = compFun.EmpNam(str1[0].ToString());
        }
        else
        {
            lEmp.Text = "";
        }
    }
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        if (HdnGrade.Value != "")
        {
            clear(e);
            updGrp(3);
            lGrade.Text = compFun.CatVal(Convert.ToInt32(HdnGrade.Value), 5);
        }
        else
        {
            lGrade.Text = "";
            HdnGrade.Value = "0";
        }
    }
    /// <summary>
    /// Code 1 matches no branch in updGrp, so only clear runs before the company name is set.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        if (HdnCompany.Value != "")
        {
            clear(e);
            updGrp(1);
            txtCompanyName.Text = compFun.CatVal(Convert.ToInt32(HdnCompany.Value), 3);
        }
        else
        {
            txtCompanyName.Text = "";
            HdnCompany.Value = "0";
        }
    }
    /// <summary>
    /// The item change clears no other filters. Its text box is what btnView_Click and FillBIKQuery
    /// check.
    /// </summary>
    protected void HdnItem_ValueChanged(object sender, EventArgs e)
    {
        if (HdnItem.Value != "")
        {
            txtItem.Text = compFun.getBIKItem(Convert.ToInt32(HdnItem.Value));
        }
        else
        {
            txtItem.Text = "";
            HdnItem.Value = "0";
        }
    }

    /// <summary>
    /// Switching between code and finger-id matching drops the chosen employee. The old value would
    /// be compared against the other column.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        clear(e);
        HdnEmp.Value = "";
        lEmp.Text = "";
        
        if (rdoEmp.SelectedValue == "1")
            Label11.Text = "Employee";
        else
            Label11.Text = "Finger Print No.";
        
        
    }
    /// <summary>
    /// Tests the list position, not the value. Index 3 is the fourth entry, which is the
    /// transaction report only when all three names were listed in order after "--- SELECT ---".
    /// When it matches, every filter label and id is emptied, except HdnBranch.
    /// </summary>
    private void clear(EventArgs e)
    {
        if (ddlReport.SelectedIndex == 3)
        {
            txtItem.Text = "";
            HdnItem.Value = "0";
            lEmp.Text = "";
            HdnEmp.Value = "";
            lCategory.Text = "";
            HdnCategory.Value = "0";
            lGrade.Text = "";
            HdnGrade.Value = "0";
            lGroup.Text = "";
            HdnGroup.Value = "0";
            lBranch.Text = "";
            lDept.Text = "";
            HdnDept.Value = "0";
            lDivision.Text = "";
            HdnDivision.Value = "0";
            lUnit.Text = "";
            HdnUnit.Value = "0";
        }
    }
    /// <summary>
    /// Applies only to report type 3. Each code keeps its own filter and the employee and clears
    /// every other filter: 3 grade, 5 branch, 6 department, 7 division, 8 unit, 9 category, 10
    /// group. When clear has already run, the calling handler's own label is set again afterwards.
    /// </summary>
    private void updGrp(int i)
    {
        if (ddlReport.SelectedValue == "3")
        {
            if (i == 3)
            {
                txtItem.Text = "";
                HdnItem.Value = "0";
                lCategory.Text = "";
                HdnCategory.Value = "0";
                lGroup.Text = "";
                HdnGroup.Value = "0";
                lBranch.Text = "";
                lDept.Text = "";
                HdnDept.Value = "0";
                lDivision.Text = "";
                HdnDivision.Value = "0";
                lUnit.Text = "";
                HdnUnit.Value = "0";
            }
            else if (i == 5)
            {
                txtItem.Text = "";
                HdnItem.Value = "0";
                lCategory.Text = "";
                HdnCategory.Value = "0";
                lGrade.Text = "";
                HdnGrade.Value = "0";
                lGroup.Text = "";
                HdnGroup.Value = "0";
                lDept.Text = "";
                HdnDept.Value = "0";
                lDivision.Text = "";
                HdnDivision.Value = "0";
                lUnit.Text = "";
                HdnUnit.Value = "0";
            }
            else if (i == 6)
            {
                txtItem.Text = "";
                HdnItem.Value = "0";
                lCategory.Text = "";
                HdnCategory.Value = "0";
                lGrade.Text = "";
                HdnGrade.Value = "0";
                lGroup.Text = "";
                HdnGroup.Value = "0";
                lBranch.Text = "";
                lDivision.Text = "";
                HdnDivision.Value = "0";
                lUnit.Text = "";
                HdnUnit.Value = "0";
            }
            else if (i == 7)
            {
                txtItem.Text = "";
                HdnItem.Value = "0";
                lCategory.Text = "";
                HdnCategory.Value = "0";
                lGrade.Text = "";
                HdnGrade.Value = "0";
                lGroup.Text = "";
                HdnGroup.Value = "0";
                lBranch.Text = "";
                lDept.Text = "";
                HdnDept.Value = "0";
                lUnit.Text = "";
                HdnUnit.Value = "0";
            }
            else if (i == 8)
            {
                txtItem.Text = "";
                HdnItem.Value = "0";
                lCategory.Text = "";
                HdnCategory.Value = "0";
                lGrade.Text = "";
                HdnGrade.Value = "0";
                lGroup.Text = "";
                HdnGroup.Value = "0";
                lBranch.Text = "";
                lDept.Text = "";
                HdnDept.Value = "0";
                lDivision.Text = "";
                HdnDivision.Value = "0";
            }
            else if (i == 9)
            {
                txtItem.Text = "";
                HdnItem.Value = "0";
                lGrade.Text = "";
                HdnGrade.Value = "0";
                lGroup.Text = "";
                HdnGroup.Value = "0";
                lBranch.Text = "";
                lDept.Text = "";
                HdnDept.Value = "0";
                lDivision.Text = "";
                HdnDivision.Value = "0";
                lUnit.Text = "";
                HdnUnit.Value = "0";
            }
            else if (i == 10)
            {
                txtItem.Text = "";
                HdnItem.Value = "0";
                lCategory.Text = "";
                HdnCategory.Value = "0";
                lGrade.Text = "";
                HdnGrade.Value = "0";
                lBranch.Text = "";
                lDept.Text = "";
                HdnDept.Value = "0";
                lDivision.Text = "";
                HdnDivision.Value = "0";
                lUnit.Text = "";
                HdnUnit.Value = "0";
            }
        }
    }

    /// <summary>
    /// Autocomplete source for pay heads. It returns up to ten Payhead names whose "name [code]"
    /// text contains the typed text, using a bound parameter. SqlDataAdapter.Fill opens and closes
    /// the connection itself. With no match, the typed text is returned as the only entry.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static string[] MasterCodet(string prefixText)
    {        
        {
            DataTable dt = new DataTable();
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = ConfigurationManager.ConnectionStrings["SpineDB"].ConnectionString;
            SqlCommand objCommand = new SqlCommand("select top 10 Payhead, Paycode Payhead1 from PaycodeVs where PayhType='Employer Contribution' and  PrType='Employee' and"
                + " (Payhead +' ['+Paycode+']') LIKE '%'+@SearchText+'%'", conn);
            objCommand.Parameters.AddWithValue("@SearchText", prefixText);
            SqlDataAdapter da = new SqlDataAdapter();
            da.SelectCommand = objCommand;
            da.Fill(dt);
            string[] txt = new string[dt.Rows.Count];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    txt[i] = dt.Rows[i]["Payhead"].ToString();
                }
            }
            else
            {
                txt = new string[] { prefixText };
            }
            return txt;
        }
    }
    /// <summary>
    /// Autocomplete source for employees of the session company. Each entry reads "&lt;code&gt;
    /// &lt;first&gt; &lt;middle&gt; &lt;last&gt;, &lt;code&gt;". The company id is concatenated as
    /// an integer, and the typed text is bound as a parameter. With no match, the typed text comes
    /// back as the only entry.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static string[] Employee(string prefixText)
    {
        int compId = Convert.ToInt32(HttpContext.Current.Session["CompanyId"]);
        DataTable dt = new DataTable();
        SqlConnection conn = new SqlConnection();
        conn.ConnectionString = ConfigurationManager.ConnectionStrings["SpineDB"].ConnectionString;
        SqlCommand objCommand = new SqlCommand("select TOP 10  FC_EmpCode+ ' '+EM.FC_FName+' '+EM.FC_MName+' '+EM.FC_LName as 'employee', FC_EmpCode from tblEmployee_Master EM where " +
            "(FC_EmpCode +' '+ EM.FC_FName +' '+EM.FC_MName+' '+EM.FC_LName) LIKE '%'+@SearchText + '%' and FN_CompanyID=" + compId + "", conn);
        
        objCommand.Parameters.AddWithValue("@SearchText", prefixText);
        SqlDataAdapter da = new SqlDataAdapter();
        da.SelectCommand = objCommand;
        da.Fill(dt);
        string[] txt = new string[dt.Rows.Count];
        if (dt.Rows.Count > 0)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The code after the comma is the part that follows the display text in each
                // returned entry.
                txt[i] = dt.Rows[i]["employee"].ToString() + ", " + dt.Rows[i]["FC_EmpCode"].ToString();
            }
        }
        else
        {
            txt = new string[] { prefixText };
        }
        return txt;
    }
}
