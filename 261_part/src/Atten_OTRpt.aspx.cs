/*
 * Builds and shows two report variants, a request list and a pending request list, from hidden
 * fields, labels and dropdowns on the page. On first load, Page_Load checks access, reads the
 * display name that replaces "OT" in captions, and fills the dropdowns. Each Hdn*_ValueChanged
 * handler copies a hidden field into its label and refreshes hdnFilterCond through
 * GetFilterCondition. btnOk_Click packs every input into one "$key$value" string, and LoadOTRpt
 * parses it back, picks an OT method by the request source and report type, and hands the result
 * to a ReportViewer. The request source comes from the OTRpt query string; it is decoded on every
 * request and accepts only "hod" or "hr".
 */
using System;
using SpineCommon;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using Microsoft.Reporting.WebForms;
using System.Text;
using SpineAttendance;
using SpineEssData;
using HRUserSetup;

public partial class Atten_OTRpt : System.Web.UI.Page
{
    /// <summary>
    /// Decoded request source. A field keeps nothing across postbacks, so Page_Load sets it on
    /// every request, and btnOk_Click can send it as $mReqfrm$.
    /// </summary>
    string mOTRpt = "";
    /// <summary>
    /// Set only by FillOTCategoryList; LoadOTRpt declares its own local OT object instead.
    /// </summary>
    OT objOT = null;
    /// <summary>
    /// Recreated at the start of each GetFilterCondition call, so no clauses carry over from an
    /// earlier call.
    /// </summary>
    StringBuilder sb;

      /// <summary>
      /// Clears the message labels on every request. The decode runs before the IsPostBack check so
      /// that postback handlers also see mOTRpt.
      /// </summary>
      protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = string.Empty;
        lblErrMsg.Attributes.Remove("class");
        // A missing query value is decoded from "" rather than from null.
        mOTRpt = General.DecodeData(Request.QueryString["OTRpt"] ?? "");
        hdnCall.Value = mOTRpt;

        if (!IsPostBack)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");

