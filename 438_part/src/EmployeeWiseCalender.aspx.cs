/*
 * Shows the current employee's holiday calendar in a grid and lets them choose optional holidays
 * when the calendar flag is "0". On the first request, CheckIfIsHolidayCalOpen reads the
 * employee's calendar details into hidden fields and then fills the calendar and year combos.
 * LoadDataInGridView binds SqlDataSource1, decides whether Save is shown and refreshes the holiday
 * counters. Grid events format each row and lock mandatory or already-opted holidays.
 * btnSave_Click checks the selection against the maximum paid holidays, saves the chosen rows and
 * reloads. Failures store the exception in SpineCommon.GlobalFunctions.gException and redirect to
 * ErrorPage.aspx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using System.Web.Profile;
using System.Web.Security;
using System.Data;
using System.Data.OleDb;
using HRUserSetup;
using SpineAttendance;
using Common;

public partial class Atten_EmployeeWiseCalender : System.Web.UI.Page
{
    #region DeclaredVariablesProcedures

    /// <summary>
    /// Most methods replace this instance during a request; RowDataBound calls whichever instance
    /// was assigned last, normally the one from LoadDataInGridView.
    /// </summary>
    Holidays objHolidays = null;

    #region DataGridViewColumns

    /// <summary>
    /// Cell indexes into dgvEmpWiseCalender rows. RowDataBound hides cells 1, 6, 7 and 8, but
    /// btnSave_Click still reads their text.
    /// </summary>
    const int cChkTempl = 0;
    const int cSerialNo = 1;     //hidden - holidays SerialNo
    const int cDt = 2;          //Holidays Date
    const int cDt1 = 3;
    const int cRemarks = 4;
    const int cHolidayType = 5;
    const int cHolidayImage = 6;
    const int cAttenType = 7;
    const int cHolidayTypeValue = 8;

    #endregion

    #endregion

    #region PageLoadPageInitMethods

    protected void Page_Load(object sender, EventArgs e)
    {
        // Message labels are cleared on every request, so a message shows only on the response
        // that sets it.
        lblMsg.Text = ""; lblErrMsg.Text = ""; lblSaveErrMsg.Text = ""; lblSaveMsg.Text = "";
        if (!IsPostBack)
        {

            // With no "mnusr" query value, an empty string is passed as the menu key.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            try
            {
                CheckIfIsHolidayCalOpen();
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }

        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme is assigned in PreInit because ASP.NET accepts Page.Theme changes only up to
        // that stage.
        this.Page.Theme = General.LoadTheme();
    }

    #endregion

    #region ReturnToErrorPage

    private void CheckIfIsHolidayCalOpen()
    {
        try
        {
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
            // Fills the hidden fields that the rest of the page reads: the calendar flag, the
            // calendar name and the holiday year.
            DataTable dtEmployeeCalenderDetails = objHolidays.GetEmployeeCalenderDetails(General.GetCurrentEmp());
            if (objHolidays.ex != null)
            { ReturnToErrorPage(objHolidays.ex); return; }
            // An empty or "0" IsHolidayCalOpen gives flag "0" and takes the name from
            // EmpOptCalendar; any other value gives flag "1" and takes it from EmpCalendar. If the
            // name or HolidayYear is empty, the calendar is left empty and the year keeps its old
            // value. With no rows, the flag is "0" and there is no calendar.
            if (dtEmployeeCalenderDetails.Rows.Count > 0)
            { if (Convert.ToString(dtEmployeeCalenderDetails.Rows[0]["IsHolidayCalOpen"]).Trim() == "" || Convert.ToString(dtEmployeeCalenderDetails.Rows[0]["IsHolidayCalOpen"]).Trim() == "0") { hdnIsHolidayCalOpen.Value = "0"; if (Convert.ToString(dtEmployeeCalenderDetails.Rows[0]["EmpOptCalendar"]) == "") hdnEmpCalender.Value = ""; else if (Convert.ToString(dtEmployeeCalenderDetails.Rows[0]["HolidayYear"]) == "") hdnEmpCalender.Value = ""; else { hdnEmpCalender.Value = Convert.ToString(dtEmployeeCalenderDetails.Rows[0]["EmpOptCalendar"]); hdnHolidayYear.Value = Convert.ToString(dtEmployeeCalenderDetails.Rows[0]["HolidayYear"]); } } else { hdnIsHolidayCalOpen.Value = "1"; if (Convert.ToString(dtEmployeeCalenderDetails.Rows[0]["EmpCalendar"]) == "") hdnEmpCalender.Value = ""; else if (Convert.ToString(dtEmployeeCalenderDetails.Rows[0]["HolidayYear"]) == "") hdnEmpCalender.Value = ""; else { hdnEmpCalender.Value = Convert.ToString(dtEmployeeCalenderDetails.Rows[0]["EmpCalendar"]); hdnHolidayYear.Value = Convert.ToString(dtEmployeeCalenderDetails.Rows[0]["HolidayYear"]); } } } else { hdnIsHolidayCalOpen.Value = "0"; hdnEmpCalender.Value = ""; }
            // When the flag is not "0", Save is hidden and the year filter is shown.
            if (hdnIsHolidayCalOpen.Value != "0")
            { btnSave.Visible = false; cboFilterbyYear.Visible = true; } else { cboFilterbyYear.Visible = false; }
            // With no calendar name, the selection and filter controls are hidden and the grid is
            // not bound.
            if (hdnEmpCalender.Value == "")
            {
                lblCalender.Visible = false; cboEmpCalender.Visible = false; cboFilterbyYear.Visible = false; pnlMenuWithFilter.Visible = false;
                btnSave.Visible = false;
            }
            else
            {
                FillComboBox();
                LoadDataInGridView();
            }

            PayslipUserSetUp objPayslip = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objPayslip.GetAttenSett();
            // Conversion.Val turns a non-numeric setting into 0, and Convert.ToInt32 rounds it, so
            // "12.5" becomes 12.
            hdnMaxHoidays.Value = Convert.ToInt32(Conversion.Val(Convert.ToString(objPayslip.MaxPaidHolidays))).ToString();

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    private void FillComboBox()
    {
        try
        {
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
            cboEmpCalender.Items.Clear();

            // The combo holds exactly one item, the calendar name from the hidden field.
            // LoadDataInGridView then reads its SelectedValue.
            cboEmpCalender.Items.Add(new ListItem(hdnEmpCalender.Value, hdnEmpCalender.Value));
            cboEmpCalender.DataBind();
            FillCalenderYearComboBox();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    private void FillCalenderYearComboBox()
    {
        try
        {
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
            // Fills the year filter with the distinct holiday years of the selected calendar.
            DataTable dtable = objHolidays.GetDistinctYearofHolidays(cboEmpCalender.SelectedValue, "");
            if (objHolidays.ex != null)
                ReturnToErrorPage(objHolidays.ex);
            cboFilterbyYear.DataSource = dtable;
            cboFilterbyYear.DataBind();
            // Preselects the employee's holiday year so the first bind shows that year.
            if (hdnHolidayYear.Value != "")
                cboFilterbyYear.SelectedValue = hdnHolidayYear.Value;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    protected void dgvEmpWiseCalender_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                // Hidden cells still keep their text, which the save handler reads. The checkbox
                // column is hidden only when the flag is not "0".
                e.Row.Cells[cSerialNo].Visible = false; e.Row.Cells[cHolidayImage].Visible = false; e.Row.Cells[cAttenType].Visible = false; e.Row.Cells[cHolidayTypeValue].Visible = false;
                if (hdnIsHolidayCalOpen.Value != "0")
                    e.Row.Cells[cChkTempl].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The field list is built only while it is empty. The loop runs from the last
                // header cell to the first and inserts at 0, so header order is kept: Dt, Remarks,
                // HolidayType becomes Date, Holiday Name, Holiday Type.
                if (cboFields.Items.Count == 0)
                {
                    for (int ColIndex = e.Row.Cells.Count - 1; ColIndex >= 0; ColIndex--)
                    {
                        switch (e.Row.Cells[ColIndex].Text)
                        {
                            case "Dt":
                                cboFields.Items.Insert(0, "Date");
                                cboFields.Items[0].Value = "Dt";
                                break;
                            case "EmpCalendar":
                                cboFields.Items.Insert(0, "Calendar");
                                cboFields.Items[0].Value = "EmpCalendar";
                                break;
                            case "Remarks":
                                cboFields.Items.Insert(0, "Holiday Name");
                                cboFields.Items[0].Value = "Remarks";
                                break;
                            case "HolidayType":
                                cboFields.Items.Insert(0, "Holiday Type");
                                cboFields.Items[0].Value = "HolidayType";
                                break;

                        }

                    }
                }
                // Header captions are replaced only after the loop above has read the original
                // field names, so this order matters.
                e.Row.Cells[cDt].Text = "Date";
                e.Row.Cells[cDt1].Text = "Day<span data-newfeature='407_344_528'></span>";
                e.Row.Cells[cRemarks].Text = "Holiday Name";
                e.Row.Cells[cHolidayType].Text = "Holiday Type";

                e.Row.Cells[cChkTempl].Width = new Unit(1, UnitType.Percentage);
                e.Row.Cells[cDt].Width = new Unit(29, UnitType.Percentage);
                e.Row.Cells[cDt1].Width = new Unit(29, UnitType.Percentage);
                e.Row.Cells[cRemarks].Width = new Unit(50, UnitType.Percentage);
                e.Row.Cells[cHolidayType].Width = new Unit(20, UnitType.Percentage);

            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The date is rewritten in ddMMMyyyy form. Later reads parse this formatted text
                // back with Convert.ToDateTime.
                e.Row.Cells[cDt].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cDt].Text), (int)SpineCommon.GlobalFunctions.DateFormat.ddMMMyyyy);
                // Weekday and WeekdayName both use Sunday as the first day, so the day number maps
                // back to the right name. For example, a Monday date gives 2, which gives
                // "Monday".
                e.Row.Cells[cDt1].Text = DateAndTime.WeekdayName(DateAndTime.Weekday(Convert.ToDateTime(e.Row.Cells[cDt1].Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), false, Microsoft.VisualBasic.FirstDayOfWeek.Sunday);
                // A mandatory row gets a disabled checkbox, which btnSave_Click counts toward the
                // limit.
                if (e.Row.Cells[cHolidayType].Text.Trim() == "Mandatory")
                {
                    e.Row.Cells[cChkTempl].Enabled = false;
                    e.Row.BackColor = System.Drawing.Color.FromName("#FDF5D8");
                    e.Row.Height = Unit.Pixel(32);
                }
                if (e.Row.Cells[cHolidayType].Text.Trim() == "Optional")
                {
                    CheckBox objchkDetail = null;
                    // Only past optional holidays that the employee has already opted for are
                    // ticked and locked. Future ones stay free to change.
                    if (Convert.ToDateTime(e.Row.Cells[cDt].Text) < DateTime.Now)
                    {
                        if (objHolidays.HolidayOptedCheck(General.GetCurrentEmp(), Convert.ToString(e.Row.Cells[cDt].Text)))
                        {
                            objchkDetail = (CheckBox)e.Row.FindControl("chkDetail");
                            objchkDetail.Checked = true;
                            e.Row.Cells[cChkTempl].Enabled = false;
                        }
                    }
                }
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void dgvEmpWiseCalender_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (dgvEmpWiseCalender.Rows.Count > 0)
            {lblMsg.Text = "";}
            else
            {
                // An empty grid hides Save. The info message tells a missing calendar apart from a
                // calendar with no rows.
                btnSave.Visible = false; if (hdnEmpCalender.Value == "")
                    Message.ShowInfo_UP(this.Page, "No Calendar has been assigned to you.", "Info"); else Message.ShowInfo_UP(this.Page, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #region CalendersSearchFilter

    #region ComboSearch

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The data is reloaded and the search text cleared before sorting ascending on the
            // chosen field's value, such as "Dt".
            txtSearch.Text = ""; LoadDataInGridView();
            dgvEmpWiseCalender.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region SearchText

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FilterGridBySearchText();

    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FilterGridBySearchText();
    }

    private void FilterGridBySearchText()
    {
        try
        {
            LoadDataInGridView();
            // With empty search text the filter is cleared. For the date field, text that parses
            // as a date gives an equality test in a #-delimited date literal, and text that does
            // not parse clears the filter. Other fields are converted to strings and
            // prefix-matched with single quotes doubled, so "Di" on Remarks gives like 'Di%'.
            if (txtSearch.Text != "")
                if (cboFields.SelectedValue == "Dt")
                {
                    if (Information.IsDate(txtSearch.Text))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            else
                SqlDataSource1.FilterExpression = "";
        }
        catch (Exception ex)
        {
            // The filter is cleared before redirecting so a failing expression is not kept.
            SqlDataSource1.FilterExpression = "";
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region DataBinding

    private void LoadDataInGridView()
    {
        try
        {
            int HolidayYear = 0;
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
            // If no year is selected, 0 is passed as the year.
            if (cboFilterbyYear.SelectedValue != "")
                HolidayYear = Convert.ToInt32(cboFilterbyYear.SelectedValue);
            // Points SqlDataSource1 at the holidays of the selected calendar and year.
            objHolidays.EmpCalenderHolidaysFill(ref SqlDataSource1, cboEmpCalender.SelectedValue, HolidayYear);
            if (objHolidays.ex != null)
                ReturnToErrorPage(objHolidays.ex);
            // Save is offered only when the flag is "0" and the grid shows the employee's own
            // holiday year. SetHeadersCount depends on this visibility, so it must run after this
            // check.
            if (hdnIsHolidayCalOpen.Value == "0" && cboFilterbyYear.SelectedValue == hdnHolidayYear.Value)
                btnSave.Visible = true;
            else
                btnSave.Visible = false;
            SetHeadersCount();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Menu

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Value.Trim() == "Filter Data")
            {
                // HiddenField1 tracks the panel state, "0" for hidden and "1" for shown. Hiding
                // the panel also clears the search text and the filter.
                if (HiddenField1.Value == "0")
                {
                    pnlFilter.Visible = true;
                    HiddenField1.Value = "1";
                    Menu1.Items[0].Text = " Hide Filter";
                }

                else if (HiddenField1.Value == "1")
                {
                    pnlFilter.Visible = false;
                    HiddenField1.Value = "0";
                    Menu1.Items[0].Text = " Filter Data";
                    txtSearch.Text = "";
                    FilterGridBySearchText();
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion


    #endregion

    /// <summary>
    /// The redirect passes false, so the request is not ended and the caller keeps running after
    /// this call. Callers that must stop follow it with return.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx", false);
        return;
    }

    protected void cboEmpCalender_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            PayslipUserSetUp objPayslip = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objPayslip.GetAttenSett();
            // A maximum of 0 blocks saving completely.
            int maxHolidays = Convert.ToInt32(Conversion.Val(Convert.ToString(objPayslip.MaxPaidHolidays)));
            if (maxHolidays == 0)
            {
                Message.ShowError_UP(this.Page, " Holiday Calendar cannot be generated. Please contact your administrator. ", "Error");
                return;
            }

            CheckBox objChkALL = null;
            int OptionalHolidaSelectedCount = 0;
            objChkALL = null;
            // Counts rows whose checkbox is ticked or disabled, which covers mandatory rows and
            // past opted ones. A row that is both is counted once. For example, with a maximum of
            // 10 and 6 mandatory rows, ticking 3 gives 9 and is accepted, while ticking 5 gives 11
            // and is rejected.
            for (int iTempCount = 0; iTempCount < dgvEmpWiseCalender.Rows.Count; iTempCount++)
            {
                objChkALL = (CheckBox)dgvEmpWiseCalender.Rows[iTempCount].FindControl("chkDetail");
                if (dgvEmpWiseCalender.Rows[iTempCount].Cells[cChkTempl].Enabled == false || objChkALL.Checked == true)
                {
                    OptionalHolidaSelectedCount++;
                }
            }

            if (maxHolidays < OptionalHolidaSelectedCount)
            {
                Message.ShowError_UP(this.Page, " You can select maximum " + maxHolidays.ToString() + " Holidays [ Mandatory + Optional ]. ", "Error");
                return;
            }

            List<Holidays> arrEmpCalHoliday = new List<Holidays>();
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
            DataTable dtEmpCalDetails = objHolidays.GetEmployeeCalenderDetails(General.GetCurrentEmp());
            if (objHolidays.ex != null)
            { ReturnToErrorPage(objHolidays.ex); return; }
            // The holiday year is read fresh from the employee details and is empty when there are
            // no rows.
            string holidayYear = dtEmpCalDetails.Rows.Count > 0 ? Convert.ToString(dtEmpCalDetails.Rows[0]["HolidayYear"]) : "";
            for (int iTempCount = 0; iTempCount < dgvEmpWiseCalender.Rows.Count; iTempCount++)
            {
                objChkALL = (CheckBox)dgvEmpWiseCalender.Rows[iTempCount].FindControl("chkDetail");
                // A row is saved if its checkbox is ticked or its hidden type-value cell equals
                // the numeric value of HolidayTypeEnum.Mandatory.
                if (objChkALL.Checked || dgvEmpWiseCalender.Rows[iTempCount].Cells[cHolidayTypeValue].Text == Convert.ToInt32(Holidays.HolidayTypeEnum.Mandatory).ToString())
                {
                    Holidays objHolidays1 = new Holidays(Convert.ToString(Session["Provider"]));
                    // Each saved row gets SerialNo 0, the calendar code from Session["EmpTCode"]
                    // and the Employee calendar type.
                    objHolidays1.SerialNo = 0;
                    objHolidays1.Dt = Convert.ToDateTime(dgvEmpWiseCalender.Rows[iTempCount].Cells[cDt].Text);
                    // The cell text is HTML-encoded when rendered, so it is decoded before it is
                    // stored as Remarks.
                    objHolidays1.Remarks = Server.HtmlDecode(dgvEmpWiseCalender.Rows[iTempCount].Cells[cRemarks].Text);
                    objHolidays1.EmpCalendar = Convert.ToString(Session["EmpTCode"]);
                    objHolidays1.HolidayImage = dgvEmpWiseCalender.Rows[iTempCount].Cells[cHolidayImage].Text;
                    // An empty bound cell renders as "&nbsp;", and that text is stored as an empty
                    // image name instead.
                    if (objHolidays1.HolidayImage == "&nbsp;") objHolidays1.HolidayImage = "";
                    objHolidays1.AttenType = dgvEmpWiseCalender.Rows[iTempCount].Cells[cAttenType].Text;
                    objHolidays1.HolidayType = Convert.ToInt32(dgvEmpWiseCalender.Rows[iTempCount].Cells[cHolidayTypeValue].Text);
                    objHolidays1.CalType = Convert.ToInt32(Holidays.CalenderType.Employee);
                    arrEmpCalHoliday.Add(objHolidays1);
                }
            }


            // After a successful save the whole setup runs again, so the flag, combos, Save button
            // and grid show the stored state.
            if (objHolidays.SaveEmployeeSpecificHolidays(arrEmpCalHoliday.ToArray(), Convert.ToInt32(holidayYear), General.GetCurrentEmp()))
            {
                Message.ShowSuccess_UP(this.Page, " Calendar created successfully.", "Success");
                CheckIfIsHolidayCalOpen();
            }
            else
                Message.ShowError_UP(this.Page, " Some Error occurred while creating calendar. ", "Error");
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void cboFilterbyYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }

    private void SetHeadersCount()
    {
        try
        {
            // Runs only while Save is visible. That also means the selected year equals the
            // employee's holiday year, so the year parses as a number.
            if (btnSave.Visible == true)
            {
                PayslipUserSetUp objPayslip = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objPayslip.GetAttenSett();
                objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
                objHolidays.GetHolidaysCountForCalenderInYear(cboEmpCalender.SelectedValue, Convert.ToInt32(cboFilterbyYear.SelectedValue));
                if (objHolidays.ex != null)
                    ReturnToErrorPage(objHolidays.ex);

                lblTotHolidayDef.Text = (Convert.ToInt32(Conversion.Val(Convert.ToString(objPayslip.MaxPaidHolidays)))).ToString();
                lblMandatory.Text = objHolidays.MandatoryCount.ToString();
                // Optional slots are the maximum paid holidays minus the mandatory count. For
                // example, 10 - 6 leaves 4.
                lblOptional.Text = (Convert.ToInt32(Conversion.Val(Convert.ToString(objPayslip.MaxPaidHolidays))) - objHolidays.MandatoryCount).ToString();

                pnlHolidayStatistics.Visible = true;

            }
            else
            {
                // With Save hidden, the statistics panel is hidden as well.
                pnlHolidayStatistics.Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


}
