/*
 * Lets a user record an employee as left, retired or terminated (HR mode) or as absconding (HOD
 * mode). The CallFrom query string sets the mode once, into hdnCallFrm, and each later handler
 * branches on that hidden field. GetEmployeeList filters employees into cboStatus, copies the
 * first row into the text boxes, and calls GetOtherDetails to fill lookups for the selected value.
 * FillCodes then updates CompMast, writes a profile status row and sends notification mail. The
 * fields strQry and DS are shared scratch state that every helper overwrites, so the order of
 * calls decides which query and result a method sees.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Collections.Generic;


public partial class EmpTermination : System.Web.UI.Page
{
    /// <summary>
    /// Scratch SQL text reused by every method; each method overwrites it, so it never carries a
    /// value from one call to another.
    /// </summary>
    string strQry = "";
    /// <summary>
    /// Last result set loaded; GetEmployeeList, GetOtherDetails, Data_Entry and FillCodes each
    /// reassign it, so a caller reading DS after one of those calls sees that callee's tables.
    /// </summary>
    DataSet DS;

    /// <summary>
    /// First request: sets the mode, checks access and arranges the buttons, and in HOD mode
    /// prefills the employee from a stored procedure. On every request, a positive Session RetVal
    /// reloads that employee through Img1_Click, once.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        report_error_page.currentPage = Path.GetFileName(Request.PhysicalPath);
        Session["menu"] = "N";
        
        // The mode is read from the query string only on the first request; postbacks rely on
        // hdnCallFrm posting its value back.
        if (!Page.IsPostBack)
        {
            // Any CallFrom other than HR or HOD leaves hdnCallFrm empty, so neither branch below
            // runs and the buttons keep their markup defaults.
            if (Request.QueryString.Get("CallFrom") == "HR")
            {
                hdnCallFrm.Value = "hr";
            }
            else if (Request.QueryString.Get("CallFrom") == "HOD")
            {
                hdnCallFrm.Value = "hod";
            }

            Master.PageHeading = "Employee - Left / Retired / Terminated";

            if (hdnCallFrm.Value == "hr")
            {
                PageCheckers.CheckAndRedirect(Page, menuToken.PAYROLL_MD, false);

                // The stored back page keeps the CallFrom value, so a report returning here
                // reopens the page in the same mode.
                Session["Report_BackPage"] = Path.GetFileName(Request.PhysicalPath) + "?CallFrom=HR";
                btnBack.Visible = false;
                btnClear.Visible = true;
                btnSave.Visible = true;
                btnCalc.Visible = false;
                rdoEmp.Enabled = true;
            }
            else if (hdnCallFrm.Value == "hod")
            {
                // HOD mode locks the status filter, the name box and the search image, so the
                // employee comes only from the stored procedure keyed by the session StaffCode.
                PageCheckers.CheckAndRedirect(Page, menuToken.HOD_ABSCOND_EMP, false);

                Session["Report_BackPage"] = Path.GetFileName(Request.PhysicalPath) + "?CallFrom=HOD";
                lblReason.Text = "Reason for Absconding";
                btnBack.Visible = false;
                btnClear.Visible = true;
                btnSave.Visible = true;
                btnCalc.Visible = false;
                rdoEmp.Enabled = false;
                txtEmpName.Enabled = false;
                Img1.Enabled = false;

                DataSet rs = SpineGeneric.GetResultSetUsingStoreProcedures("GetApprovedNotAbscondedEmployeeDetail", new SqlParameter[] { new SqlParameter("@StaffCode", Session["StaffCode"]) }, Session["DBConnection"].ToString());

                if (rs != null)
                {
                    if (rs.Tables[0].Rows.Count > 0)
                    {
                        DataRow dataRow = rs.Tables[0].Rows[0];
                        // Column 0 may hold text joined by "~"; only the part before the first "~"
                        // is kept, and a value without "~" is kept whole.
                        txtEmpName.Text = dataRow[0].ToString().Split(new string[] { "~" }, StringSplitOptions.None)[0];
                        txtGroup.Text = dataRow[1].ToString();
                        txtCode.Text = dataRow[2].ToString();
                        txtEmpCode.Text = dataRow[3].ToString();
                        txtDoj.Text = dataRow[4].ToString();
                        txtBranch.Text = dataRow[7].ToString();
                        txtGrade.Text = dataRow[8].ToString();
                        txtDept.Text = dataRow[12].ToString();

                        txtDesig.Text = dataRow[10].ToString();
                        txtDivision.Text = dataRow[11].ToString();
                        // Both values are parsed with DateTime.Parse, which throws FormatException
                        // on blank or non-date text; Data_Entry passes them to
                        // CheckPayProcessForHOD.
                        initialMonth = DateTime.Parse(dataRow[13].ToString());
                        initialYear = DateTime.Parse(dataRow[14].ToString());
                        txtUnit.Text = dataRow[15].ToString();
                        txtCategory.Text = dataRow[16].ToString();
                    }
                    // Runs even when the procedure returned no row. Because txtEmpName was just
                    // filled from that row, GetEmployeeList narrows its list to names containing
                    // it.
                    GetEmployeeList();
                    Data_Entry();
                }
            }
        }
        if (!IsPostBack)
        {
            lblMsg.Text = "";
            lblMsg1.Text = "";
        }
        // Convert.ToInt32 throws on non-numeric text here; only a positive value triggers the
        // reload.
        if (Session["RetVal"] != null)
        {
            if (Convert.ToInt32(Session["RetVal"]) > 0)
            {
                // RetSearch and RetVal must be read before they are cleared below, because
                // Img1_Click reaches GetEmployeeList_New, which filters on Session RetSearch.
                txtEmpName.Text = Session["RetSearch"].ToString();
                // Data_Entry_HOD loads the employee only when this hidden value is "1".
                txtHFld.Value = Session["RetVal"].ToString();
                Img1_Click(sender, e);
                Session["RetVal"] = null;
                Session["RetSearch"] = null;
            }
        }
    }

    /// <summary>
    /// Builds the employee query from the rdoEmp filter, the name box and the mode, then loads it
    /// into both DS and cboStatus. When rows exist, the first row fills the form; otherwise the
    /// form is cleared. SelectedItem is null when no radio item is selected, so the list needs a
    /// selection before this runs.
    /// </summary>
    private void GetEmployeeList()
    {
        if (rdoEmp.SelectedItem.Value == "")
        {
            btnCalc.Visible = false;

            // Blank filter: up to ten rows for the session center whose ProfileVW CetCode is null,
            // of any Active value. The join date shows as month-year without padding, so a March
            // join shows "(3-" plus the year.
            strQry = "select top 10 FULLNAME + CASE Active WHEN 'N' THEN (case StatusType when 1 then ~ Current~ when 2 then  ~ Inactive~ else ~ Web Active~ end )" +
                     "  ELSE ~ Web Active~ END + ' (' + CAST (MONTH (DOJ) AS VARCHAR (MAX))+ '-' + CAST(YEAR (DOJ) AS VARCHAR (MAX)) + ')' as FULLNAME," +
                     "  CE.EMPLOYEE_ID,CE.EMP_NAME,CE.EMPCODE,CE.CODE," +
                     " VWS.GrpCaption AS [Group]" +
                     ",CE.DOJ,CE.LEAVE_DT,CE.RESIGN_DT,CE.ACTIVE,REMARKS " +
                     " from COMPMAST CE" +
                     "  LEFT OUTER JOIN ProfileVW VWS  ON CE.Employee_ID=VWS.EmpId" +
                     "  WHERE (CE.CENTER_ID = " + Session["CenterID"] + ") AND (VWS.CetCode IS NULL) " +
                     "";
            if (hdnCallFrm.Value == "hr")
            {
                strQry = strQry + " and (CE.PaySlip_By in ('0','2') or 1=1 )";
            }
        }
        else if (rdoEmp.SelectedItem.Value == "1")
        {
            btnCalc.Visible = false;

            // Filters "1", "2" and "3" build the same query apart from spacing, restricted to
            // CE.ACTIVE equal to the selected value.
            strQry = "select TOP 10 CE.EMP_NAME +~ (~+ CE.CODE+ ~) ~+  ' (' + CAST (MONTH (DOJ) AS VARCHAR (MAX)) + '-' + CAST(YEAR (DOJ) AS VARCHAR (MAX)) + ')'  as EMP_NAME" +
                      " ,CE.EMPLOYEE_ID,CE.EMP_NAME,CE.EMPCODE,CE.CODE," +
                      " VWS.GrpCaption AS [Group]" +
                      " ,CE.DOJ,CE.LEAVE_DT,CE.RESIGN_DT,CE.ACTIVE, LEAVING_REASON=isnull(Remarks,'')  " +
                      " from CompMast CE" +
                      " LEFT OUTER JOIN ProfileVW VWS  ON CE.Employee_ID=VWS.EmpId" +
                      " WHERE (CE.CENTER_ID = " + Session["CenterID"] + ") AND (VWS.CetCode IS NULL) and CE.ACTIVE = ~" + rdoEmp.SelectedValue + "~" +
                      " ";
            if (hdnCallFrm.Value == "hr")
            {
                strQry = strQry + " and (CE.PaySlip_By in ('0','2') or 1=1 )";
            }
        }
        else if (rdoEmp.SelectedItem.Value == "2")
        {
            btnCalc.Visible = false;

            strQry = "select TOP 10 CE.EMP_NAME +~ (~+ CE.CODE+ ~) ~+ ' (' + cast(month(DOJ) as varchar(max))+ '-'+ cast(year(DOJ) as varchar(max))+ ')'  as EMP_NAME" +
                     " ,CE.EMPLOYEE_ID,CE.EMP_NAME,CE.EMPCODE,CE.CODE, " +
                     " VWS.GrpCaption AS [Group] " +
                     "      ,CE.DOJ      ,CE.LEAVE_DT      ,CE.RESIGN_DT ,CE.ACTIVE, LEAVING_REASON=isnull(Remarks,'')  " +
                     " from CompMast CE " +
                     " LEFT OUTER JOIN ProfileVW VWS  ON CE.Employee_ID=VWS.EmpId" +
                     " WHERE (CE.CENTER_ID = " + Session["CenterID"] + ") AND (VWS.CetCode IS NULL) and CE.ACTIVE = ~" + rdoEmp.SelectedValue + "~ " +
                     " ";
            if (hdnCallFrm.Value == "hr")
            {
                strQry = strQry + " and (CE.PaySlip_By in ('0','2') or 1=1 )";
            }
        }
        else if (rdoEmp.SelectedItem.Value == "3")
        {
            btnCalc.Visible = false;

            strQry = "select TOP 10 CE.EMP_NAME +~ (~+ CE.CODE+ ~) ~+  ' (' + cast(month(DOJ) as varchar(max))+ '-'+ cast(year(DOJ) as varchar(max))+ ')'  as EMP_NAME" +
                     ",CE.EMPLOYEE_ID,CE.EMP_NAME,CE.EMPCODE,CE.CODE," +
                     " VWS.GrpCaption AS [Group]" +
                     " ,CE.DOJ,CE.LEAVE_DT,CE.RESIGN_DT,CE.ACTIVE, LEAVING_REASON=isnull(Remarks,'') " +
                     " from CompMast CE " +
                     " LEFT OUTER JOIN ProfileVW VWS  ON CE.Employee_ID=VWS.EmpId" +
                     " WHERE (CE.CENTER_ID = " + Session["CenterID"] + ") AND (VWS.CetCode IS NULL) and CE.ACTIVE = ~" + rdoEmp.SelectedValue + "~ " +
                     " ";
            if (hdnCallFrm.Value == "hr")
            {
                strQry = strQry + " and (CE.PaySlip_By in ('0','2') or 1=1 )";
            }
        }

        // Substring match on EMP_NAME; single quotes are doubled so a name containing an
        // apostrophe stays one SQL literal.
        if (txtEmpName.Text != "")
        {
            strQry = strQry + " and EMP_NAME like '%" + txtEmpName.Text.Replace("'", "''") + "%'";
        }
        // HOD mode excludes employees already flagged Absconding or in EmployeeAbsconding with a
        // status other than 'R', codes listed for this staff member as level-1 departmental heads,
        // and employees in EmployeeApprovalDefinition at a group level this staff member heads.
        if (hdnCallFrm.Value == "hod")
        {
            strQry = strQry + " AND ISNULL(Absconding,0) = 0 " +
                " AND Employee_ID NOT IN (SELECT Employee_Id FROM EmployeeAbsconding WHERE Status <> 'R' AND Abscond_Dt_new <= DOJ)" +
                " AND CODE NOT IN (SELECT CODE FROM DepartmentalHeads WHERE StaffCode = " + Session["StaffCode"] + " AND [level] = 1 AND c_id = " + Session["CenterID"] + " AND po_level = '') " +
                " AND Employee_ID not in (Select Employee_ID From EmployeeApprovalDefinition where c_id = " + Session["CenterID"] + " " +
                " and DEPTCODE = (Select SubEmployeeDepartmentCode from CompMast where Employee_ID=EmployeeApprovalDefinition.Employee_ID) and LEVELCODE in " +
                " (Select RTRIM(GROUPCODE) from DepartmentalHeads where StaffCode = " + Session["StaffCode"] + " and c_id = " + Session["CenterID"] + "))";
        }

        // HR sorts on DOJ converted to style-101 text, descending, then by name; HOD sorts by
        // CODE.
        if (hdnCallFrm.Value == "hr")
        {
            strQry = strQry + " ORDER BY CONVERT(VARCHAR(10), DOJ, 101) desc, EMP_NAME ASC";
        }
        else
        {
            strQry = strQry + " ORDER BY CODE ASC";
        }

        // DS and the dropdown come from two separate executions of the same query text.
        DS = SpineGeneric.GetResultSet(strQry, Session["DBConnection"].ToString());

        // A true result is treated as "rows exist"; the else branch clears the date and code
        // boxes.
        if (Obj.FillDropDownList(cboStatus, strQry, "Emp_Name", "Employee_id", Session["DBConnection"].ToString()) == true)
        {
            txtEmpCode.Text = DS.Tables[0].Rows[0]["EMPCODE"].ToString();
            txtEmpName.Text = DS.Tables[0].Rows[0]["EMP_NAME"].ToString();

            // Keeps the name box to at most 255 characters.
            if (txtEmpName.Text.Length > 255)
                txtEmpName.Text = txtEmpName.Text.Substring(0, 255);

            txtCode.Text = DS.Tables[0].Rows[0]["CODE"].ToString();
            txtGroup.Text = DS.Tables[0].Rows[0]["GROUP"].ToString();
            txtDoj.Text = convertDate(DS.Tables[0].Rows[0]["DOJ"].ToString());
            txtResignOfferDt.Text = "";
            // Puts the status filter back on its first item after a load.
            rdoEmp.SelectedIndex = 0;

            // GetOtherDetails reads cboStatus.SelectedValue and replaces DS, so the row read on
            // the next lines comes from its last query.
            GetOtherDetails();

            // A blank LEAVE_DT clears both date boxes. Otherwise the resign and leave dates are
            // shown and Data_Entry recomputes the Calc button.
            if (DS.Tables[0].Rows[0]["LEAVE_DT"].ToString() == "")
            {
                txtResign.Text = "";
                txtLeftDt.Text = "";
            }
            else
            {
                txtResign.Text = convertDate(DS.Tables[0].Rows[0]["RESIGN_DT"].ToString());
                txtLeftDt.Text = convertDate(DS.Tables[0].Rows[0]["LEAVE_DT"].ToString());
                Data_Entry();
            }

            // Parameterised read of the Active flag; Convert.ToString turns a null scalar into an
            // empty string.
            strQry = "Select Active from CompMast where Employee_id = @EmployeeId ";
            hdnEmpStatus.Value = Convert.ToString(SqlHelper.ExecuteScalar(Session["DBConnection"].ToString(), CommandType.Text, strQry,
                new SqlParameter("@EmployeeId", cboStatus.SelectedValue)));

            txtConfirmDt.Text = SpineGeneric.GetConfirmationDate(DS.Tables[0].Rows[0]["EMPLOYEE_ID"].ToString());

            // FillCodes later passes this employee id to UpdateEmailSentOnEmpForAbscond.
            hdnEmpcode.Value = DS.Tables[0].Rows[0]["EMPLOYEE_ID"].ToString();
        }
        else
        {
            txtCode.Text = "";
            txtDoj.Text = "";
            txtResign.Text = "";
            txtResignOfferDt.Text = "";
            txtLeftDt.Text = "";
            txtEmpCode.Text = "";
            txtGroup.Text = "";
        }
    }

    /// <summary>
    /// Variant of GetEmployeeList used in HOD mode after a search. It queries
    /// VW_EMPLOYEE_ACTIVE_DETAILS without a TOP limit and restricts it to the employee id in
    /// Session RetSearch. Filter "2" shows the Calc button. Unlike GetEmployeeList, it puts
    /// DESIGNATION into txtGroup and does not set hdnEmpcode.
    /// </summary>
    private void GetEmployeeList_New()
    {
        if (rdoEmp.SelectedItem.Value == "")
        {
            btnCalc.Visible = false;

            strQry = "Select FullName + CASE Active WHEN 'N' THEN (case StatusType when 1 then ~Current~ when 2 then ~Inactive~ else ~Web Active~ end )" +
                " ELSE ~Web Active~ END as FullName, VW_EMPLOYEE_ACTIVE_DETAILS.EMP_NAME, VW_EMPLOYEE_ACTIVE_DETAILS.EMPCODE," +
                " VW_EMPLOYEE_ACTIVE_DETAILS.CODE, VW_EMPLOYEE_ACTIVE_DETAILS.DESIGNATION,  ~(~ + RTRIM(VW_EMPLOYEE_ACTIVE_DETAILS.GROUPNAME) + ~)~ as GROUPNAME," +
                " VW_EMPLOYEE_ACTIVE_DETAILS.DOJ,VW_EMPLOYEE_ACTIVE_DETAILS.LEAVE_DT, VW_EMPLOYEE_ACTIVE_DETAILS.RESIGN_DT, VW_EMPLOYEE_ACTIVE_DETAILS.ACTIVE From VW_EMPLOYEE_ACTIVE_DETAILS" +
                " WHERE VW_EMPLOYEE_ACTIVE_DETAILS.Center_id = " + Session["CenterID"] + "";
        }
        else if (rdoEmp.SelectedItem.Value == "1")
        {
            btnCalc.Visible = false;

            strQry = "Select VW_EMPLOYEE_ACTIVE_DETAILS.EMP_NAME + ~(~ + RTRIM(VW_EMPLOYEE_ACTIVE_DETAILS.CODE) + ~)~ as Emp_Name, " +
             "VW_EMPLOYEE_ACTIVE_DETAILS.EMPLOYEE_ID,VW_EMPLOYEE_ACTIVE_DETAILS.EMP_NAME,VW_EMPLOYEE_ACTIVE_DETAILS.EMPCODE, " +
             "VW_EMPLOYEE_ACTIVE_DETAILS.CODE, VW_EMPLOYEE_ACTIVE_DETAILS.DESIGNATION,  ~(~ + RTRIM(VW_EMPLOYEE_ACTIVE_DETAILS.GROUPNAME) + ~)~ as GROUPNAME," +
             " VW_EMPLOYEE_ACTIVE_DETAILS.DOJ,VW_EMPLOYEE_ACTIVE_DETAILS.LEAVE_DT, VW_EMPLOYEE_ACTIVE_DETAILS.RESIGN_DT, VW_EMPLOYEE_ACTIVE_DETAILS.ACTIVE " +
             "From VW_EMPLOYEE_ACTIVE_DETAILS WHERE VW_EMPLOYEE_ACTIVE_DETAILS.Center_id = " + Session["CenterID"] + " " +
             "and VW_EMPLOYEE_ACTIVE_DETAILS. Active = '" + rdoEmp.SelectedValue + "' ";
        }
        else if (rdoEmp.SelectedItem.Value == "2")
        {
            btnCalc.Visible = true;

            strQry = "Select VW_EMPLOYEE_ACTIVE_DETAILS.EMP_NAME + ~(~ + RTRIM(VW_EMPLOYEE_ACTIVE_DETAILS.CODE) + ')' as Emp_Name, " +
             " VW_EMPLOYEE_ACTIVE_DETAILS.EMPLOYEE_ID,VW_EMPLOYEE_ACTIVE_DETAILS.EMP_NAME,VW_EMPLOYEE_ACTIVE_DETAILS.EMPCODE, " +
             " VW_EMPLOYEE_ACTIVE_DETAILS.CODE, VW_EMPLOYEE_ACTIVE_DETAILS.DESIGNATION,  ~(~ + RTRIM(VW_EMPLOYEE_ACTIVE_DETAILS.GROUPNAME) + ~)~ as GROUPNAME," +
             " VW_EMPLOYEE_ACTIVE_DETAILS.DOJ,VW_EMPLOYEE_ACTIVE_DETAILS.LEAVE_DT, VW_EMPLOYEE_ACTIVE_DETAILS.RESIGN_DT,VW_EMPLOYEE_ACTIVE_DETAILS.ACTIVE " +
             "From VW_EMPLOYEE_ACTIVE_DETAILS WHERE VW_EMPLOYEE_ACTIVE_DETAILS.Center_id = " + Session["CenterID"] + " " +
             "and VW_EMPLOYEE_ACTIVE_DETAILS. Active = '" + rdoEmp.SelectedValue + "' ";

        }
        else if (rdoEmp.SelectedItem.Value == "3")
        {
            btnCalc.Visible = false;
            strQry = "Select VW_EMPLOYEE_ACTIVE_DETAILS.EMP_NAME + ~(~ + RTRIM(VW_EMPLOYEE_ACTIVE_DETAILS.CODE) + ~)~ as Emp_Name, " +
             "VW_EMPLOYEE_ACTIVE_DETAILS.EMPLOYEE_ID,VW_EMPLOYEE_ACTIVE_DETAILS.EMP_NAME,VW_EMPLOYEE_ACTIVE_DETAILS.EMPCODE, " +
             "VW_EMPLOYEE_ACTIVE_DETAILS.CODE, VW_EMPLOYEE_ACTIVE_DETAILS.DESIGNATION,  ~(~ + RTRIM(VW_EMPLOYEE_ACTIVE_DETAILS.GROUPNAME) + ~)~ as GROUPNAME," +
             " VW_EMPLOYEE_ACTIVE_DETAILS.DOJ,VW_EMPLOYEE_ACTIVE_DETAILS.LEAVE_DT, VW_EMPLOYEE_ACTIVE_DETAILS.RESIGN_DT,VW_EMPLOYEE_ACTIVE_DETAILS.ACTIVE " +
             "From VW_EMPLOYEE_ACTIVE_DETAILS WHERE VW_EMPLOYEE_ACTIVE_DETAILS.Center_id = " + Session["CenterID"] + " " +
             "and VW_EMPLOYEE_ACTIVE_DETAILS. Active = '" + rdoEmp.SelectedValue + "' ";
        }

        // Session RetSearch must be non-null, or ToString throws; it is matched as the Employee_id
        // text with quotes doubled.
        strQry = strQry + " and VW_EMPLOYEE_ACTIVE_DETAILS.Employee_id='" + Session["RetSearch"].ToString().Replace("'", "''") + "'";

        if (txtEmpName.Text != "")
        {
            strQry = strQry + " and EMP_NAME like '%" + txtEmpName.Text.Replace("'", "''") + "%'";
        }

        strQry = strQry + " ORDER BY EMP_NAME";
        DS = SpineGeneric.GetResultSet(strQry, Session["DBConnection"].ToString());

        if (Obj.FillDropDownList(cboStatus, strQry, "Emp_Name", "Employee_id", Session["DBConnection"].ToString()) == true)
        {
            txtEmpCode.Text = DS.Tables[0].Rows[0]["EMPCODE"].ToString();
            txtEmpName.Text = DS.Tables[0].Rows[0]["EMP_NAME"].ToString();
            txtCode.Text = DS.Tables[0].Rows[0]["CODE"].ToString();
            txtGroup.Text = DS.Tables[0].Rows[0]["DESIGNATION"].ToString();
            txtDoj.Text = convertDate(DS.Tables[0].Rows[0]["DOJ"].ToString());
            txtResignOfferDt.Text = "";

            rdoEmp.SelectedIndex = 0;

            GetOtherDetails();

            if (DS.Tables[0].Rows[0]["LEAVE_DT"].ToString() == "")
            {
                txtResign.Text = "";
                txtLeftDt.Text = "";
            }
            else
            {
                txtResign.Text = convertDate(DS.Tables[0].Rows[0]["RESIGN_DT"].ToString());
                txtLeftDt.Text = convertDate(DS.Tables[0].Rows[0]["LEAVE_DT"].ToString());
                Data_Entry();
            }

            strQry = "Select Active from CompMast where Employee_id = @EmployeeId ";
            hdnEmpStatus.Value = Convert.ToString(SqlHelper.ExecuteScalar(Session["DBConnection"].ToString(), CommandType.Text, strQry,
                new SqlParameter("@EmployeeId", cboStatus.SelectedValue)));

            txtConfirmDt.Text = SpineGeneric.GetConfirmationDate(DS.Tables[0].Rows[0]["EMPLOYEE_ID"].ToString());
        }
        else
        {
            txtCode.Text = "";
            txtDoj.Text = "";
            txtResign.Text = "";
            txtResignOfferDt.Text = "";
            txtLeftDt.Text = "";
            txtEmpCode.Text = "";
            txtGroup.Text = "";
        }
    }

    /// <summary>
    /// Decides Calc button visibility in HR mode, and in HOD mode warns when pay processing already
    /// covers the absconding month. Callers run it after the form fields are filled, because it
    /// reads txtEmpName, rdoEmp and txtResignOfferDt.
    /// </summary>
    private void Data_Entry()
    {
        if (hdnCallFrm.Value == "hr")
        {
            // Asks the database for its current time plus one month.
            strQry = "Select isnull(Dateadd(month,1,CURRENT_TIMESTAMP),GETDATE()) as CR_TIMESTAMP";

            DS = SpineGeneric.GetResultSet(strQry, Session["DBConnection"].ToString());

            // Hides Calc when that database date is on or before the web server's date. For
            // example, a database date of the 10th plus one month gives the 10th of the next
            // month, which hides the button from that day of the server clock on.
            if (Convert.ToDateTime(DS.Tables[0].Rows[0]["CR_TIMESTAMP"]).Date <= DateTime.Now.Date)
            {
                btnCalc.Visible = false;
            }

            // With a name entered, a blank or "1" filter hides Calc; with no name, only filter "1"
            // does. No branch here makes the button visible.
            if (txtEmpName.Text != "" && (rdoEmp.SelectedItem.Value == "" || rdoEmp.SelectedItem.Value == "1"))
            {
                btnCalc.Visible = false;
            }
            else if (txtEmpName.Text == "" && rdoEmp.SelectedItem.Value == "1")
            {
                btnCalc.Visible = false;
            }
        }
        else if (hdnCallFrm.Value == "hod")
        {
            // Both labels get the same message when CheckPayProcessForHOD returns true for the
            // saved month and year and the abscond date text.
            if (SpineGeneric.CheckPayProcessForHOD(initialMonth, initialYear, txtResignOfferDt.Text))
            {
                lblErrMsg.Text = lblErrMsg1.Text = "Process All has been done on VP time of the month of Absconding. " +
                    "Please contact PayMaster to do Process on VP time of the selected month.";
            }
        }
    }

    /// <summary>
    /// Loads the CompMast row for cboStatus.SelectedValue, then looks up group, branch, division,
    /// category, job type, cadre and grade descriptions one query at a time. Rows[0] throws when
    /// the employee id matches no row.
    /// </summary>
    private void GetOtherDetails()
    {
        // Dates use style 106, so a join date prints like "15 Mar" followed by the year; null
        // leave and resign dates stay null. For one specific center id, EMPCODE is replaced by
        // PAN_NO when that is present.
        strQry = "Select EMP_NAME,Code,CompCode,EMPLOYEE_ID,EMPCODE = CASE WHEN b.Center_Id=71 and PAN_NO is not null then PAN_NO else EMPCODE end,CompMast.GrpId,CompMast.BranchId,DOJ=CONVERT(varchar(12),DOJ,106)," +
                 "LEAVE_DT=case when LEAVE_DT is null then LEAVE_DT else CONVERT(varchar(12),LEAVE_DT,106) end,RESIGN_DT=case when RESIGN_DT is null then RESIGN_DT else CONVERT(varchar(12),RESIGN_DT,106) end,ACTIVE,Leaving_Reason,Division,Unit=Unit.uname,jobtype,Category" +
                 " ,Cadre" +
                 " From CompMast " +
                 "Left outer join center b on b.Center_ID=CompMast.Center_ID " +
                 "Left outer join Grp on Grp.Grpid=CompMast.Grpid " +
                 "Left outer join Unit on CompMast.Unit=unit.ucode " +
                 "where CompMast.Employee_id = @EmployeeId ";

        DS = SqlHelper.ExecuteDataset(Session["DBConnection"].ToString(), CommandType.Text, strQry,
            new SqlParameter("@EmployeeId", cboStatus.SelectedValue));
        // The master row is kept apart because DS is replaced by the group and branch lookups
        // below, while the later lookups still need its columns.
        DataRow empRow = DS.Tables[0].Rows[0];

        txtCode.Text = DS.Tables[0].Rows[0]["CODE"].ToString();

        txtDoj.Text = convertDate(DS.Tables[0].Rows[0]["DOJ"].ToString());
        txtEmpCode.Text = DS.Tables[0].Rows[0]["EMPCODE"].ToString();
        strQry = "Select grpname,Grpcode=isnull(Grpcode,'') from Grp where grpid = '" + DS.Tables[0].Rows[0]["GrpId"] + "'";

        DS = SpineGeneric.GetResultSet(strQry, Session["DBConnection"].ToString());

        // Both modes set hdnCallFrm to a non-empty value, so the code labels are filled in both.
        if (hdnCallFrm.Value != "")
        {
            lblBranch.Text = DS.Tables[0].Rows[0]["grpcode"].ToString();
        }

        txtGroup.Text = DS.Tables[0].Rows[0]["grpname"].ToString();

        strQry = "Select branchname,Branchcode=isnull(Branchcode,'') from Branch where branchid = '" + empRow["BranchId"] + "'";
        DS = SpineGeneric.GetResultSet(strQry, Session["DBConnection"].ToString());

        if (hdnCallFrm.Value != "")
        {
            lblGrade.Text = DS.Tables[0].Rows[0]["Branchcode"].ToString();
        }

        txtBranch.Text = DS.Tables[0].Rows[0]["branchname"].ToString();

        strQry = "Select Description from TitlePref where TYPEVALUE = 'DIVISION' and TYPECODE = '" + empRow["Division"] + "'";
        txtDivision.Text = Obj.GetValue(strQry, Session["DBConnection"].ToString());

        txtUnit.Text = empRow["Unit"].ToString();

        strQry = "Select Category from dbo.[Category_Master] where CAT_CODE = '" + empRow["Category"] + "'";
        txtCategory.Text = Obj.GetValue(strQry, Session["DBConnection"].ToString());

        // The job type is translated through CodeReference entries of type EFFMODE, and that text
        // goes into txtDept.
        strQry = "Select CODEDESC from CodeReference where CODE='" + empRow["jobtype"] + "' and CODETYPE='EFFMODE' ";
        txtDept.Text = Obj.GetValue(strQry, Session["DBConnection"].ToString());

        strQry = "Select Description from TitlePref where TYPEVALUE = 'Cadre' and TYPECODE = '" + empRow["Cadre"] + "'";
        txtDesig.Text = Obj.GetValue(strQry, Session["DBConnection"].ToString());

        strQry = "Select ActualGradeName from GradeMaster where ActualGradeCode='" + empRow["CompCode"] + "'";
        txtGrade.Text = Obj.GetValue(strQry, Session["DBConnection"].ToString());
    }

    /// <summary>
    /// Clears the name so that only the new status filter shapes the reloaded list.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtEmpName.Text = "";
        GetEmployeeList();
        btnSave.Visible = true;

    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        FillCodes();
    }

    /// <summary>
    /// Saves the termination for the employee selected in cboStatus. It updates CompMast, records a
    /// profile status, mails a notice and, in HOD mode, can mail the employee. The status word is
    /// "Left" in HR mode and "Absconding" in HOD mode.
    /// </summary>
    private void FillCodes()
    {
        string strStatus = "Active";
        // The session effective date becomes an abbreviated month name plus four-digit year, which
        // is the period passed to GetOnHoldStatus_Yr_Mth.
        string thisMonthYr = DateTime.Parse(Session["EffDate"].ToString()).ToString("MMMyyyy");

        if (hdnCallFrm.Value == "hr")
        {
            strQry = "Update compmast set resign_dt = @ResignDt , " +
                     " Leave_dt = @LeaveDt , " +
                     " ROFR_Dt = @ROFRDt , " +
                     " FnF_status = 0, Active = 'N' ";

            strStatus = "Left";
        }
        else if (hdnCallFrm.Value == "hod")
        {
            // HOD mode stores the abscond date as resign_dt and sets CUT_WORKING_DAYS to the days
            // from the first of that month. An abscond date on the 18th gives 17.
            strQry = "Update compmast set resign_dt = @ROFRDt , " +
                     " Leave_dt = @LeaveDt , " +
                     " CUT_WORKING_DAYS =  DATEDIFF(DAY,DATEADD(month, DATEDIFF(month, 0, @ROFRDt), 0),@ROFRDt) , " +
                     " FnF_status = 0, Active = 'N' , Absconding = 'Y'";

            strStatus = "Absconding";
        }

        // The update touches only the selected employee in the session center and stamps the
        // session user and the database time.
        strQry = strQry + ", LEAVING_REASON = @Reason " +
            " , LastUpdatedBy = " + Session["USERID"] + " , LastUpdatedDt = CURRENT_TIMESTAMP where employee_id=@EmployeeId and CenterId ='" + Session["CenterID"] + "'";

        // Both statements receive the same five parameters, and each date box passes through
        // convertDate first. The HOD statement does not use @ResignDt.
        SqlHelper.ExecuteNonQuery(Session["DBConnection"].ToString(), CommandType.Text, strQry,
            new SqlParameter("@ResignDt", convertDate(txtResign.Text)),
            new SqlParameter("@LeaveDt", convertDate(txtLeftDt.Text)),
            new SqlParameter("@ROFRDt", convertDate(txtResignOfferDt.Text)),
            new SqlParameter("@Reason", txtReason.Text),
            new SqlParameter("@EmployeeId", cboStatus.SelectedValue));

        if (hdnCallFrm.Value == "hr")
        {
            // HR mode also clears the project assignment when the employee has Project_time 1 and
            // a non-empty Project_code.
            strQry = "Update compmast set Project_time=0,Project_code='' where ISNULL(Project_time,0) = 1 and Project_code <> '' and  employee_id=@EmployeeId";
            SqlHelper.ExecuteNonQuery(Session["DBConnection"].ToString(), CommandType.Text, strQry,
                new SqlParameter("@EmployeeId", cboStatus.SelectedValue));
        }

        // With no on-hold status for the period, a new profile row is inserted, numbered one above
        // the employee's highest ProfileNo (1 for the first). Otherwise, this month's rows that do
        // not already carry the new status are updated to it.
        if (String.IsNullOrEmpty(SpineSalary.GetOnHoldStatus_Yr_Mth(cboStatus.SelectedValue, thisMonthYr)))
        {
            strQry = "Insert Into EmpProfileDetails(EmployeeId, ModifiedBy, ModifiedDt, ProfileNo, Status)" +
                                    "Values(@EmployeeId, " + Session["USERID"] + ", CURRENT_TIMESTAMP," +
                                    "(Select Isnull(Max(ProfileNo),0) + 1 From EmpProfileDetails Where EmployeeId = @EmployeeId),'" + strStatus + "')";
            SqlHelper.ExecuteNonQuery(Session["DBConnection"].ToString(), CommandType.Text, strQry,
                new SqlParameter("@EmployeeId", cboStatus.SelectedValue));
        }
        else
        {
            strQry = "Update EmpProfileDetails Set Status = '" + strStatus + "' where Status <> '" + strStatus + "' and EmployeeId = @EmployeeId and  Datepart(mm, ModifiedDt) = datepart(mm, CURRENT_TIMESTAMP) and Datepart(yyyy, ModifiedDt) = datepart(yyyy, CURRENT_TIMESTAMP)";
            SqlHelper.ExecuteNonQuery(Session["DBConnection"].ToString(), CommandType.Text, strQry,
                new SqlParameter("@EmployeeId", cboStatus.SelectedValue));
        }

        #region Absconding Mail code

        // Reads code and name for the mail. Rows[0] throws if the employee fails the CompCode,
        // JobType or CetCode filters.
        strQry = "Select Emp_Name,Code from compmast " +
                "LEFT OUTER JOIN ProfileVW VWS " +
                "ON compmast.Employee_ID=VWS.EmpId " +
                "WHERE (CENTER_ID = " + Session["CenterID"] + ") AND (CompCode IS NOT NULL) " +
                "AND (CompCode <> ~~) AND (JobType IS NOT NULL) AND (VWS.CetCode IS NULL) and employee_id = @EmployeeId";

        DS = SqlHelper.ExecuteDataset(Session["DBConnection"].ToString(), CommandType.Text, strQry,
            new SqlParameter("@EmployeeId", cboStatus.SelectedValue));

        EmailMessage message = new EmailMessage
        {
            Category = "General",
            Subject = "Employee Left",
            Message = "<br><b>EmployeeCode</b>: " + DS.Tables[0].Rows[0]["Code"].ToString() +
                " <br><b>EmployeeName</b>: " + DS.Tables[0].Rows[0]["Emp_Name"].ToString() +
                " <br><b>Left/Retire/Terminate Date</b>: " + txtLeftDt.Text +
                " <br> for Center Id <b>" + Session["Centername"].ToString() + "</b>" +
                " on <b>" + System.DateTime.Today.Date.ToShortDateString() + "</b>" +
                " by <b>" + Session["USERNAME"].ToString() + "</b>.",
            EmployeeID = cboStatus.SelectedValue,
            Emp_Name = Session["USERNAME"].ToString(),
            CenterName = dbConstants.HrHelpdeskCenterName,
            Attachments = new List<string>()
        };

        // HOD mode replaces the subject, category and body with absconding wording that adds the
        // designation from Grp, and blanks the employee fields on the message.
        if (hdnCallFrm.Value == "hod")
        {
            strQry = "Select Emp_Name,Code,DESIGNATION from compmast " +
                    "Join grp ON grp.grpid = compmast.grpid " +
                    "LEFT OUTER JOIN ProfileVW VWS " +
                    "ON compmast.Employee_ID=VWS.EmpId " +
                    "WHERE (CENTER_ID = " + Session["CenterID"] + ") AND (CompCode IS NOT NULL) " +
                    "AND (CompCode <> ~~) AND (JobType IS NOT NULL) AND (VWS.CetCode IS NULL) and employee_id = @EmployeeId";

            DS = SqlHelper.ExecuteDataset(Session["DBConnection"].ToString(), CommandType.Text, strQry,
                new SqlParameter("@EmployeeId", cboStatus.SelectedValue));

            message.Category = "HOD";
            message.Subject = "Employee Absconded";
            message.Message = "<br><b>Employee Code</b>: " + DS.Tables[0].Rows[0]["Code"].ToString() +
                               " <br><b>Employee Name</b>: " + DS.Tables[0].Rows[0]["Emp_Name"].ToString() +
                               " <br><b>Designation</b>: " + DS.Tables[0].Rows[0]["DESIGNATION"].ToString() +
                               " <br><b>Date of Absconding</b>: " + txtResignOfferDt.Text +
                               " <br><b>Absconding</b>" +
                               " from Centre <b>" + Session["Centername"].ToString() + "</b>";
            message.EmployeeID = "";
            message.Emp_Name = "";
        }

        // A notice goes out on every save, in either mode.
        SpineCommon.SendEmail(message);
        #endregion

        if (hdnCallFrm.Value == "hod")
        {
            // A second mail to the employee goes out only when the hidden flag is "1"; the flag is
            // reset to "0" afterwards, so a repeated save on the same page does not send it again.
            if (hdnSendAbscondEmailToEmp.Value == "1")
            {
                // Ends the sentence either with just ";" or with " on " followed by the abscond
                // date and ";".
                string strAbscDt = ";";

                if (txtResignOfferDt.Text.Trim().Length > 0)
                {
                    strAbscDt = " on " + txtResignOfferDt.Text + ";";
                }

                // This lookup uses the DBConnectionDefault connection, not the session's working
                // one, and ISNULL supplies a fixed fallback contact when no value is found.
                strQry = "SELECT ISNULL((SELECT DepartmentHead_Email1 FROM CMPNYMST WHERE CMPCODE='001'), 'payroll@hrdesk.example');";
                DataSet dtHomeInfo = SpineGeneric.GetResultSet(strQry, Session["DBConnectionDefault"].ToString());
                string strHomeHrDetails = dtHomeInfo.Tables[0].Rows[0][0].ToString();
                EmailMessage emailMessage = new EmailMessage
                {
                    Category = "General",
                    Subject = "Contribution towards EPF and ESIC are being paid by the Company",
                    EmployeeID = cboStatus.SelectedValue,
                    Emp_Name = Session["USERNAME"].ToString(),
                    CenterName = dbConstants.HrHelpdeskCenterName,
                    Message = "Dear " + Session["USERNAME"].ToString() + ",<br><br><br>" +
                    "Please note that contribution towards EPF and ESIC are being paid by the Company while you are drawing salary" +
                    ".<br><br>You are advised to contribute towards EPF and ESIC account from the date you become absconder" + strAbscDt +
                    "<br><br>  If you contibute towards EPF and ESIC account from the date you become absconder then if your account is hit by" +
                    " BROAD FACTORING, the company will reimburse to EPF account and inform HR. " +
                    " If you are unwilling to contribute to EPF & ESIC account from the date you become absconder " +
                    "then kindly respond to this mail and confirm your unwillingness in this regard with reason" +
                    "<br><br>If we donâ€™t receive any response from you within 15 days," +
                    " we will withdraw the contributions paid earlier on your behalf" +
                    " against your EPF and ESIC in account accordingly." +
                    "<br><br> Regards <br><br>HR Department.<br><br>" +
                    "This is an automated email. Please do not reply to this email." +
                    "<br><br> Any further query or clarification, you may write email at " + strHomeHrDetails,
                    Attachments = new List<string>()
                };

                SpineCommon.SendEmail(emailMessage);

                // Records the send time for the employee id held in hdnEmpcode and the session
                // center.
                SpineGeneric.ExecuteNonQueryUsingStoreProcedure(
                                                    "UpdateEmailSentOnEmpForAbscond",
                                                    new SqlParameter[]{
                                                                new SqlParameter("@Employee_Id", hdnEmpcode.Value),
                                                                new SqlParameter("@Email_Sent_On", DateTime.Now),
                                                                new SqlParameter("@C_Id", Session["CenterID"])
                                                    }, Session["DBConnection"].ToString()
                    );

                hdnSendAbscondEmailToEmp.Value = "0";
            }
        }

        Master.SuccessMessage = "Information Saved Successfully";
        // Disables Clear once the save has run.
        btnClear.Enabled = false;
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Reloads the page fresh in the current mode; any mode other than "hr" reopens as HOD.
        Response.Redirect(Path.GetFileName(Request.PhysicalPath) + (hdnCallFrm.Value=="hr" ? "?CallFrom=HR" : "?CallFrom=HOD"));
    }

    /// <summary>
    /// HOD mode loads through the RetSearch-based Data_Entry_HOD. HR and blank modes rebuild the
    /// filtered list and recompute the Calc button.
    /// </summary>
    protected void Img1_Click(object sender, EventArgs e)
    {

        if (hdnCallFrm.Value == "hod")
        {
            Data_Entry_HOD();
        }
        else
        {
            GetEmployeeList();
            Data_Entry();

        }
    }

    private void Data_Entry_HOD()
    {
        // Only a search result whose RetVal was 1 reaches GetEmployeeList_New.
        if (txtHFld.Value == "1")
        {
            GetEmployeeList_New();
        }
    }

    protected void txtResign_TextChanged(object sender, EventArgs e)
    {
        CalculateStuff();
    }

    protected void txtResignOfferDt_TextChanged(object sender, EventArgs e)
    {
        CalculateStuff();
    }

    /// <summary>
    /// Shows Calc when the offer/abscond date is empty but a resign date converts. Data_Entry then
    /// runs and may hide it again.
    /// </summary>
    private void CalculateStuff()
    {
        if (String.IsNullOrEmpty(convertDate(txtResignOfferDt.Text)) &&
                !String.IsNullOrEmpty(convertDate(txtResign.Text)))
        {
            btnCalc.Visible = true;
        }

        Data_Entry();
    }

    /// <summary>
    /// Runs the termination calculation and, in HR mode, compares the user's payroll month with the
    /// resignation date to warn when processing already covers it.
    /// </summary>
    protected void btnCalc_Click(object sender, EventArgs e)
    {
        string sPayrollDate;
        string Strsql;
        DateTime ResignDt;
        //// Get payroll date ////
        Strsql = "select PAYROLLYEAR,PAYROLLMONTH from centerrights where USERID =" + Session["USERID"] + " and Center_id = " + Session["CenterID"] + " and rigthid in (7007)";
        DataSet rsYear = SpineGeneric.GetResultSet(Strsql, Session["DBConnection"].ToString());

        string sIP = IPGetter.Ip;
        System.Net.IPAddress ip = System.Net.IPAddress.Parse(sIP);
        long lIP = BitConverter.ToUInt32(ip.GetAddressBytes().Reverse().ToArray(), 0);

        CalculateEmployeeTermination(Session["DBConnection"].ToString(), Session["USERID"].ToString(), lIP.ToString());

        if (hdnCallFrm.Value == "hr")
        {
            // Builds the first day of the payroll month as text. Rows[0] throws when the user has
            // no matching rights row, and DateTime.Parse throws on an empty resign date.
            sPayrollDate = rsYear.Tables[0].Rows[0]["PAYROLLYEAR"] + "-" + rsYear.Tables[0].Rows[0]["PAYROLLMONTH"] + "-01 00:00:00";
            ResignDt = DateTime.Parse(txtResign.Text);

            // A payroll month starting after the resignation gives the first message. When the
            // resignation falls in the same month and year, compared as "month/year" text, the
            // second message is shown instead.
            if (DateTime.Parse(sPayrollDate) > ResignDt)
            {
                lblErrMsg.Text = "Process All has been done till Date" + sPayrollDate;
                lblErrMsg1.Text = "Process All has been done till Date" + sPayrollDate;
            }
            else if (DateTime.Parse(sPayrollDate).Month + "/" + DateTime.Parse(sPayrollDate).Year == ResignDt.Month + "/" + ResignDt.Year)
            {
                lblErrMsg.Text = "Process All has been done uptill Date B";
                lblErrMsg1.Text = "Process All has been done uptill Date B";
            }
        }
    }

    /// <summary>
    /// Reads the user's open lock month for the Process All right, defaulting to the first day of
    /// the current month through the DATEADD/DATEDIFF pair, then calls the one-argument overload
    /// with the same connection string.
    /// </summary>
    private void CalculateEmployeeTermination(string strConnectionString, string strUserId, string strMacAddress)
    {
        string Strsql, strAgLockDate;

        /* Get payroll date */
        Strsql = "Select isNull(CurrentOpenLockMonth, DATEADD(month, DATEDIFF(month, 0, getDate()), 0)) as LockDate" +
                 " from CenterRights where UserId = '" + strUserId + "' and C_ID = '" + Session["CenterId"] + "'" +
                 " and rigthId = '" + (int)OptionsRights.PROCESS_ALL + "'";
        strAgLockDate = Obj.GetValue(Strsql, strConnectionString);

        /* Terminate employees whose resignodffer date less than lock date */
        CalculateEmployeeTermination(strConnectionString);
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Redirects without CallFrom, so the new request starts with an empty mode.
        Response.Redirect(Path.GetFileName(Request.PhysicalPath));
    }

    /// <summary>
    /// Re-runs the list query with the current filter and name, refilling the dropdown and the
    /// form, then recomputes the Calc button and shows Save.
    /// </summary>
    protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetEmployeeList();

        Data_Entry();
        btnSave.Visible = true;
    }
}
