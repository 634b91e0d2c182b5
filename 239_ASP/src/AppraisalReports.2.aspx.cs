/*
 * Runs an administrators' appraisal and goal reporting page: on first load it checks roles, fills
 * the year and group filters and works out a location code in a hidden field, and each Get Report
 * click runs one of several database reports chosen by the radio list's value. Results load into
 * GridView1, whose row and data-bound handlers colour pending rows and insert a legend row.
 * SetExportValues puts the grid and its header text into session, and the Excel button redirects
 * to an export page for the next request to use. Location, year and reporting manager reach every
 * query through the hidden field, the year dropdown and session keys set elsewhere.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Linq;
using SpineWorkFlow;
using System.Drawing;
using Microsoft.Reporting.WebForms;
using SpineCommon;
using System.Text;

public partial class AppraisalReports : System.Web.UI.Page
{
    /// <summary>
    /// Static, so one value is shared by every request and every user in the application domain,
    /// not kept per page instance.
    /// </summary>
    public static int success;

    /// <summary>
    /// Column positions counted from EmpCode at 0; only Status is read here, and its value is 21,
    /// which GridView1_RowDataBound compares with the grid's column count.
    /// </summary>
    enum ColAccess
    {
        EmpCode = 0,
        EmpName,
        Blank1,
        Desig,
        Blank2,
        RepManager,
        Blank3,
        Depart,
        Blank4,
        Location,
        Blank5,
        JoingDate,
        Blank6,
        ConfirmationDate,
        Blank7,
        EmpCategory,
        Blank8,
        YearlyCTC,
        Blank9,
        Grade,
        Blank28,
        Status,
        Blank29,
    }
    /// <summary>
    /// Setup runs only on the first GET; postbacks keep control state, so the year, filter and
    /// hidden location code set here carry over to later clicks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            try
            {
                oSmartUser.SetTheme(Page);

                // A GenericPrincipal built with an empty role array answers IsInRole only from
                // that array, not from any role provider.
                System.Security.Principal.IPrincipal User = new System.Security.Principal.GenericPrincipal(new System.Security.Principal.GenericIdentity(iEmployee.PayrollUserName), new string[] { });
                if (!User.IsInRole("Calendar_Admin") && !User.IsInRole("Spine3.0_Admin"))
                {
                    Response.Redirect("/Login.aspx");
                }

                List<PMS_ReportN_2016> oItem0 = (from x in oDbContext.PMS_ReportN_2016
                                                 where (x.ActivityID == 2)
                                                 select x).ToList();
                // The label ends hidden in each of the three branches, whatever the company or
                // activity count.
                if (Convert.ToInt32(Session["SSO_CompanyID"]) == 1)
                {
                    lblMsg.Visible = false;
                }
                else if (oItem0.Count > 0)
                {
                    lblMsg.Visible = false;
                }
                else
                {
                    lblMsg.Visible = false;
                }
                oSmartUser.BuildCompanyCalendar(ref ddlYear, iCalendarYear);
                ddlYear.ClearSelection();
                // FindByValue returns null if the session default year is not in the built list,
                // and a missing session value fails on ToString; either exception goes to the
                // catch below and sends the user to the login page.
                ddlYear.Items.FindByValue(Session["SSO_DefaultYear"].ToString()).Selected = true;
                Extragroupfilter1.FillDropdownControlDll();
                Extragroupfilter1.SetDefaultSelected();
                var user = new System.Security.Principal.GenericPrincipal(new System.Security.Principal.GenericIdentity(iEmployee.PayrollUserName, "Forms"), new string[] { });

                if (user.IsInRole("Calendar_Admin") || user.IsInRole("Spine3.0_Admin"))
                {
                    RadioButtonList1.Visible = true;
                    this.RadioButtonList1.SelectedValue = "1";
                }
                else
                {
                    RadioButtonList1.Visible = false;
                    this.RadioButtonList1.SelectedValue = "1";
                }
                // Location code comes from the session group filter when set: "ALL" passes
                // through, any other name is looked up as a code; without a filter, admins get
                // "ALL" and others an empty string.
                if (Session["GroupControlLocation"] != null)
                {
                    if (Convert.ToString(Session["GroupControlLocation"]) == "ALL")
                    {
                        hfLocationCode.Value = "ALL";
                    }
                    else
                    {
                        hfLocationCode.Value = DBQueries.GetLocationCodeFromNameCommon(Convert.ToString(Session["GroupControlLocation"]));

                    }
                }
                else
                {
                    if (User.IsInRole("Calendar_Admin") || User.IsInRole("Spine3.0_Admin"))
                    {
                        hfLocationCode.Value = "ALL";
                    }
                    else
                    {
                        hfLocationCode.Value = "";
                    }
                }
                if (User.IsInRole("Calendar_Admin") || User.IsInRole("Spine3.0_Admin"))
                {
                    // Only for the admin roles is the session employee code set here.
                    iDBQueries.SetSSO_EmpCodeSession(iEmpCode);

                }
            }
            catch
            {
                Response.Redirect("/Login.aspx");
            }

        }
    }


    protected void btnGetReport_Click(object sender, EventArgs e)
    {
        GetReport();

    }
    #region
    /// <summary>
    /// Dispatches on the radio list value; a value that matches none of the seven names leaves the
    /// panels and grid as they are. Each branch hides both panels first, so an empty result leaves
    /// nothing visible but the alert.
    /// </summary>
    protected void GetReport()
    {
        Reset();
        if (GeSelectedReportName() == "GoalBoard")
        {
            // Convert.ToDateTime on a missing session key returns DateTime.MinValue, so unset date
            // filters reach the query as that value rather than failing.
            DataSet oDataSet = DBQueries.getGoalReportSP(Convert.ToInt64(hfLocationCode.Value),
                Convert.ToInt64(ddlYear.SelectedValue), Convert.ToString(Session["txtReportingMgr"]),
                Convert.ToDateTime(Session["txtFromDate"]), Convert.ToDateTime(Session["txtToDate"]));
            pnlReportViewer.Visible = false;
            pnlReportViewerGrid.Visible = false;
            // Only the first table of the DataSet is used; its first row's first cell becomes the
            // header label text, and the row count feeds the total label, e.g. 37 rows gives
            // "Total Records: 37".
            int intRowCount = oDataSet.Tables[0].Rows.Count;
            if (intRowCount > 0)
            {
                pnlReportViewerGrid.Visible = true;
                lblReportVwHeaderGrid.Text = oDataSet.Tables[0].Rows[0][0].ToString();
                lblGridTotalRecord.Text = "Total Records: " + intRowCount;
                oSmartSpineGrid.LoadGrid(GridView1, oDataSet);
                oSmartSpineGrid.FormatAsInformative(GridView1);
                SetExportValues();
                // SetExportValues must follow LoadGrid because it reads GridView1's rows and
                // header row to build the export data.
                lblReportVwHeaderGrid.Visible = false;
            }
            else { oSmartSpineForms.AlertMsg(mpeAlert, lblAlert, "No Report Found");  }
        }
        else if (GeSelectedReportName() == "AppraisalBoard")
        {
            DataSet oDataSet = DBQueries.getAppraisalReportSP(Convert.ToInt64(hfLocationCode.Value),
                Convert.ToInt64(ddlYear.SelectedValue), Convert.ToString(Session["txtReportingMgr"]));

            pnlReportViewer.Visible = false;
            pnlReportViewerGrid.Visible = false;


            int intRowCount = oDataSet.Tables[0].Rows.Count;

            if (intRowCount > 0)
            {
                pnlReportViewerGrid.Visible = true;
                lblReportVwHeaderGrid.Text = oDataSet.Tables[0].Rows[0][0].ToString();
                lblGridTotalRecord.Text = "Total Records: " + intRowCount;
                oSmartSpineGrid.LoadGrid(GridView1, oDataSet);
                oSmartSpineGrid.FormatAsInformative(GridView1);
                SetExportValues();
                lblReportVwHeaderGrid.Visible = false;
            }
            else { oSmartSpineForms.AlertMsg(mpeAlert, lblAlert, "No Report Found."); }

        }
        else if (GeSelectedReportName() == "AppraisalBoardStatus")
        {
            // The status reports take only location and year, with no reporting-manager filter.
            DataSet oDataSet = DBQueries.getAppraisalReportStatus(Convert.ToInt64(hfLocationCode.Value),
                Convert.ToInt64(ddlYear.SelectedValue));

            pnlReportViewer.Visible = false;
            pnlReportViewerGrid.Visible = false;

            int intRowCount = oDataSet.Tables[0].Rows.Count;

            if (intRowCount > 0)
            {
                pnlReportViewerGrid.Visible = true;
                lblReportVwHeaderGrid.Text = oDataSet.Tables[0].Rows[0][0].ToString();
                lblGridTotalRecord.Text = "Total Records: " + intRowCount;
                oSmartSpineGrid.LoadGrid(GridView1, oDataSet);
                oSmartSpineGrid.FormatAsInformative(GridView1);
                SetExportValues();
                lblReportVwHeaderGrid.Visible = false;
            }
            else { oSmartSpineForms.AlertMsg(mpeAlert, lblAlert, "No Report Found."); }

        }
        else if (GeSelectedReportName() == "AppraisalBoardCommon")
        {
            // Unlike the GoalBoard and AppraisalBoard branches, the two Common branches leave the
            // header label visible.
            DataSet oDataSet = DBQueries.getAppraisalReportSPCommon(Convert.ToInt64(hfLocationCode.Value),
                Convert.ToInt64(ddlYear.SelectedValue), Convert.ToString(Session["txtReportingMgr"]));

            pnlReportViewer.Visible = false;
            pnlReportViewerGrid.Visible = false;


            int intRowCount = oDataSet.Tables[0].Rows.Count;

            if (intRowCount > 0)
            {
                pnlReportViewerGrid.Visible = true;
                lblReportVwHeaderGrid.Text = oDataSet.Tables[0].Rows[0][0].ToString();
                lblGridTotalRecord.Text = "Total Records: " + intRowCount;
                oSmartSpineGrid.LoadGrid(GridView1, oDataSet);
                oSmartSpineGrid.FormatAsInformative(GridView1);
                SetExportValues();
            }
            else { oSmartSpineForms.AlertMsg(mpeAlert, lblAlert, "No Report Found."); }
        }
        else if (GeSelectedReportName() == "AppraisalBoardCommonStatus")
        {
            DataSet oDataSet = DBQueries.getAppraisalReportSPCommonStatus(Convert.ToInt64(hfLocationCode.Value),
                Convert.ToInt64(ddlYear.SelectedValue));

            pnlReportViewer.Visible = false;
            pnlReportViewerGrid.Visible = false;


            int intRowCount = oDataSet.Tables[0].Rows.Count;

            if (intRowCount > 0)
            {
                pnlReportViewerGrid.Visible = true;
                lblReportVwHeaderGrid.Text = oDataSet.Tables[0].Rows[0][0].ToString();
                lblGridTotalRecord.Text = "Total Records: " + intRowCount;
                oSmartSpineGrid.LoadGrid(GridView1, oDataSet);
                oSmartSpineGrid.FormatAsInformative(GridView1);
                SetExportValues();
            }
            else { oSmartSpineForms.AlertMsg(mpeAlert, lblAlert, "No Report Found."); }
        }
        else if (GeSelectedReportName() == "AppraisalBoardEmpCommon")
        {
            // The session reporting-manager value is passed twice, once converted to Int64 in the
            // first argument and once as a string, so it must hold a number for this report.
            DataSet oDataSet = DBQueries.getAppraisalReportEmpCommon(Convert.ToInt64(Session["txtReportingMgr"]),
                Convert.ToInt64(ddlYear.SelectedValue), Convert.ToString(Session["txtReportingMgr"]));

            pnlReportViewer.Visible = false;
            pnlReportViewerGrid.Visible = false;


            int intRowCount = oDataSet.Tables[0].Rows.Count;

            if (intRowCount > 0)
            {
                pnlReportViewerGrid.Visible = true;
                lblReportVwHeaderGrid.Text = oDataSet.Tables[0].Rows[0][0].ToString();
                lblGridTotalRecord.Text = "Total Records: " + intRowCount;
                oSmartSpineGrid.LoadGrid(GridView1, oDataSet);
                oSmartSpineGrid.FormatAsInformative(GridView1);
                SetExportValues();
            }
            else { oSmartSpineForms.AlertMsg(mpeAlert, lblAlert, "No Report Found."); }
        }
        else if (GeSelectedReportName() == "GoalApprovalBoard")
        {
            // Uses the submit date range keys rather than the from/to keys read by the GoalBoard
            // report.
            DataSet oDataSet = DBQueries.getGoalApprovalReport(Convert.ToInt64(hfLocationCode.Value),
                  Convert.ToInt64(ddlYear.SelectedValue), Convert.ToString(Session["txtReportingMgr"]), Convert.ToDateTime(Session["txtSubmitFromDate"]),
                Convert.ToDateTime(Session["txtSubmitToDate"]));
            pnlReportViewer.Visible = false;
            pnlReportViewerGrid.Visible = false;

            int intRowCount = oDataSet.Tables[0].Rows.Count;

            if (intRowCount > 0)
            {
                pnlReportViewerGrid.Visible = true;
                lblReportVwHeaderGrid.Text = oDataSet.Tables[0].Rows[0][0].ToString();
                lblGridTotalRecord.Text = "Total Records: " + intRowCount;
                oSmartSpineGrid.LoadGrid(GridView1, oDataSet);
                oSmartSpineGrid.FormatAsInformative(GridView1);
                SetExportValues();
                lblReportVwHeaderGrid.Visible = false;
            }
            else { oSmartSpineForms.AlertMsg(mpeAlert, lblAlert, "No Report Found."); }
        }
    }
    #endregion
    /// <summary>
    /// Hides both report panels and sets the skip field back to "0"; the grid's Back button below
    /// does the same.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportViewer.Visible = false;
        pnlReportViewerGrid.Visible = false;
        hfSkip.Value = "0";
    }
    protected void btnBackGrid_Click(object sender, EventArgs e)
    {
        pnlReportViewer.Visible = false;
        pnlReportViewerGrid.Visible = false;
        hfSkip.Value = "0";
    }

    protected void Reset()
    {
    }

    /// <summary>
    /// Passes fixed arguments with nothing taken from the page's filters.
    /// </summary>
    protected DataSet GetDataSet()
    {
        DataSet oDataSet = DBQueries.GetGoalSummaryReport(0, 0, 1, 0, 0, 0);
        return oDataSet;
    }

    /// <summary>
    /// Page_Load sets this to "1", which matches none of the names GetReport tests, so reports
    /// appear only after another option is chosen.
    /// </summary>
    protected string GeSelectedReportName()
    {
        return this.RadioButtonList1.SelectedValue;
    }

    /// <summary>
    /// Stores the bound grid itself and the header text in session for the export page, and clears
    /// any earlier DataTable so the grid is what gets exported.
    /// </summary>
    protected void SetExportValues()
    {
        Session["DataTable"] = null;
        Session["ExcelPrint"] = "1";
        Session["ExportGridView"] = GridView1;
        hfGridColumnCount.Value = GridView1.Columns.Count.ToString();

        if (GridView1.Rows.Count > 0)
        {
            if (GridView1.HeaderRow != null)
            {
                Session["HeaderRow"] = "";
                StringBuilder oStringBuilder = new StringBuilder();
                // Header cells are joined with a trailing comma, e.g. "Code" and "Name" give
                // "Code,Name,".
                foreach (TableCell oTableCell in GridView1.HeaderRow.Cells)
                {
                    oStringBuilder.Append(oTableCell.Text);
                    oStringBuilder.Append(",");
                }
                Session["HeaderRow"] = oStringBuilder.ToString();
            }
        }
    }

    /// <summary>
    /// Acts only when the grid has rows, then reruns the whole report so the new page index applies
    /// to freshly bound data.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            GridView1.PageSize = e.NewPageIndex;
            // Assumes 50 rows per page against the current row count: with 120 rows, moving to
            // page index 1 gives 100 <= 120 and keeps it, page index 2 gives 150 > 120 and falls
            // back to 0.
            if ((e.NewPageIndex + 1) * 50 <= Convert.ToInt32(GridView1.Rows.Count))
            {
                GridView1.PageIndex = e.NewPageIndex;
            }
            else
            {
                GridView1.PageIndex = 0;
            }

            GetReport();
        }
    }

    /// <summary>
    /// Tints a data row pink with tooltip "Left" when its status reads "not submitted", ignoring
    /// case; only the GoalBoard, AppraisalBoard and GoalApprovalBoard reports are checked, and a
    /// grid with fewer than 21 declared columns gets no tint.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DataRowView drv = (DataRowView)e.Row.DataItem;

            // Both GoalBoard branches read the "Status" column, so the column count changes
            // nothing for that report.
            if (GeSelectedReportName() == "GoalBoard" && GridView1.Columns.Count > Convert.ToInt32(ColAccess.Status))
            {
                if ((drv["Status"].ToString().ToLower() == "not submitted"))
                {
                    e.Row.BackColor = Color.Pink;
                    e.Row.ToolTip = "Left";
                }
            }
            else if (GeSelectedReportName() == "GoalBoard" && GridView1.Columns.Count == Convert.ToInt32(ColAccess.Status))
            {
                if ((drv["Status"].ToString().ToLower() == "not submitted"))
                {
                    e.Row.BackColor = Color.Pink;
                    e.Row.ToolTip = "Left";
                }
            }
            else if (GeSelectedReportName() == "AppraisalBoard" && GridView1.Columns.Count > Convert.ToInt32(ColAccess.Status))
            {

                if ((drv["Status"].ToString().ToLower() == "not submitted"))
                {
                    e.Row.BackColor = Color.Pink;
                    e.Row.ToolTip = "Left";
                }
            }
            else if (GeSelectedReportName() == "AppraisalBoard" && GridView1.Columns.Count == Convert.ToInt32(ColAccess.Status))
            {
                // For AppraisalBoard the column read depends on the count: "Status" when above 21,
                // "Appr_Status" when exactly 21.
                if ((drv["Appr_Status"].ToString().ToLower() == "not submitted"))
                {
                    e.Row.BackColor = Color.Pink;
                    e.Row.ToolTip = "Left";
                }
            }
            else if (GeSelectedReportName() == "GoalApprovalBoard" && GridView1.Columns.Count > Convert.ToInt32(ColAccess.Status))
            {

                if ((drv["Appr_Status"].ToString().ToLower() == "not submitted"))
                {
                    e.Row.BackColor = Color.Pink;
                    e.Row.ToolTip = "Left";
                }
            }
            else if (GeSelectedReportName() == "GoalApprovalBoard" && GridView1.Columns.Count == Convert.ToInt32(ColAccess.Status))
            {

                if ((drv["Appr_Status"].ToString().ToLower() == "not submitted"))
                {
                    e.Row.BackColor = Color.Pink;
                    e.Row.ToolTip = "Left";
                }
            }
        }
    }
    /// <summary>
    /// Redirect ends this request; the grid and header text saved in session by SetExportValues are
    /// left for the next request to use.
    /// </summary>
    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
        Session["FilterType"] = 3;
        Response.Redirect("~/pms/perfmgmtmodule/ExportTabularReport.aspx");
    }
    /// <summary>
    /// Relies on HeaderRow being present after binding, since its RowIndex is read before anything
    /// else.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        int rowIndex = GridView1.HeaderRow.RowIndex;
        int legendCount = 4;
        // The added row is typed as a header row and holds two cells of four columns each: an
        // empty one and the red "Legend: *Violations" text, both bold on white.
        GridViewRow headerRow = new GridViewRow(rowIndex, 0, DataControlRowType.Header, DataControlRowState.Normal);

        TableCell cellLegend1 = new TableCell();       
        cellLegend1.Text = "";
        cellLegend1.ColumnSpan = legendCount;
        cellLegend1.BackColor = Color.White;
        cellLegend1.ForeColor = Color.FromArgb(255, 0, 0);

        TableCell cellLegend2 = new TableCell();
        cellLegend2.Text = "Legend: *Violations";
        cellLegend2.ColumnSpan = legendCount;
        cellLegend2.BackColor = Color.White;
        cellLegend2.ForeColor = Color.FromArgb(255, 0, 0);

        headerRow.Font.Bold = true;
        headerRow.Cells.AddRange(new TableCell[] { cellLegend1 });               
        headerRow.Cells.AddRange(new TableCell[] { cellLegend2 });
        // The row is inserted into the child controls of the grid's first control at a position
        // equal to the current data row count.
        GridView1.Controls[0].Controls.AddAt(GridView1.Rows.Count, headerRow);
    }


}
