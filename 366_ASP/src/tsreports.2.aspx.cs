/*
 * Drives the timesheet report page's filter form. On the first request it fills the report-type
 * list from session permission flags, sets default dates from the financial year and shows or
 * hides controls by user group; on every request it maps the selected report type to a report ID
 * in ViewState and refills the period list. getFromDate and getToDate turn ddlType and the date
 * boxes into the report range, and the two change handlers toggle the date row and candidate
 * selection area.
 */
#region

using System;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using SpineAccessClass;
using SpineAccessClass.Accessdb;
using SpineCommon;

#endregion

public partial class TSReports : IxlatroWebPage
{
    #region Load Events

    protected override void Page_Load(object sender, EventArgs e)
    {
        // Setup runs only on the first request; on postbacks the controls keep the user's choices
        // from view state.
        if (!IsPostBack)
        {
            prepareAllControls();
            initialize();
            if (IsActiveGroupACCFilterAvailable())
                Type2ControlValue(pnlGroupAccNoFilter, "Screen");
        }

        // Runs on every request so the report ID follows the current selection; a value outside
        // these six leaves any earlier ReportID untouched.
        if (Convert.ToString(ddlRepType.SelectedValue) == "Transaction")
            ViewState[ViewStateConstants.ReportID] = "3504";
        else if (Convert.ToString(ddlRepType.SelectedValue) == "EmployeeTrans")
            ViewState[ViewStateConstants.ReportID] = "3505";
        else if (Convert.ToString(ddlRepType.SelectedValue) == "Invoice")
            ViewState[ViewStateConstants.ReportID] = "3246";
        else if (Convert.ToString(ddlRepType.SelectedValue) == "Employee_AMS")
            ViewState[ViewStateConstants.ReportID] = "3507";
        else if (Convert.ToString(ddlRepType.SelectedValue) == "employeetransdate")
            ViewState[ViewStateConstants.ReportID] = "3514";
        else if (Convert.ToString(ddlRepType.SelectedValue) == "Transpeople")
            ViewState[ViewStateConstants.ReportID] = "3506";
        // The period list is refilled on every request, postbacks included.
        FillMPEPeriod(drpPeriodId, Convert.ToInt32((Session["FinanceMainID"])), Convert.ToInt32((Session["PEYear"])),
            Convert.ToString((Session["Spine_DBName"])));
    }

    #endregion

    #region Methods

    private void prepareAllControls()
    {
        // Comma-separated Y/N flags; positions up to 5 are read, so the value needs six entries
        // unless the AMS override below replaces it, or indexing throws.
        var type =
            Convert.ToString((Session["TypeAuthorized"]))
                .Split(new[] {','});
        ddlRepType.Items.Clear();

        // With AMS enabled every flag is treated as "Y".
        if (UserSecurityInfo.EnableAMS)
            type = new[] {"Y", "Y", "Y", "Y", "Y", "Y"};

        // ToUpper makes the group check case-insensitive. Department users get Invoice from flag 0
        // and three reports from flag 1.
        if (Convert.ToString((Session["UserGroupType"])).ToUpper() == "DEPARTMENT")
        {
            if (type[0] == "Y")
                ddlRepType.Items.Add(new ListItem("Invoice Report", "Invoice"));
            if (type[1] == "Y" )
                ddlRepType.Items.Add(new ListItem("Employee Transaction Report", "EmployeeTrans"));
            if (type[1] == "Y")
                ddlRepType.Items.Add(new ListItem("Employee Transaction Report Date Wise", "employeetransdate"));
            if (type[1] == "Y" )
                ddlRepType.Items.Add(new ListItem("Statistics Report", "Transaction"));
        }
        else
        {
            // Single | evaluates both sides. Example: flags N,N,N,Y,N,N give Transaction Report
            // and Invoice Report (both through flag 3) and nothing else in this branch unless AMS
            // is on.
            if (type[3] == "Y" | type[5] == "Y")
                ddlRepType.Items.Add(new ListItem("Transaction Report", "Transaction"));
            if (type[2] == "Y" | type[4] == "Y")
                ddlRepType.Items.Add(new ListItem("Employee Transaction Report", "EmployeeTrans"));
            if (type[4] == "Y" | type[4] == "Y")
                ddlRepType.Items.Add(new ListItem("Employee Transaction Report Date Wise", "employeetransdate"));

            if (type[3] == "Y" | type[4] == "Y")
                ddlRepType.Items.Add(new ListItem("Invoice Report", "Invoice"));

            if (UserSecurityInfo.EnableAMS == true)
                ddlRepType.Items.Add(new ListItem("Employee Transaction Report With Hours", "Employee_AMS"));
        }

        // Shortage/Surplus is appended last, for DEPARTMENT and PEOPLE groups only.
        if (Convert.ToString((Session["UserGroupType"])).ToUpper() == "DEPARTMENT" |
            Convert.ToString(Session["UserGroupType"]).ToUpper() == "PEOPLE")
            ddlRepType.Items.Add(new ListItem("Employee Shortage/Surplus", "Transpeople"));

        FillMPEPeriodName(drpPeriodName, Convert.ToInt32((Session["FinanceMainID"])),
            Convert.ToInt32((Session["PEYear"])), Convert.ToString((Session["Spine_DBName"])));
    }


