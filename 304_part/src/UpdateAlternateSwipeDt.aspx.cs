/*
 * Lets a user pick employees by organisational codes, pay status, a date column range or explicit
 * employee IDs, lists their punch records in GridView1 and writes alternate swipe dates back to
 * atten_emppunchdata. Page_Load checks the session and either shows the filter view or, when the
 * query string carries "abc", binds the grid for one employee at once. btnView_Click turns the
 * hidden-field selections into a condition string that FillGridData passes to a stored procedure
 * through SqlDataSource1. btnSave_Click and btnApply_Click turn the checked grid rows into one
 * batch of UPDATE statements and send it through WebFormLogic.ExeCMD. RowDataBound limits each
 * row's calendar and enables or disables the date boxes from the master page's access code and
 * hdnEmpStatus, while the hidden-field ValueChanged handlers look up and display names for the
 * chosen codes.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Configuration;
using System.Data;
using System.IO;
using System.Globalization;
using SpineAttendance;
using SpineCommonLib;

public partial class Atten_UpdateAlternateSwipeDt : System.Web.UI.Page
{
    /// <summary>
    /// Filled from session on every request in Page_Load, so any event handler that runs after it
    /// can read them.
    /// </summary>
    string UserID;
    string CompanyCode;
    string UserName;

    protected void Page_Load(object sender, EventArgs e)
    {

        // Both the user name and the employee ID must be in session. Passing false to Redirect
        // avoids the thread abort that ends the request; the return only stops the rest of
        // Page_Load.
        if (Session[SpineCommonLib.ConstVariable.SessionUserName] == null || Session[SpineCommonLib.ConstVariable.SessionEmployeeID] == null)
        {

            Response.Redirect("../SessionExpire.aspx", false);
            return;
        }


        // These keys come from WebFormConstant.SessionManager rather than the ConstVariable keys
        // checked above, and ToString throws if any of them is missing.
        this.UserID = Session[SpineAttendance.WebFormConstant.SessionManager.Session_UserID].ToString();
        this.CompanyCode = Session[SpineAttendance.WebFormConstant.SessionManager.Session_CompanyCode].ToString();
        this.UserName = Session[SpineAttendance.WebFormConstant.SessionManager.Session_UserName].ToString();


        if (!Page.IsPostBack)
        {
            // On a first load, clear the SQL text and parameter summary that FillGridData keeps in
            // session so nothing from an earlier visit lingers, and start on the filter view
            // (index 0).
            Session[SpineAttendance.WebFormConstant.SessionManager.Session_StrSql] = null;
            Session[SpineAttendance.WebFormConstant.SessionManager.Session_StrPara] = null;
            lblErrMsg.Text = "";
            MultiView1.ActiveViewIndex = 0;

            // A query string "abc" opens the page for a single employee. The grid is bound
            // straight away with an empty condition, which FillGridData maps to the AltSwipeSingle
            // flag, and the details view (index 1) is shown. btnBack_Click and RowDataBound also
            // branch on this key.
            if (Request.QueryString["abc"] != null)
            {

                FillGridData("");
                disableByView(false, false, false, false);
                MultiView1.ActiveViewIndex = 1;
            }
            EmpDateFiterLoad();

            // When the based-on column list has items but its selection is the empty value, both
            // dates are blanked, because btnView_Click applies the date range only when a column
            // is chosen.
            if (drpBasedOnCol.Items.Count > 0)
            {

                if (drpBasedOnCol.SelectedValue.ToString() == "")
                {
                    txtToDate.Text = "";
                    txtFromDate.Text = "";
                }
            }


        }
    }

    /// <summary>
    /// Sets the filter captions from ReportHeaderNameHR. When the AttendanceAltSwipe app setting
    /// trims and upper-cases to "L" (so " l " also matches), the captions are replaced with
    /// "Leaving ..." texts. Only the labels change; the query building does not.
    /// </summary>
    private void EmpDateFiterLoad()
    {

        Label1.Text = ReportHeaderNameHR.EmployeeBroadcastLabelTextOne;
        Label4.Text = ReportHeaderNameHR.EmployeeBroadcastLabelTextTwo;
        Label5.Text = ReportHeaderNameHR.EmployeeBroadcastLabelTextThree;
        Label6.Text = ReportHeaderNameHR.EmployeeBroadcastLabelTextFour;

        lblBranch.Text = ReportHeaderNameHR.EmployeeBroadcastLabelTextFive;
        lblGrade.Text = ReportHeaderNameHR.EmployeeBroadcastLabelTextSix;
        lblDepartment.Text = ReportHeaderNameHR.EmployeeBroadcastLabelTextSeven;
        lblGroup.Text = ReportHeaderNameHR.EmployeeBroadcastLabelTextEight;

        lblCategory.Text = ReportHeaderNameHR.EmployeeBroadcastLabelTextNine;
        lblCompany.Text = ReportHeaderNameHR.EmployeeBroadcastLabelTextTen;
        lblDivision.Text = ReportHeaderNameHR.EmployeeBroadcastLabelTextEleven;
        lblUnit.Text = ReportHeaderNameHR.EmployeeBroadcastLabelTextTwelve;



        if (System.Configuration.ConfigurationManager.AppSettings["AttendanceAltSwipe"] != null)
        {
            if (System.Configuration.ConfigurationManager.AppSettings["AttendanceAltSwipe"].ToString().Trim().ToUpper() == "L")
            {
                Label5.Text = "Leaving Date From";
                Label6.Text = "Leaving Date To";
                Label1.Text = "Leaving Date From";
                Label4.Text = "Leaving Date To";

                lblBranch.Text = "Leaving Branch";
                lblGrade.Text = "Leaving Grade";
                lblDepartment.Text = "Leaving Department";
                lblGroup.Text = "Leaving Group";

                lblCategory.Text = "Leaving Category";
                lblCompany.Text = "Leaving Company";
                lblDivision.Text = "Leaving Division";
                lblUnit.Text = "Leaving Unit";



            }


        }





    }

    /// <summary>
    /// Doubles every single quote so the value can sit inside a '...' SQL literal, for example
    /// O'Neil becomes O''Neil. A null value becomes the empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Splits a comma list, trims each part, parses it as a long with the invariant culture and
    /// joins the results with commas, so " 12, 7" becomes "12,7". An empty or non-numeric part, as
    /// in "1,,2", throws FormatException, a value too large for a long throws OverflowException,
    /// and null throws.
    /// </summary>
    private static string SqlIdList(string value)
    {
        return string.Join(",", value.Split(',').Select(v => long.Parse(v.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture)));
    }

    private void FillGridData(string cond)
    {
        string StrSql = "EXEC [dbo].[Usp_Atten_Load_Grid_EmpRepAll] "
          + " @User_Id = @User_Id, @flag = @flag, @Company_Code = @Company_Code, @Other_Cond = @Other_Cond ";

        SqlCommand cmd = new SqlCommand(StrSql);
        // Flag choice: "abc" in the query string gives AltSwipeSingle. Otherwise a chosen column
        // gives AltSwipeMulti whether or not employees are picked, and employees alone give
        // AltSwipeSingle. With neither, no @flag is added; btnView_Click returns before calling
        // here in that case.
        if (Request.QueryString["abc"] != null)
        {
            cmd.Parameters.AddWithValue("@flag", "AltSwipeSingle");

        }
        else
        {
            if (drpBasedOnCol.SelectedValue != "" && HdnEmp.Value == "")
            {
                cmd.Parameters.AddWithValue("@flag", "AltSwipeMulti");

            }
            else if (drpBasedOnCol.SelectedValue == "" && HdnEmp.Value != "")
            {
                cmd.Parameters.AddWithValue("@flag", "AltSwipeSingle");


            }
            else if (drpBasedOnCol.SelectedValue != "" && HdnEmp.Value != "")
            {

                cmd.Parameters.AddWithValue("@flag", "AltSwipeMulti");
            }

        }


        cmd.Parameters.AddWithValue("@Other_Cond", cond);
        // The user ID sent is UserID followed by Resources.Attendance.IDGenerate. The same joined
        // value is used for the SqlDataSource parameter and for StrPara, so the three must be kept
        // in step.
        cmd.Parameters.AddWithValue("@User_id", UserID + Resources.Attendance.IDGenerate);
        cmd.Parameters.AddWithValue("@Company_Code", CompanyCode);

        string StrPara = "User_Id:" + UserID + Resources.Attendance.IDGenerate + ",flag:" + cmd.Parameters["@flag"].Value + " ,Other_Cond:" + cond;

        // The select text is the EXEC with named placeholders, which SqlDataSource fills from
        // SelectParameters by name. The parameters are cleared first so that a repeat call does
        // not add duplicates.
        SqlDataSource1.SelectCommand = StrSql;
        SqlDataSource1.SelectCommandType = SqlDataSourceCommandType.Text;
        SqlDataSource1.SelectParameters.Clear();
        SqlDataSource1.SelectParameters.Add("User_Id", UserID + Resources.Attendance.IDGenerate);
        SqlDataSource1.SelectParameters.Add("flag", cmd.Parameters["@flag"].Value.ToString());
        SqlDataSource1.SelectParameters.Add("Other_Cond", cond);
        SqlDataSource1.SelectParameters.Add("Company_Code", CompanyCode);


        // The values stay in session until the next first-time load clears them.
        Session[SpineAttendance.WebFormConstant.SessionManager.Session_StrSql] = StrSql;
        Session[SpineAttendance.WebFormConstant.SessionManager.Session_StrPara] = StrPara;

        // Binding runs the select immediately, so GridView1.Rows already reflects the new
        // condition when the caller checks Rows.Count.
        GridView1.DataBind();
    }

    /// <summary>
    /// Clears txtHFld and copies the pay-status choice into hdnEmpStatus, which RowDataBound reads
    /// to decide whether the alternate swipe date boxes are editable.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtHFld.Value = "";

        hdnEmpStatus.Value = rdoEmp.SelectedValue;

    }

    /// <summary>
    /// Appends one " and Column=ids" clause for each non-empty hidden filter. For example,
    /// HdnBranch "3" adds " and BranchCode=3". The IDs pass through SqlIdList, so a malformed value
    /// throws before any query runs.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        string cond = "";
        // The details view is selected before validation, so even the early return below leaves
        // view 1 showing together with the error text.
        MultiView1.ActiveViewIndex = 1;
        if (HdnBranch.Value != "")
        {
            cond += " and BranchCode=" + SqlIdList(HdnBranch.Value);
        }
        if (HdnCategory.Value != "")
        {
            cond += " and CategoryCode=" + SqlIdList(HdnCategory.Value);
        }
        if (HdnCompany.Value != "")
        {
            cond += " and CompanyCode=" + SqlIdList(HdnCompany.Value);
        }
        if (HdnDept.Value != "")
        {
            cond += " and DeptCode=" + SqlIdList(HdnDept.Value);
        }
        if (HdnDivision.Value != "")
        {
            cond += " and DivisionCode=" + SqlIdList(HdnDivision.Value);
        }
        if (HdnGrade.Value != "")
        {
            cond += " and GradeCode=" + SqlIdList(HdnGrade.Value);
        }
        if (HdnGroup.Value != "")
        {
            cond += " and GroupCode=" + SqlIdList(HdnGroup.Value);
        }
        if (HdnUnit.Value != "")
        {
            cond += " and UnitCode=" + SqlIdList(HdnUnit.Value);
        }
        if (HdnEmp.Value != "")
        {

            cond += " and EmployeeID=" + SqlIdList(HdnEmp.Value);

        }

        // The pay-status clause is added on every search, taken from the radio list's selected
        // value.
        cond += "and PayStatus = " + rdoEmp.SelectedValue.ToString() + "";


        // With a column chosen, its value is used as the field name for an inclusive range between
        // the two typed dates. For example, column X from A to B adds " and X >= 'A' and X <= 'B'
        // ". The dates are only quote-escaped, not parsed.
        if (drpBasedOnCol.SelectedValue != "")
        {
            cond += " and " + drpBasedOnCol.SelectedValue + " >= '" + SqlText(txtFromDate.Text) + "' and " + drpBasedOnCol.SelectedValue + " <= '" + SqlText(txtToDate.Text) + "' ";
        }
        else
        {

            // Without a column, at least one employee must be selected. Otherwise the message is
            // shown and nothing is queried, so the grid keeps its previous contents.
            if (HdnEmp.Value == "")
            {


                lblErrMsg.Text = "* Please select atleast one option among Based On Column, From Date, To Date or employee";
                return;
            }
        }

        FillGridData(cond);
        // Both branches make the same disableByView call, so the result is the same whether or not
        // rows were found.
        if (GridView1.Rows.Count > 0)
        {
            disableByView(false, false, false, false);
        }
        else
        {
            disableByView(false, false, false, false);
        }

    }

    /// <summary>
    /// Restores the filter view's defaults: it shows the date pickers again, re-enables the column
    /// list, blanks the texts, name boxes and hidden IDs, and clears the pay-status choice (-1).
    /// Setting SelectedValue to "" requires both dropdowns to contain an item with an empty value,
    /// or ASP.NET throws ArgumentOutOfRangeException.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        imgFromDate.Visible = true;
        ImgToDate.Visible = true;
        drpBasedOnCol.Enabled = true;
        drpBasedOnCol.SelectedValue = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";
        txtHFld.Value = "";
        drpOrderBy.SelectedValue = "";
        lBranch.Text = "";
        lCategory.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lEmp.Text = "";
        lGrade.Text = "";
        lGroup.Text = "";
        lUnit.Text = "";
        HdnBranch.Value = "";
        HdnCategory.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnEmp.Value = "";
        HdnGrade.Value = "";
        HdnGroup.Value = "";
        HdnUnit.Value = "";
        rdoEmp.SelectedIndex = -1;

    }

    /// <summary>
    /// Checks that the grid has rows, that an apply date is given and that at least one row is
    /// checked. Each failing check overwrites lblErrMsg, so only the last failure's message shows.
    /// If all pass, one UPDATE per checked row is built, matched on employee code, EntryDt equal to
    /// the apply date and EntryDateTime equal to the row's entry time.
    /// </summary>
    protected void btnApply_Click(object sender, EventArgs e)
    {
        string str = "";
        lblErrMsg.Text = "";
        disableByView(false, false, false, false);
        string ProceedFlag = "Y";

        if (GridView1.Rows.Count <= 0)
        {
            if (GridView1.Rows.Count <= 0)
            {
                lblErrMsg.Text = "* Atleast one record is required";
            }

            ProceedFlag = "N";
        }

        if (txtApplyAltSwipeDate.Text.Trim() == "")
        {
            lblErrMsg.Text = "* Alternate Swipe Date can not blank.";
            ProceedFlag = "N";
        }

        int TotalSelCheckbox = 0;
        foreach (GridViewRow row in GridView1.Rows)
        {
            // Every data row must contain a CheckBox with the ID chkItem; otherwise the cast
            // yields null and reading Checked throws.
            bool YesNo = ((CheckBox)row.FindControl("chkItem")).Checked;
            if (YesNo == true)
            {
                TotalSelCheckbox += 1;
            }
        }

        if (TotalSelCheckbox <= 0)
        {
            lblErrMsg.Text = "* Atleast one record need to be selected.";
            ProceedFlag = "N";
        }

        if (ProceedFlag == "Y")
        {
            foreach (GridViewRow row in GridView1.Rows)
            {

                bool YesNo = ((CheckBox)row.FindControl("chkItem")).Checked;
                if (YesNo == true)
                {
                    // Cells[2] holds the employee code and Cells[4] the entry date-time as
                    // rendered text. HtmlDecode undoes the encoding of the bound text, for example
                    // "&amp;" becomes "&". Changing the column order in the markup breaks these
                    // indexes.
                    string AltSwipeDt = ((TextBox)row.FindControl("txtAltSwipeDate")).Text;
                    string EmpCode = Server.HtmlDecode(row.Cells[2].Text);
                    string EntryTime = Server.HtmlDecode(row.Cells[4].Text);

                    // A blank row date stores NULL in AltSwipeDt and the blank text in EntryTime.
                    // A filled date is written to both columns.
                    if (AltSwipeDt.Trim() == "")
                    {
                        TotalSelCheckbox += 1;
                        // Each statement begins with a space and is simply appended, so the batch
                        // is one string of consecutive UPDATE statements, which T-SQL accepts
                        // without separators.
                        str += " Update atten_emppunchdata set AltSwipeDt=NULL,EntryTime='" + SqlText(AltSwipeDt) + "' where emp_t_code in ('" + SqlText(EmpCode) + "') ";
                        str += " AND EntryDt = '" + SqlText(txtApplyAltSwipeDate.Text) + "' ";
                        str += " AND EntryDateTime = '" + SqlText(EntryTime) + "' ";
                    }
                    else
                    {
                        str += " Update atten_emppunchdata set AltSwipeDt='" + SqlText(AltSwipeDt) + "',EntryTime='" + SqlText(AltSwipeDt) + "' where emp_t_code in ('" + SqlText(EmpCode) + "') ";
                        str += " AND EntryDt = '" + SqlText(txtApplyAltSwipeDate.Text) + "' ";
                        str += " AND EntryDateTime = '" + SqlText(EntryTime) + "' ";
                    }
                }
            }

            // Every checked row adds text, so str is non-empty whenever the validation above has
            // passed.
            if (str.Trim() != "")
            {
                int Result;


                // The whole batch is passed as the argument to the named stored procedure. A
                // positive return is shown in the success message as the record count, while zero
                // or less shows Resources.Attendance.SaveNot.
                Result = WebFormLogic.ExeCMD(WebFormConstant.StoreName.usp_Atten_Update_EmpAltSwipeDt, str.Trim());

                if (Result > 0)
                {
                    messageBar.ShowSuccess("Alternate Swipe Date Updated Successfully, Out of " + (Result.ToString()) + " Record(s).");
                }
                else
                {
                    messageBar.ShowError(Resources.Attendance.SaveNot);
                }

            }
            else
            {
                if (TotalSelCheckbox <= 0)
                {
                    lblErrMsg.Text = "* Selected Alternative Swipe DT Text Already Exists in System.";
                }
            }
        }
    }

    /// <summary>
    /// In single-employee mode it goes to the session's "RetUrl" if one is set, and stays on the
    /// page if not. Otherwise it switches back to the filter view.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        disableByView(false, false, false, false);
        if (Request.QueryString["abc"] != null)
        {
            string returnUrl = HttpContext.Current.Session["RetUrl"] as string;
            if (returnUrl != null)
                Response.Redirect(returnUrl);
        }

        else
        {
            MultiView1.ActiveViewIndex = 0;
        }

    }

    /// <summary>
    /// Works like btnApply_Click but has no apply-date or empty-grid check, and its UPDATE matches
    /// only the employee code and EntryDateTime, with no EntryDt clause. It clears hdnAltSwipeDate
    /// first; RowDataBound reads that field as the fallback calendar start when the grid is rebound
    /// at the end.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {

        lblErrMsg.Text = "";
        hdnAltSwipeDate.Value = "";

        int TotalRec = 0;
        string str = "";
        disableByView(false, false, false, false);
        string ProceedFlag = "Y";




        int TotalSelCheckbox = 0;
        foreach (GridViewRow row in GridView1.Rows)
        {

            // Each checked row adds one UPDATE statement and one count, whether or not its date
            // box is blank.
            bool YesNo = ((CheckBox)row.FindControl("chkItem")).Checked;
            if (YesNo == true)
            {
                string AltSwipeDt = ((TextBox)row.FindControl("txtAltSwipeDate")).Text;
                string EmpCode = Server.HtmlDecode(row.Cells[2].Text);
                string EntryTime = Server.HtmlDecode(row.Cells[4].Text);


                if (AltSwipeDt.Trim() == "")
                {
                    TotalRec += 1;
                    TotalSelCheckbox += 1;
                    str += " Update atten_emppunchdata set AltSwipeDt=NULL,EntryTime='" + SqlText(AltSwipeDt) + "' where emp_t_code in ('" + SqlText(EmpCode) + "') ";
                    str += " AND EntryDateTime = '" + SqlText(EntryTime) + "' ";

                }
                else
                {
                    TotalRec += 1;
                    TotalSelCheckbox += 1;
                    str += " Update atten_emppunchdata set AltSwipeDt='" + SqlText(AltSwipeDt) + "',EntryTime='" + SqlText(AltSwipeDt) + "' where emp_t_code in ('" + SqlText(EmpCode) + "') ";
                    str += " AND EntryDateTime = '" + SqlText(EntryTime) + "' ";

                }

            }
        }

        // With no row checked the message is set and the update is skipped, but the grid is still
        // rebound below.
        if (TotalSelCheckbox <= 0)
        {
            lblErrMsg.Text = "* Atleast one record need to be selected.";
            ProceedFlag = "N";
        }

        if (ProceedFlag != "N")
        {
            if (str.Trim() != "")
            {
                int Result;


                Result = WebFormLogic.ExeCMD(WebFormConstant.StoreName.usp_Atten_Update_EmpAltSwipeDt, str.Trim());

                if (Result > 0)
                {
                    messageBar.ShowSuccess("Alternate Swipe Date Updated Successfully, Out of " + (Result.ToString()) + " Record(s).");
                }
                else
                {
                    messageBar.ShowError(Resources.Attendance.SaveNot);
                }


            }
            else
            {
                if (TotalSelCheckbox <= 0)
                {
                    lblErrMsg.Text = "* Selected Alternative Swipe DT Text Already Exists in System.";
                }
            }
        }

        // Rebinding re-runs the grid's select so the rows show the saved values, and RowDataBound
        // runs again for each row.
        GridView1.DataBind();



    }

    /// <summary>
    /// For the header row, a non-empty query-string "Label1" becomes the page header text. For data
    /// rows, the row's calendar is limited from the stored AltSwipeDt up to the current time. After
    /// either branch, every call re-applies the enabled state of the date boxes.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            if (Request.QueryString["Label1"] != null)
            {
                if (Request.QueryString["Label1"] != "")
                {
                    lblHeader.Text = Request.QueryString["Label1"];
                }
            }
        }



        else if (e.Row.RowType == DataControlRowType.DataRow)
        {

            // Decoded employee code from the third cell, used to look up the stored alternate
            // swipe date when the page is not in single-employee mode.
            string EmpCode = Server.HtmlDecode(e.Row.Cells[2].Text);

            AjaxControlToolkit.CalendarExtender CalendarExtender2 = (AjaxControlToolkit.CalendarExtender)e.Row.FindControl("txtAltSwipeDate_CalendarExtender");
            if (Request.QueryString["abc"] != null)
            {
                // Rows[0] is read directly, so the lookup must return at least one row or an
                // IndexOutOfRangeException is thrown. In single-employee mode every row is checked
                // against the query-string employee rather than the row's own code.
                string AltDt = WebFormLogic.GetFromDataTable("Select AltSwipeDt from atten_emppunchdata where emp_t_code = '" + SqlText(Request.QueryString["abc"].ToString()) + "'").Rows[0][0].ToString();
                if (AltDt == "" || AltDt == null)
                {
                    // With no stored date, the calendar start comes from hdnAltSwipeDate when it
                    // is set; otherwise the StartDate is left unchanged.
                    if (hdnAltSwipeDate.Value != "")
                    {
                        CalendarExtender2.StartDate = Convert.ToDateTime(hdnAltSwipeDate.Value);
                    }
                }
                else
                {
                    // Takes the first 10 characters of the stored value's text, for example the
                    // "dd/MM/yyyy" part of "dd/MM/yyyy hh:mm:ss", and parses them with the current
                    // culture. The text must be at least 10 characters long.
                    CalendarExtender2.StartDate = Convert.ToDateTime(AltDt.Substring(0, 10));
                }

                // The end date is the current server time, so the calendar offers no later dates.
                CalendarExtender2.EndDate = Convert.ToDateTime(DateTime.Now);
            }
            else
            {
                string AltDt = WebFormLogic.GetFromDataTable("Select AltSwipeDt from atten_emppunchdata where emp_t_code = '" + SqlText(EmpCode) + "'").Rows[0][0].ToString();
                if (AltDt == "" || AltDt == null)
                {
                    if (hdnAltSwipeDate.Value != "")
                    {
                        CalendarExtender2.StartDate = Convert.ToDateTime(hdnAltSwipeDate.Value);
                    }
                }
                else
                {
                    CalendarExtender2.StartDate = Convert.ToDateTime(AltDt.Substring(0, 10));
                }

                CalendarExtender2.EndDate = Convert.ToDateTime(DateTime.Now);
            }

        }

        // The page's master must hold a HiddenField with the ID LvAcess. Its access code and
        // hdnEmpStatus decide editability. Status 1 disables the boxes for codes 0, 3 and 4,
        // status 2 for 0, 2 and 4, and status 3 for 0, 1 and 4. Any other code enables them, and
        // any other status leaves them as they are.
        HiddenField LvAcess = (HiddenField)Master.FindControl("LvAcess");
        string CalenderAccess = LvAcess.Value;
        if (hdnEmpStatus.Value == "1")
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                TextBox txtAltSwipeDate = (TextBox)GridView1.Rows[i].FindControl("txtAltSwipeDate");

                if (CalenderAccess == "0" || CalenderAccess == "3" || CalenderAccess == "4")
                {
                    txtAltSwipeDate.Enabled = false;
                }
                else
                {
                    txtAltSwipeDate.Enabled = true;
                }
            }
        }
        else if (hdnEmpStatus.Value == "2")
        {
            if (CalenderAccess == "0" || CalenderAccess == "2" || CalenderAccess == "4")
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    TextBox txtAltSwipeDate = (TextBox)GridView1.Rows[i].FindControl("txtAltSwipeDate");

                    txtAltSwipeDate.Enabled = false;
                }
            }
            else
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    TextBox txtAltSwipeDate = (TextBox)GridView1.Rows[i].FindControl("txtAltSwipeDate");

                    txtAltSwipeDate.Enabled = true;
                }
            }
        }
        else if (hdnEmpStatus.Value == "3")
        {
            if (CalenderAccess == "0" || CalenderAccess == "1" || CalenderAccess == "4")
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    TextBox txtAltSwipeDate = (TextBox)GridView1.Rows[i].FindControl("txtAltSwipeDate");

                    txtAltSwipeDate.Enabled = false;
                }
            }
            else
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    TextBox txtAltSwipeDate = (TextBox)GridView1.Rows[i].FindControl("txtAltSwipeDate");

                    txtAltSwipeDate.Enabled = true;
                }
            }
        }
    }

    /// <summary>
    /// Reads the chosen IDs and fetches those employees from mast_Employee when pay status is "1",
    /// or from Mast_LeftEmployee otherwise. It then works out which IDs were and were not found,
    /// binds the grid to the result and may show an alert listing employees.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        string StrSql;
        string empIds = SqlIdList(HdnEmp.Value);
        string strCond = " where EmployeeID in (" + empIds + ") ";

        if (rdoEmp.SelectedValue == "1")
        {
            // Each row comes back as one "col" string of ID, code and name joined by
            // ConstVariable.UniqueCombineValue. The splits below pass that separator to
            // Convert.ToChar, so it must be exactly one character.
            StrSql = "SELECT cast(EmployeeID as varchar(10))+'"+ ConstVariable.UniqueCombineValue + "'+Emp_T_Code+'"+ ConstVariable.UniqueCombineValue + "'+Emp_Name as col "
                + " FROM [dbo].[mast_Employee] ";
        }
        else
        {
            StrSql = "SELECT cast(EmployeeID as varchar(10))+'"+ ConstVariable.UniqueCombineValue + "'+Emp_T_Code+'"+ ConstVariable.UniqueCombineValue + "'+Emp_Name as col "
                  + " FROM [dbo].[Mast_LeftEmployee] ";
        }

        try
        {
            DataTable dt = WebFormLogic.GetFromDataTable(StrSql + strCond);

            // This is a symmetric difference of the requested and found IDs. For example,
            // requested "5,7,9" with 5 and 7 found gives {9}. The values compare as strings, which
            // matches because SqlIdList and the varchar cast both drop leading zeros.
            string[] HdnValArr = empIds.Split(',');
            string[] DtValArr = new string[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DtValArr[i] = dt.Rows[i]["col"].ToString().Split(Convert.ToChar(ConstVariable.UniqueCombineValue))[0].ToString();
            }

            // to find the difference fo both string for get string list
            var query = HdnValArr.Except(DtValArr)
                           .Concat(DtValArr.Except(HdnValArr));

            string Emp_Other_Cond = " where EmployeeID in ( " + string.Join(",", query.ToArray()) + ") ";

            DataTable dt2 = WebFormLogic.GetFromDataTable(StrSql + Emp_Other_Cond);


            // In "hod" mode the names of the difference rows become a filter of " Emp_Name not
            // like '%name%' " parts joined by " and ", stored in hdnFilterCond. dt is then
            // emptied, so the alert below lists no one.
            if (hdnCall.Value == "hod")
            {
                Emp_Other_Cond = "";

                for (int j = 0; j < dt2.Rows.Count; j++)
                {
                    if (j != 0)
                    {
                        Emp_Other_Cond += " and ";
                    }

                    Emp_Other_Cond += " Emp_Name not like '%" + dt2.Rows[j]["col"].ToString().Split(Convert.ToChar(ConstVariable.UniqueCombineValue))[2].ToString() + "%' ";
                }

                hdnFilterCond.Value = Emp_Other_Cond;

                dt.Clear();
            }
            else
            {
                // Otherwise the first found employee is copied into the difference table, which
                // requires dt to have at least one row.
                dt2.ImportRow(dt.Rows[0]);
            }

            // creating new datable and copying differnet for show in notification area 
            DataTable dt3 = dt2.Copy();

            GridView1.DataSource = dt3;
            GridView1.DataBind();
            ClearCtrlVal(1);

            // Each remaining dt row adds "id-code" followed by the two-character sequence \n,
            // which JavaScript reads as a line break inside the alert string.
            string alerttext = "Alert !! Some record(s) are already selected based on the criteria you have selected.\nYou can either select it again or change your criteria." + "(Employee Code - Employee Name)\\n\\n" + "";

            for (int j = 0; j < dt.Rows.Count; j++)
            {

                alerttext += dt.Rows[j]["col"].ToString().Split(Convert.ToChar(ConstVariable.UniqueCombineValue))[0] + "-";
                alerttext += dt.Rows[j]["col"].ToString().Split(Convert.ToChar(ConstVariable.UniqueCombineValue))[1] + "\\n";
            }

            // The alert script is registered only when atten_AltSwipeEmp holds at least one row.
            // The key "bodyloadnew1" registers it once per request.
            DataTable showdt = WebFormLogic.GetFromDataTable("select top 1 EmpTCode from dbo.atten_AltSwipeEmp");
            if (showdt.Rows.Count > 0)
            {
                String newscript = "<script language='javascript' >window.alert('" + alerttext + "');</script>";
                Page.RegisterClientScriptBlock("bodyloadnew1", newscript);
            }

        }
        catch (Exception ex)
        { }
    }

    /// <summary>
    /// Looks up the display text for the chosen IDs and appends it to the box. If the box is empty,
    /// only the first row is written; otherwise every row is appended after a comma. For example,
    /// an empty box with results A and B becomes "A", while a box holding "X" becomes "X,A,B". The
    /// handlers that follow repeat this pattern.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        string StrSql = "SELECT Grade FROM ...";
        string strCond = " where UnitCode in (" + SqlIdList(HdnGrade.Value) + ") ";

        DataTable dt = WebFormLogic.GetFromDataTable(StrSql + strCond);

        if (dt.Rows.Count > 0)
        {
            if (lGrade.Text.Trim() == "")
            {
                lGrade.Text += dt.Rows[0][0];
            }
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lGrade.Text += "," + dt.Rows[i][0];
                }
            }
        }
    }

    /// <summary>
    /// Same pattern as the grade handler, writing into lBranch.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        string StrSql = "SELECT BranchName FROM ...";
        string strCond = " where UnitCode in (" + SqlIdList(HdnBranch.Value) + ") ";

        DataTable dt = WebFormLogic.GetFromDataTable(StrSql + strCond);

        if (dt.Rows.Count > 0)
        {
            if (lBranch.Text.Trim() == "")
            {
                lBranch.Text += dt.Rows[0][0];
            }
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lBranch.Text += "," + dt.Rows[i][0];
                }
            }
        }
    }

    /// <summary>
    /// Same pattern, writing into lDept.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        string StrSql = "SELECT DeptName FROM ";
        string strCond = " where UnitCode in (" + SqlIdList(HdnDept.Value) + ") ";

        DataTable dt = WebFormLogic.GetFromDataTable(StrSql + strCond);

        if (dt.Rows.Count > 0)
        {
            if (lDept.Text.Trim() == "")
            {
                lDept.Text += dt.Rows[0][0];
            }
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lDept.Text += "," + dt.Rows[i][0];
                }
            }
        }
    }

    /// <summary>
    /// Same pattern, writing into lDivision.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        string StrSql = "SELECT Name FROM ";
        string strCond = " where UnitCode in (" + SqlIdList(HdnDivision.Value) + ") ";

        DataTable dt = WebFormLogic.GetFromDataTable(StrSql + strCond);

        if (dt.Rows.Count > 0)
        {
            if (lDivision.Text.Trim() == "")
            {
                lDivision.Text += dt.Rows[0][0];
            }
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lDivision.Text += "," + dt.Rows[i][0];
                }
            }
        }
    }

    /// <summary>
    /// Same pattern, writing into lUnit.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        string StrSql = "SELECT UnitName FROM ";
        string strCond = " where UnitCode in (" + SqlIdList(HdnUnit.Value) + ") ";

        DataTable dt = WebFormLogic.GetFromDataTable(StrSql + strCond);

        if (dt.Rows.Count > 0)
        {
            if (lUnit.Text.Trim() == "")
            {
                lUnit.Text += dt.Rows[0][0];
            }
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lUnit.Text += "," + dt.Rows[i][0];
                }
            }
        }
    }

    /// <summary>
    /// Same pattern, writing into lCategory.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        string StrSql = "SELECT CategoryName FROM ...";
        string strCond = " where UnitCode in (" + SqlIdList(HdnCategory.Value) + ") ";

        DataTable dt = WebFormLogic.GetFromDataTable(StrSql + strCond);

        if (dt.Rows.Count > 0)
        {
            if (lCategory.Text.Trim() == "")
            {
                lCategory.Text += dt.Rows[0][0];
            }
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lCategory.Text += "," + dt.Rows[i][0];
                }
            }
        }
    }

    /// <summary>
    /// Same pattern, but it filters on GroupCode and writes into lGroup.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        string StrSql = "SELECT GroupName FROM ";
        string strCond = " where GroupCode in (" + SqlIdList(HdnGroup.Value) + ") ";

        DataTable dt = WebFormLogic.GetFromDataTable(StrSql + strCond);

        if (dt.Rows.Count > 0)
        {
            if (lGroup.Text.Trim() == "")
            {
                lGroup.Text += dt.Rows[0][0];
            }
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lGroup.Text += "," + dt.Rows[i][0];
                }
            }
        }
    }

    /// <summary>
    /// Same pattern, but the result goes into the txtCompanyName text box instead of an "l" box.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        string StrSql = "SELECT CompanyName FROM...";
        string strCond = " where UnitCode in (" + SqlIdList(HdnCompany.Value) + ") ";

        DataTable dt = WebFormLogic.GetFromDataTable(StrSql + strCond);

        if (dt.Rows.Count > 0)
        {
            if (txtCompanyName.Text.Trim() == "")
            {
                txtCompanyName.Text += dt.Rows[0][0];
            }
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    txtCompanyName.Text += "," + dt.Rows[i][0];
                }
            }
        }
    }

    /// <summary>
    /// Calls make_csv_download_file with "0". When the file named by fileexport exists, the result
    /// of csv_show_altswipe is bound to a GridView created locally here.
    /// </summary>
    protected void chkShowAltSwipeRec_CheckedChanged(object sender, EventArgs e)
    {
        GridView TempGridView = new GridView();
        make_csv_download_file(sender, e, "0");
        if (File.Exists(fileexport))
        {
            TempGridView.DataSource = csv_show_altswipe(fileexport);
            TempGridView.DataBind();
        }
    }

    /// <summary>
    /// Only PageIndex is set; this handler makes no DataBind call.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
    }

    /// <summary>
    /// The footer shows on every page except the last. On a last page with index 1 or more it is
    /// hidden. When page 0 is the only page, it is hidden only if there are no rows and is
    /// otherwise left as it was. For example, with three pages the footer shows on pages 0 and 1
    /// and hides on page 2. FooterRow must exist for this to work.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.PageIndex == (GridView1.PageCount - 1))
        {
            if (GridView1.PageIndex >= 1)
            {
                GridView1.FooterRow.Visible = false;
            }
            else
            {
                if (GridView1.Rows.Count == 0)
                {
                    GridView1.FooterRow.Visible = false;
                }
            }
        }
        else
        {
            GridView1.FooterRow.Visible = true;
        }


        // After every bind, an empty grid sets this message, overwriting any earlier text in
        // lblErrMsg.
        if (GridView1.Rows.Count <= 0)
        {
            if (GridView1.Rows.Count <= 0)
            {
                lblErrMsg.Text = "* Atleast one record is required";
            }
        }
    }

}
