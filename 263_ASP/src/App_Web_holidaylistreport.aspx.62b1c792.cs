#pragma warning disable 1591

using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;


    /// <summary>
    /// PayMast_HolidayListReport class.
    /// </summary>
    public class PayMast_HolidayListReport : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::AlreRex.MvcApplication ApplicationInstance {
            get {
                return ((global::AlreRex.MvcApplication)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// ScriptManager1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        
        /// <summary>
        /// lblHeader control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblHeader;
        
        /// <summary>
        /// lblMsg control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblMsg;
        
        /// <summary>
        /// lblErrMsg control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblErrMsg;
        
        /// <summary>
        /// Label1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label1;
        
        /// <summary>
        /// drpReportType control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList drpReportType;
        
        /// <summary>
        /// drpOptionalReportType control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList drpOptionalReportType;
        
        /// <summary>
        /// lblFromDate control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblFromDate;
        
        /// <summary>
        /// txtFromDate control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtFromDate;
        
        /// <summary>
        /// CalendarExtender2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::AjaxControlToolkit.CalendarExtender CalendarExtender2;
        
        /// <summary>
        /// lblToDate control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblToDate;
        
        /// <summary>
        /// txtToDate control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtToDate;
        
        /// <summary>
        /// CalendarExtender3 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::AjaxControlToolkit.CalendarExtender CalendarExtender3;
        
        /// <summary>
        /// lblEmpCalender control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblEmpCalender;
        
        /// <summary>
        /// ddlEmpCalender control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlEmpCalender;
        
        /// <summary>
        /// View1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View View1;
        
        /// <summary>
        /// lblGrade control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblGrade;
        
        /// <summary>
        /// lGrade control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lGrade;
        
        /// <summary>
        /// lblBranch control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblBranch;
        
        /// <summary>
        /// lBranch control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lBranch;
        
        /// <summary>
        /// lblDepartment control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblDepartment;
        
        /// <summary>
        /// lDept control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lDept;
        
        /// <summary>
        /// lblDivision control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblDivision;
        
        /// <summary>
        /// lDivision control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lDivision;
        
        /// <summary>
        /// lblUnit control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblUnit;
        
        /// <summary>
        /// lUnit control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lUnit;
        
        /// <summary>
        /// lblCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblCategory;
        
        /// <summary>
        /// lCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lCategory;
        
        /// <summary>
        /// lblGroup control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblGroup;
        
        /// <summary>
        /// lGroup control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lGroup;
        
        /// <summary>
        /// rdoEmp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
        
        /// <summary>
        /// Label11 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label11;
        
        /// <summary>
        /// lEmp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lEmp;
        
        /// <summary>
        /// txtHFld control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField txtHFld;
        
        /// <summary>
        /// hdnFilterCond control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
        
        /// <summary>
        /// HdnGrade control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnGrade;
        
        /// <summary>
        /// HdnBranch control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnBranch;
        
        /// <summary>
        /// HdnDept control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnDept;
        
        /// <summary>
        /// HdnDivision control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnDivision;
        
        /// <summary>
        /// HdnUnit control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnUnit;
        
        /// <summary>
        /// HdnCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
        
        /// <summary>
        /// HdnGroup control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
        
        /// <summary>
        /// HdnEmp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
        
        /// <summary>
        /// hdnEmpStatus control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
        
        /// <summary>
        /// View2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View View2;
        
        /// <summary>
        /// MultiView2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.MultiView MultiView2;
        
        /// <summary>
        /// btnShowReport control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnShowReport;
        
        /// <summary>
        /// btnReset control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnReset;
        
        /// <summary>
        /// btnBackHolidayMaster control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnBackHolidayMaster;
        
        /// <summary>
        /// UpdateProgress1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.UpdateProgress UpdateProgress1;
        
        /// <summary>
        /// FilterView control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View FilterView;
        
        /// <summary>
        /// btnBack control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnBack;
        
        /// <summary>
        /// ReportViewer1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
        
        /// <summary>
        /// ReportView control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View ReportView;
        
        /// <summary>
        /// MultiView1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.MultiView MultiView1;
        
        /// <summary>
        /// hdnBackPageMnu control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
        
        /// <summary>
        /// UpdatePanel1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        
        private global::Common.Holidays objHolidays = null;
        
        public PayMast_HolidayListReport() {
        }
        
        /// <summary>
        /// The messages are cleared on every request, so an old result never carries over into a
        /// partial-page postback. Setup runs only on the first load so that user choices survive
        /// postbacks.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e) {
            lblErrMsg.Text = "";
            lblMsg.Text = "";
            if (!IsPostBack) {
                // A missing "mnusr" value becomes an empty string. In that case no back-link query
                // is stored, and the back button goes to the holiday page with no query.
                string menu = Convert.ToString(Request["mnusr"] ?? "");
                lblHeader.Text = General.GetMenuTitle(menu, "- Holiday List Report");
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,4");
                if (menu.Trim() != string.Empty) {
                    hdnBackPageMnu.Value = "mnusr=" + menu;
                }
                FillReportType();
                getEmpCalender();
                MultiView1.ActiveViewIndex = 0;
                // Must run after FillReportType, since it reads the report type's selected value
                // to pick the filter view.
                ShowFilters();
                // The second status option is selected by default, and hdnEmpStatus is kept in
                // step with it because the reports read the hidden field, not the radio list.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }
        }
        
        /// <summary>
        /// The theme can be set only during PreInit, before the controls are built.
        /// </summary>
        private void Page_PreInit(object sender, EventArgs e) {
            this.Page.Theme = General.LoadTheme();
        }
        
        /// <summary>
        /// Loads the calendar list for the holiday list report. The "-SELECT-" entry is put at
        /// index 0 after binding so that the reset can go back to it by index.
        /// </summary>
        protected void getEmpCalender() {
            try {
                objHolidays = new global::Common.Holidays(Convert.ToString(Session["Provider"]));
                DataTable calendars = objHolidays.GetDistinctEmpCalender("");
                calendars = calendars.DefaultView.ToTable(true, new string[0]);
                ddlEmpCalender.DataSource = calendars;
                ddlEmpCalender.DataTextField = "EmpCalendar";
                ddlEmpCalender.DataValueField = "EmpCalendar";
                ddlEmpCalender.DataBind();
                ddlEmpCalender.Items.Insert(0, "-SELECT-");
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
        
        /// <summary>
        /// Validates the dates, then fetches data for the chosen report type and optional sub-type.
        /// A null result, an empty first table, or a filled one each lead to a different outcome.
        /// The viewer view is shown only when there are rows.
        /// </summary>
        protected void btnShowReport_Click(object sender, EventArgs e) {
            try {
                DataSet reportData = null;
                string rdlcPath = "";
                string dataSetName = "";
                string reportTitle = "";
                if (validateData()) {
                    reportData = new DataSet();
                    objHolidays = new global::Common.Holidays(Convert.ToString(Session["Provider"]));
                    // These conversions use the current culture, while validateData checks the
                    // invariant "dd-MMM-yy" pattern.
                    DateTime fromDate = Convert.ToDateTime(txtFromDate.Text);
                    DateTime toDate = Convert.ToDateTime(txtToDate.Text);
                    if (drpReportType.SelectedValue == "1") {
                        // The calendar value may still be "-SELECT-", since validation does not
                        // check the calendar.
                        reportData = objHolidays.GetHolidayList(fromDate, toDate, ddlEmpCalender.SelectedValue, "");
                        rdlcPath = "~/Reports/HolidayListRpt.rdlc";
                        dataSetName = "Holiday_HolidayListReport";
                        reportTitle = "Holiday List Report";
                    } else if (drpReportType.SelectedValue == "2") {
                        // Any value other than "S" gives the detail report, which is the first
                        // list entry.
                        if (drpOptionalReportType.SelectedValue == "S") {
                            // The filter is rebuilt at click time from the text boxes, not read
                            // from hdnFilterCond.
                            reportData = objHolidays.OptionalHolidaysCountReport(fromDate, toDate, GetFilterCondition(), hdnEmpStatus.Value);
                            rdlcPath = "~/Reports/OptionalHolidayCount.rdlc";
                            dataSetName = "Holiday_OptionalCount";
                            reportTitle = "Optional Holiday Opted Count";
                        } else {
                            reportData = objHolidays.OptionalHolidaysDetailReport(fromDate, toDate, GetFilterCondition(), hdnEmpStatus.Value);
                            rdlcPath = "~/Reports/OptionalHolidayDetailReport.rdlc";
                            dataSetName = "Holiday_OptionalHolidaysDetail";
                            reportTitle = "Optional Holiday Opted Detail Report";
                        }
                    }
                    // Stays null if the report type is neither "1" nor "2".
                    if (reportData == null) {
                        Message.ShowError_UP(this, "* Can not display report.", "Error");
                    } else if (reportData.Tables[0].Rows.Count == 0) {
                        Message.ShowInfo_UP(this, "No details available", "Info");
                    } else {
                        // Counts rows only in the first table, the same table that is passed to
                        // the viewer.
                        lblMsg.Text = "Total Record: " + reportData.Tables[0].Rows.Count;
                        showReport(rdlcPath, dataSetName, reportData.Tables[0], reportTitle);
                        MultiView1.ActiveViewIndex = 1;
                    }
                }
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
        
        /// <summary>
        /// Reset clears the earlier report definition so that switching between the three RDLC
        /// files does not reuse the old one. The data-source name must match the dataset name
        /// inside the RDLC, and the report must declare the CompanyName and ReportName parameters,
        /// or SetParameters throws.
        /// </summary>
        protected void showReport(string rdlcName, string DatasetXsd, DataTable dsSource, string ReportTitle) {
            try {
                ReportViewer1.Reset();
                ReportViewer1.LocalReport.ReportPath = MapPath(rdlcName);
                global::Microsoft.Reporting.WebForms.ReportDataSource dataSource = new global::Microsoft.Reporting.WebForms.ReportDataSource(DatasetXsd, dsSource);
                global::Microsoft.Reporting.WebForms.ReportParameter[] parameters = new global::Microsoft.Reporting.WebForms.ReportParameter[2];
                parameters[0] = new global::Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                parameters[1] = new global::Microsoft.Reporting.WebForms.ReportParameter("ReportName", ReportTitle);
                ReportViewer1.LocalReport.SetParameters(parameters);
                // The data sources are cleared so that a repeat run shows only the current table.
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(dataSource);
                ReportViewer1.LocalReport.Refresh();
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
        
        /// <summary>
        /// Checks are made in order and stop at the first failure, so only one message is shown.
        /// Both dates must match "dd-MMM-yy" in the invariant culture, for example "05-Jan-24". The
        /// same dates are allowed, giving a one-day range.
        /// </summary>
        protected bool validateData() {
            DateTime parsedDate;
            bool isValid = true;
            if (txtFromDate.Text == "") {
                Message.ShowError_UP(this, "* From Date can not be blank", "Error");
                isValid = false;
            } else if (!DateTime.TryParseExact(Convert.ToString(txtFromDate.Text), "dd-MMM-yy", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate)) {
                Message.ShowError_UP(this, "* From date should be in dd-MMM-yy format.", "Error");
                isValid = false;
            } else if (txtToDate.Text == "") {
                Message.ShowError_UP(this, "* To Date can not be blank", "Error");
                isValid = false;
            } else if (!DateTime.TryParseExact(Convert.ToString(txtToDate.Text), "dd-MMM-yy", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate)) {
                Message.ShowError_UP(this, "* To date should be in dd-MMM-yy format.", "Error");
                isValid = false;
            } else if (Convert.ToDateTime(txtFromDate.Text) > Convert.ToDateTime(txtToDate.Text)) {
                Message.ShowError_UP(this, "* From date can not be greater than To date.", "Error");
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Puts the form back to its first-load state, including the default status "1". The hidden
        /// status is copied from the radio list so that both stay the same.
        /// </summary>
        protected void Empty() {
            txtFromDate.Text = "";
            txtToDate.Text = "";
            // The guard avoids setting an index on an empty list if loading the calendars failed.
            if (ddlEmpCalender.Items.Count > 0) {
                ddlEmpCalender.SelectedIndex = 0;
            }
            drpReportType.SelectedValue = "1";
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
            rdoEmp.SelectedValue = "1";
            // Reset does not reset the optional sub-type list.
            hdnEmpStatus.Value = rdoEmp.SelectedValue;
        }
        
        protected void btnBack_Click(object sender, EventArgs e) {
            MultiView1.ActiveViewIndex = 0;
        }
        
        protected void btnReset_Click(object sender, EventArgs e) {
            Empty();
            ShowFilters();
        }
        
        /// <summary>
        /// hdnBackPageMnu holds either "mnusr=..." or an empty string, which is appended as the
        /// query.
        /// </summary>
        protected void btnBackHolidayMaster_Click(object sender, EventArgs e) {
            Response.Redirect("~/Atten/Holidays.aspx?" + hdnBackPageMnu.Value, false);
        }
        
        /// <summary>
        /// The values "1", "2", "D" and "S" are the keys that btnShowReport_Click and ShowFilters
        /// compare against.
        /// </summary>
        private void FillReportType() {
            drpReportType.Items.Clear();
            drpReportType.Items.Add(new ListItem("Holiday List Report", "1"));
            drpReportType.Items.Add(new ListItem("Optional Holiday Report", "2"));
            drpOptionalReportType.Items.Clear();
            drpOptionalReportType.Items.Add(new ListItem("Detail", "D"));
            drpOptionalReportType.Items.Add(new ListItem("Summary", "S"));
        }
        
        /// <summary>
        /// Runs when the client-side picker writes a comma-separated selection into the hidden
        /// field. A non-empty grade choice clears the single-employee list, because choosing by
        /// group replaces choosing by employee. Only one leading and one trailing comma are
        /// trimmed, so ",A,B," shows as "A,B".
        /// </summary>
        protected void HdnGrade_ValueChanged(object sender, EventArgs e) {
            lGrade.Text = HdnGrade.Value;
            if (lGrade.Text != "") {
                lEmp.Text = "";
                // The end is trimmed before the start. For the value "," this leaves an empty
                // string, and the start check then does nothing.
                if (lGrade.Text.EndsWith(",", StringComparison.Ordinal)) {
                    lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                }
                if (lGrade.Text.StartsWith(",", StringComparison.Ordinal)) {
                    lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        
        protected void HdnBranch_ValueChanged(object sender, EventArgs e) {
            lBranch.Text = HdnBranch.Value;
            if (lBranch.Text != "") {
                lEmp.Text = "";
                if (lBranch.Text.EndsWith(",", StringComparison.Ordinal)) {
                    lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                }
                if (lBranch.Text.StartsWith(",", StringComparison.Ordinal)) {
                    lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        
        /// <summary>
        /// Builds the SQL fragment the holiday reports append to their employee query. Each part
        /// starts with " and ", so an empty result means no extra filtering. Grade, branch and
        /// department codes are quoted as text; the other lists go through SafeSqlList. The two
        /// session restriction clauses are added only when both are present. The fragment is
        /// rebuilt from the visible text boxes, not from the hidden fields.
        /// </summary>
        private string GetFilterCondition() {
            StringBuilder condition = new StringBuilder();
            if (lGrade.Text != "") {
                condition.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "") {
                condition.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "") {
                condition.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }
            if (lDivision.Text != "") {
                condition.Append(" and empinfo.divisionid in (" + SafeSqlList(lDivision.Text) + ")");
            }
            if (lGroup.Text != "") {
                condition.Append(" and empinfo.Groupid in (" + SafeSqlList(lGroup.Text) + ")");
            }
            if (lCategory.Text != "") {
                condition.Append(" and empinfo.Categoryid in (" + SafeSqlList(lCategory.Text) + ")");
            }
            if (lUnit.Text != "") {
                condition.Append(" and empinfo.Unitid in (" + SafeSqlList(lUnit.Text) + ")");
            }
            if (lEmp.Text != "") {
                condition.Append(" and empinfo.emp_code in (" + SafeSqlList(lEmp.Text) + ")");
            }
            // Both session values are inserted as raw SQL, so each must already be a complete
            // boolean condition.
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null) {
                condition.Append(" AND ");
                condition.Append(Convert.ToString(Session["AllowALL"]));
                condition.Append(" AND ");
                condition.Append(Convert.ToString(Session["RestrictALL"]));
            }
            return condition.ToString();
        }
        
        /// <summary>
        /// Turns "A,B" into "'A','B'", doubling any single quote inside an item. Empty items are
        /// dropped first. Callers pass only non-empty text, but if every item were empty the
        /// builder would be empty and Substring(0, -1) would throw.
        /// </summary>
        private string BuiltSqlString(string mStr) {
            StringBuilder sqlString = new StringBuilder();
            string[] items = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in items) {
                sqlString.Append("'" + item.Replace("'", "''") + "',");
            }
            string result = sqlString.ToString();
            // Drops the trailing comma added after the last quoted item.
            return result.Substring(0, result.Length - 1);
        }
        
        /// <summary>
        /// Checks every comma-separated item and returns the list unchanged only when each item is
        /// a whole integer or a single-quoted string with no quote inside. Surrounding spaces are
        /// allowed. If any item fails, the whole list becomes NULL, so an IN (NULL) clause matches
        /// no rows. Example: "12, -3,'A'" passes as it is. "12,ab" becomes "NULL". An empty item
        /// such as "1,,2" also fails.
        /// </summary>
        private static string SafeSqlList(string list) {
            foreach (string item in list.Split(',')) {
                if (!Regex.IsMatch(item, @"^\s*(-?\d+|'[^']*')\s*$")) {
                    return "NULL";
                }
            }
            return list;
        }
        
        protected void HdnDept_ValueChanged(object sender, EventArgs e) {
            lDept.Text = HdnDept.Value;
            if (lDept.Text != "") {
                lEmp.Text = "";
                if (lDept.Text.EndsWith(",", StringComparison.Ordinal)) {
                    lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                }
                if (lDept.Text.StartsWith(",", StringComparison.Ordinal)) {
                    lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        
        protected void HdnDivision_ValueChanged(object sender, EventArgs e) {
            lDivision.Text = HdnDivision.Value;
            if (lDivision.Text != "") {
                lEmp.Text = "";
                if (lDivision.Text.EndsWith(",", StringComparison.Ordinal)) {
                    lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                }
                if (lDivision.Text.StartsWith(",", StringComparison.Ordinal)) {
                    lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        
        protected void HdnUnit_ValueChanged(object sender, EventArgs e) {
            lUnit.Text = HdnUnit.Value;
            if (lUnit.Text != "") {
                lEmp.Text = "";
                if (lUnit.Text.EndsWith(",", StringComparison.Ordinal)) {
                    lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                }
                if (lUnit.Text.StartsWith(",", StringComparison.Ordinal)) {
                    lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        
        protected void HdnCategory_ValueChanged(object sender, EventArgs e) {
            lCategory.Text = HdnCategory.Value;
            if (lCategory.Text != "") {
                lEmp.Text = "";
                if (lCategory.Text.EndsWith(",", StringComparison.Ordinal)) {
                    lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                }
                if (lCategory.Text.StartsWith(",", StringComparison.Ordinal)) {
                    lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        
        /// <summary>
        /// The filter condition is refreshed only inside the non-empty branch, so clearing the
        /// group leaves the earlier hdnFilterCond value.
        /// </summary>
        protected void HdnGroup_ValueChanged(object sender, EventArgs e) {
            lGroup.Text = HdnGroup.Value;
            if (lGroup.Text != "") {
                lEmp.Text = "";
                if (lGroup.Text.EndsWith(",", StringComparison.Ordinal)) {
                    lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                }
                if (lGroup.Text.StartsWith(",", StringComparison.Ordinal)) {
                    lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
        }
        
        /// <summary>
        /// Runs the shared status helper first, so the status radio list and hdnEmpStatus are set
        /// before the employee list is copied. Unlike the other filters, picking employees leaves
        /// the group filters in place.
        /// </summary>
        protected void HdnEmp_ValueChanged(object sender, EventArgs e) {
            global::SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
            lEmp.Text = HdnEmp.Value;
            if (lEmp.Text != "") {
                if (lEmp.Text.EndsWith(",", StringComparison.Ordinal)) {
                    lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                }
                if (lEmp.Text.StartsWith(",", StringComparison.Ordinal)) {
                    lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        
        protected void drpReportType_SelectedIndexChanged(object sender, EventArgs e) {
            ShowFilters();
        }
        
        /// <summary>
        /// The sub-type list is hidden first and shown again only for the optional report. The
        /// filter panel is chosen by index: 0 for the calendar and 1 for the organisation filters.
        /// </summary>
        private void ShowFilters() {
            drpOptionalReportType.Visible = false;
            if (drpReportType.SelectedValue == "1") {
                MultiView2.ActiveViewIndex = 0;
            } else if (drpReportType.SelectedValue == "2") {
                MultiView2.ActiveViewIndex = 1;
                drpOptionalReportType.Visible = true;
            }
        }
        
        /// <summary>
        /// Changing the active or inactive status clears any chosen employees, since they were
        /// picked under the old status. The condition is then rebuilt without them.
        /// </summary>
        protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e) {
            hdnEmpStatus.Value = rdoEmp.SelectedValue;
            global::SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
