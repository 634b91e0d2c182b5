/*
 * Drives the employee exit report page. OnPreInit fills the SBU drop-down from payroll_sbu for the
 * current group and puts an "All" entry first. Page_Load hands this page's panel and hidden fields
 * to ReportPage on every request and, only on the first load, fills the frequency, year and period
 * lists and sets the report file, report ids and dataset name. DoReportParameterSetting turns the
 * filter controls into report parameters, using the SQL datetime minimum or maximum for blank date
 * fields so an empty bound leaves that side of the range open.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.Reporting.WebForms;
using AjaxControlToolkit;
using Spine;

public partial class MISHR_EmpExitReport : ReportPage
{
    #region Begin Page Events
    protected override void OnPreInit(EventArgs e)
    {
        SqlDataAdapter sqlDAForDD = null;
        DataTable dtForDD = null;

        try
        {
            // The group code is bound as @grp_cd rather than concatenated; a null GroupCode
            // becomes an empty string and matches no rows.
            sqlDAForDD = new SqlDataAdapter("select sbu_cd,sbu_name from payroll_sbu where grp_cd = @grp_cd order by sbu_name", base.DBConnectionString);
            sqlDAForDD.SelectCommand.Parameters.AddWithValue("@grp_cd", Convert.ToString(base.GroupCode) ?? string.Empty);
            dtForDD = new DataTable();

            sqlDAForDD.Fill(dtForDD);
            ddlsbu.DataSource = dtForDD;
            ddlsbu.DataTextField = "sbu_name";
            ddlsbu.DataValueField = "sbu_cd";
            ddlsbu.DataBind();
            // Inserted after DataBind so binding does not replace it; Items.Insert with a string
            // gives the item text and value "All", which is what RP_SBU_CODE receives when nothing
            // specific is chosen.
            ddlsbu.Items.Insert(0, "All");
            ddlsbu.SelectedIndex = 0;
        }
        catch
        {

        }
        finally
        {
            dtForDD = null;
            sqlDAForDD = null;
        }

        base.OnPreInit(e);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Assigned on every request, postbacks included, so ReportPage's shared logic works
            // against this page's own panel and hidden fields.
            base.pnlReportParams = this.pnlReportParams1;
            base.hidFormName = this.hidformname;
            base.hidCommonSelectionCriteriaValues = this.hidSelectionCriteria;

            extraGroupFilter.Initialize();

            if (!Page.IsPostBack)
            {
                base.PopulateFrequenceList(rfrFrequency);
                base.PopulateYear(ddlYear, true);

                base.PopulateActiveAndCompletePeriodList();

                // The current-period lookup runs only when the year list has entries; it uses the
                // selected frequency and the newest pay_from_dt of the current year.
                if (ddlYear.Items.Count > 0)
                {
                    string strSelectCmdText = "select top 1 period_cd,pay_from_dt,pay_to_dt from payroll_period where grp_cd='"
                                                                  + base.GroupCode + "' and frequency_cd=" + rfrFrequency.SelectedValue
                                                                  + " and year_no=TO_CHAR(SYSDATE,'yyyy') order by pay_from_dt desc";
                    popDateAndPeriod(strSelectCmdText);
                }

                #region Page Property Values
                // These settings are assigned only on the first load, not on postbacks.
                base.RequestForLeaveId = 0;
                base.ReportFileName = "HR_EmpExitReport.rpt";
                base.PayReportIds = new int[] { (int)TCode.EXITRPT };
                base.ReportDataSetName = StaticRuleSettings.ReportDataSetName;

                base.MonthCode = clsGroup.GetCurrentMonthCode();
                #endregion
            }
        }
        catch (Exception exp)
        {
            base.ResultMessage = exp.Message;
            CommonFunctions.WriteLogEntry(exp.Message, exp);
        }
    }

    protected override void DoReportParameterSetting()
    {
        try
        {
            DateTime dtFrom, dtTo, dtAppFrom, dtAppTo;

            // A blank or non-date entry becomes the date part of SqlDateTime.MinValue for the from
            // bounds and of MaxValue for the to bounds. For example, both last-working fields left
            // empty give a range spanning every date SQL Server's datetime can hold.
            dtFrom = (CommonFunctions.CheckForDBNull(this.txtLstWrkDtFrm.Text, DBFieldTypes.Date) != DBNull.Value) ?
                Convert.ToDateTime(this.txtLstWrkDtFrm.Text) : new DateTime(SqlDateTime.MinValue.Value.Year, SqlDateTime.MinValue.Value.Month, SqlDateTime.MinValue.Value.Day);

            dtTo = (CommonFunctions.CheckForDBNull(this.txtLstWrkDtTo.Text, DBFieldTypes.Date) != DBNull.Value) ?
                Convert.ToDateTime(this.txtLstWrkDtTo.Text) : new DateTime(SqlDateTime.MaxValue.Value.Year, SqlDateTime.MaxValue.Value.Month, SqlDateTime.MaxValue.Value.Day);

            dtAppFrom = (CommonFunctions.CheckForDBNull(this.txtApprovedFrmDate.Text, DBFieldTypes.Date) != DBNull.Value) ?
                Convert.ToDateTime(this.txtApprovedFrmDate.Text) : new DateTime(SqlDateTime.MinValue.Value.Year, SqlDateTime.MinValue.Value.Month, SqlDateTime.MinValue.Value.Day);

            dtAppTo = (CommonFunctions.CheckForDBNull(this.txtApprovedToDate.Text, DBFieldTypes.Date) != DBNull.Value) ?
                Convert.ToDateTime(this.txtApprovedToDate.Text) : new DateTime(SqlDateTime.MaxValue.Value.Year, SqlDateTime.MaxValue.Value.Month, SqlDateTime.MaxValue.Value.Day);

            // The caption text is built only when rdbLstWrkDt is "Y" and otherwise is empty; with
            // blank fields it shows the substituted minimum and maximum dates.
            rvpReportViewer.LocalReport.SetParameters(new Microsoft.Reporting.WebForms.ReportParameter("RP_INCL_NON_INCURRED",
                (this.rdbLstWrkDt.SelectedValue == "Y" ? "Last working date From: " + dtFrom.ToString("dd-MMM-yyyy") + " To: " + dtTo.ToString("dd-MMM-yyyy") : "")));

            rvpReportViewer.LocalReport.SetParameters(new Microsoft.Reporting.WebForms.ReportParameter("RP_GROUP_CODE",
                (base.GroupCode != null ? base.GroupCode.ToString().Trim() : "")));

            rvpReportViewer.LocalReport.SetParameters(new Microsoft.Reporting.WebForms.ReportParameter("RP_SBU_CODE",
                (ddlsbu.SelectedValue != null ? ddlsbu.SelectedValue.ToString().Trim() : "")));

            // The status drop-down value is passed through unchanged.
            rvpReportViewer.LocalReport.SetParameters(new Microsoft.Reporting.WebForms.ReportParameter("RP_STATUS", ddlstatus.SelectedValue));

            // Dates go to the report as dd-MMM-yyyy with a four-digit year, even though the text
            // boxes take a two-digit year.
            rvpReportViewer.LocalReport.SetParameters(new Microsoft.Reporting.WebForms.ReportParameter("RP_RESI_DATE_FROM", 
                (dtFrom != null ? dtFrom.ToString("dd-MMM-yyyy") : "")));

            rvpReportViewer.LocalReport.SetParameters(new Microsoft.Reporting.WebForms.ReportParameter("RP_RESI_DATE_TO", 
                (dtTo != null ? dtTo.ToString("dd-MMM-yyyy") : "")));

            rvpReportViewer.LocalReport.SetParameters(new Microsoft.Reporting.WebForms.ReportParameter("RP_APPROVED_DATE_FROM",
                (dtAppFrom != null ? dtAppFrom.ToString("dd-MMM-yyyy") : "")));

            rvpReportViewer.LocalReport.SetParameters(new Microsoft.Reporting.WebForms.ReportParameter("RP_APPROVED_DATE_TO", 
                (dtAppTo != null ? dtAppTo.ToString("dd-MMM-yyyy") : "")));
        }
        catch
        {
            throw;
        }
    }
    #endregion End of Page Events
}