    private void initialize()
    {
        // Called with null arguments to apply candidate-selection visibility for the first listed
        // type; it must follow prepareAllControls, which fills the list.
        ddlRepType_SelectedIndexChanged(null, null);
        DateTime fromDate = INSTANCE.FinFromYear();
        DateTime toDate = INSTANCE.FinToYear();

        // The default range is the financial year, formatted with the user's date format.
        txtFromDate.Text = clsReports.getDisplayDate(fromDate, UserSecurityInfo.DateFormat);
        txtToDate.Text = clsReports.getDisplayDate(toDate, UserSecurityInfo.DateFormat);

        if (Convert.ToInt32((Session["FinanceMainID"])) > 0)
        {
            DateTime firstDate = INSTANCE.FinFromYear();
            DateTime lastDate = INSTANCE.FinToYear();


            txtFromDate.Text = clsReports.getDisplayDate(firstDate, UserSecurityInfo.DateFormat);
            txtToDate.Text = clsReports.getDisplayDate(lastDate, UserSecurityInfo.DateFormat);
        }

        // PEOPLE users lose the remark and cost check boxes, the week-ending label and the option
        // dropdown; every other group gets them shown.
        if (Convert.ToString(Session["UserGroupType"]).ToUpper() == "PEOPLE")
        {
            chkHideRemark.Visible = false;
            chkHideCost.Visible = false;
            lblWeekEnding.Visible = false;
            drpRepOption.Visible = false;
        }
        else
        {
            chkHideRemark.Visible = true;
            chkHideCost.Visible = true;
            lblWeekEnding.Visible = true;
            drpRepOption.Visible = true;
        }
    }

    public DateTime getFromDate()
    {
        try
        {
            // Only "D" reads the typed date, parsed with the user's format provider; any other
            // value uses the financial-year start.
            if (ddlType.SelectedValue == "D")
            {
                return DateTime.Parse(txtFromDate.Text, UserSecurityInfo.GetInstance());
            }
            return (INSTANCE.FinFromYear());
        }
        catch (Exception)
        {
            // Any exception, from parsing or from the financial-year lookup, yields this fixed
            // year-50 date instead of propagating.
            return new DateTime(50, 6, 1);
        }
    }

    public DateTime getToDate()
    {
        try
        {
            // Mirrors getFromDate: the typed to-date is read only for "D", otherwise the
            // financial-year end.
            if (ddlType.SelectedValue != "D")
            {
                return ((INSTANCE.FinToYear()));
            }
            return (DateTime.Parse(txtToDate.Text, UserSecurityInfo.GetInstance()));
        }
        catch (Exception)
        {
            return new DateTime(50, 6, 1);
        }
    }

    #endregion

    #region Other Events

    protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The date row starts hidden and is shown only for "D".
        trHide.Visible = false;
        if (ddlType.SelectedValue == "D")
        {
            DateTime fromDate = INSTANCE.FinFromYear();
            DateTime toDate = INSTANCE.FinToYear();
            trHide.Visible = true;
        }
        else
        {
            // Any other value clears both boxes; they are refilled with financial-year bounds, and
            // the period-name controls shown, only when FinanceMainID is positive.
            txtFromDate.Text = "";
            txtToDate.Text = "";


            lblPeriodName.Visible = false;
            drpPeriodName.Visible = false;
            if (Convert.ToInt32((Session["FinanceMainID"])) > 0)
            {
                DateTime firstDate = INSTANCE.FinFromYear();
                DateTime lastDate = INSTANCE.FinToYear();

                lblPeriodName.Visible = true;
                drpPeriodName.Visible = true;

                txtFromDate.Text = clsReports.getDisplayDate(firstDate, UserSecurityInfo.DateFormat);
                txtToDate.Text = clsReports.getDisplayDate(lastDate, UserSecurityInfo.DateFormat);
            }
        }
    }


    protected void ddlRepType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Hidden by default; shown, with its description label hidden, for the four
        // transaction-style types. Invoice, Transpeople and an empty list leave it hidden.
        divCandidateSelection.Visible = false;
        if (ddlRepType.SelectedValue.Equals("Transaction") ||
            ddlRepType.SelectedValue.Equals("EmployeeTrans") ||
            ddlRepType.SelectedValue.Equals("employeetransdate") ||
            ddlRepType.SelectedValue.Equals("Employee_AMS"))
        {
            divCandidateSelection.Visible = true;
            lblCandDesc.Visible = false;
        }
    }

    #endregion
}
