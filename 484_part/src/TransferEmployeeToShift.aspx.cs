/*
 * Builds an attendance report of employees transferred to a shift, filtered by employee
 * attributes, a date range and a chosen shift. Hidden fields (Hdn*) receive comma-separated
 * selections from the client. Their ValueChanged handlers copy them into matching labels and
 * rebuild an SQL filter fragment in hdnFilterCond. btnView_Click packs that filter, the dates and
 * the shift id into one "$"-delimited string. GetTransferEmpToShiftReport splits that string,
 * queries through SpineAttendance.Shifts and renders an RDLC report in the viewer panel. Two
 * panels, vwReportForm and vwReportViewer, are toggled so only the form or only the report is
 * visible.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SpineCommon;
using Microsoft.Reporting.WebForms;
using System.Data;
using System.Collections;

public partial class Atten_Roster_TransferEmployeeToShift : System.Web.UI.Page
{
    /// <summary>
    /// Shared by FillComboBox and cboShiftCode_SelectedIndexChanged, which each assign a new
    /// instance before use, so nothing carries over between requests; GetTransferEmpToShiftReport
    /// declares its own local of the same name instead.
    /// </summary>
    private SpineAttendance.Shifts objShifts = null;
    #region Private and Protected Method

    /// <summary>
    /// The error label is cleared on every request so a warning from btnView_Click shows only on
    /// the postback that raised it. On a failure the exception is stored in
    /// GlobalFunctions.gException and the user is sent to ErrorPage.aspx.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblErrMsg.Attributes.Remove("class");
        try
        {
            if (!IsPostBack)
            {
                FillComboBox();
                // The mnusr query value is kept in a hidden field so it survives postbacks;
                // btnBackToPage_Click appends it to the return URL.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// The theme is set in PreInit because ASP.NET only accepts Page.Theme changes at or before
    /// this stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Binds the shift list to SqlDataSource1 through the provider name kept in session; it runs
    /// only on first load, so the bound list comes back from view state on postbacks.
    /// </summary>
    private void FillComboBox()
    {
        objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
        objShifts.FillShifts(ref SqlDataSource1, "");
    }

    /// <summary>
    /// Each selection handler follows the same pattern: choosing grades clears any explicit
    /// employee list, one trailing and one leading comma are removed, and the filter is rebuilt.
    /// For example ",G1,G2," becomes "G1,G2". If the value is only "," it becomes empty and the
    /// method returns before hdnFilterCond is rebuilt, so the previous filter stays.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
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
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }
        if (lBranch.Text != "")
        {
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
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Every fragment begins with "and", so the result can be appended to an existing WHERE clause;
    /// with no selections and no session restrictions it is an empty string. Grade, branch and
    /// department go through BuiltSqlString, which quotes every value. Division, group, category,
    /// unit and employee go through BuiltSqlList, which leaves numeric values unquoted.
    /// </summary>
    private string GetFilterCondition()
    {
        System.Text.StringBuilder oLQry = new System.Text.StringBuilder();

        if (lGrade.Text != "")
            oLQry.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        if (lBranch.Text != "")
            oLQry.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        if (lDept.Text != "")
            oLQry.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        if (lDivision.Text != "")
            oLQry.Append(" and empinfo.divisionid in (" + BuiltSqlList(lDivision.Text) + ")");
        if (lGroup.Text != "")
            oLQry.Append(" and empinfo.Groupid in (" + BuiltSqlList(lGroup.Text) + ")");
        if (lCategory.Text != "")
            oLQry.Append(" and empinfo.Categoryid in (" + BuiltSqlList(lCategory.Text) + ")");
        if (lUnit.Text != "")
            oLQry.Append(" and empinfo.Unitid in (" + BuiltSqlList(lUnit.Text) + ")");

        if (lEmp.Text != "")
            oLQry.Append(" and empinfo.emp_code in (" + BuiltSqlList(lEmp.Text) + ")");

        // The session restriction clauses are added only when both are present, and they are
        // inserted as raw SQL text.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            oLQry.Append(" AND ");
            oLQry.Append(Convert.ToString(Session["AllowALL"]));
            oLQry.Append(" AND ");
            oLQry.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return oLQry.ToString();
    }

    /// <summary>
    /// Splits on commas, dropping empty pieces, wraps each piece in single quotes with embedded
    /// quotes doubled, then removes the final trailing comma. For example "A,B'C" gives
    /// "'A','B''C'". The input needs at least one non-empty piece, because the final Substring
    /// takes Length - 1.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        System.Text.StringBuilder mTemp = new System.Text.StringBuilder();
        string[] storage = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string s in storage)
        {
            mTemp.Append("'" + s.Replace("'", "''") + "',");
        }
        if (mTemp.ToString() != "")
        {
            if (mTemp.ToString().Substring(mTemp.ToString().Length - 1, 1) == "")
            {
                mTemp.Remove(mTemp.Length - 1, 1);
            }
        }
        string tsStr = mTemp.ToString().Substring(0, mTemp.ToString().Length - 1);
        return tsStr;
    }

    /// <summary>
    /// Values are trimmed; a piece that parses as a 64-bit integer is rewritten in invariant form,
    /// so " 07 " becomes 7. Any other piece loses one layer of surrounding quotes, then is quoted
    /// again with inner quotes doubled. For example "12, 07 ,'x'" gives "12,7,'x'". The comma is
    /// written before every item except the first, so there is no trailing separator.
    /// </summary>
    private string BuiltSqlList(string mStr)
    {
        System.Text.StringBuilder mTemp = new System.Text.StringBuilder();
        string[] storage = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string item in storage)
        {
            string s = item.Trim();
            long n;
            if (mTemp.Length > 0)
                mTemp.Append(",");
            if (long.TryParse(s, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out n))
            {
                mTemp.Append(n.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            else
            {
                if (s.Length >= 2 && s.StartsWith("'") && s.EndsWith("'"))
                    s = s.Substring(1, s.Length - 2).Replace("''", "'");
                mTemp.Append("'" + s.Replace("'", "''") + "'");
            }
        }
        return mTemp.ToString();
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDept.Text != "")
        {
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
        hdnFilterCond.Value = GetFilterCondition();

    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDivision.Text != "")
        {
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
        hdnFilterCond.Value = GetFilterCondition();

    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }
        if (lUnit.Text != "")
        {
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
        hdnFilterCond.Value = GetFilterCondition();

    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }
        if (lCategory.Text != "")
        {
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
        hdnFilterCond.Value = GetFilterCondition();

    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGroup.Text != "")
        {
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
    /// The employee handler does not clear any other selection, so an employee list is combined
    /// with the other filters using AND.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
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
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// The parameter string has the form "mFilter$&lt;filter&gt;&lt;group
    /// condition&gt;$mReqFrmDt$&lt;from&gt;$mReqToDt$&lt;to&gt;$mShiftID$&lt;id&gt;". Values must
    /// not contain "$", because the parser treats each "$" as a separator.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        System.Text.StringBuilder mstrParaList = new System.Text.StringBuilder();
        mstrParaList.Append("mFilter$" + GetFilterCondition());
        mstrParaList.Append(ExtraGroupFilter1.GetMultiGroupCondition());
        // Validity is read after GetMultiGroupCondition runs, so that call is what sets IsValid
        // and ErrMsg. When it is invalid, the form stays visible and shows the warning.
        if (!ExtraGroupFilter1.IsValid)
        {
            lblErrMsg.Text = ExtraGroupFilter1.ErrMsg;
            lblErrMsg.Attributes.Add("class", "warning");
        }
        else
        {
            mstrParaList.Append("$mReqFrmDt$" + txtFromDate.Text);
            mstrParaList.Append("$mReqToDt$" + txtToDate.Text);
            mstrParaList.Append("$mShiftID$" + cboShiftCode.SelectedValue);

            vwReportForm.Visible = false;
            vwReportViewer.Visible = true;
            GetTransferEmpToShiftReport(mstrParaList.ToString());
        }
    }

    /// <summary>
    /// Each key is located in the split array and the token after it is taken as its value. Keys
    /// that are absent leave their value as "". The Shifts object runs the query using the dates,
    /// the shift id and the filter, and a non-empty result is rendered with the company name as the
    /// only report parameter.
    /// </summary>
    private void GetTransferEmpToShiftReport(string paralist)
    {
        try
        {
            SpineAttendance.Shifts objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            string[] sMat = { "$" };
            string mFilter = "", mFrmDt = "", mToDt = "", mShiftID = "";

            DataTable dt = null;
            string[] sPara = paralist.Split(sMat, StringSplitOptions.None);
            // A key found as the last token would make i + 1 go out of range; the string built in
            // btnView_Click always puts a value after each key.
            for (int i = 0; i < sPara.Length; i++)
            {
                if (sPara[i] == "mFilter") { mFilter = Convert.ToString(sPara[i + 1]); }
                else if (sPara[i] == "mReqFrmDt") { mFrmDt = Convert.ToString(sPara[i + 1]); }
                else if (sPara[i] == "mReqToDt") { mToDt = Convert.ToString(sPara[i + 1]); }
                else if (sPara[i] == "mShiftID") { mShiftID = Convert.ToString(sPara[i + 1]); }
            }

            dt = objShifts.GetTransferEmpToShiftReport(mFrmDt, mToDt, mShiftID, mFilter);
            if (dt.Rows.Count != 0)
            {
                lblMsg.Text = "<b>No of Records : " + dt.Rows.Count;
            }
            if (dt.Rows.Count > 0)
            {
                System.Collections.ArrayList arrParam = new System.Collections.ArrayList();
                arrParam.Add(Convert.ToString(Session["CompanyName"]));
                General.ShowReport(ref ReportViewer1, MapPath("~/Reports/AttenRpt/TranferEmployeeToShift.rdlc"), "Roster_TransferEmpToShift", dt, "", arrParam);
            }
            else
            {
                ReportViewer1.Visible = false;
                lblMsg.Text = "No Records found.";
            }
        }
        catch (Exception x)
        {
            GlobalFunctions.gException = x;
            // Passing true ends the response at once, so nothing after the redirect runs for this
            // request.
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Clears both the hidden fields and their display labels, so the next GetFilterCondition call
    /// starts empty. The shift list returns to its first item, but lblShiftTime is cleared directly
    /// because setting SelectedIndex in code does not raise SelectedIndexChanged.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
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

        txtFromDate.Text = "";
        txtToDate.Text = "";
        lblShiftTime.Text = "";

        if (cboShiftCode.Items.Count > 0) cboShiftCode.SelectedIndex = 0;
    }

    /// <summary>
    /// Shows the filter form again; the earlier selections are still in view state.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        vwReportForm.Visible = true;
        vwReportViewer.Visible = false;
    }

    #endregion


    protected void btnBackToPage_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/AttenShiftTransfer.aspx?" + hdnBackPageMnu.Value);
    }

    protected void cboShiftCode_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A value of "0" means no shift is chosen, so there is no time range to show.
        if (cboShiftCode.SelectedValue == "0")
        {
            lblShiftTime.Text = "";
        }
        else
        {
            // Loads the whole shift list into a temporary data source and filters it in memory by
            // ShiftId. The in and out times of the first matching row are shown as "in - out"
            // using GlobalFunctions.FormatTime with format 106.
            SqlDataSource sdsShift = new SqlDataSource();

            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            objShifts.FillShift(ref sdsShift, false, false);

            DataView dv = (DataView)sdsShift.Select(DataSourceSelectArguments.Empty);
            dv.RowFilter = " ShiftId = " + cboShiftCode.SelectedValue;

            lblShiftTime.Text = GlobalFunctions.FormatTime(Convert.ToString(dv[0]["intime"]), 106) + " - " + GlobalFunctions.FormatTime(Convert.ToString(dv[0]["outtime"]), 106);
        }
        
    }
}
