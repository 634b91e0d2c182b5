/*
 * Builds a compensatory-off encashment report and shows it in a local ReportViewer. On the first
 * request, Page_Load reads the logged-in user's LoginArray from the session. It fills the company,
 * grade, branch, department, unit, category and group filters from it: each goes into
 * ExtraGroupFilter1, a label and a hidden code field, and btnClear_Click later restores the same
 * defaults. btnView_Click runs a row check through SpineClientService with those hidden codes and
 * the chosen employee, then calls BindReport_new for non-employee users or BindEmployeeReport for
 * employees. Both binders build a SQL clause string, fetch CO_ENCASH_REPORT rows through clsProxy,
 * keep the table in Session["CompOff"] and bind it to an RDLC layout.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CommonProxy;
using SpineClientService;
using System.Configuration;
using System.IO;
using System.Collections;
using Microsoft.Reporting.WebForms;
using System.Web.Services;

//Compensatory Refresh Cust Report for HR login
public partial class Cust_CompensatoryRpt_LU : System.Web.UI.Page
{
    /// <summary>
    /// Result of the latest CO_ENCASH_REPORT fetch; filled by either binder and bound to the
    /// report.
    /// </summary>
    DataSet dsCust = null;
    /// <summary>
    /// Static, so one proxy is shared by every request; both binders call it, and a null value
    /// there throws a NullReferenceException.
    /// </summary>
    public static CommonProxy.Proxy clsProxy;
    /// <summary>
    /// Static, so it keeps its value across postbacks without view state; it is assigned only on a
    /// non-postback load and read by later postbacks in Page_Load, btnClear_Click, btnView_Click
    /// and both binders.
    /// </summary>
    public static LoginArray sessLoginProp;
    /// <summary>
    /// A new page object is created per request, so this field starts null every time;
    /// btnView_Click replaces it with its own fresh instance.
    /// </summary>
    SpineClientService.SpineClientService myServices;

    protected void Page_Load(object sender, EventArgs e)
    {

        this.Title = "CO Encashment Report-HR";
        // Label text survives postbacks through view state, so it is cleared first and only
        // messages set during this request are shown.
        lblMsg.Text = "";

        if (!IsPostBack)
        {

            if (myServices == null)
                myServices = new SpineClientService.SpineClientService(Constants.ServiceType.LoginCredentials);

            // The cast throws InvalidCastException if the Login session entry holds another type,
            // and the property reads below throw if it is null.
            sessLoginProp = (LoginArray)myServices.SessionState(Constants.SessionConst.Login);

            // Defaults are applied only when "Details Report" is the selected type; with any other
            // selection the filter fields stay empty on first load.
            if (drpReportType.SelectedItem.Text == "Details Report")
            {
                UpdatePanel1.Visible = true;

                //--- Company Name Default Login User
                this.ExtraGroupFilter1.ucCompany = sessLoginProp.CompanyName;
                // In each block the name goes to the filter control and the label, and the code
                // goes into a hidden field; only the hidden codes are sent as query parameters by
                // btnView_Click.
                txtCompanyName.Text = sessLoginProp.CompanyName;
                this.HdnCompany.Value = sessLoginProp.CompanyCode.ToString();
                //--------------------------

                //--- Grade Name Default Login User
                this.ExtraGroupFilter1.ucGrade = sessLoginProp.GradeName;
                lGrade.Text = sessLoginProp.GradeName;
                this.HdnGrade.Value = sessLoginProp.GradeCode.ToString();
                //--------------------------

                //--- Branch Name Default Login User
                this.ExtraGroupFilter1.ucBranch = sessLoginProp.BranchName;
                lBranch.Text = sessLoginProp.BranchName;
                this.HdnBranch.Value = sessLoginProp.BranchCode.ToString();
                //--------------------------

                //--- Department Name Default Login User
                this.ExtraGroupFilter1.ucDepartment = sessLoginProp.DepartmentName;
                lDept.Text = sessLoginProp.DepartmentName;
                this.HdnDept.Value = sessLoginProp.DepartmentCode.ToString();
                //--------------------------

                //--- Unit Name Default Login User
                this.ExtraGroupFilter1.ucUnit = sessLoginProp.UnitName;
                lUnit.Text = sessLoginProp.UnitName;
                this.HdnUnit.Value = sessLoginProp.UnitCode.ToString();
                //--------------------------

                //--- Category Name Default Login User
                this.ExtraGroupFilter1.ucCategory = sessLoginProp.CategoryName;
                lCategory.Text = sessLoginProp.CategoryName;
                this.HdnCategory.Value = sessLoginProp.CategoryCode.ToString();
                //--------------------------

                //--- Group Name Default Login User
                this.ExtraGroupFilter1.ucGroup = sessLoginProp.GroupName;
                lGroup.Text = sessLoginProp.GroupName;
                this.HdnGroup.Value = sessLoginProp.GroupCode.ToString();
                //--------------------------
            }
        }




        //Get all the employee while loading page (for manager login)

        if (!(Session["usrlevel"].ToString().ToUpper() == "ADMIN" && sessLoginProp.LoginName != "cytanex"))
        {

            // This runs on every request, postbacks included, and the enclosing test skips it only
            // for ADMIN users with one particular login name; Session["usrlevel"] must be set or
            // ToString throws.
            if (this.drpReportType.SelectedItem.Text == "Details Report" && this.lstDetails.Visible == true)
            {
                if (Session["usrlevel"].ToString().ToUpper() != "HR")
                {
                    // Non-HR users get the filter control's employee list rebuilt on each request;
                    // HR users skip this call.
                    this.ExtraGroupFilter1.GetFilteredEmployee();
                }

                if (this.rdoEmp.SelectedIndex == 1)
                {
                    this.imgEmp.Visible = true;
                }
                else
                {
                    this.imgEmp.Visible = true;

                }
            }
        }
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        // The click does nothing unless the details view is the active one.
        if (MultiView1.GetActiveView() == lstDetails)
        {
            btnView.Attributes.Add("class", "btnCss");
            btnClear.Attributes.Add("class", "btnCss");


            // An empty employee value stops here with a prompt; note that
            // rdoEmp_SelectedIndexChanged stores "0", which is not empty and passes this test.
            if (this.HdnEmp.Value == "")
            {
                lblMsg.Text = "Enter Employee Code";
                MultiView1.ActiveViewIndex = 1;
                return;
            }


            // Only the "Details Report" type goes on; any other selection returns without a
            // message.
            if (drpReportType.SelectedItem.Text == "Details Report")
            {
            }
            else
            {
                return;
            }


            myServices = new SpineClientService.SpineClientService(Constants.ServiceType.LoginCredentials);

            myServices.Library = DALConstants.LIB_DATAVIEWER;
            myServices.AddParameter(DALConstants.PR_PRM_SHOWDETAILS,1);
            myServices.AddParameter(DALConstants.PR_PRM_COMBOBOUNDFIELD,DALConstants.PR_ENCASHED_DAYS);
            // DATEDIFF plus one counts both end days, so a day-off from the 3rd to the 5th gives 2
            // + 1 = 3, and ISNULL turns an empty sum into 0; the where clause joins employees to
            // requests with status 'A'.
            myServices.AddParameter(DALConstants.PR_PRM_DBFIELDS,"ISNULL(SUM(DATEDIFF(Day,DAYOFF_FROM_DATE,DAYOFF_TO_DATE)+1),0)");
            myServices.AddParameter(DALConstants.PR_PRM_WHERECLAUS,"LIC_EMPLOYEE.EMP_CODE=LIC_COMPOFF_REQUEST.EMP_CODE AND LIC_COMPOFF_REQUEST.STATUS='A'");

            // These hidden codes come from the first-load defaults, btnClear_Click or the filter
            // control, and they narrow the check to the selected organisation units.
            myServices.AddParameter(DALConstants.PR_PRM_COMPANYCODE,this.HdnCompany.Value);
            myServices.AddParameter(DALConstants.PR_PRM_GRADECODE,this.HdnGrade.Value);
            myServices.AddParameter(DALConstants.PR_PRM_BRANCHCODE,this.HdnBranch.Value);
            myServices.AddParameter(DALConstants.PR_PRM_DEPARTMENTCODE,this.HdnDept.Value);
            myServices.AddParameter(DALConstants.PR_PRM_CATEGORYCODE,this.HdnCategory.Value);
            myServices.AddParameter(DALConstants.PR_PRM_GROUPCODE,this.HdnGroup.Value);
            myServices.AddParameter(DALConstants.PR_PRM_UNITCODE,this.HdnUnit.Value);

            myServices.AddParameter(DALConstants.PR_PRM_EMPCODE,this.HdnEmp.Value);

            // Only the row count of the first returned table is used; the rows themselves are not
            // passed on to the binders.
            myServices.Execute();
            DataSet ds=myServices.DataSet;
            
            if (ds.Tables[0].Rows.Count > 0)
            {
                Session["ReportFormat"] = "WORD";
                string strEmployeeCode = this.HdnEmp.Value;

                // Non-employee users get the report for the employee value picked on the page,
                // while employees always get it for their own session UserCode, whatever was
                // picked.
                if(sessLoginProp.UserLevel != DALConstants.EMPLOYEE)
                    BindReport_new(strEmployeeCode);
                else
                    BindEmployeeReport(Session["UserCode"].ToString());

            }
            else
            {
                // When no approved rows match, the page switches to view 1 and shows the message
                // there.
                MultiView1.ActiveViewIndex = 1;
                lblMsg.Text = "No data found";
            }
        }
    }


    /// <summary>
    /// Sets Label Error Message
    /// </summary>
    /// <param name="ErrMsg"></param>
    void SetErrorMessage(string ErrMsg)
    {
        // Sets only the error label and leaves the active view unchanged; HdnEmp_ValueChanged uses
        // it when an employee check fails.
        lblErrMsg.Text = ErrMsg;
    }

    /// <summary>
    /// Sets Label Message
    /// </summary>
    /// <param name="strMsg"></param>
    void SetMessage(string strMsg)
    {
        // Also switches the MultiView to index 1, the view the other failure paths switch to.
        lblMsg.Text = strMsg;
        MultiView1.ActiveViewIndex = 1;
    }

    /// <summary>
    /// Doubles single quotes of a value placed inside a quoted SQL literal
    /// </summary>
    /// <param name="value"></param>
    private static string SqlText(string value)
    {
        // Doubles each single quote so the value stays inside a single-quoted SQL literal, e.g.
        // a'b becomes a''b; null yields an empty string.
        return value == null ? "" : value.Replace("'", "''");
    }



    protected void drpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    #region "Property Setting"
    public string EmpCode
    {
        set
        {

            // Write-only; value.ToString() throws a NullReferenceException when null is assigned.
            if (value.ToString().Trim().Length > 0)
            {
                UpdatePanel1.Visible = true;
            }
            else
            {
                UpdatePanel1.Visible = true;
            }
        }
    }
    #endregion

    #region "Button Event"
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Restores the first-load defaults and also resets the status filter; the test uses the
        // report type selected before the reset below.
        if (drpReportType.SelectedItem.Text == "Details Report")
        {
            UpdatePanel1.Visible = true;

            //--- Company Name Default Login User
            this.ExtraGroupFilter1.ucCompany = sessLoginProp.CompanyName;
            txtCompanyName.Text = sessLoginProp.CompanyName;
            this.HdnCompany.Value = sessLoginProp.CompanyCode.ToString();
            //--------------------------

            //--- Status Name Default Login User
            this.ExtraGroupFilter1.ucStatus = sessLoginProp.EmployeeStatus;
            //--------------------------

            //--- Grade Name Default Login User
            this.ExtraGroupFilter1.ucGrade = sessLoginProp.GradeName;
            lGrade.Text = sessLoginProp.GradeName;
            this.HdnGrade.Value = sessLoginProp.GradeCode.ToString();
            //--------------------------

            //--- Branch Name Default Login User
            this.ExtraGroupFilter1.ucBranch = sessLoginProp.BranchName;
            lBranch.Text = sessLoginProp.BranchName;
            this.HdnBranch.Value = sessLoginProp.BranchCode.ToString();
            //--------------------------

            //--- Department Name Default Login User
            this.ExtraGroupFilter1.ucDepartment = sessLoginProp.DepartmentName;
            lDept.Text = sessLoginProp.DepartmentName;
            this.HdnDept.Value = sessLoginProp.DepartmentCode.ToString();
            //--------------------------

            //--- Unit Name Default Login User
            this.ExtraGroupFilter1.ucUnit = sessLoginProp.UnitName;
            lUnit.Text = sessLoginProp.UnitName;
            this.HdnUnit.Value = sessLoginProp.UnitCode.ToString();
            //--------------------------

            //--- Category Name Default Login User
            this.ExtraGroupFilter1.ucCategory = sessLoginProp.CategoryName;
            lCategory.Text = sessLoginProp.CategoryName;
            this.HdnCategory.Value = sessLoginProp.CategoryCode.ToString();
            //--------------------------

            //--- Group Name Default Login User
            this.ExtraGroupFilter1.ucGroup = sessLoginProp.GroupName;
            lGroup.Text = sessLoginProp.GroupName;
            this.HdnGroup.Value = sessLoginProp.GroupCode.ToString();
            //--------------------------
        }

        // The type is set back to the first entry only after the defaults above were applied under
        // the old selection.
        drpReportType.SelectedIndex = 0;
        SetDetailControlsDisabled();
        this.drpReportType.Focus();
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblMsgRecCount.Text = "";
    }


    #endregion

    #region "ExtraGroupFilter Events"
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Checks HdnEmp0, not HdnEmp, through Common.CheckEmployeeToken when it holds something
        // other than "0" or empty; on failure HdnEmp0 is cleared and lEmp keeps its old text.
        if (this.HdnEmp0.Value != "0" && this.HdnEmp0.Value != "")
        {
            if (!Common.CheckEmployeeToken(this, this.HdnEmp0.Value))
            {
                this.SetErrorMessage("Sorry, Invalid Employee");
                HdnEmp0.Value = "";
                return;
            }
        }

        // HdnEmp can hold several codes joined by '$', shown here with ';', e.g. "101$102" is
        // displayed as "101;102".
        this.lEmp.Text = this.HdnEmp.Value.Replace("$", ";");
        UpdatePanel1.Visible = true;
    }

    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        this.lEmp0.Text = this.HdnEmp0.Value;
    }

    /// <summary>
    /// Changes to the organisation hidden fields need no work here, because btnView_Click reads
    /// their values directly.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
    }
    #endregion

    #region "Radio Button Event"
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Any earlier employee choice is dropped; HdnEmp becomes "0", not empty.
        this.txtHFld.Value = "";
        this.lEmp.Text = "";
        this.HdnEmp.Value = "0";

        // Option 1 disables the employee picker and hides the panel, and option 0 enables the
        // picker again.
        if (this.rdoEmp.SelectedIndex == 1)
        {
            this.imgEmp.Enabled = false;
            this.UpdatePanel1.Visible = false;
        }
        else
        {

            this.imgEmp.Enabled = true;
        }
    }


    #endregion
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 1;

    }

    public DataRow GetEmployeeLoginDetailsByCode(string strEmployeeCode)
    {
        DataSet dsEmployee = new DataSet();
        // The query runs only while the MultiView shows index 0; any other view returns null
        // without querying.
        if (this.MultiView1.ActiveViewIndex == 0)
        {
            System.Threading.Thread.Sleep(500);
            Spine.Data.CustomDataHandler custnew = new Spine.Data.CustomDataHandler("getEmployeeLoginDetailsByCode");
            custnew.EXECUTE("P_EMP_CODE", strEmployeeCode);

            // On a handler error the message is shown, but the code goes on to read the DataSet
            // anyway.
            if (custnew.ErrorOccured)
            {
                SetMessage(custnew.ErrorMessage);
            }
            dsEmployee = custnew.DataSet;
            // The "Columns" table is removed so that Tables[0] is the data table; Remove throws
            // ArgumentException if no table has that name.
            dsEmployee.Tables.Remove("Columns");
            if (dsEmployee.Tables[0].Rows.Count == 0)
            {
                EmployeeNotFound(" Employee not found..");
                return null;
            }
            else if (dsEmployee.Tables.Count > 0)
            {
                // Only the first matching row is returned; any further rows are ignored.
                return dsEmployee.Tables[0].Rows[0];

            }
        }

        return null;
    }

    //Compensatory open tab by hr for getting details via sql

    #region getDetails

    private void BindReport_new(string strEmployeeCode)
    {
        this.Title = "CO Encashment Report-HR";
        lblMsg.Text = "";

        System.Threading.Thread.Sleep(50);


        string strCustomStatus = "";
        // The status suffix is ",1" when the session user's status is none of the eight listed
        // ones; a status code of 65 then overrides it to ",65". "IN SERVICE" with any other code
        // leaves it empty.
        if (sessLoginProp.EmployeeStatus != "IN SERVICE" && sessLoginProp.EmployeeStatus != "PROBATION" && sessLoginProp.EmployeeStatus != "IN WARNING" && sessLoginProp.EmployeeStatus != "IN DISMISSAL" && sessLoginProp.EmployeeStatus != "SUSPENDED" && sessLoginProp.EmployeeStatus != "SHIP DELIVERY" && sessLoginProp.EmployeeStatus != "RETIREMENT - EARLY" && sessLoginProp.EmployeeStatus != "NOT JOINED IN PROBATION")
        {
            strCustomStatus = ",1";
        }

        if (sessLoginProp.EmployeeStatusCode == 65) //FULLY SETTLED
        {
            strCustomStatus = ",65";
        }

        string strDateFilter = "";
        // With employee option 0, managers are limited to staff whose hierarchy row names them as
        // manager or as AFR_1 to AFR_4, and then to the selected employee. Admins other than one
        // login are limited to rows matching their login name or its role mapping, and other
        // levels get no scope clause.
        if (this.rdoEmp.SelectedIndex == 0)
        {

            if (Session["usrlevel"].ToString().ToUpper() == "MANAGER")
            {
                // Session["UserCode"] is placed as a bare, unquoted value, so the SQL parses only
                // when it is numeric text; the manager must also not have status 1 or 65.
                strDateFilter += " AND CTTC_EMP_ID IN (SELECT EMP_CODE FROM LIC_EMP_PRESENT_HIERARCHY_MST WHERE (MGR_CODE IN ((SELECT EMP_CODE FROM LIC_EMPLOYEE  WHERE EMP_CODE = " + Session["UserCode"].ToString() + " AND ISNULL(EMP_STATUS,0) NOT IN (1,65)))";
                strDateFilter = strDateFilter + " OR AFR_1_CODE IN ((SELECT EMP_CODE FROM LIC_EMPLOYEE  WHERE EMP_CODE = " + Session["UserCode"].ToString() + " AND ISNULL(EMP_STATUS,0) NOT IN (1,65)))";
                strDateFilter = strDateFilter + " OR AFR_2_CODE IN ((SELECT EMP_CODE FROM LIC_EMPLOYEE  WHERE EMP_CODE = " + Session["UserCode"].ToString() + " AND ISNULL(EMP_STATUS,0) NOT IN (1,65)))";
                strDateFilter = strDateFilter + " OR AFR_3_CODE IN ((SELECT EMP_CODE FROM LIC_EMPLOYEE  WHERE EMP_CODE = " + Session["UserCode"].ToString() + " AND ISNULL(EMP_STATUS,0) NOT IN (1,65)))";
                strDateFilter = strDateFilter + " OR AFR_4_CODE IN ((SELECT EMP_CODE FROM LIC_EMPLOYEE  WHERE EMP_CODE = " + Session["UserCode"].ToString() + " AND ISNULL(EMP_STATUS,0) NOT IN (1,65))))) ";

                strDateFilter = strDateFilter + " AND CTTC_EMP_ID = (SELECT EMP_CODE FROM LIC_EMPLOYEE WHERE EMP_CODE='" + SqlText(strEmployeeCode) + "')";
            }
            else if (Session["usrlevel"].ToString().ToUpper() == "ADMIN")
            {
                if (sessLoginProp.LoginName == "cytanex")
                {
                    strDateFilter += "";
                }
                else
                {
                    strDateFilter += " AND (CTTC_EMP_NAME='" + SqlText(sessLoginProp.LoginName) + "' OR CTTC_EMP_NAME IN (SELECT RES_A_FROM_EMP_NAME FROM LIC_SYS_ROLE_MAPPING_MST WHERE RES_A_SYSTEM_NAME='" + SqlText(sessLoginProp.LoginName) + "')) ";
                    strDateFilter = strDateFilter + "";
                }
            }

        }
        else
        {
            strDateFilter = strDateFilter + "";
        }

        string strFilter = "";
        if (this.rdoEmp.SelectedIndex == 0)
        {
            // strFilter copies strDateFilter before the expiry clause is added below. With option
            // 0, scope text S, status ",65" and condition abc, it becomes S,65,'abc', so S appears
            // in strClause both before the date clause and inside this suffix.
            strFilter = strDateFilter + strCustomStatus + ",'" + SqlText(this.hdnFilterCond0.Value) + "'";
        }
        else
        {
            strFilter = strCustomStatus + ",'" + SqlText(this.hdnFilterCond0.Value) + "'";
        }


        string strClause = "";

        Dalrifen.PAY.CommonLogicLayer clsComn = new Dalrifen.PAY.CommonLogicLayer();
        // The payroll start date for the current year and month is the cutoff. An empty from-date
        // or one before it uses the fixed expiry date equality, and a later one keeps rows
        // expiring on or after the entered text.
        DateTime dtroundsdate = clsComn.DateFormat(clsComn.GetPayrollStartDate(DateTime.Now.Year.ToString(), DateTime.Now.Month.ToString()));

        if (this.txtFromDate.Text.Trim() == "") { strDateFilter = strDateFilter + " AND CARRY_FORWARD_LEAVE_EXPIRED_DATE = '01/01/2010'"; }
        else
        {
            if (clsComn.DateFormat(this.txtFromDate.Text.Trim()) < dtroundsdate)
            {
                strDateFilter = strDateFilter + " AND CARRY_FORWARD_LEAVE_EXPIRED_DATE = '01/01/2010'";
            }
            else
            {
                strDateFilter = strDateFilter + " AND CARRY_FORWARD_LEAVE_EXPIRED_DATE >= '" + SqlText(this.txtFromDate.Text.Trim()) + "'";
            }

        }

        // Employees get only the scope and date conditions; other levels also get the status and
        // condition suffix built above.
        if (sessLoginProp.UserLevel == "EMPLOYEE")
        {

            strClause += strDateFilter;
        }
        else
        {
            strClause += strDateFilter + strFilter;

        }

        if (hdnType.Value.Trim() == "PDA")
        {
            // Only with type PDA are rows limited to additional-work flags 1, 3 or 4; ISNULL maps
            // null to '', which is not in that list.
            strClause += " AND ISNULL(ADDITIONAL_WORK_FLAG,'') IN (1,3,4) "; 
        }

        System.Threading.Thread.Sleep(50);

        // Both proxy calls take the parameter table and the clause by ref, so the first call can
        // change what the second one receives.
        Hashtable htPara = new Hashtable();
        htPara.Add("@ShowDetails", 1);
        htPara.Add("@comboBoundField", "BALANCE_CO_DAYS");
        htPara.Add("@dbFields", "ISNULL(SUM(BALANCE_CO_DAYS),0) AS BALANCE_CO_DAYS");
        clsProxy.BELDELIXProxyDataReader("CO_ENCASH_REPORT", ref htPara, ref strClause, true);
        dsCust = clsProxy.GetProxyData("CO_ENCASH_REPORT", ref htPara, ref strClause, true);

        // The && makes the null test run before Tables[0] is read; both null and an empty table
        // lead to the "No Employee found" message.
        if ((dsCust != null) && (dsCust.Tables[0].Rows.Count > 0))
        {

            // Remove throws ArgumentException if the Pay99Custom column is absent; the trimmed
            // table is kept in the session before the report is built.
            dsCust.Tables[0].Columns.Remove("Pay99Custom");
            Session["CompOff"] = dsCust.Tables[0];

            try
            {
                Session["ReportFormat"] = "WORD";
                if (Session["ReportFormat"] == "WORD")
                {

                    // A per-login layout, if present, overwrites the shared RDLC file that
                    // ReportPath loads below; without one, the shared file is used as it stands.
                    string Filename = "~/CustomReports/O" + HttpContext.Current.Session["LoginUser"].ToString() + "CompensatoryRpt_LU_Cust.rdlc";
                    if (File.Exists(Server.MapPath(Filename)))
                    {
                        File.Copy(Server.MapPath(Filename), Server.MapPath("~/CustomReports/CompensatoryRpt_LU_Cust.rdlc"), true);
                    }

                    // The photo path uses the company session value minus its first character,
                    // upper-cased (e.g. "xacme" gives "ACME"), and the first row's EMP_NAME;
                    // Substring(1) throws on an empty company value. A missing photo falls back to
                    // EMPPHOTO.JPG.
                    string strImagePath = ConfigurationSettings.AppSettings[DALConstants.SK_HR_PHOTOS_PATH] + Session[DALConstants.SK_COMPANY_NAME].ToString().Substring(1).ToUpper() + "\\" + dsCust.Tables[0].Rows[0]["EMP_NAME"].ToString() + ".JPG";
                    if (!File.Exists(Server.MapPath(strImagePath)))
                    {
                        strImagePath = HttpContext.Current.Session[DALConstants.SK_IMAGE_PATH].ToString() + "/" + Session[DALConstants.SK_COMPANY_NAME].ToString().Substring(1).ToUpper() + "/EMPPHOTO.JPG";
                    }
                    ReportViewer1.ProcessingMode = Microsoft.Reporting.WebForms.ProcessingMode.Local;
                    ReportViewer1.LocalReport.DisplayName = "CO Encashment " + "(" + dsCust.Tables[0].Rows[0]["EMP_NAME"].ToString() + ")";


                    // Each parameter name must match one declared in the RDLC file, or
                    // LocalReport.SetParameters throws.
                    ReportParameter rp1 = new ReportParameter("company_name", Session[DALConstants.SK_COMPANY_NAME].ToString().Substring(1).ToUpper());
                    ReportParameter rp2 = new ReportParameter("repo_name", "CO Encashment");
                    ReportParameter rp3 = new ReportParameter("img_title", strImagePath);

                    ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp1, rp2, rp3 });

                    ReportViewer1.LocalReport.ReportPath = Server.MapPath("~/CustomReports/CompensatoryRpt_LU_Cust.rdlc");
                    ReportDataSource rds = new ReportDataSource();
                    // The data source name must match the dataset name in the RDLC file; Clear
                    // runs first so that bindings from an earlier request are not kept.
                    rds.Name = "DataSet_TrnCompOffDetail_DATAVIEWER";
                    rds.Value = dsCust.Tables[0];
                    ReportViewer1.LocalReport.DataSources.Clear();
                    Microsoft.Reporting.WebForms.ReportParameterInfoCollection rpic = ReportViewer1.LocalReport.GetParameters();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();

                }
            }
            catch (Exception ex)
            {
                // Any failure during report setup lands here, after Session["CompOff"] has already
                // been stored.
                MultiView1.ActiveViewIndex = 1;
                lblMsg.Text = ex.Message;

            }
        }
        else
        {
            MultiView1.ActiveViewIndex = 1;
            lblMsg.Text = "No Employee found.....";
        }

    }

    /// <summary>
    /// Runs the same fetch and binding steps as BindReport_new, always limited to the given code,
    /// with no status or condition suffix and no PDA filter, and under a different title.
    /// </summary>
    private void BindEmployeeReport(string strEmployeeCode)
    {
        this.Title = "CO Encashment Report";
        lblMsg.Text = "";
        System.Threading.Thread.Sleep(50);

        string strDateFilter = "";
        // The employee code is quoted and escaped, and it is the only scope condition, whatever
        // the user level.
        strDateFilter = strDateFilter + " AND CTTC_EMP_ID = (SELECT EMP_CODE FROM LIC_EMPLOYEE WHERE EMP_CODE='" + SqlText(strEmployeeCode) + "')";

        string strFilter = "";

        string strClause = "";

        Dalrifen.PAY.CommonLogicLayer clsComn = new Dalrifen.PAY.CommonLogicLayer();
        DateTime dtroundsdate = clsComn.DateFormat(clsComn.GetPayrollStartDate(DateTime.Now.Year.ToString(), DateTime.Now.Month.ToString()));

        // The same cutoff rule as BindReport_new applies: an empty from-date or one before the
        // current payroll start uses the fixed expiry equality.
        if (this.txtFromDate.Text.Trim() == "") { strDateFilter = strDateFilter + " AND CARRY_FORWARD_LEAVE_EXPIRED_DATE = '01/01/2010'"; }
        else
        {
            if (clsComn.DateFormat(this.txtFromDate.Text.Trim()) < dtroundsdate)
            {
                strDateFilter = strDateFilter + " AND CARRY_FORWARD_LEAVE_EXPIRED_DATE = '01/01/2010'";
            }
            else
            {
                strDateFilter = strDateFilter + " AND CARRY_FORWARD_LEAVE_EXPIRED_DATE >= '" + SqlText(this.txtFromDate.Text.Trim()) + "'";
            }

        }


        // strFilter stays empty, so the clause is just the employee condition followed by the date
        // condition.
        strClause += strDateFilter + strFilter;

        Hashtable htPara = new Hashtable();
        htPara.Add("@ShowDetails", 1);
        htPara.Add("@comboBoundField", "BALANCE_CO_DAYS");
        htPara.Add("@dbFields", "ISNULL(SUM(BALANCE_CO_DAYS),0) AS BALANCE_CO_DAYS");
        clsProxy.BELDELIXProxyDataReader("CO_ENCASH_REPORT", ref htPara, ref strClause, true);
        dsCust = clsProxy.GetProxyData("CO_ENCASH_REPORT", ref htPara, ref strClause, true);

        

        // An empty or null result switches to view 1 with the same message as BindReport_new.
        if ((dsCust != null) && (dsCust.Tables[0].Rows.Count > 0))
        {

            dsCust.Tables[0].Columns.Remove("Pay99Custom");
            Session["CompOff"] = dsCust.Tables[0];

            try
            {
                Session["ReportFormat"] = "WORD";
                if (Session["ReportFormat"] == "WORD")
                {

                    // As in BindReport_new, a per-login layout overwrites the shared RDLC file
                    // before it is loaded.
                    string Filename = "~/CustomReports/O" + HttpContext.Current.Session["LoginUser"].ToString() + "CompensatoryRpt_LU_Cust.rdlc";
                    if (File.Exists(Server.MapPath(Filename)))
                    {
                        File.Copy(Server.MapPath(Filename), Server.MapPath("~/CustomReports/CompensatoryRpt_LU_Cust.rdlc"), true);
                    }

                    // The photo lookup again uses the first row's EMP_NAME and falls back to
                    // EMPPHOTO.JPG when that file does not exist.
                    string strImagePath = ConfigurationSettings.AppSettings[DALConstants.SK_HR_PHOTOS_PATH] + Session[DALConstants.SK_COMPANY_NAME].ToString().Substring(1).ToUpper() + "\\" + dsCust.Tables[0].Rows[0]["EMP_NAME"].ToString() + ".JPG";
                    if (!File.Exists(Server.MapPath(strImagePath)))
                    {
                        strImagePath = HttpContext.Current.Session[DALConstants.SK_IMAGE_PATH].ToString() + "/" + Session[DALConstants.SK_COMPANY_NAME].ToString().Substring(1).ToUpper() + "/EMPPHOTO.JPG";
                    }
                    ReportViewer1.ProcessingMode = Microsoft.Reporting.WebForms.ProcessingMode.Local;
                    ReportViewer1.LocalReport.DisplayName = "CO Encashment " + "(" + dsCust.Tables[0].Rows[0]["EMP_NAME"].ToString() + ")";


                    ReportParameter rp1 = new ReportParameter("company_name", Session[DALConstants.SK_COMPANY_NAME].ToString().Substring(1).ToUpper());
                    ReportParameter rp2 = new ReportParameter("repo_name", "CO Encashment");
                    ReportParameter rp3 = new ReportParameter("img_title", strImagePath);

                    ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp1, rp2, rp3 });

                    ReportViewer1.LocalReport.ReportPath = Server.MapPath("~/CustomReports/CompensatoryRpt_LU_Cust.rdlc");
                    ReportDataSource rds = new ReportDataSource();
                    rds.Name = "DataSet_TrnCompOffDetail_DATAVIEWER";
                    rds.Value = dsCust.Tables[0];
                    ReportViewer1.LocalReport.DataSources.Clear();
                    Microsoft.Reporting.WebForms.ReportParameterInfoCollection rpic = ReportViewer1.LocalReport.GetParameters();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();

                }
            }
            catch (Exception ex)
            {
                // Exceptions from report setup are shown in lblMsg on view 1 instead of being
                // rethrown.
                MultiView1.ActiveViewIndex = 1;
                lblMsg.Text = ex.Message;

            }
        }

        else
        {
            MultiView1.ActiveViewIndex = 1;
            lblMsg.Text = "No Employee found.....";
        }

    }
    #endregion
}
