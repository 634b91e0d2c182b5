/*
 * Serves a booking report page: the user picks a report type and asset filters (head category,
 * category, asset, dates, booking status, employee filters), and btnView_Click fetches a DataTable
 * from BookingSystem. It shows that table either in the RDLC ReportViewer or, for the availability
 * report (type 6), in a day-by-day grid that grdAsset_RowDataBound styles. The cascading dropdowns
 * fill one another through their SelectedIndexChanged handlers. The hidden-field handlers tidy
 * comma lists into labels, from which GetFilterCondition builds an SQL condition fragment. With
 * AssetAvlReport=1 in the query string the page runs under another master page, preselects its
 * filters from the query string, and can export the grid as a PDF through Render.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using BrasaRo;
using Microsoft.Reporting.WebForms;
using SpineCommon;

public partial class Booking_BookingReport : System.Web.UI.Page
{
    /// <summary>
    /// Recreated in each handler from Session["Provider"], so each handler works with its own
    /// BookingSystem instance.
    /// </summary>
    BookingSystem objBookingSystem = null;
    /// <summary>
    /// Column indexes in grdAsset: column 0 holds the asset id and is hidden, column 1 holds the
    /// asset name, and the day columns start at index 2.
    /// </summary>
    int AssetId = 0, Asset_Name = 1;
    /// <summary>
    /// Set by btnExport_Click during postback event handling, which runs before Render, so Render
    /// sees it in the same request and emits a PDF instead of the page.
    /// </summary>
    bool ConvertToPDF = false;
    /// <summary>
    /// Shared scratch table; each handler assigns a new table to it before reading it.
    /// </summary>
    DataTable dt;

    /// <summary>
    /// Master page and theme can only be changed in PreInit. The availability view
    /// (AssetAvlReport=1) swaps in the ManagerDesk master, and every request applies the theme from
    /// General.LoadTheme.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        //validate that ManagerDesk.master is to be used for Asset booking report of others.
        if (Convert.ToString(Request.QueryString["AssetAvlReport"]) == "1")
        {
            this.MasterPageFile = "~/MISHR/ManagerDesk.master";
        }

        this.Page.Theme = General.LoadTheme();

    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, including postbacks, so text from an earlier
        // action does not stay on screen.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        // With AssetAvlReport=1 the grid view's back and export buttons are hidden on every
        // request, not only the first.
        if (Convert.ToString(Request.QueryString["AssetAvlReport"]) == "1")
        {
            btnBackGrid.Visible = false;
            btnExport.Visible = false;
        }

        if (!IsPostBack)
        {
            // Normal mode runs the access check and the role check, then shows the filter form
            // (view 0). A zero from ValidatePageAccess returns before the dropdowns are filled.
            if (Convert.ToString(Request.QueryString["AssetAvlReport"]) != "1")
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");
                rdoEmp.Items[0].Selected = true;
                FillDropDown();
                MultiView1.ActiveViewIndex = 0;

            }
            else
            {
                // Must be set before FillDropDown, which reads it to decide whether to append the
                // current year to the year lists.
                hdnAssetAvlReport.Value = "1";
                FillDropDown();
                // Selecting type 6 and calling its change handler by hand shows the month/year
                // filters and runs ClearText. The category values are set only after this, since
                // ClearText blanks the head category.
                ddlReportType.SelectedValue = "6";
                ddlReportType_SelectedIndexChanged(null, null);
                MultiView1.ActiveViewIndex = 1;
                ddlYear.SelectedValue = Convert.ToString(DateTime.Now.Year);

                // Each cascade step sets a value from the query string (HeadCat, Cat, Asset) and
                // then calls the change handler directly, because setting SelectedValue in code
                // raises no event. That handler fills the next list, so the next value can then be
                // selected.
                drpCategoryName.SelectedValue = Convert.ToString(Request["HeadCat"] ?? "");
                drpCategoryName_SelectedIndexChanged(null, null);

                drpAssetCatName.SelectedValue = Convert.ToString(Request["Cat"] ?? "");
                drpAssetCatName_SelectedIndexChanged(null, null);

                ddlAssestName.SelectedValue = Convert.ToString(Request["Asset"] ?? "");
                // Runs the report at once; on success btnView_Click switches from view 1, set
                // above, to view 2 for type 6.
                btnView_Click(null, null);
            }
        }

    }
    /// <summary>
    /// Refills the category list for the chosen head category, with a blank first item, and empties
    /// the asset list so no asset from the previous head category stays selectable. A blank head
    /// category empties both lists. The selected value goes through Convert.ToInt32, so it has to
    /// be a numeric id.
    /// </summary>
    protected void drpCategoryName_SelectedIndexChanged(object sender, EventArgs e)
    {
        dt = new DataTable();
        objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));

        if (drpCategoryName.SelectedValue != "")
        {
            dt = objBookingSystem.FillBK_AssetsCategory(Convert.ToInt32(drpCategoryName.SelectedValue));

            drpAssetCatName.DataSource = dt;
            drpAssetCatName.DataTextField = "AssetsCategoryName";
            drpAssetCatName.DataValueField = "AssetsCategoryId";
            drpAssetCatName.DataBind();
            drpAssetCatName.Items.Insert(0, new ListItem("", ""));

            ddlAssestName.Items.Clear();
        }
        else
        {
            ddlAssestName.Items.Clear();
            drpAssetCatName.Items.Clear();
        }
    }
    /// <summary>
    /// Same pattern one level down: the chosen category fills the asset list with a leading blank
    /// item, and a blank category empties it.
    /// </summary>
    protected void drpAssetCatName_SelectedIndexChanged(object sender, EventArgs e)
    {
        dt = new DataTable();
        objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));

        if (drpAssetCatName.SelectedValue != "")
        {
            dt = objBookingSystem.FillBK_AssetsMaster(Convert.ToInt32(drpAssetCatName.SelectedValue));
            ddlAssestName.DataSource = dt;
            ddlAssestName.DataTextField = "BK_AssetsName";
            ddlAssestName.DataValueField = "BK_AssetsId";
            ddlAssestName.DataBind();
            ddlAssestName.Items.Insert(0, new ListItem("", ""));
        }
        else
        {
            ddlAssestName.Items.Clear();
        }
    }
    /// <summary>
    /// Builds the report for the selected type. Types 1 to 4 and 6 read GetBookingReportData. Type
    /// 3 also passes the employee filter and the rdoEmp choice, and type 6 passes a whole-month
    /// date range with no status or filter. Type 5 first registers each day of the range with
    /// SetDateRange, then reads GetFreeAssetsDtl. Validation failures and empty results return
    /// early, and any exception lands in the catch, which shows a generic error and returns to view
    /// 0.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            dt = new DataTable();

            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));

            if (ddlReportType.SelectedValue != "5")
            {

                if (ddlReportType.SelectedValue == "3")
                {
                    dt = objBookingSystem.GetBookingReportData(drpCategoryName.SelectedValue, drpAssetCatName.SelectedValue, ddlAssestName.SelectedValue, txtFromDate.Text, txtToDate.Text, ddlBookedStatus.SelectedValue, ddlReportType.SelectedValue, GetFilterCondition(), rdoEmp.SelectedValue);
                }
                else if (ddlReportType.SelectedValue == "6")
                {
                    // Head category and category are required for type 6, matching the asterisks
                    // HideFilterOnReportType puts on their labels. SelectedIndex -1 covers a
                    // category list that was emptied.
                    if (drpCategoryName.SelectedValue == "")
                    {
                        Message.ShowInfo(this.Page, "Please select Head Category." , "Info");
                        return;
                    }

                    if (drpAssetCatName.SelectedIndex == -1 || drpAssetCatName.SelectedValue == "")
                    {
                        Message.ShowInfo(this.Page, "Please select Category.", "Info");
                        return;
                    }

                    lblHeadCat.Text = drpCategoryName.SelectedItem.Text;
                    lblCat.Text = drpAssetCatName.SelectedItem.Text ?? "";
                    lblMonthYear.Text = ddlMonth.SelectedItem.Text + " " + ddlYear.SelectedItem.Text;
                    string FromDt = "";
                    string ToDt = "";

                    // The month's first and last day are built as day-month-year strings.
                    // Convert.ToDateTime parses with the current culture, and only the year and
                    // month of dtTemp are used, to get DaysInMonth. For February in a leap year
                    // DaysInMonth is 29, so ToDt is 29 followed by the month and year values.
                    DateTime dtTemp = Convert.ToDateTime("01" + "-" + ddlMonth.SelectedValue + "-" + ddlYear.SelectedValue);
                    FromDt = "01" + "-" + ddlMonth.SelectedValue + "-" + ddlYear.SelectedValue;
                    ToDt = DateTime.DaysInMonth(dtTemp.Year, dtTemp.Month)
                                + "-" + ddlMonth.SelectedValue + "-" + ddlYear.SelectedValue;
                    // Copies the choice into the second month/year selectors shown with the grid,
                    // so they show the month being displayed.
                    ddlYear2.SelectedValue = ddlYear.SelectedValue;
                    ddlMonth2.SelectedValue = ddlMonth.SelectedValue;

                    dt = objBookingSystem.GetBookingReportData(drpCategoryName.SelectedValue, drpAssetCatName.SelectedValue, ddlAssestName.SelectedValue, FromDt, ToDt, "", ddlReportType.SelectedValue, "", "");
                }
                else
                {
                    dt = objBookingSystem.GetBookingReportData(drpCategoryName.SelectedValue, drpAssetCatName.SelectedValue, ddlAssestName.SelectedValue, txtFromDate.Text, txtToDate.Text, ddlBookedStatus.SelectedValue, ddlReportType.SelectedValue, GetFilterCondition(),"");
                }

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Types other than 3 and 4, including 6, load the general BookingReport
                        // layout.
                        if (ddlReportType.SelectedValue != "3" && ddlReportType.SelectedValue != "4")
                        {
                            ShowReport("~/Reports/BookingReport/BookingReport.rdlc", "dsReportData", dt);
                        }
                        if (ddlReportType.SelectedValue == "3")
                        {
                            ShowReport("~/Reports/BookingReport/RptEmpWiseBooking.rdlc", "Bk_EmpWise", dt);
                        }
                        // Type 6 fills the grid, whose cells grdAsset_RowDataBound turns into
                        // availability icons. It then registers callProtip() to run in the browser
                        // once the page loads, which attaches tooltips using the cells' data-pt
                        // attributes.
                        if (ddlReportType.SelectedValue == "4")
                        {
                            ShowReport("~/Reports/BookingReport/RptAssetsWiseBooking.rdlc", "Bk_Assets", dt);
                        }
                        else if (ddlReportType.SelectedValue == "6")
                        {
                            if (dt != null)
                            {
                                if (dt.Rows.Count > 0)
                                {
                                    lblAssetCount.Text = Convert.ToString(dt.Rows.Count);
                                    grdAsset.DataSource = dt;
                                    grdAsset.DataBind();
                                    ScriptManager.RegisterStartupScript(this.Page
                                                    , this.Page.GetType(), "text", "callProtip();", true);
                                }
                                else
                                {
                                    Message.ShowInfo(this.Page, "No details available", "Info");
                                }
                            }
                            else
                            {
                                Message.ShowError(this.Page, "Something went wrong.", "Error");
                            }
                        }

                    }
                    else
                    {
                        // The message text matches the check in DisplayErrorMsg, so it is shown as
                        // an info message rather than an error.
                        DisplayErrorMsg(" No Data Available! ");
                        return;
                    }
                }
                else
                {
                    DisplayErrorMsg(" Something Went Wrong While Generating Report Data! ");
                }
            }
            else
            {
                // Free-assets report: both dates are required, and a blank date shows the form
                // view again.
                if (txtFromDate.Text.Trim() == "")
                {
                    Message.ShowError(this, "* From Date can not be blank", "Error");
                    MultiView1.ActiveViewIndex = 0;
                    return;
                }
                if (txtToDate.Text.Trim() == "")
                {
                    Message.ShowError(this, "* To Date can not be blank.", "Error");
                    MultiView1.ActiveViewIndex = 0;
                    return;
                }

                // Walks the range one day at a time, including both ends, passing each day as text
                // from Convert.ToString (current culture). A false return shows an error and stops
                // the loop. A from date later than the to date runs the loop zero times.
                DateTime dt1 = Convert.ToDateTime(txtFromDate.Text);
                DateTime dt2 = Convert.ToDateTime(txtToDate.Text);
                for (DateTime dt = dt1; dt <= dt2; dt = dt.AddDays(1))
                {
                    string d = Convert.ToString(dt);
                    if (!objBookingSystem.SetDateRange(d))
                    {
                        DisplayErrorMsg(" Something Went Wrong While Generating Report Data! ");
                        break;
                    }
                }

                // GetFreeAssetsDtl receives the original date text, not the parsed values.
                dt = objBookingSystem.GetFreeAssetsDtl(txtFromDate.Text, txtToDate.Text, drpCategoryName.SelectedValue, drpAssetCatName.SelectedValue, ddlAssestName.SelectedValue);
                if (dt.Rows.Count > 0)
                {
                    ShowReport("~/Reports/BookingReport/RptFreeAssets.rdlc", "BK_FreeAssets", dt);
                }
                else
                {
                    lblMsg.Text = "No Records Found";
                    return;
                }

            }
            // Early returns above skip this, leaving the view set by DisplayErrorMsg or by the
            // validation code.
            if (ddlReportType.SelectedValue != "6")
            {
                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                MultiView1.ActiveViewIndex = 2;
            }
            
        }
        catch (Exception)
        {
            DisplayErrorMsg(" Something Went Wrong While Generating Report Data! ");
        }
    }
    /// <summary>
    /// ClearText runs before the type is reset. HideFilterOnReportType then shows the filters of
    /// the first list item, which is type 1.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        ClearText();
        ddlReportType.SelectedIndex = 0;
        HideFilterOnReportType();
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Filters are laid out again first, then all values are cleared, so a newly chosen type never
    /// starts with the previous type's selections.
    /// </summary>
    protected void ddlReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        HideFilterOnReportType();
        ClearText();
    }

    /// <summary>
    /// Resets every optional filter row and label to hidden or default, then shows only those of
    /// the selected type. Type 1 gets the group-by checkbox, type 2 the date range and group-by,
    /// type 3 the employee filter panel, type 5 the date range with required marks, and type 6 the
    /// month/year row with required category marks. Type 4 keeps the defaults.
    /// </summary>
    private void HideFilterOnReportType()
    {
        Label4.Text = "From Date ";
        lblTodate.Text = "To Date ";
        trDateFilter.Visible = false;
        trBookingFilter.Visible = false;
        pnlFilter.Visible = false;
        chkGroupBy.Visible = false;
        lblGroupBy.Visible = false;
        trMonthYear.Visible = false;
        lblCatName.Text = "Head Category";
        lblAssetCatName.Text = "Category";

        if (ddlReportType.SelectedValue == "1")
        {
            trBookingFilter.Visible = false;
            chkGroupBy.Visible = true;
            lblGroupBy.Visible = true;
        }
        else if (ddlReportType.SelectedValue == "2")
        {
            trDateFilter.Visible = true;

            chkGroupBy.Visible = true;
            lblGroupBy.Visible = true;
        }
        else if (ddlReportType.SelectedValue == "3")
        {
            pnlFilter.Visible = true;
        }
        else if (ddlReportType.SelectedValue == "5")
        {
            trDateFilter.Visible = true;
            Label4.Text = "From Date* ";
            lblTodate.Text = "To Date* ";
        }
        else if (ddlReportType.SelectedValue == "6")
        {
            trDateFilter.Visible = false;
            trMonthYear.Visible = true;
            lblCatName.Text = "Head Category *";
            lblAssetCatName.Text = "Category *";
        }



    }
    /// <summary>
    /// Fills the head category list, booking status list, report types, months and years. It
    /// inserts rather than replaces items in the status and report type lists, and Page_Load calls
    /// it only on the first load.
    /// </summary>
    private void FillDropDown()
    {

        dt = new DataTable();

        objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));

        dt = objBookingSystem.FillBK_AssetsCategoryHead();
        // Called before the year lists are built, which read MinBookingDate and MaxBookingDate.
        objBookingSystem.GetBookingMinMaxDate();
        if (dt != null)
        {
            if (dt.Rows.Count > 0)
            {
                this.drpCategoryName.DataSource = dt;
                this.drpCategoryName.DataValueField = "AssetsCategoryHeadId";
                this.drpCategoryName.DataTextField = "AssetsCategoryHeadName";
                this.drpCategoryName.DataBind();
                this.drpCategoryName.Items.Insert(0, new ListItem("", ""));
            }
        }
        // Status values: blank for all, 1 for available, 0 for booked.
        ddlBookedStatus.Items.Insert(0, new ListItem("", ""));
        ddlBookedStatus.Items.Insert(1, new ListItem("Available", "1"));
        ddlBookedStatus.Items.Insert(2, new ListItem("Booked", "0"));


        ddlReportType.Items.Insert(0, new ListItem("List Of Assets Head / Sub Assets", "1"));
        ddlReportType.Items.Insert(1, new ListItem("List Of Assets Remain Used / Un-Used", "2"));
        ddlReportType.Items.Insert(2, new ListItem("List Of Bookings Employee Wise ", "3"));
        ddlReportType.Items.Insert(3, new ListItem("List Of Bookings Assets Wise", "4"));
        ddlReportType.Items.Insert(4, new ListItem("List Of Free Assets", "5"));
        // Inserted at index 4 after type 5 was, so type 6 lands before it: the final order is 1,
        // 2, 3, 4, 6, 5.
        ddlReportType.Items.Insert(4, new ListItem("Assets Availability Report", "6"));

        

        General.AddMonths(ddlMonth, true);
        General.AddMonths(ddlMonth2, true);

        // A MinValue date falls back to the current year. Years are listed newest first, from the
        // max year down to the min year, and if min exceeds max the loop adds nothing.
        int IMaxYear = objBookingSystem.MaxBookingDate != DateTime.MinValue ? objBookingSystem.MaxBookingDate.Year : DateTime.Now.Year;
        int IMinYear = objBookingSystem.MinBookingDate != DateTime.MinValue ? objBookingSystem.MinBookingDate.Year : DateTime.Now.Year;
        ddlYear.Items.Clear();

        for (int Iyear = IMaxYear; Iyear >= IMinYear; Iyear--)
        {
            ddlYear.Items.Add(Iyear.ToString());
            ddlYear2.Items.Add(Iyear.ToString());
        }

        // Only the availability view appends the current year when no booking year reaches it, so
        // its preset year can be selected; it goes at the end, after the older years.
        if (IMaxYear < DateTime.Now.Year && hdnAssetAvlReport.Value == "1")
        {
            ddlYear.Items.Add(DateTime.Now.Year.ToString());
            ddlYear2.Items.Add(DateTime.Now.Year.ToString());
        }

        
        ddlYear.SelectedValue = DateTime.Now.Year.ToString();
        // Picks the month item at position month number minus one.
        ddlMonth.SelectedIndex = DateTime.Now.Month - 1;
    }
    /// <summary>
    /// Builds parameters for the RDLC: CompanyName and ReportTitle (the visible text of the report
    /// type) always, plus isGroupBy and ReportType only for types 3, 4 and 5. On an exception it
    /// shows an error and returns null.
    /// </summary>
    private ReportParameter[] GetReportParameters()
    {
        try
        {
            string IsGroupBy = "false";
            if (chkGroupBy.Checked == true)
            {
                IsGroupBy = "true";            
            }

            ReportParameter[] reportParameter = null;

            if (ddlReportType.SelectedValue == "3" || ddlReportType.SelectedValue == "4" || ddlReportType.SelectedValue == "5")
                reportParameter = new ReportParameter[4];
            else
                reportParameter = new ReportParameter[2];

            //CompanyName
            reportParameter[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
            reportParameter[1] = new ReportParameter("ReportTitle", ddlReportType.SelectedItem.Text);


            if (ddlReportType.SelectedValue == "3" || ddlReportType.SelectedValue == "4" || ddlReportType.SelectedValue == "5")
            {
                reportParameter[2] = new ReportParameter("isGroupBy", IsGroupBy);
                reportParameter[3] = new ReportParameter("ReportType", ddlReportType.SelectedValue);
            }

            return reportParameter;
        }
        catch (Exception)
        {
            DisplayErrorMsg(" Something Went Wrong While Setting Report Parameters! ");
            return null;

        }
    }
    /// <summary>
    /// Reset clears any previously loaded report definition, so the path, parameters and single
    /// data source set here are the only ones. The data source name has to match the dataset name
    /// inside the RDLC file, for example dsReportData for BookingReport.rdlc. Parameters are set
    /// after the path so they can be checked against the loaded definition, and any failure ends in
    /// the catch.
    /// </summary>
    private void ShowReport(string ReportName, string DatasetXsd, DataTable dt)
    {
        try
        {
            rptBookingReport.Reset();
            rptBookingReport.Visible = true;
            rptBookingReport.LocalReport.ReportPath = MapPath(ReportName);
            ReportDataSource rds1 = new ReportDataSource(DatasetXsd, dt);
            rptBookingReport.LocalReport.SetParameters(GetReportParameters());
            rptBookingReport.LocalReport.DataSources.Clear();
            rptBookingReport.LocalReport.DataSources.Add(rds1);
            rptBookingReport.LocalReport.Refresh();
        }
        catch (Exception)
        {
            DisplayErrorMsg(" Something Went Wrong While Generating Report! ");
        }
    }
    /// <summary>
    /// Compares the trimmed, lower-cased text, so the caller's " No Data Available! " becomes an
    /// info message and everything else shows as an error. Either way the viewer is hidden and the
    /// form view returns.
    /// </summary>
    private void DisplayErrorMsg(string msg)
    {
        if (msg.Trim().ToLower() == "no data available!")
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            Message.ShowError(this, msg, "Error");
        }
        rptBookingReport.Visible = false;
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Resets all filter inputs, hidden selection fields and their labels, and empties the report
    /// viewer. The category and asset lists are emptied, not just deselected, because they depend
    /// on the head category that is blanked here.
    /// </summary>
    private void ClearText()
    {
        chkGroupBy.Checked = false;
        drpCategoryName.SelectedValue = "";
        drpAssetCatName.Items.Clear();
        ddlAssestName.Items.Clear();
        ddlBookedStatus.SelectedIndex = 0;
        txtFromDate.Text = "";
        txtToDate.Text = "";
        rptBookingReport.Reset();
        rptBookingReport.Visible = false;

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
        HdnCompany.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtCompanyName.Text = "";
        rdoEmp.Items[0].Selected = true;
    }

    /// <summary>
    /// Passes HdnEmp and lEmp to GlobalFunctions.ResetEmpFilter, rebuilds the stored filter, and
    /// keeps the radio choice in hdnEmpStatus.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    /// <summary>
    /// Copies a comma list chosen on the client into the visible label and clears the employee
    /// label. It then trims one trailing and one leading comma, so ',A,B,' becomes ',A,B' and then
    /// 'A,B'. A value of just ',' becomes empty and returns without rebuilding the filter. This
    /// handler rebuilds the filter even when the value is empty.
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
                {
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }

        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming as HdnGrade_ValueChanged. Here and in the handlers for department, division,
    /// unit, category and group, the filter is rebuilt only when the value is non-empty.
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
                {
                    return;
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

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
                {
                    return;
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }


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
                {
                    return;
                }
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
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
                {
                    return;
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

    }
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
                {
                    return;
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

    }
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
                {
                    return;
                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

    }
    /// <summary>
    /// SetEmpStatusRDB runs first with the employee field, radio list and status field. The
    /// employee label gets the same comma trimming as the others, and an empty value clears the
    /// whole stored filter, not just the employee part.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {

        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                    return;
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        else
        {
            hdnFilterCond.Value = "";
        }
    }
    /// <summary>
    /// Builds an SQL condition fragment, each part starting with ' and ', from the company text and
    /// the filter labels; btnView_Click passes it to GetBookingReportData and the handlers store it
    /// in hdnFilterCond. Single quotes in values are doubled inside quoted literals. Grade, branch
    /// and department lists go through BuiltSqlString; division, group, category, unit and employee
    /// lists go through BuiltSqlList. An empty result means no filter.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strFilter = new StringBuilder();

        //if company name textbox is blank then it will not show data of all companies regrding to user rights
        if (txtCompanyName.Text != string.Empty)
        {
            // Uses the text after the last '-' as the company id, so 'Name - X01' gives X01.
            strFilter.Append(" and empinfo.CompId ='" + txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1].Trim().Replace("'", "''") + "'");
        }

        if (lGrade.Text != "")
        {
            strFilter.Append(" and empinfo.gr_code in (");
            strFilter.Append(BuiltSqlString(lGrade.Text));
            strFilter.Append(")");
        }
        if (lBranch.Text != "")
        {
            strFilter.Append(" and empinfo.br_code in (");
            strFilter.Append(BuiltSqlString(lBranch.Text));
            strFilter.Append(")");
        }
        if (lDept.Text != "")
        {
            strFilter.Append(" and empinfo.dept in (");
            strFilter.Append(BuiltSqlString(lDept.Text));
            strFilter.Append(")");
        }
        if (lDivision.Text != "")
        {
            strFilter.Append(" and empinfo.divisionid in (");
            strFilter.Append(BuiltSqlList(lDivision.Text));
            strFilter.Append(")");
        }
        if (lGroup.Text != "")
        {
            strFilter.Append(" and empinfo.Groupid in (");
            strFilter.Append(BuiltSqlList(lGroup.Text));
            strFilter.Append(")");
        }
        if (lCategory.Text != "")
        {
            strFilter.Append(" and empinfo.Categoryid in (");
            strFilter.Append(BuiltSqlList(lCategory.Text));
            strFilter.Append(")");
        }
        if (lUnit.Text != "")
        {
            strFilter.Append(" and empinfo.Unitid in (");
            strFilter.Append(BuiltSqlList(lUnit.Text));
            strFilter.Append(")");
        }
        if (lEmp.Text != "")
        {
            strFilter.Append(" and empinfo.emp_code in (");
            strFilter.Append(BuiltSqlList(lEmp.Text));
            strFilter.Append(")");
        }

        // For HR callers the session's AllowALL and RestrictALL conditions are appended as they
        // are, and only when both are set.
        if (hdnCallFrm.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                strFilter.Append(" AND ");
                strFilter.Append(Convert.ToString(Session["AllowALL"]));
                strFilter.Append(" AND ");
                strFilter.Append(Convert.ToString(Session["RestrictALL"]));

            }
        }
        return strFilter.ToString();
    }
    /// <summary>
    /// Splits on commas, drops empty items and trims each. An item already wrapped in single quotes
    /// is unwrapped and its doubled quotes undone before it is quoted again, so pre-quoted and bare
    /// items give the same literal: "'A''B', C" becomes 'A''B','C'.
    /// </summary>
    private string BuiltSqlList(string mStr)
    {
        List<string> values = new List<string>();
        foreach (string strVal in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string value = strVal.Trim();
            if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
            {
                value = value.Substring(1, value.Length - 2).Replace("''", "'");
            }
            values.Add("'" + value.Replace("'", "''") + "'");
        }
        return string.Join(",", values);
    }
    /// <summary>
    /// Quotes each non-empty comma item without trimming it, so "A, B" gives "'A',' B'". The final
    /// trailing comma is removed, and input with no items gives an empty string.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string strEmpCode = "";
        string[] arrSplit = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string strVal in arrSplit)
        {
            strEmpCode = strEmpCode + "'" + strVal.Replace("'", "''") + "',";

        }
        if (strEmpCode != "")
        {
            if (strEmpCode.Substring(strEmpCode.Length - 1, 1) == ",")
            {
                strEmpCode = strEmpCode.Substring(0, strEmpCode.Length - 1);
            }
        }

        return strEmpCode;
    }
    /// <summary>
    /// Copies the chosen company into the text box, clears the employee label when a company is
    /// set, and rebuilds the filter from the new text.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;

        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
		hdnFilterCond.Value = GetFilterCondition();
    }

    private void ShowAssetAvailibilityReport(DataTable dt)
    {
        try
        {
         
        }
        catch (Exception)
        {
            Message.ShowError(this, "Something went wrong", "Error");
        }
    }

    /// <summary>
    /// Formats the availability grid: column 0 (asset id) is hidden in header and data rows, column
    /// 1 is the asset name, and every column from index 2 is a day of the selected month.
    /// </summary>
    protected void grdAsset_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        string AssetAvl = "<div class='cAsset_Avl'></div>";
        string AssetBooked = "<i class='fa fa-times cAsset_Booked'></i>";
        string UnAvlAsset = "<div class='cUnAsset_Avl'></div>";
        int i = 0;
        DateTime dtTemp;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[Asset_Name].Text = "Asset Name | Days";
        }

        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[AssetId].Visible = false;

            e.Row.Cells[Asset_Name].CssClass = "cColAssetName";
            e.Row.Cells[Asset_Name].Width = 10;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
           for (i = 2; i < e.Row.Cells.Count; i++)
            {
                // Header cell text is the day number. Joined with ddlMonth and ddlYear it gives a
                // date whose weekday initial is added under it, so '5' becomes '5 <br/> ' plus the
                // first letter of that weekday. This relies on ddlMonth and ddlYear still holding
                // the month shown, which btnView_Click and the second selectors keep in step.
                dtTemp = Convert.ToDateTime(e.Row.Cells[i].Text + "-" + ddlMonth.SelectedValue + "-" + ddlYear.SelectedValue);
                e.Row.Cells[i].Text = Server.HtmlDecode(e.Row.Cells[i].Text + " <br/> "
                    + Convert.ToString(dtTemp.DayOfWeek).Substring(0, 1));
            }
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            for (i = 2; i < e.Row.Cells.Count; i++)
            {
                // Non-empty cells keep their text as a tooltip title and get the data-pt settings
                // read by the tooltip script, after which their text is replaced by an icon. Empty
                // cells are left as they are.
                if (Server.HtmlDecode(e.Row.Cells[i].Text).Trim() != "")
                {
                    e.Row.Cells[i].Attributes.Add("data-pt-animate", "fadeIn");
                    e.Row.Cells[i].Attributes.Add("data-pt-width", "650");
                    e.Row.Cells[i].Attributes.Add("data-pt-delay-in", "500");
                    e.Row.Cells[i].Attributes.Add("data-pt-scheme", "black");
                    e.Row.Cells[i].Attributes.Add("data-pt-classes", "proTip_custom");
                    e.Row.Cells[i].Attributes.Add("data-pt-title", Server.HtmlDecode(e.Row.Cells[i].Text));

                    // Text containing 'Booked For' gives the cross icon, 'Unavailable' gives the
                    // unavailable block without tooltip classes, and any other text gives the
                    // available block.
                    if (e.Row.Cells[i].Text.Contains("Booked For"))
                    {
                        e.Row.Cells[i].Text = AssetBooked;
                        e.Row.Cells[i].CssClass = "tdAssetBkd protip my-el";
                    }
                    else if (e.Row.Cells[i].Text.Contains("Unavailable"))
                    {
                        e.Row.Cells[i].Text = UnAvlAsset;
                        e.Row.Cells[i].CssClass = "tdAssetBkd";

                    }
                    else
                    {
                        e.Row.Cells[i].Text = AssetAvl;
                        e.Row.Cells[i].CssClass = "tdAssetAvl protip my-el";

                    }
                }

            }
        }
    }

    protected void grdAsset_DataBound(object sender, EventArgs e)
    {
        
    }

    /// <summary>
    /// Only sets the flag; the PDF itself is produced in Render, after event handling has finished.
    /// </summary>
    protected void btnExport_Click(object sender, EventArgs e)
    {
        ConvertToPDF = true;
    }

    /// <summary>
    /// When exporting, the page is rendered into a string and converted instead of being written
    /// out. The grid buttons are hidden during that rendering so they do not appear in the PDF.
    /// </summary>
    protected override void Render(HtmlTextWriter writer)
    {
        if (ConvertToPDF)
        {
            btnExport.Visible = false;
            btnBackGrid.Visible = false;
            GetHtmlToPdf(".SpineTabBody", "Assets Availability Report");
            btnBackGrid.Visible = true;
            btnExport.Visible = true;
        }
        else
            base.Render(writer);
    }
    /// <summary>
    /// Renders the page HTML and converts only the element matching Selector into an A4 portrait
    /// PDF in memory, using the request URL as the base for relative links. It sends the PDF as an
    /// attachment named FileName plus .pdf, and Response.End stops the request after the bytes are
    /// written.
    /// </summary>
    private void GetHtmlToPdf(string Selector,string FileName)
    {
        string serialNumber = "YOUR-HIQPDF-SERIAL-NUMBER";

        // create the HTML to PDF converter
        HiQPdf.HtmlToPdf htmlToPdfConverter = new HiQPdf.HtmlToPdf();
        htmlToPdfConverter.SerialNumber = serialNumber;
        htmlToPdfConverter.ConvertedHtmlElementSelector = Selector;
        htmlToPdfConverter.Document.PageSize = HiQPdf.PdfPageSize.A4;
        htmlToPdfConverter.Document.PageOrientation = HiQPdf.PdfPageOrientation.Portrait;

        // render the HTML code as PDF in memory
        System.IO.TextWriter tw = new System.IO.StringWriter();
         
        HtmlTextWriter hw = new HtmlTextWriter(tw);
        base.Render(hw);
         string sHtmlCode = tw.ToString();

        string url = System.Web.HttpContext.Current.Request.Url.AbsoluteUri;
        byte[] pdfBuffer = htmlToPdfConverter.ConvertHtmlToMemory(sHtmlCode, url);

        // send the PDF file to browser
        Response.AddHeader("Content-Type", "application/pdf");
        // The header reads attachment; filename=Assets Availability Report.pdf;size =N, with N the
        // byte count.
        Response.AddHeader("Content-Disposition", string.Format 
        ("attachment; filename=" + FileName +".pdf;size ={0}",
                     pdfBuffer.Length.ToString()));

        Response.BinaryWrite(pdfBuffer);
        Response.End();

    }

    /// <summary>
    /// The grid's month and year selectors write into the main ones, which btnView_Click reads, and
    /// then run the report again.
    /// </summary>
    protected void ddlMonth2_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlMonth.SelectedValue = ddlMonth2.SelectedValue;
        btnView_Click(null, null);
    }
    protected void ddlYear2_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlYear.SelectedValue = ddlYear2.SelectedValue;
        btnView_Click(null, null);
    }
}
