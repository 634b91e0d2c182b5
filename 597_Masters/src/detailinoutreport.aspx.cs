/*
 * Builds the parameters for attendance reports and sends the user to ReportViewerAtten.aspx with
 * them. Each filter has a hidden field and a label. The hidden field's ValueChanged handler copies
 * the value into the label and, for some filters, trims it down to an id. It then rebuilds a SQL
 * WHERE fragment and stores it in hdnFilterCond. When the report is requested, that fragment is
 * packed with the shift, status, dates and layout choices into one encoded parameter string. The
 * report-type and format lists only show or hide the input rows that suit the chosen report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Atten_DetailInOutReport : System.Web.UI.Page
{
    /// <summary>
    /// Separator for values of the form "text-id". Handlers keep the second piece, so "Day-12"
    /// becomes "12".
    /// </summary>
    string[] mSeparator = new string[] {"-" };
    BridaFen.EmpInfo objEmp = null;

    SpineAttendance.DailyAttendance objAtten = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on the first request only. It checks the current employee and role, clears every
        // filter, then fills the report-type list that the view and visibility handlers compare by
        // text.
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,4");
            btnReset_Click(sender, e);
            cboReportType.Items.Clear();
            cboReportType.Items.Add("Shift wise In Out Detail Report");
            cboReportType.Items.Add("Daily Attendance Muster");
            cboReportType.Items.Add("Shift Report");

        }
            // Runs on every request, including postbacks, so hdnStatus always matches the status
            // radio list.
            hdnStatus.Value = rdoEmpStatus.SelectedValue;
    }
    
    /// <summary>
    /// Shows the full chosen value in txtShiftCode but keeps only the id part in HdnShifts, which
    /// is sent as mShiftId. The WHERE fragment is not rebuilt here.
    /// </summary>
    protected void HdnShifts_ValueChanged(object sender, EventArgs e)
    {
        txtShiftCode.Text = HdnShifts.Value;
        if (txtShiftCode.Text!="")
        {
            string[] arr = txtShiftCode.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);
            HdnShifts.Value = Convert.ToString(arr[1]);
        }      
    }

    /// <summary>
    /// Grade, branch and department values are used unchanged as quoted text codes in
    /// GetFilterCondition.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// The label keeps the display text while the hidden field keeps only the id after the
    /// separator. GetFilterCondition passes that id through SqlNumber.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text!="")
        {
            string[] arr = lDivision.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);
            HdnDivision.Value = Convert.ToString(arr[1]);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text!="")
        {
            string[] arr = lUnit.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);
            HdnUnit.Value = Convert.ToString(arr[1]);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text!="")
        {
            string[] arr = lCategory.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);
            HdnCategory.Value = Convert.ToString(arr[1]);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text!="")
        {
            string[] arr = lGroup.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);
            HdnGroup.Value = Convert.ToString(arr[1]);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    
    /// <summary>
    /// Removes one trailing and one leading comma, so ",E1,E2," becomes "E1,E2" before it is used
    /// in the IN list.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    #region User defined Function(s).
    /// <summary>
    /// Each filter whose label is not empty adds one " and ..." clause. The label decides whether a
    /// clause is added, but the value comes from the hidden field, so handlers must set the label
    /// first. For example, grade "G1" plus division id 5 gives " and empinfo.gr_code='G1' and
    /// empinfo.divisionid=5". With no filters it returns an empty string.
    /// </summary>
    private string GetFilterCondition()
    {
        System.Text.StringBuilder vWhereClause = new System.Text.StringBuilder();

        if (lGrade.Text != "")
        {
            vWhereClause.Append(" and empinfo.gr_code='" + SqlText(HdnGrade.Value) + "'");
        }
        if (lBranch.Text != "")
        {
            vWhereClause.Append(" and empinfo.br_code='" + SqlText(HdnBranch.Value) + "'");
        }
        if (lDept.Text != "")
        {
            vWhereClause.Append(" and empinfo.dept='" + SqlText(HdnDept.Value) + "'");
        }
        if (lDivision.Text != "")
        {
            vWhereClause.Append(" and empinfo.divisionid=" + SqlNumber(HdnDivision.Value) + "");
        }
        if (lGroup.Text != "")
        {
            vWhereClause.Append(" and empinfo.Groupid =" + SqlNumber(HdnGroup.Value) + "");
        }
        if (lCategory.Text != "")
        {
            vWhereClause.Append(" and empinfo.Categoryid =" + SqlNumber(HdnCategory.Value) + "");
        }

        if (lUnit.Text != "")
        {
            vWhereClause.Append(" and empinfo.Unitid =" + SqlNumber(HdnUnit.Value) + "");
        }

        if (lEmp.Text != "")
        {
            vWhereClause.Append(" and empinfo.emp_code in (" + SqlTextList(lEmp.Text) + ")");
        }
        return vWhereClause.ToString();
    }

    /// <summary>
    /// Doubles single quotes so the value stays inside a SQL string literal, e.g. O'Neil becomes
    /// O''Neil. Null is treated as empty.
    /// </summary>
    private static string SqlText(string value)
    {
        return (value ?? "").Replace("'", "''");
    }

    /// <summary>
    /// Splits on commas, trims each item, strips one pair of surrounding quotes and re-quotes it.
    /// So "'E1', E2" becomes 'E1','E2'. An empty result returns '' so the IN (...) list still has
    /// one item.
    /// </summary>
    private static string SqlTextList(string value)
    {
        List<string> items = new List<string>();
        foreach (string part in (value ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string item = part.Trim();
            if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
            {
                item = item.Substring(1, item.Length - 2);
            }
            if (item != "")
            {
                items.Add("'" + SqlText(item) + "'");
            }
        }
        return items.Count > 0 ? string.Join(",", items) : "''";
    }

    /// <summary>
    /// Anything that does not parse as a 64-bit integer becomes 0, so "12" gives 12 and "x" or ""
    /// gives 0.
    /// </summary>
    private static string SqlNumber(string value)
    {
        long number;
        return long.TryParse(value, out number) ? number.ToString() : "0";
    }

    #endregion



     /// <summary>
     /// The theme has to be set during PreInit, before controls are initialised.
     /// </summary>
     void Page_PreInit(Object sender, EventArgs e)
        {
            Page.Theme = General.LoadTheme();
        }

    /// <summary>
    /// While the to-date box is disabled, it follows the from-date, giving a single-day range.
    /// </summary>
    protected void txtFromDate_TextChanged(object sender, EventArgs e)
    {
        if (txtToDate.Enabled == false)
        {
            txtToDate.Text = txtFromDate.Text;
        }
    }

    /// <summary>
    /// Builds ReportViewerAtten.aspx?ReportType=&lt;encoded key&gt;&amp;Paralist=&lt;encoded
    /// list&gt;.
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        try
        {
            System.Text.StringBuilder getPara = new System.Text.StringBuilder();
            System.Text.StringBuilder strReport = new System.Text.StringBuilder();
            strReport.Remove(0, strReport.Length);

            strReport.Append("ReportViewerAtten.aspx?ReportType=");
            // If the selected text matches none of the three names, ReportType is left empty.
            if (cboReportType.Text == "Shift wise In Out Detail Report")
            {
                strReport.Append(General.EncodeData("ShiftwiseInOutDetailReport"));
            }
            else if (cboReportType.Text == "Daily Attendance Muster")
            {
                strReport.Append(General.EncodeData("DailyAttenMusterReport"));
            }
            else if (cboReportType.Text == "Shift Report")
            {
                strReport.Append(General.EncodeData("ShiftReport"));
            }
            strReport.Append("&Paralist=");
            // The list alternates name and value separated by "$", e.g.
            // mFilter$...$mShiftId$12$mStatus$.... The dates are converted with
            // General.ConvertToDateTime before being written.
            getPara.Append("mFilter$" + Convert.ToString(hdnFilterCond.Value) + "");
            getPara.Append("$mShiftId$" + Convert.ToString(HdnShifts.Value) + "");
            getPara.Append("$mStatus$" + rdoEmpStatus.SelectedValue.ToString() + "");
            getPara.Append("$fromDt$" + General.ConvertToDateTime(txtFromDate.Text).ToString() + "");
            getPara.Append("$toDt$" + General.ConvertToDateTime(txtToDate.Text).ToString() + "");
            getPara.Append("$rType$" + cboFormat.SelectedValue + "");
            getPara.Append("$GroupBy$" + cboGrp.SelectedValue + "");
            getPara.Append("$ViewType$" + cboType.SelectedValue + "");
            getPara.Append("$AsonDt$" + General.ConvertToDateTime(txtDt.Text).ToString() + "");
            // Passing false to Redirect lets the current request finish instead of ending the
            // response at once.
            Response.Redirect(strReport.ToString() + General.EncodeData(getPara.ToString()) + "", false);
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Also run from the first Page_Load. It clears every label/hidden pair and the filter
    /// fragment, hides the group and as-on-date rows, sets all three dates to today in FormatDate
    /// style 6, and selects the second status option.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        lBranch.Text = "";
        HdnBranch.Value = "";
        lCategory.Text = "";
        HdnCategory.Value = "";
        lDept.Text = "";
        HdnDept.Value = "";
        lDivision.Text = "";
        HdnDivision.Value = "";
        lGrade.Text = "";
        HdnGrade.Value = "";
        lGroup.Text = "";
        HdnGroup.Value = "";
        lUnit.Text = "";
        HdnUnit.Value = "";
        lEmp.Text = "";
        HdnEmp.Value="";
        txtShiftCode.Text = "";
        HdnShifts.Value = "";
        hdnFilterCond.Value = "";
        trGrp.Visible = false;
        trAsondt.Visible = false;
        txtDt.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now, 6);
        txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now, 6);
        txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now, 6);
        rdoEmpStatus.SelectedIndex = 1;
    }

    /// <summary>
    /// Only rows and controls are shown or hidden; filter values stay as they are. Choosing Shift
    /// Report hides the from/to dates and status and shows the as-on date row instead.
    /// </summary>
    protected void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboReportType.SelectedItem.Text == "Daily Attendance Muster")
        {
            trGrp.Visible = true;
            cboFormat.SelectedIndex = 0;
            cboType.Visible = false;           
            trAsondt.Visible = false;
            trFrDt.Visible = true;
            Label5.Visible = true;
            cboGrp.Visible = true;
            trEmpStatus.Visible = true;
        }
        else if (cboReportType.SelectedItem.Text == "Shift wise In Out Detail Report")
        {
            trGrp.Visible = false;
            trAsondt.Visible = false ;
            trFrDt.Visible = true;
            trEmpStatus.Visible = true;
        }
        else if (cboReportType.SelectedItem.Text == "Shift Report")
        {
            trGrp.Visible = true;
            trAsondt.Visible = true;
            trFrDt.Visible = false;
            Label5.Visible = false;
            cboGrp.Visible = false;
            cboType.Visible = false;
            trEmpStatus.Visible = false;
        }
    }
    /// <summary>
    /// cboType is shown only for the Daily Attendance Muster with format "S". It is hidden for
    /// every other format of that report.
    /// </summary>
    protected void cboFormat_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboReportType.SelectedItem.Text == "Daily Attendance Muster")
        {
            if (cboFormat.SelectedValue == "S")
            {
                cboType.Visible = true;
            }
            else
            {
                cboType.Visible = false;
            }
        }
    }

}