            SpineEssData.SpineEssData essData = new SpineEssData.SpineEssData();
            // Validates the session's module key; when the attenhr flag comes back false, the user
            // is transferred to the privilege page and no other setup runs.
            essData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            if (!essData.attenhr)
            {
                Server.Transfer("~/privilege.aspx", false);
            }
            else
            {
                mOTRpt = General.DecodeData(Request.QueryString["OTRpt"] ?? "");
                hdnCall.Value = mOTRpt;

                PayslipUserSetUp payslipObj = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                payslipObj.getOTSetting();
                // A null setting becomes "". The Replace below swaps every "OT" in the title, so
                // with the name "Extra Time", "OT Report" becomes "Extra Time Report".
                hdnNomenclatureOT.Value = Convert.ToString(payslipObj.NomenclatureOT ?? "");
                Label1.Text = Label1.Text.Replace("OT", hdnNomenclatureOT.Value);
                                
                // Each accepted source gives hdnFill its own marker value. Any other value,
                // including a missing query string, goes to the error page, and the return stops
                // the rest of the setup.
                if (mOTRpt == "hod")
                { hdnFill.Value = "fily"; }
                else if (mOTRpt == "hr")
                { hdnFill.Value = "filn"; }
                else
                { Server.Transfer("~/ErrorPage.aspx", false); return; }

                lblReportVwHeader.Text = Label1.Text;
                
                // Values "1" and "2" drive DisplayControls and LoadOTRpt, and both treat every
                // value other than "1" as the pending list.
                drpReportType.Items.Add(new ListItem(hdnNomenclatureOT.Value + " Request List Report", "1"));
                drpReportType.Items.Add(new ListItem(hdnNomenclatureOT.Value + " Pending Request List Report", "2"));

                // Nothing is selected explicitly, so the dropdown reports its first item, "1", and
                // every request-list control starts visible.
                DisplayControls();

                FillOTCategoryList();

                Label2.Text = hdnNomenclatureOT.Value + " Category";

                // The default employee status goes into hdnEmpStatus, and the radio list mirrors
                // it. btnClear_Click repeats the same pair.
                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
            }
        }
    }
    
    /// <summary>
    /// The theme has to be assigned in PreInit; ASP.NET rejects a Theme change after that stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    
    /// <summary>
    /// Turns a comma list into a quoted list for an IN clause, doubling any single quote: "A,O'K"
    /// becomes 'A','O''K'. Empty entries are dropped, so ",A,,B" gives 'A','B', and an empty input
    /// returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string mSqlString = "";
        string[] objArrStr = mStr.Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string val in objArrStr)
        {
            mSqlString = mSqlString + "'" + val.Replace("'", "''") + "',";
        }

        if (mSqlString != "")
        {
            // Removes the comma left after the last item. The non-empty check comes first because
            // Substring on an empty string would throw.
            if (mSqlString.Substring(mSqlString.Length - 1, 1) == ",")
            { mSqlString = mSqlString.Substring(0, mSqlString.Length - 1); }
        }
        return mSqlString;
    }

    /// <summary>
    /// Keeps only the entries that parse as a long in invariant culture and writes them back out,
    /// so "12, x,7" gives "12,7". When none parse it returns "NULL", and the clause becomes IN
    /// (NULL), which no row satisfies in SQL.
    /// </summary>
    private string BuiltNumericSqlString(string mStr)
    {
        List<string> objVals = new List<string>();
        foreach (string val in mStr.Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long mVal;
            if (long.TryParse(val.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out mVal))
            { objVals.Add(mVal.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
        }
        return objVals.Count > 0 ? string.Join(",", objVals) : "NULL";
    }
    
    /// <summary>
    /// Builds a string of " and ..." clauses from the label texts, not the hidden fields. Only
    /// non-empty labels add a clause, and the result starts with " and ", so callers add it after
    /// an existing condition.
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
        {
            // Uses the segment after the last '-' as the company id, so "North-12" gives "12".
            // Text without a hyphen is used whole, and a non-numeric segment gives NULL.
            sb.Append(" and empinfo.CompId in (" + BuiltNumericSqlString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]) + ")");
        }
        if (lGrade.Text != "")
        {
            // Grade, branch and department are quoted as string codes, while division, group,
            // category, unit and employee go through the numeric builder.
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }
        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }
        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }
        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(BuiltNumericSqlString(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltNumericSqlString(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltNumericSqlString(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltNumericSqlString(lUnit.Text));
            sb.Append(")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltNumericSqlString(lEmp.Text));
            sb.Append(")");
        }
        // Applies only to the hr source, and only when both session values exist; they are
        // appended as raw AND conditions. For hod, LoadOTRpt passes the current employee instead.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return sb.ToString();

    }
       
    /// <summary>
    /// Copies the grade list into its label and, when the list is non-empty, clears the chosen
    /// employees. It trims one trailing and one leading comma, so ",A,B," becomes "A,B"; a bare ","
    /// trims to "" and returns before the filter is rebuilt. The rebuild sits outside the non-empty
    /// check, so an empty grade value also refreshes hdnFilterCond.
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
    /// Same trimming as the grade handler, but the rebuild sits inside the non-empty branch, so an
    /// empty branch value leaves hdnFilterCond as it was.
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
    
    /// <summary>
    /// Department follows the branch pattern, and its codes end up quoted in the clause.
    /// </summary>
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

    /// <summary>
    /// Division ids pass through BuiltNumericSqlString, so non-numeric entries vanish from the
    /// clause.
    /// </summary>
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

    /// <summary>
    /// Unit follows the same pattern as division, with numeric ids.
    /// </summary>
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

    /// <summary>
    /// Category follows the same pattern; these are employee category ids, separate from
    /// drpOTCategory.
    /// </summary>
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
    
    /// <summary>
    /// Group follows the same pattern, with numeric ids.
    /// </summary>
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
    /// First syncs the status radio list through SetEmpStatusRDB, passing the controls by ref.
    /// Unlike the other handlers it does not clear lEmp, and it rebuilds the filter even when the
    /// value is empty.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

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
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    
    /// <summary>
    /// Resets every input, hidden field, label and checkbox to its first-load state. The
    /// drpOTCategory index 0 is the blank "0" item that FillOTCategoryList inserts.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        txtFromDate.Text = "";
        txtToDate.Text = "";
        txtApprFromDate.Text = "";
        txtApprToDate.Text = "";
        txtAppFromDate.Text = "";
        txtAppToDate.Text = "";
        drpStatus.SelectedIndex = 0;
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";

        // Cleared directly rather than rebuilt, so the hr session clauses reappear only at the
        // next GetFilterCondition call.
        hdnFilterCond.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
        ExtraGroupFilter1.ClearSelection();

        drpOTCategory.SelectedIndex = 0;

        chkBranch.Checked = false;
        chkCategory.Checked = false;
        chkDept.Checked = false;
        chkDesig.Checked = false;
        chkDivision.Checked = false;
        chkGrade.Checked = false;
        chkGroup.Checked = false;
        chkUnit.Checked = false;

        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;

    }
    
    /// <summary>
    /// Packs every input as "$key$value", for example "$mStatus$A$mOTCategory$0". The filter is
    /// rebuilt from the labels here, not read from hdnFilterCond.
    /// </summary>
    protected void btnOk_Click(object sender, EventArgs e)
    {

        System.Text.StringBuilder objCaptionBuilder = new System.Text.StringBuilder();
        objCaptionBuilder.Append("$approveFromDt$" + txtApprFromDate.Text);
        objCaptionBuilder.Append("$approveToDt$" + txtApprToDate.Text);
        objCaptionBuilder.Append("$appFromDt$" + txtAppFromDate.Text);
        objCaptionBuilder.Append("$appToDt$" + txtAppToDate.Text);
        objCaptionBuilder.Append("$mFromDate$" + txtFromDate.Text);
        objCaptionBuilder.Append("$mToDate$" + txtToDate.Text);
        objCaptionBuilder.Append("$mStatus$" + drpStatus.SelectedValue);
        objCaptionBuilder.Append("$mOTCategory$" + drpOTCategory.SelectedValue);
        objCaptionBuilder.Append("$mFilter$" + GetFilterCondition());
        objCaptionBuilder.Append(ExtraGroupFilter1.GetMultiGroupCondition());

        // ExtraGroupFilter1's condition is appended before its validity check, so the check runs
        // after GetMultiGroupCondition; when it fails, an error shows and the report is not
        // loaded.
        if (!ExtraGroupFilter1.IsValid)
        {
            Message.ShowError_UP(this,ExtraGroupFilter1.ErrMsg,"Error");
            return;
        }

        objCaptionBuilder.Append("$mReqfrm$" + mOTRpt);

        // The views switch before loading so that LoadOTRpt's empty-result branch can switch them
        // back.
        vwReportForm.Visible = false;
        vwReportViewer.Visible = true;

        LoadOTRpt(objCaptionBuilder.ToString());

    }
    
    /// <summary>
    /// Splitting on "$" gives alternating keys and values, so "$mStatus$A$mReqfrm$hr" becomes ["",
    /// "mStatus", "A", "mReqfrm", "hr"], and each key takes the element after it. A value that
    /// itself contains "$" would be split into further pieces.
    /// </summary>
    private void LoadOTRpt(string Paralist)
    {
        // Any exception is stored in GlobalFunctions.gException, and the user is redirected to the
        // error page.
        try
        {
            string mFromDate = "";
            string mApprFromDate = "";
            string mApprToDate = "";
            string mAppFromDate = "";
            string mAppToDate = "";
            string mToDate = "";
            string mStatus = "";
            string mFilterCond = "";
            string mReq = "";
            string mOTCategory = "";

            DataSet ds = null;

            if (Paralist != null)
            {
                string[] objArrStr = Paralist.Split(new String[] { "$" }, StringSplitOptions.None);

                for (int i = 0; i < objArrStr.Length; i++)
                {
                    if (objArrStr[i] == "approveFromDt")
                    {
                        mApprFromDate = objArrStr[i + 1];
                    }
                    if (objArrStr[i] == "approveToDt")
                    {
                        mApprToDate = objArrStr[i + 1];
                    }
                    if (objArrStr[i] == "appFromDt")
                    {
                        mAppFromDate = objArrStr[i + 1];
                    }
                    if (objArrStr[i] == "appToDt")
                    {
                        mAppToDate = objArrStr[i + 1];
                    }
                    if (objArrStr[i] == "mFromDate")
                    {
                        mFromDate = objArrStr[i + 1];
                    }
                    if (objArrStr[i] == "mToDate")
                    {
                        mToDate = objArrStr[i + 1];
                    }
                    if (objArrStr[i] == "mStatus")
                    {
                        mStatus = objArrStr[i + 1];
                    }
                    if (objArrStr[i] == "mFilter")
                    {
                        mFilterCond = objArrStr[i + 1];
                    }
                    if (objArrStr[i] == "mReqfrm")
                    {
                        mReq = objArrStr[i + 1];
                    }
                    if (objArrStr[i] == "mOTCategory")
                    {
                        mOTCategory = objArrStr[i + 1];
                    }

                }

                // This local object shadows the objOT field.
                SpineAttendance.OT objOT = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));

                // The hod source passes the current employee to both methods; hr passes "" to
                // OTReport and 0 to OTPendingListReport. Any other mReq leaves ds null, which
                // leads to the error message.
                if (mReq == "hod")
                {
                    if (drpReportType.SelectedValue == "1")
                    {
                        ds = objOT.OTReport(mApprFromDate, mApprToDate, mAppFromDate, mAppToDate, mFromDate, mToDate, mStatus, mFilterCond, Convert.ToString(General.GetCurrentEmp()), mOTCategory, hdnEmpStatus.Value);
                    }
                    else
                    {
                        ds = objOT.OTPendingListReport(mFromDate, mToDate, mFilterCond, General.GetCurrentEmp(), hdnEmpStatus.Value);
                    }
                }
                else if (mReq == "hr")
                {
                    if (drpReportType.SelectedValue == "1")
                    {
                        ds = objOT.OTReport(mApprFromDate, mApprToDate, mAppFromDate, mAppToDate, mFromDate, mToDate, mStatus, mFilterCond, "", mOTCategory, hdnEmpStatus.Value);
                    }
                    else
                    {
                        ds = objOT.OTPendingListReport(mFromDate, mToDate, mFilterCond, 0, hdnEmpStatus.Value);
                    }
                }

                if (ds != null)
                {
                    // The first table holds the report rows, and its count is shown as the total.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        lblMsg.Text = "Total Records : " + ds.Tables[0].Rows.Count;

                        ArrayList paramList = new ArrayList();
                        // The company name is always the first report parameter, for either
                        // report.
                        paramList.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));

                        if (drpReportType.SelectedValue == "1")
                        {
                            // The totals come from the first row of the second table, formatted to
                            // two decimals, so 7.5 becomes "7.50". The captions and the "1"/"0"
                            // checkbox flags are added only when that row exists; otherwise only
                            // the company name is passed.
                            if (ds.Tables[1] != null)
                            {
                                if (ds.Tables[1].Rows.Count > 0)
                                {
                                    paramList.Add(string.Format("{0:0.00}", ds.Tables[1].Rows[0]["OtHrsByHOD"]));
                                    paramList.Add(string.Format("{0:0.00}", ds.Tables[1].Rows[0]["aprOtHrs"]));
                                    paramList.Add(hdnNomenclatureOT.Value + " Request List Report");
                                    paramList.Add(hdnNomenclatureOT.Value + " Date");
                                    paramList.Add(hdnNomenclatureOT.Value + " Hours Applied by HOD");
                                    paramList.Add(hdnNomenclatureOT.Value + " Hours Approved by HR");
                                    paramList.Add(hdnNomenclatureOT.Value + " Category");
                                    paramList.Add(Convert.ToString(chkGrade.Checked ? "1" : "0"));
                                    paramList.Add(Convert.ToString(chkBranch.Checked ? "1" : "0"));
                                    paramList.Add(Convert.ToString(chkDept.Checked ? "1" : "0"));
                                    paramList.Add(Convert.ToString(chkDivision.Checked ? "1" : "0"));
                                    paramList.Add(Convert.ToString(chkUnit.Checked ? "1" : "0"));
                                    paramList.Add(Convert.ToString(chkCategory.Checked ? "1" : "0"));
                                    paramList.Add(Convert.ToString(chkGroup.Checked ? "1" : "0"));
                                    paramList.Add(Convert.ToString(chkDesig.Checked ? "1" : "0"));
                                    paramList.Add(hdnNomenclatureOT.Value);
                                }
                            }

                            General.ShowReport(ref ReportViewer1, MapPath("~/Reports/OTReport.rdlc"), "OTReport_OTRpt", ds.Tables[0], "OTRequestRpt", paramList);
                        }
                        else
                        {
                            // The pending list takes the company name plus two captions built from
                            // the display name.
                            paramList.Add(hdnNomenclatureOT.Value + " Pending Request List Report");
                            paramList.Add(hdnNomenclatureOT.Value + " Hrs");
                            General.ShowReport(ref ReportViewer1, MapPath("~/Reports/OTPendingListRpt.rdlc"), "OTPendingRpt", ds.Tables[0], "OTPenLstRpt", paramList);
                        }
                    }
                    else
                    {
                        // With no rows, the page returns to the filter form and shows an info
                        // message instead of an empty report.
                        ReportViewer1.Visible = false;
                        vwReportForm.Visible = true;
                        vwReportViewer.Visible = false;
                        Message.ShowInfo_UP(this,"No details available","Info");
                        return;
                    }
                }
                else
                {
                    Message.ShowError_UP(this,"* Cannot load report.","Error");
                    return;
                }
            }
        }
        catch (Exception ex)
        { SpineCommon.GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false); }
    }
    
    /// <summary>
    /// Only toggles the views; the filter inputs keep the values they had when the report was run.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        vwReportForm.Visible = true;
        vwReportViewer.Visible = false;
    }
    
    #region Other Functions
    
    /// <summary>
    /// Binds the categories with Remark as the text and ReasonId as the value, then inserts a blank
    /// item with value "0" at the top. btnOk_Click sends that "0" when nothing is picked. The list
    /// stays empty when the call returns null or no rows.
    /// </summary>
    private void FillOTCategoryList()
    {
        try
        {
            objOT = new OT(Convert.ToString(Session["Provider"]));
            DataTable oDataTable = objOT.GetOTCategoryListForReport();

            if (oDataTable != null)
            {
                if (oDataTable.Rows.Count > 0)
                {
                    drpOTCategory.DataSource = oDataTable;
                    drpOTCategory.DataTextField = "Remark";
                    drpOTCategory.DataValueField = "ReasonId";
                    drpOTCategory.DataBind();
                    drpOTCategory.Items.Insert(0, new ListItem("", "0"));
                }
            }
        }
        catch (Exception ex)
        {
            // Redirect is called with false, so the response is not ended there, and the method
            // returns normally.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion
    
    protected void drpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Re-applies visibility each time the report type changes, because controls hidden by
        // DisplayControls stay hidden until it runs again.
        DisplayControls();
    }
    
    private void DisplayControls()
    {
        // The category, status, print-details and date rows are shown only for the request list;
        // the pending list reads just the from and to dates and the filter.
        if (drpReportType.SelectedValue == "1")
        {
            Label2.Visible = true;
            drpOTCategory.Visible = true;
            Label3.Visible = true;
            drpStatus.Visible = true;
            trPrintMasterDetails.Visible = true;
            trApproveDate.Visible = true;
            trApplicationDate.Visible = true;
        }
        else
        {
            Label2.Visible = false;
            drpOTCategory.Visible = false;
            Label3.Visible = false;
            drpStatus.Visible = false;
            trPrintMasterDetails.Visible = false;
            trApproveDate.Visible = false;
            trApplicationDate.Visible = false;
        }
    }

    /// <summary>
    /// Stores the chosen status, passes the employee hidden field and label to ResetEmpFilter, then
    /// rebuilds the filter from the labels as they now stand.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);

        hdnFilterCond.Value = GetFilterCondition();
    }
       
    /// <summary>
    /// Copies the company text; a non-empty value clears the employee label. The filter is rebuilt
    /// either way, so clearing the company also drops its clause.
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
}
