/*
 * Builds one employee's monthly payslip as HTML for an ASP.NET Web Forms page, or passes the
 * request to a report viewer, depending on a web setting. On the first GET the period drop-down is
 * filled with the months that have pay data. The employee is the signed-in one, or the one decoded
 * from a MgrDesk query value when that value is present. When the refresh button is clicked and
 * the web format is "0", the chosen "Month , Year" text drives loading of setup switches, employee
 * and company details, and the earnings and deductions data sets. These are then padded, totalled
 * and written as HTML into two Literal controls. Setup values arrive as strings such as "1" or
 * "0", and several are copied into hidden fields that later steps read back, so the order in which
 * they are set matters. Failures are recorded in GlobalFunctions.gException and the user is
 * redirected to ErrorPage.aspx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Text;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineCommonLib;
using BridaFen;
using HRUserSetup;
using SpineEssData;
using SpineAttendance;
/// <summary>
/// Web Forms page whose instance fields hold the state the rendering methods share during one
/// request. obj carries employee, company and pay data, objsetup carries the display switches, sb
/// accumulates HTML, and the four DataSets hold current and cumulative earnings and deductions.
/// ASP.NET creates a new page instance per request, so none of these fields survive a postback.
/// Each rendering method therefore rebuilds what it needs before using it.
/// </summary>
public class PrintPayslip : System.Web.UI.Page
{
    #region Page Members

    /// <summary>
    /// lblCaption shows the menu title. Label1, drpPeriod and btnRefresh form the period selector
    /// that is hidden once an inline payslip is rendered.
    /// </summary>
    protected Label lblCaption;
    protected Label Label1;
    protected DropDownList drpPeriod;
    protected Button btnRefresh;
    /// <summary>
    /// Literal1 receives the header block plus the earnings and deductions table. Literal2 receives
    /// the footer with amount in words, bank details and standard notes.
    /// </summary>
    protected Literal Literal1;
    protected Literal Literal2;
    /// <summary>
    /// hdnISMultiLang holds "1" or "0" and hdnLangId holds the language id as text. Later checks in
    /// the same request compare these strings rather than the original flag, so they must be set
    /// before any code that reads them.
    /// </summary>
    protected HiddenField hdnISMultiLang;
    protected HiddenField hdnLangId;
    /// <summary>
    /// hdnCumulativeAmt and hdnDedCumulativeAmt hold "1" when the earnings or the deductions table
    /// gets an extra cumulative column. hdnCumulativeYear holds the setup code that picks the first
    /// month of the cumulative range. PayslipPrint writes these and reads them back within the same
    /// request, and it may overwrite the setup values with "1".
    /// </summary>
    protected HiddenField hdnCumulativeAmt;
    protected HiddenField hdnCumulativeYear;
    protected HiddenField hdnDedCumulativeAmt;
    /// <summary>
    /// Read by btnRefresh_Click when the page runs under the manager desk. The query text from
    /// "MgrDesk" onward is cut out of this value and appended to the report viewer URL, so it must
    /// contain that word in that case.
    /// </summary>
    protected HiddenField hdnBackPage;
    /// <summary>
    /// Holds "Y" when leave labels should come from user-defined attendance names.
    /// GetUserDefinedLvTypes reads this field, so it has to be filled before that method runs.
    /// </summary>
    protected HiddenField hdnShowUserLeaveType;
    /// <summary>
    /// Round-off mode as numeric text. PayslipPrint parses it with Conversion.Val and casts it to
    /// the RndOffNetSalary enum before rounding the net pay.
    /// </summary>
    protected HiddenField hdnRoundOffSal;

    /// <summary>
    /// Payslip data object. FillCombo and PayslipPrint each create a new one from the session
    /// provider. FillPayslipNew takes its own parameter of the same name, which hides this field
    /// inside that method.
    /// </summary>
    Payslip obj = null;
    private PayslipUserSetUp objsetup = null;
    /// <summary>
    /// Shared HTML buffer. PayslipPrint fills it with the header and table for Literal1, clears it
    /// with Remove, then reuses it for the footer in Literal2.
    /// </summary>
    StringBuilder sb = null;
    SpineEssData.SpineEssData objData = null;
    LangInfo objLangInfo = null;
    /// <summary>
    /// In each set, Tables[0] column 0 is the caption and column 1 the amount. A third column named
    /// "Cumulative" is added only when the matching cumulative flag is "1", and AddRow writes to it
    /// only in that case.
    /// </summary>
    DataSet dsDed = null;
    DataSet dsAllow = null;
    /// <summary>
    /// Cumulative or gross figures, looked up by col_name while the table is printed. They stay
    /// empty DataSets when no cumulative or gross mode is chosen, which GetTotal turns into 0.
    /// </summary>
    DataSet dsDedCumulative = null;
    DataSet dsAllowCumulative = null;

    /// <summary>
    /// Maps leave type codes such as "SL", "CL", "PL", "CO+", "CO-" and "OL" to the labels printed
    /// on the payslip. It is built by GetUserDefinedLvTypes.
    /// </summary>
    Dictionary<string, string> dictLeaveType = null;
    SpineAttendance.DailyAttendance objDailyAtten = null;

    /// <summary>
    /// Field used as the row index in the earnings and deductions loops. It keeps the last index
    /// after a loop ends.
    /// </summary>
    int i = 0;
    int j = 0;

    #endregion

    #region Page Event
    /// <summary>
    /// Runs on every request. Only the first GET checks page access, handles the redirect and fills
    /// the period list. Postbacks rely on the drop-down's view state and go straight to the button
    /// handler.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The client script disables the button on click to block repeated submits. A disabled
        // button is not posted with the form, so the script then calls the postback reference
        // itself so that btnRefresh_Click still fires.
        btnRefresh.Attributes.Add("onclick", "this.disabled=true;" + ClientScript.GetPostBackEventReference(btnRefresh, ""));
        if (!IsPostBack)
        {
            // The access check is given the app-relative path together with the query string. A
            // result of 0 leaves the page unrendered, with the drop-down empty and no caption.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            else
            {
                // When the session marks the web payroll database, the request is redirected to
                // PrintPayslipNX.aspx with the same mnusr value. Passing false keeps the response
                // from being ended at this point. Nothing else runs here because the rest of the
                // setup is in the else branch.
                if (Convert.ToBoolean(Session["IsWebPayrollDB"]))
                {
                    Response.Redirect("PrintPayslipNX.aspx?mnusr=" + Convert.ToString(Request.QueryString["mnusr"] ?? ""), false);
                }
                else
                {
                    // The caption is looked up from the mnusr menu id, and a missing value becomes
                    // an empty string before the call.
                    this.lblCaption.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                    General.GetCurrentEmp();
                    // Fills drpPeriod. On failure it redirects to the error page.
                    FillCombo();
                }
            }
        }
    }

    #endregion

    #region Private Function

    /// <summary>
    /// Builds the inline payslip for the period selected in drpPeriod. It loads setup and employee
    /// data, fetches current and cumulative earnings and deductions, aligns and pads the two tables
    /// to equal length, and appends total, net-pay and blank rows. It then renders the header block
    /// and the two-sided table into Literal1 and the footer into Literal2. It reads and writes the
    /// hidden fields in a fixed order, and any exception is stored in gException before redirecting
    /// to the error page.
    /// </summary>
    private void PayslipPrint()
    {
        try
        {
            // Cleared first so that the gException checks in this method react only to errors
            // recorded during this run, not to one left over from an earlier call.
            GlobalFunctions.gException = null;
            dsDed = new DataSet();
            dsAllow = new DataSet();
            dsAllowCumulative = new DataSet();
            dsDedCumulative = new DataSet();

            // The language id is fixed at 1 here. It is copied into obj.LangId and hdnLangId and
            // used for every translated label.
            int LangId = 1;
            String strTel = "";
            String strpfno = "";

            obj = new Payslip(Convert.ToString(Session["Provider"]));
            objData = new SpineEssData.SpineEssData();
            // MultiLang is read only after ValidateEssKey has been called with the session module
            // key.
            objData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            obj.IsMultiLang = objData.MultiLang;
            obj.LangId = LangId;
            // The hidden field mirrors obj.IsMultiLang, so checks on either one give the same
            // result for the rest of the request.
            if (obj.IsMultiLang)
            {
                hdnISMultiLang.Value = "1";
            }
            else
            {
                hdnISMultiLang.Value = "0";
            }
            hdnLangId.Value = LangId.ToString();

            DataRow dr;
            double TotValue = 0;
            double TotDedValue = 0;
            double TotCumuValue = 0;
            double TotCumuDedValue = 0;
            string FromYear;
            string[] SplitPeriod;
            // The drop-down text is in the form FillCombo builds, such as "March , 2024".
            // Splitting on " , " gives ["March", "2024"]; index 0 is the month name and index 1
            // the year. Text without the separator leaves a single element, and index 1 then
            // throws into the outer catch.
            SplitPeriod = drpPeriod.Text.Split(new string[] { " , " }, StringSplitOptions.RemoveEmptyEntries);

            // Concatenates the year and the month id returned by General.ReturnMonthID. With
            // "2024" and a month id of "03" this gives "202403", which is converted to int as
            // MnthYear and is also the upper bound of the cumulative range.
            FromYear = SplitPeriod[1] + General.ReturnMonthID(SplitPeriod[0]);
            // An empty decoded MgrDesk value means the payslip is for the current user. Otherwise
            // the decoded text is parsed as the employee code, and non-numeric text makes
            // Convert.ToInt32 throw into the catch.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                obj.EmpCode = General.GetCurrentEmp();
            }
            else
            {
                obj.EmpCode = Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")));
            }
            obj.MnthYear = Convert.ToInt32(FromYear);

            // Three setup loads on the same object, called before any of its settings are read.
            // ShowUserLeaveTypeInRegister is read right after them.
            objsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objsetup.ReturnPayslipSetup();
            objsetup.WebUserSetup();

            // Must be set before GetUserDefinedLvTypes, which chooses between user-defined and
            // code labels by reading this hidden field. A null setting becomes an empty string,
            // which selects the code labels.
            hdnShowUserLeaveType.Value = Convert.ToString(objsetup.ShowUserLeaveTypeInRegister ?? "");
            dictLeaveType = GetUserDefinedLvTypes();

            // Called before RoundNetSalary and the cumulative settings are copied into the hidden
            // fields.
            objsetup.GetOtherSett();
            hdnRoundOffSal.Value = Convert.ToString(objsetup.RoundNetSalary);
            hdnCumulativeAmt.Value = objsetup.CumulativeAmtPrint;
            hdnCumulativeYear.Value = objsetup.CumulativeYear;
            hdnDedCumulativeAmt.Value = objsetup.DedCumulativeAmt;

            // Picks the first period of the cumulative range as yyyymm text. With code "F",
            // February 2024 gives "202304" (the previous year's April) and July 2024 gives
            // "202404". With any other code the range starts in January, so July 2024 gives
            // "202401". strTel is reused later for the ESIC number once this value has been used.
            if (hdnCumulativeYear.Value == "F")
            {
                if (Convert.ToInt32(General.ReturnMonthID(SplitPeriod[0])) < 4)
                {
                    strTel = Convert.ToString(Convert.ToInt32(SplitPeriod[1]) - 1) + "04";
                }
                else
                {
                    strTel = SplitPeriod[1] + "04";
                }
            }
            else
            {
                strTel = SplitPeriod[1] + "01";
            }

            sb = new StringBuilder();

            // TopBasic is assigned before the employee details are filled.
            obj.TopBasic = objsetup.TopBasicValPrint;
            obj.CallFill_EmpInfo(obj.EmpCode);

            // In multi-language mode the employee details are filled again with the language id,
            // and objLangInfo is created. objLangInfo exists only in this mode. Every ReturnLang
            // call is guarded by IsMultiLang or hdnISMultiLang, which hold the same value, so it
            // is never used while null.
            if (hdnISMultiLang.Value == "1")
            {
                obj.CallFill_EmpInfo(obj.EmpCode, Convert.ToInt32(hdnLangId.Value));
                objLangInfo = new LangInfo();
            }
            obj.LeaveBalanceDetails();

            // An address type of exactly "Company" passes false to GetCompanyInfo; any other value
            // passes true.
            if (objsetup.AaddressType == "Company")
            {
                obj.GetCompanyInfo(false);
            }
            else
            {
                obj.GetCompanyInfo(true);
            }
            // Stops before any data is fetched if one of the loads recorded an error in
            // gException.
            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("ErrorPage.aspx");
                return;
            }

            // Current-month earnings and deductions for the employee and MnthYear. Both tables are
            // printed side by side, so their row counts are made equal further on.
            dsAllow = obj.PayslipAllow(obj.EmpCode, obj.MnthYear);
            dsDed = obj.PayslipDed(obj.EmpCode, obj.MnthYear);
            // If either cumulative flag is "1", both cumulative sets are fetched for the range
            // from strTel to FromYear, for example 202304 to 202402.
            if (hdnCumulativeAmt.Value == "1" || hdnDedCumulativeAmt.Value == "1")
            {
                dsAllowCumulative = (obj.PayslipAllow(obj.EmpCode, Convert.ToInt32(strTel), Convert.ToInt32(FromYear)));
                dsDedCumulative = (obj.PayslipDed(obj.EmpCode, Convert.ToInt32(strTel), Convert.ToInt32(FromYear)));
            }
            else if (objsetup.GrossAmtDisp == "1")
            {
                hdnCumulativeAmt.Value = "1";
                hdnDedCumulativeAmt.Value = "1";
                dsAllowCumulative = (obj.PayslipAllow_DedGross(obj.EmpCode, obj.MnthYear, objsetup.GrossBase == "L" ? "emppay" : "EmpPayHis", obj.PayslipAllowColumnCodes));
                dsDedCumulative = (obj.PayslipAllow_DedGross(obj.EmpCode, obj.MnthYear, objsetup.GrossBase == "L" ? "emppay" : "EmpPayHis", obj.PayslipDedColumnCodes));
            }

            // The extra column has to exist before AddRow writes into column index 2. AddRow
            // receives the same flag, so the two stay in step.
            if (hdnCumulativeAmt.Value == "1")
            {
                dsAllow.Tables[0].Columns.Add(new DataColumn("Cumulative"));
            }
            if (hdnDedCumulativeAmt.Value == "1")
            {
                dsDed.Tables[0].Columns.Add(new DataColumn("Cumulative"));
            }

            // When the current and cumulative deduction lists differ in length, this block inserts
            // zero-amount rows for heads that have a positive cumulative value but no current row.
            // The cumulative amount can then still be shown against the head's name in the table.
            if (dsDedCumulative != null && dsDed != null)
            {
                if (dsDedCumulative.Tables.Count > 0 && dsDed.Tables.Count > 0)
                {
                    // Runs only when the counts differ. Equal counts are taken as already aligned.
                    if (dsDed.Tables[0].Rows.Count != dsDedCumulative.Tables[0].Rows.Count)
                    {
                        for (int ichk = 0; ichk < dsDedCumulative.Tables[0].Rows.Count; ichk++)
                        {
                            // Narrows the view to deductions with the same col_name. Single quotes
                            // are doubled to stay valid in the filter expression, so a head named
                            // Prof'l Tax becomes 'Prof''l Tax'.
                            dsDed.Tables[0].DefaultView.RowFilter = "col_name = '" + Convert.ToString(dsDedCumulative.Tables[0].Rows[ichk]["col_name"]).Replace("'", "''") + "'";
                            // Adds a row only when the head is missing from the current month and
                            // its cumulative value, parsed with Conversion.Val, is above zero.
                            // Heads with a zero or negative cumulative value are not added.
                            if (dsDed.Tables[0].DefaultView.Count == 0 && Conversion.Val(Convert.ToString(dsDedCumulative.Tables[0].Rows[ichk]["AllowVal"])) > 0)
                            {
                                // The filter is cleared before the insert so the new row is not
                                // added through a filtered view. Later code reads Rows directly,
                                // which the view filter does not affect.
                                dsDed.Tables[0].DefaultView.RowFilter = "";
                                DataRow dr1 = dsDed.Tables[0].NewRow();
                                dr1["col_name"] = Convert.ToString(dsDedCumulative.Tables[0].Rows[ichk]["col_name"]);
                                dr1["AllowVal"] = 0;
                                try
                                {
                                    // Inserts at the cumulative row's position so the order
                                    // roughly follows the cumulative list. An index past the end
                                    // appends the row. Any exception from the insert is swallowed
                                    // and the row is skipped.
                                    dsDed.Tables[0].Rows.InsertAt(dr1, ichk);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }

            // Pads the shorter table with blank rows until both have the same count, because the
            // printing loop reads deduction row i for every earnings row i. For example, 6
            // earnings and 4 deductions get 2 blank deduction rows. The blank " " amounts count as
            // 0 in GetTotal and print as empty cells.
            while (dsAllow.Tables[0].Rows.Count != dsDed.Tables[0].Rows.Count)
            {
                try
                {
                    if (dsDed.Tables[0].Rows.Count < dsAllow.Tables[0].Rows.Count)
                    {
                        dr = dsDed.Tables[0].NewRow();
                        dr[0] = " ";
                        dr[1] = " ";
                        dsDed.Tables[0].Rows.Add(dr);
                    }
                    else
                    {
                        dr = dsAllow.Tables[0].NewRow();
                        dr[0] = " ";
                        dr[1] = " ";
                        dsAllow.Tables[0].Rows.Add(dr);
                    }
                }
                catch (NullReferenceException) { }
            }

            // Totals are taken before the summary rows are appended, so the totals never include
            // themselves or the net payment. A null or table-less cumulative set gives 0.
            TotValue = GetTotal(dsAllow);
            TotDedValue = GetTotal(dsDed);
            TotCumuValue = GetTotal(dsAllowCumulative);
            TotCumuDedValue = GetTotal(dsDedCumulative);

            // The summary rows are appended in matched pairs to keep the invariant that both
            // tables have the same row count. Earnings get a blank, the total and another blank;
            // deductions get a blank, the total and the net payment, three rows each.
            AddRow(dsAllow, "", null, null, hdnCumulativeAmt.Value);
            AddRow(dsDed, "", null, null, hdnDedCumulativeAmt.Value);

            // The caption begins with "Total Earnings" in both modes, and in multi-language mode
            // the translation is appended after " - ". The cumulative column later finds this row
            // with Contains rather than equality for that reason.
            strpfno = "Total Earnings";
            if (obj.IsMultiLang)
            {
                strpfno = strpfno + " - " + objLangInfo.ReturnLang("Total Earnings", obj.LangId);
            }
            AddRow(dsAllow, strpfno, TotValue, TotCumuValue, hdnCumulativeAmt.Value);

            strpfno = "Total Deductions";
            if (obj.IsMultiLang)
            {
                strpfno = strpfno + " - " + objLangInfo.ReturnLang("Total Deductions", obj.LangId);
            }
            AddRow(dsDed, strpfno, TotDedValue, TotCumuDedValue, hdnDedCumulativeAmt.Value);

            AddRow(dsAllow, "", null, null, hdnCumulativeAmt.Value);

            strpfno = "Net Payment";
            if (obj.IsMultiLang)
            {
                strpfno = strpfno + " - " + objLangInfo.ReturnLang("Net Payment", obj.LangId);
            }
            // The hidden round-off text is parsed with Conversion.Val, so non-numeric text gives
            // 0, and the number is cast to the RndOffNetSalary enum.
            SpineStdFunctions.RndOffNetSalary enRndOff = (SpineStdFunctions.RndOffNetSalary)Convert.ToInt32(Conversion.Val(hdnRoundOffSal.Value));
            // Net pay is earnings minus deductions, rounded by the chosen mode. For example, 25000
            // minus 3250.50 gives 21749.50 before rounding. The rounded value is the one printed
            // in the Net Payment row.
            double dNetPay = SpineStdFunctions.RoundOffNetSalary(TotValue - TotDedValue, enRndOff);
            AddRow(dsDed, strpfno, dNetPay, null, hdnDedCumulativeAmt.Value);

            string strPfDisplay = "";

            #region pdf and print

            // The header is a 10-column grid. Nearly every row below pairs a 1-column label with a
            // 2- or 3-column value three times. Whenever a field is switched off, an empty cell
            // with the same total colspan takes its place.
            sb.Append("<table style='width:100%' cellspacing='0' cellpadding='0'>");
            sb.Append("<tr style='height: 18px'>");
            // Removes the path from the absolute URI and keeps the text before the '?', then
            // appends the application path and a slash. Remove is given the index of '?', so this
            // expects the request URL to carry a query string.
            string virtImgUrl = Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").Remove(Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").IndexOf("?")) + Request.ApplicationPath+ "/";
            if (objsetup.CompanyLogoPrint == "1")
            {
                // The logo cell spans 2 columns and 3 rows, covering the name row and the two rows
                // that follow. Every branch below therefore emits exactly two rows before the
                // spacer row.
                sb.Append("<td colspan='2' rowspan='3' align='left' style='width:30%;border-top: 1px solid;'>");
                // GetImagePart returns an empty string when no logo path is stored. In that case
                // the default logo.jpg from the CompanyLogo folder is used.
                string CompanyLogoPath = GetImagePart(Convert.ToString(obj.CompanyLogo1 ?? ""));
                if (CompanyLogoPath == "")
                {
                    CompanyLogoPath =General.GetImagePath("CompanyLogo", "logo.jpg","");
                }
                sb.Append(" <img border='0' heigh='50px' width='160px' src='" + CompanyLogoPath + "'>");
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan='2' rowspan='3' align='left' style='width:30%'>&nbsp;</td>");
            }
            if (objsetup.CompanyNamePrint == "1")
            {
                // The company name takes the remaining 8 columns. In multi-language mode the
                // translated name is placed on a second line inside the same bold cell.
                sb.Append("<td colspan='8' style='width:70%;height: 20px; border-top: 1px solid; padding-left:110px;'><b>" + obj.CompanyName);
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang(obj.CompanyName, obj.LangId));
                }
                sb.Append("</b></td>");
            }
            else
            {
                sb.Append("<td colspan='8' style='width:70%;height: 20px; border-top: 1px solid;'>&nbsp;</td>");
            }
            sb.Append("</tr>");

            if (objsetup.AddressPrint == "1")
            {
                // If all three address lines are empty, two blank rows are written instead. This
                // keeps the row count under the logo's rowspan the same.
                if (obj.CompanyAdd1 + obj.CompanyAdd2 + obj.CompanyAdd3 == "")
                {
                    sb.Append("<tr style='height: 18px'>");
                    sb.Append("<td colspan='8'>&nbsp;</td>");
                    sb.Append("</tr>");

                    sb.Append("<tr style='height: 18px'>");
                    sb.Append("<td colspan='8'>&nbsp;</td>");
                    sb.Append("</tr>");
                }
                else
                {
                    // The three address lines share one cell separated by <br/>, which counts as
                    // one row. A blank second row follows so that two rows still sit beside the
                    // logo.
                    sb.Append("<tr style='height: 18px'>");
                    sb.Append("<td colspan='8' style='width:100%;padding-left:110px;'>");
                    sb.Append(obj.CompanyAdd1);
                    sb.Append("<br/>");
                    sb.Append(obj.CompanyAdd2);
                    sb.Append("<br/>");
                    sb.Append(obj.CompanyAdd3);
                    sb.Append("</td>");
                    sb.Append("</tr>");

                    sb.Append("<tr style='height: 18px'>");
                    sb.Append("<td colspan='8'>&nbsp;</td>");
                    sb.Append("</tr>");
                }
            }
            else
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan='8'>&nbsp;</td>");
                sb.Append("</tr>");
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan='8'>&nbsp;</td>");
                sb.Append("</tr>");
            }
            // Spacer row across all 10 columns. It ends the logo's rowspan area.
            sb.Append("<tr style='height: 10px'>");
            sb.Append("<td colspan='10'>&nbsp;</td>");
            sb.Append("</tr>");

            // Optional employee block: name, four lines of local address, phone and mobile. Each
            // row uses a 2-column label and an 8-column value, or 2+3+2+3 for the phone row.
            if (objsetup.EmpAddressPrint == "1")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan='2' align='Left' style='width:20%' ><b>Name :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("Name", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan='8' align='Left' style='width:80%' >");
                sb.Append(obj.NameTitle);
                sb.Append(" ");
                sb.Append(obj.EmpName);
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + obj.LName);
                }
                sb.Append("</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan='2' align='left' style='width:20%' ><b>Address :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("Address", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan='8' align='left' style='width:80%' >" + obj.LocAdd1 + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan='2' align='left' style='width:20%' >&nbsp;</td>");
                sb.Append("<td colspan='8' align='left' style='width:80%' >" + obj.LocAdd2 + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan='2' align='left' style='width:20%' >&nbsp;</td>");
                sb.Append("<td colspan='8' align='left' style='width:80%' >" + obj.LocAdd3 + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan='2' align='left' style='width:20%' >&nbsp;</td>");
                sb.Append("<td colspan='8' align='left' style='width:80%' >" + obj.LocAdd4 + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan='2' align='left' style='width:20%' ><b>Phone :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("Phone", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan='3' align='left' style='width:30%' >" + obj.TelNo + "</td>");
                sb.Append("<td colspan='2' align='left' style='width:20%' ><b>Mobile :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("Mobile", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan='3' align='left' style='width:30%' >" + obj.Mobile + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan='2' align='left' style='width:20%' >&nbsp;</td>");
                sb.Append("<td colspan='8' align='left' style='width:80%' >&nbsp;</td>");
                sb.Append("</tr>");

            }
            // Separator row styled only by the pdf_border CSS class, followed by a row whose top
            // border draws a rule across the page.
            sb.Append("<tr class='pdf_border'><td colspan='10'></td></tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td colspan='10' align='left' style='width:100%;height: 20px; border-top: 1px solid;'>&nbsp;</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 18px'>");

            // A SkipPayslipNo of "0" shows the PaySlip label with the fixed value 1; any other
            // value leaves the two cells blank.
            if (objsetup.SkipPayslipNo == "0")
            {
                sb.Append("<td align='left' style='width:10%' ><b>PaySlip :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("PaySlip", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='left' style='width:20%' >1</td>");
            }
            else
            {
                sb.Append("<td>&nbsp;</td>");
                sb.Append("<td colspan=2 align='left' style='width:20%'>&nbsp;</td>");
            }

            sb.Append("<td align='left' style='width:10%' ><b>Month :");
            if (obj.IsMultiLang)
            {
                sb.Append("<br/>" + objLangInfo.ReturnLang("Month", obj.LangId));
            }
            sb.Append("</b></td>");
            // Month shows the drop-down text as selected, for example "March , 2024". The
            // translated form of that whole text is appended in multi-language mode.
            sb.Append("<td colspan=3 align='left' style='width:30%' >" + drpPeriod.Text);
            if (obj.IsMultiLang)
            {
                sb.Append("<br/>" + objLangInfo.ReturnLang(drpPeriod.Text, obj.LangId));
            }
            sb.Append("</td>");

            // A null SkipBranch is converted to an empty string, which is not "0", so the branch
            // is hidden. The hidden case uses a single cell of colspan 3 to keep the row at 10
            // columns.
            if (Convert.ToString(objsetup.SkipBranch ?? "") == "0")
            {
                sb.Append("<td align='left' style='width:10%' ><b>");
                sb.Append(objsetup.BranchLabel);
                sb.Append(":");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang(objsetup.BranchLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='left' style='width:20%' >");
                sb.Append(obj.Branch);
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + obj.LBranch);
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan='3'>&nbsp;</td>");
            }

            sb.Append("</tr>");

            sb.Append("<tr style='height: 18px'>");
            sb.Append("<td align='left' style='width:10%' ><b>Code :");
            if (obj.IsMultiLang)
            {
                sb.Append("<br/>" + objLangInfo.ReturnLang("Code", obj.LangId));
            }
            sb.Append("</b></td>");
            sb.Append("<td colspan=2 align='left' style='width:20%' >" + obj.EmpTCode + "</td>");
            sb.Append("<td align='left' style='width:10%' ><b>Name :");
            if (obj.IsMultiLang)
            {
                sb.Append("<br/>" + objLangInfo.ReturnLang("Name", obj.LangId));
            }
            sb.Append("</b></td>");
            sb.Append("<td colspan=3 align='left' style='width:30%' >");
            sb.Append(obj.NameTitle);
            sb.Append(" ");
            sb.Append(obj.EmpName);
            if (obj.IsMultiLang)
            {
                sb.Append("<br/>" + obj.LName);
            }
            sb.Append("</td>");

            // Same null handling as the branch flag. The label text comes from TopBasicPrint, and
            // the basic amount is printed with two decimals, for example 15000 as 15000.00.
            if (Convert.ToString(objsetup.SkipBasic ?? "") == "0")
            {
                sb.Append("<td align='left' style='width:10%' ><b>");
                sb.Append(objsetup.TopBasicPrint);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang(objsetup.TopBasicPrint, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='left' style='width:20%' >" + string.Format("{0:0.00}", obj.Basic) + "</td>");
            }
            else
            {
                sb.Append("<td colspan='3'>&nbsp;</td>");
            }
            sb.Append("</tr>");

            sb.Append("<tr style='height: 18px'>");
            // Grade, designation and department each fill a label/value pair. The empty fallbacks
            // use the same widths and colspans so the columns stay lined up.
            if (objsetup.GradeDisp == "1")
            {
                sb.Append("<td align='left' style='width:10%' ><b>");
                sb.Append(objsetup.GradeLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang(objsetup.GradeLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='left' style='width:20%' >");
                sb.Append(obj.Grade);
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + obj.LGrade);
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td align='left' style='width:10%' >&nbsp;</td>");
                sb.Append("<td colspan=2 align='left' style='width:20%' >&nbsp;</td>");
            }

            if (objsetup.DesigDisp == "1")
            {
                sb.Append("<td align='left' style='width:10%' ><b>Desig :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("Desig", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=3 align='left' style='width:30%' >");
                sb.Append(obj.DesigName);
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + obj.LDesig);
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td align='left' style='width:10%' >&nbsp;</td>");
                sb.Append("<td colspan=3 align='left' style='width:30%'>&nbsp;</td>");
            }

            if (objsetup.SkipDept == "0")
            {
                sb.Append("<td align='left' style='width:10%' ><b>");
                sb.Append(objsetup.DepartmentLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang(objsetup.DepartmentLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='left' style='width:20%' >");
                sb.Append(obj.Dept);
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + obj.LDept);
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td align='left' style='width:10%' >&nbsp;</td>");
                sb.Append("<td colspan=2 align='left' style='width:20%' >&nbsp;</td>");
            }
            sb.Append("</tr>");

            sb.Append("<tr style='height: 18px'>");
            // strTel is reused here for the ESIC number once the cumulative start no longer needs
            // it. The prefix is added only when the number is non-empty, so an empty number prints
            // as blank.
            if (objsetup.SkipESICNo == "0")
            {
                strTel = obj.EsicNo != "" ? obj.ReturnESICPrefix("") + obj.EsicNo : obj.EsicNo;
                sb.Append("<td align='left' style='width:10%' ><b>ESIC No.:");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("ESIC No.", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='left' style='width:20%' >" + strTel + "</td>");
            }
            else
            {
                sb.Append("<td align='left' style='width:10%' >&nbsp;</td>");
                sb.Append("<td colspan=2 align='left' style='width:20%' >&nbsp;</td>");
            }

            if (objsetup.SkipPFNo == "0")
            {
                // PF number is built only when PfNo is non-empty; otherwise strPfDisplay stays ""
                // and the value cell prints empty.
                if (obj.PfNo != "")
                {
                    strpfno = obj.PfNo;
                    // Left-pads with zeros to seven characters, so "12345" becomes "0012345".
                    // Numbers of seven or more characters are left as they are.
                    if (strpfno.Length < 7)
                    {
                        while (strpfno.Length < 7)
                        {
                            strpfno = "0" + strpfno;
                        }
                    }
                    // With branch-wise PF numbering the branch PF code is used as the prefix;
                    // otherwise the employee's PF prefix is used. Either way an empty prefix
                    // leaves the padded number alone. For example, prefix "ABC" gives
                    // "ABC/0012345".
                    if (Convert.ToString(objsetup.BranchwisePFNo ?? "") == "1")
                    {
                        strPfDisplay = Convert.ToString(obj.BranchPFNo ?? "") != "" ? Convert.ToString(obj.BranchPFNo ?? "") + "/" + strpfno : strpfno;
                    }
                    else
                    {
                        strPfDisplay = obj.PFPrefix != "" ? obj.PFPrefix + "/" + strpfno : strpfno;
                    }

                    // When FPF printing is on and an FPF number exists, it is appended after a
                    // hyphen, for example "ABC/0012345-678".
                    if (objsetup.PrintFPFNo == "1" && obj.FPFno != "")
                    {
                        strPfDisplay = strPfDisplay + "-" + obj.FPFno;
                    }
                }
                sb.Append("<td align='left' style='width:10%' ><b>PF No.:");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("PF No.", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=3 align='left' style='width:30%' >" + strPfDisplay + "</td>");
            }
            else
            {
                sb.Append("<td align='left' style='width:10%' >&nbsp;</td>");
                sb.Append("<td colspan=3 align='left' style='width:30%' >&nbsp;</td>");
            }

            if (objsetup.SkipDivision == "0")
            {
                sb.Append("<td align='left' style='width:10%' ><b>");
                sb.Append(objsetup.DivisionLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang(objsetup.DivisionLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='left' style='width:20%' >");
                sb.Append(obj.DivisionName);
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + obj.LDivision);
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td align='left' style='width:10%' >&nbsp;</td>");
                sb.Append("<td colspan=2 align='left' style='width:20%' >&nbsp;</td>");
            }
            sb.Append("</tr>");

            sb.Append("<tr >");
            // Joining date is printed through GlobalFunctions.FormatDate with format code 6.
            // DoJoin must convert to a date, otherwise Convert.ToDateTime throws into the outer
            // catch.
            if (objsetup.DojPrint == "1" && Convert.ToDateTime(obj.DoJoin).ToShortDateString() != "")
            {
                sb.Append("<td align='left' style='width:10%' ><b>Joining Dt:");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("Joining Dt", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='left' style='width:25%' >" + GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoJoin).ToShortDateString(), 6) + "</td>");
            }
            else
            {
                sb.Append("<td align='left' style='width:10%' >&nbsp;</td>");
                sb.Append("<td colspan=2 align='left' style='width:25%' >&nbsp;</td>");
            }
            // PAN, unit, category, group and UAN each need both their display switch and a
            // non-empty value. Otherwise their cells are written empty.
            if (objsetup.PANNoDisp == "1" && obj.PanNo != "")
            {
                sb.Append("<td align='left' style='width:10%' ><b>PAN No.:");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("PAN No.", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=3 align='left' style='width:20%' >" + obj.PanNo + "</td>");
            }
            else
            {
                sb.Append("<td align='left' style='width:10%' >&nbsp;</td>");
                sb.Append("<td colspan=3 align='left' style='width:20%' >&nbsp;</td>");
            }

            if (objsetup.UnitNameDisp == "1" && obj.UnitName != "")
            {
                sb.Append("<td align='left' style='width:10%' ><b>");
                sb.Append(objsetup.UnitNameLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang(objsetup.UnitNameLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='left' style='width:20%' >");
                sb.Append(obj.UnitName);
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + obj.LUnit);
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td align='left' style='width:10%' >&nbsp;</td>");
                sb.Append("<td colspan=2 align='left' style='width:25%' >&nbsp;</td>");
            }
            sb.Append("</tr>");

            sb.Append("<tr style='height: 18px'>");
            if (objsetup.CategoryDisp == "1" && obj.CategoryName != "")
            {
                sb.Append("<td align='left' style='width:10%' ><b>");
                sb.Append(objsetup.CategoryLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang(objsetup.CategoryLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='left' style='width:20%' >");
                sb.Append(obj.CategoryName);
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + obj.LCategory);
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td align='left' style='width:10%' >&nbsp;</td>");
                sb.Append("<td colspan='2' align='left' style='width:20%' >&nbsp;</td>");
            }

            if (objsetup.GroupDisp == "1" && obj.GroupName != "")
            {
                sb.Append("<td align='left' style='width:10%' ><b>");
                sb.Append(objsetup.GroupLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang(objsetup.GroupLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan='3' align='left' style='width:20%' >");
                sb.Append(obj.GroupName);
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + obj.LGroup);
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td align='left' style='width:10%' >&nbsp;</td>");
                sb.Append("<td colspan='3' align='left' style='width:30%' >&nbsp;</td>");
            }

            if (objsetup.PrintUanNo == "1" && obj.UanNo != "")
            {
                sb.Append("<td align='left' style='width:10%' ><b> UAN No. :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("UAN NO.", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan='2' align='left' style='width:20%'>");
                sb.Append(obj.UanNo);
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td align='left' style='width:10%' >&nbsp;</td>");
                sb.Append("<td colspan='2' align='left' style='width:20%' >&nbsp;</td>");
            }
            sb.Append("</tr>");

            sb.Append("<tr style='height: 18px'>");
            // This row holds only two pairs: company PAN in 3 columns and date of birth in 4.
            if (Convert.ToString(objsetup.PrintCompanyPan ?? "") == "1" && Convert.ToString(obj.CompanyPan ?? "") != "")
            {
                sb.Append("<td align='left' style='width:10%' ><b>");
                sb.Append("Company Pan : ");
                sb.Append("</b></td>");
                sb.Append("<td colspan='2' align='left' style='width:20%'>");
                sb.Append(obj.CompanyPan);
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan='3'>&nbsp;</td>");
            }

            // The birth date is checked as trimmed text before conversion, so an empty value skips
            // Convert.ToDateTime. It is formatted with FormatDate code 133.
            if (Convert.ToString(objsetup.PrintDOB ?? "") == "1" && Convert.ToString(obj.DoBirth).Trim()!= string.Empty )
            {
                sb.Append("<td align='left' style='width:10%' ><b>");
                sb.Append("DOB");
                sb.Append(" :");
                sb.Append("</b></td>");
                sb.Append("<td colspan='3' align='left' style='width:20%' >");
                sb.Append(GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoBirth), 133));
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan='4'>&nbsp;</td>");
            }
            sb.Append("</tr>");

            sb.Append("<tr class='pdf_border'><td colspan='10'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td colspan='10' align='left' style='width:100%;height: 20px; border-top: 1px solid;'>&nbsp;</td>");
            sb.Append("</tr>");

            // A DaysPaidSkipPrint of "0" prints the attendance row. LWP/absent and weekly/paid off
            // are shown as two values with two decimals each, for example "1.00 / 2.50".
            if (objsetup.DaysPaidSkipPrint == "0")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan='2' align='left' style='width:10%' ><b>Days Present:");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("Days Present", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td align='left' style='width:10%' >" + obj.DaysPresent + "</td>");
                sb.Append("<td align='left' style='width:10%' ><b>Days Paid:");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("Days Paid", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td align='left' style='width:10%' >" + obj.DaysPaid + "</td>");
                sb.Append("<td colspan='2' align='left' style='width:10%' ><b>LWP/Absent:");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("LWP/Absent", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", obj.LeaveWoutPay) + " / " + string.Format("{0:0.00}", obj.AbsentDays) + "</td>");
                sb.Append("<td align='left' style='width:10%' ><b>W.Off/Pd.Off:");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("W.Off/Pd.Off", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", obj.WeeklyOff) + " / " + string.Format("{0:0.00}", obj.PaidOff) + "</td>");
                sb.Append("</tr>");
            }

            // Shift row: OT hours, late hours and two shift counts, with labels taken from setup.
            // The second shift label is never translated.
            if (objsetup.ShiftDisp == "1")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan='2' align='left' style='width:10%' ><b>");
                sb.Append(objsetup.OTHoursDisp);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang(objsetup.OTHoursDisp, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", obj.OTHours) + "</td>");
                sb.Append("<td align='left' style='width:10%' ><b>");
                sb.Append(objsetup.LateHoursDisp);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang(objsetup.LateHoursDisp, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", obj.LOTHours) + "</td>");
                sb.Append("<td colspan='2' align='left' style='width:10%' ><b>");
                sb.Append(objsetup.Shift1Disp);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang(objsetup.Shift1Disp, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", obj.Shift1) + "</td>");
                sb.Append("<td align='left' style='width:10%' ><b>" + objsetup.Shift2Disp + " :</b></td>");
                sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", obj.Shift2) + "</td>");
                sb.Append("</tr>");
            }

            // Leave section. The first row shows the leave taken per type, each as the sum of the
            // base value and its matching "ench" value.
            if (objsetup.BalLeavePrint == "1")
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td colspan='10' align='left' style='height: 20px; border-top: 1px solid;'>&nbsp;</td>");
                sb.Append("</tr>");

                sb.Append("<tr class='pdf_border'><td colspan='10'></td></tr>");

                sb.Append("<tr style='height: 18px'>");
                // Labels come from dictLeaveType. A missing key such as "SL" throws
                // KeyNotFoundException, which the outer catch turns into the error page, so the
                // attendance type list must contain every key used here.
                sb.Append("<td align='left' style='width:10%' ><b>" + dictLeaveType["SL"] + ":");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("sl", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", (obj.SL + obj.SLench)) + "</td>");
                sb.Append("<td align='left' style='width:10%' ><b>" + dictLeaveType["CL"] + ":");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("cl", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", (obj.CL + obj.CLench)) + "</td>");
                sb.Append("<td align='left' style='width:10%' ><b>" + dictLeaveType["PL"] + ":");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("pl", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", (obj.PL + obj.PLench)) + "</td>");
                // Compensatory leave shows both labels joined by "/" and prints COa, then COe plus
                // COench. For example, 2, then 1 plus 0.5, prints "2.00 / 1.50".
                sb.Append("<td align='left' style='width:10%' ><b>"+ dictLeaveType["CO+"] + "/" + dictLeaveType["CO-"] + ":");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("CO+/CO-", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td align='left' style='width:10.33%' >" + string.Format("{0:0.00}", obj.COa) + " / " + string.Format("{0:0.00}", obj.COe + obj.COench) + "</td>");
                sb.Append("<td align='left' style='width:10%' ><b>");
                // The other-leave label comes from the dictionary only when user-defined names are
                // on; otherwise the setup's OtherleaveLabel is used. The translated line is always
                // based on OtherleaveLabel.
                if (hdnShowUserLeaveType.Value == "Y")
                {
                    sb.Append(dictLeaveType["OL"]);
                }
                else
                {
                    sb.Append(objsetup.OtherleaveLabel);
                }
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang(objsetup.OtherleaveLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", (obj.OTH + obj.OTHench)) + "</td>");
                sb.Append("</tr>");

                // Balance row, shown only with LeaveEligibilityDisp "1". Each type appears only if
                // its flag is set and its balance, parsed with Conversion.Val, is not zero.
                // Otherwise an empty 2-column cell keeps the grid at 10 columns.
                if (objsetup.LeaveEligibilityDisp == "1")
                {
                    sb.Append("<tr style='height: 18px'>");
                    if (obj.SLFlag && Conversion.Val(Convert.ToString(obj.BalSL)) != 0)
                    {
                        sb.Append("<td align='left' style='width:10%' ><b>Bal " + dictLeaveType["SL"] + ":");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("<br/>" + objLangInfo.ReturnLang("Bal SL", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", obj.BalSL) + "</td>");
                    }
                    else
                    {
                        sb.Append("<td colspan='2'></td>");
                    }
                    if (obj.CLFlag && Conversion.Val(Convert.ToString(obj.BalCL)) != 0)
                    {
                        sb.Append("<td align='left' style='width:10%' ><b>Bal " + dictLeaveType["CL"] + ":");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("<br/>" + objLangInfo.ReturnLang("Bal CL", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", obj.BalCL) + "</td>");
                    }
                    else
                    {
                        sb.Append("<td colspan='2'></td>");
                    }
                    if (obj.PLFlag && Conversion.Val(Convert.ToString(obj.BalPL)) != 0)
                    {
                        sb.Append("<td align='left' style='width:10%' ><b>Bal " + dictLeaveType["PL"] + ":");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("<br/>" + objLangInfo.ReturnLang("Bal PL", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", obj.BalPL) + "</td>");
                    }
                    else
                    {
                        sb.Append("<td colspan='2'></td>");
                    }
                    if (obj.COFlag && Conversion.Val(Convert.ToString(obj.BalCO)) != 0)
                    {
                        // With user-defined names on, the CO balance label uses the "CO+" name;
                        // otherwise it is fixed as "Bal CO".
                        if (hdnShowUserLeaveType.Value == "Y")
                        {
                            sb.Append("<td align='left' style='width:10%' ><b>Bal " + dictLeaveType["CO+"] + ":");
                        }
                        else
                        {
                            sb.Append("<td align='left' style='width:10%' ><b>Bal CO:");
                        }
                        if (obj.IsMultiLang)
                        {
                            sb.Append("<br/>" + objLangInfo.ReturnLang("Bal CO", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", obj.BalCO) + "</td>");
                    }
                    else
                    {
                        sb.Append("<td colspan='2'></td>");
                    }
                    if (obj.OTHFlag && Conversion.Val(Convert.ToString(obj.BalOTH)) != 0)
                    {
                        sb.Append("<td align='left' style='width:10%' ><b>Bal " + (hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["OL"] : "OTH") + ":");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("<br/>" + objLangInfo.ReturnLang("Bal OTH", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td align='left' style='width:10%' >" + string.Format("{0:0.00}", obj.BalOTH) + "</td>");
                    }
                    else
                    {
                        sb.Append("<td colspan='2'></td>");
                    }
                    sb.Append("</tr>");
                }
            }

            sb.Append("<tr style='height: 18px'>");
            sb.Append("<td colspan='10' align='center' style='width:100%' >&nbsp;</td>");
            sb.Append("</tr>");

            sb.Append("</table>");

            // Earnings and deductions table. Each side has a caption column, an optional
            // cumulative or gross column, and an amount column.
            sb.Append("<table cellpadding='0' class='pdf_border' border='1px' cellspacing='0' style='width: 100%'> ");
            sb.Append("<tr bgcolor='#E6E6E6'>");
            sb.Append("<td style='width: 225px; height: 20px; text-align: left'><b>");
            if (hdnISMultiLang.Value == "1")
            {
                sb.Append(objsetup.EarningHeadPrint + " - " + objLangInfo.ReturnLang(objsetup.EarningHeadPrint, Convert.ToInt32(hdnLangId.Value)));
            }
            else
            {
                sb.Append(objsetup.EarningHeadPrint);
            }
            sb.Append("</b></td>");
            // The cumulative header uses GrossAmtName whether the figures are year-to-date
            // cumulative amounts or gross amounts.
            if (hdnCumulativeAmt.Value == "1")
            {
                sb.Append("<td style='width: 100px; height: 20px;'><b>");
                sb.Append(objsetup.GrossAmtName);
                sb.Append("</b></td>");
            }
            sb.Append("<td style='width: 100px; height: 20px;'><b>");
            sb.Append("Amount");
            sb.Append("</b></td>");
            sb.Append("<td style='width: 225px; text-align: left; height: 20px;'><b>");
            if (hdnISMultiLang.Value == "1")
            {
                sb.Append(objsetup.DeductionHeadPrint + " - " + objLangInfo.ReturnLang(objsetup.DeductionHeadPrint, Convert.ToInt32(hdnLangId.Value)));
            }
            else
            {
                sb.Append(objsetup.DeductionHeadPrint);
            }
            sb.Append("</b></td>");
            if (hdnDedCumulativeAmt.Value == "1")
            {
                sb.Append("<td style='width: 100px; height: 20px;'><b>");
                sb.Append(objsetup.GrossAmtName);
                sb.Append("</b></td>");
            }
            sb.Append("<td style='width: 100px; height: 20px;'><b>");
            sb.Append("Amount");
            sb.Append("</b></td>");
            sb.Append("</tr>");

            // Row i of both tables is printed on the same line. This depends on the padding and
            // the paired AddRow calls having made the two row counts equal; otherwise indexing
            // dsDed would throw.
            for (i = 0; i < dsAllow.Tables[0].Rows.Count; i++)
            {
                sb.Append("<tr>");
                sb.Append("<td style='width: 225px; height: 18px; text-align: left'  class='style8'>");
                sb.Append(dsAllow.Tables[0].Rows[i][0]);
                sb.Append("</td>");
                if (hdnCumulativeAmt.Value == "1")
                {
                    sb.Append("<td align='right' style='width: 100px;  height: 18px;'  class='style9'>");
                    // Four nested checks fall back to a single non-breaking space whenever the
                    // cumulative set is missing, empty, or the caption is blank.
                    if (dsAllowCumulative != null)
                    {
                        if (dsAllowCumulative.Tables.Count > 0)
                        {
                            if (dsAllowCumulative.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToString(dsAllow.Tables[0].Rows[i][0]).Trim() != "")
                                {
                                    // Finds the cumulative amount by matching the caption against
                                    // col_name, with quotes doubled. A match with a value of 0
                                    // prints as blank, and no match prints nothing.
                                    dsAllowCumulative.Tables[0].DefaultView.RowFilter = "col_name='" + Convert.ToString(dsAllow.Tables[0].Rows[i][0]).Replace("'", "''") + "'";
                                    if (dsAllowCumulative.Tables[0].DefaultView.Count > 0)
                                    {
                                        if (Conversion.Val(Convert.ToString(dsAllowCumulative.Tables[0].DefaultView[0][1])) != 0)
                                        {
                                            sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dsAllowCumulative.Tables[0].DefaultView[0][1]))));
                                        }
                                        else
                                        {
                                            sb.Append("&nbsp;");
                                        }
                                    }

                                    // Summary rows are absent from the cumulative set, so the
                                    // filter finds nothing for them. The cumulative total computed
                                    // earlier is written instead when the caption contains "Total
                                    // Earnings".
                                    if (Convert.ToString(dsAllow.Tables[0].Rows[i][0]).Contains("Total Earnings"))
                                    {
                                        sb.Append(string.Format("{0:0.00}", TotCumuValue));
                                    }
                                }
                                else
                                {
                                    sb.Append("&nbsp;");
                                }
                            }
                            else
                            {
                                sb.Append("&nbsp;");
                            }
                        }
                        else
                        {
                            sb.Append("&nbsp;");
                        }
                    }
                    else
                    {
                        sb.Append("&nbsp;");
                    }
                    sb.Append("&nbsp;</td>");
                }
                sb.Append("<td align='right' style='width: 100px;  height: 18px;'  class='style9'>");
                // Amounts are parsed with Conversion.Val. Zero, blank padding and inserted zero
                // rows print as empty cells, and other values print with two decimals, for example
                // 1500 as 1500.00.
                if (Conversion.Val(Convert.ToString(dsAllow.Tables[0].Rows[i][1])) != 0)
                {
                    sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dsAllow.Tables[0].Rows[i][1]))));
                }
                else
                {
                    sb.Append("&nbsp;");
                }
                sb.Append("&nbsp;</td>");
                sb.Append("<td style='width: 225px; text-align: left;  height: 18px;'  class='style8'>");
                // Compares the cell object with "". Padded rows hold " ", so they are printed as
                // that space.
                if (dsDed.Tables[0].Rows[i][0] != "")
                {
                    sb.Append(dsDed.Tables[0].Rows[i][0]);
                }
                else
                {
                    sb.Append("&nbsp;");
                }
                sb.Append("</td>");

                if (hdnDedCumulativeAmt.Value == "1")
                {
                    sb.Append("<td align='right' style='width: 100px;  height: 18px;'  class='style9'>");
                    if (dsDedCumulative != null)
                    {
                        if (dsDedCumulative.Tables.Count > 0)
                        {
                            if (dsDedCumulative.Tables[0].Rows.Count > 0)
                            {
                                // Same lookup as on the earnings side, matching deduction captions
                                // in dsDedCumulative. A caption containing "Total Deductions" gets
                                // TotCumuDedValue.
                                if (Convert.ToString(dsDed.Tables[0].Rows[i][0]).Trim() != "")
                                {
                                    dsDedCumulative.Tables[0].DefaultView.RowFilter = "col_name='" + Convert.ToString(dsDed.Tables[0].Rows[i][0]).Replace("'", "''") + "'";
                                    if (dsDedCumulative.Tables[0].DefaultView.Count > 0)
                                    {
                                        if (Conversion.Val(Convert.ToString(dsDedCumulative.Tables[0].DefaultView[0][1])) != 0)
                                        {
                                            sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dsDedCumulative.Tables[0].DefaultView[0][1]))));
                                        }
                                        else
                                        {
                                            sb.Append("&nbsp;");
                                        }
                                    }
                                    if (Convert.ToString(dsDed.Tables[0].Rows[i][0]).Contains("Total Deductions"))
                                    {
                                        sb.Append(string.Format("{0:0.00}", TotCumuDedValue));
                                    }
                                }
                                else
                                {
                                    sb.Append("&nbsp;");
                                }
                            }
                            else
                            {
                                sb.Append("&nbsp;");
                            }
                        }
                        else
                        {
                            sb.Append("&nbsp;");
                        }
                    }
                    else
                    {
                        sb.Append("&nbsp;");
                    }
                    sb.Append("&nbsp;</td>");
                }
                sb.Append("<td align='right' style='width: 100px;  height: 18px;'  class='style10'>");
                if (Conversion.Val(Convert.ToString(dsDed.Tables[0].Rows[i][1])) != 0)
                {
                    sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dsDed.Tables[0].Rows[i][1]))));
                }
                else
                {
                    sb.Append("&nbsp;");
                }
                sb.Append("&nbsp;</td>");
                sb.Append("</tr>");
            }
            sb.Append("</table>");

            // PassThrough writes the built HTML unchanged into the page. The buffer is then
            // emptied and reused for the footer.
            Literal1.Mode = LiteralMode.PassThrough;
            Literal1.Text = sb.ToString();
            sb.Remove(0, sb.Length);

            sb.Append("<table style='width:100%'  cellspacing='0' cellpadding='0'>");

            // Amount in words of earnings minus deductions. The difference is first fixed to two
            // decimals as text and then converted to decimal, so 1234.567 becomes 1234.57. The
            // word "paisa" in the result is replaced with the setup's currency-fraction name, and
            // "Only" is appended.
            if (objsetup.NumToWordsDispPrint == "1")
            {
                //For NumberToWords
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=10 align='left' style='width:100%' >");
                sb.Append(objsetup.Currency + " " + SpineCommon.GlobalFunctions.ConvertNumberToWord(Convert.ToDecimal((TotValue - TotDedValue).ToString("0.00"))).Replace("paisa", objsetup.CurrencyDec) + " Only ");
                sb.Append("</td>");
                sb.Append("</tr>");
            }

            // Bank line. The account number and DD or cheque number are added only when non-empty,
            // and the date only when DDDate is not null.
            if (objsetup.ChqNoPrint == "1")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=10 align='left' style='width:100%' >");
                sb.Append(" Bank Name : "+obj.BankName);
                sb.Append(obj.BankAccNo != "" ? "&nbsp; Bank Account No : " + obj.BankAccNo : "");
                sb.Append(obj.DDNo != "" ? "&nbsp; DD\\Cheque No. :  " + obj.DDNo : "");
                sb.Append(obj.DDDate != null ? "&nbsp;  Date :  " + Convert.ToDateTime(obj.DDDate).ToShortDateString() : "");
                if (obj.IsMultiLang)
                {
                    sb.Append("<br/>" + objLangInfo.ReturnLang("Bank Name", obj.LangId) + " : " + objLangInfo.ReturnLang(obj.BankName, obj.LangId));
                }
                sb.Append("</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=10 align='left' style='width:100%' ></td></tr>");
            }

            if (objsetup.StandardNotesPrint == "1")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=10 align='left' style='width:100%' >");
                // Standard notes for the employee and month with type code "S", inserted as
                // returned.
                sb.Append(obj.ReturnStdNotes(obj.EmpCode, obj.MnthYear, "S"));
                sb.Append("</td></tr>");
            }

            sb.Append("</table>");

            Literal2.Mode = LiteralMode.PassThrough;
            Literal2.Text = sb.ToString();
            #endregion
            // Final check for errors that the called methods recorded in gException during
            // rendering.
            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("ErrorPage.aspx");
                return;
            }

        }
        catch (Exception Ex)
        {
            // Any exception is stored in gException, presumably for ErrorPage.aspx, before
            // redirecting there.
            GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Renders the same payslip as PayslipPrint with a narrower set of steps. It loads only
    /// ReturnPayslipSetup, skips the deduction alignment, and in gross mode sets only the earnings
    /// cumulative flag. Net pay is left unrounded, the logo is taken from
    /// Session["ProviderLogoPath"], and branch and basic are always shown. There are no UAN,
    /// company PAN or birth date rows, and leave labels are fixed codes.
    /// </summary>
    private void PayslipPrintOLD()
    {
        try
        {
            dsDed = new DataSet();
            dsAllow = new DataSet();
            dsAllowCumulative = new DataSet();
            dsDedCumulative = new DataSet();
            int LangId = 1;
            String strTel = "";
            String strpfno = "";

            obj = new Payslip(Convert.ToString(Session["Provider"]));
            objData = new SpineEssData.SpineEssData();
            objData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            obj.IsMultiLang = objData.MultiLang;
            obj.LangId = LangId;
            if (obj.IsMultiLang)
            {
                hdnISMultiLang.Value = "1";
            }
            else
            {
                hdnISMultiLang.Value = "0";
            }
            hdnLangId.Value = LangId.ToString();

            DataRow dr;
            double TotValue = 0;
            double TotDedValue = 0;
            double TotCumuValue = 0;
            double TotCumuDedValue = 0;
            string FromYear;
            string[] SplitPeriod;
            SplitPeriod = drpPeriod.Text.Split(new string[] { " , " }, StringSplitOptions.RemoveEmptyEntries);

            FromYear = SplitPeriod[1] + General.ReturnMonthID(SplitPeriod[0]);
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                obj.EmpCode = General.GetCurrentEmp();
            }
            else
            {
                obj.EmpCode = Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")));
            }
            obj.MnthYear = Convert.ToInt32(FromYear);

            objsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objsetup.ReturnPayslipSetup();

            // ReturnPayslipSetup is the only setup load here, and these values are copied straight
            // from it.
            hdnCumulativeAmt.Value = objsetup.CumulativeAmtPrint;
            hdnCumulativeYear.Value = objsetup.CumulativeYear;
            hdnDedCumulativeAmt.Value = objsetup.DedCumulativeAmt;

            if (hdnCumulativeYear.Value == "F")
            {
                if (Convert.ToInt32(General.ReturnMonthID(SplitPeriod[0])) < 4)
                {
                    strTel = Convert.ToString(Convert.ToInt32(SplitPeriod[1]) - 1) + "04";
                }
                else
                {
                    strTel = SplitPeriod[1] + "04";
                }
            }
            else
            {
                strTel = SplitPeriod[1] + "01";
            }

            sb = new StringBuilder();

            obj.TopBasic = objsetup.TopBasicValPrint;
            obj.CallFill_EmpInfo(obj.EmpCode);

            if (hdnISMultiLang.Value == "1")
            {
                obj.CallFill_EmpInfo(obj.EmpCode, Convert.ToInt32(hdnLangId.Value));
                objLangInfo = new LangInfo();
            }
            obj.LeaveBalanceDetails();

            if (objsetup.AaddressType == "Company")
            {
                obj.GetCompanyInfo(false);
            }
            else
            {
                obj.GetCompanyInfo(true);
            }
            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("ErrorPage.aspx");
                return;
            }

            dsAllow = obj.PayslipAllow(obj.EmpCode, obj.MnthYear);
            dsDed = obj.PayslipDed(obj.EmpCode, obj.MnthYear);
            if (hdnCumulativeAmt.Value == "1" || hdnDedCumulativeAmt.Value == "1")
            {
                dsAllowCumulative = (obj.PayslipAllow(obj.EmpCode, Convert.ToInt32(strTel), Convert.ToInt32(FromYear)));
                dsDedCumulative = (obj.PayslipDed(obj.EmpCode, Convert.ToInt32(strTel), Convert.ToInt32(FromYear)));
            }
            else if (objsetup.GrossAmtDisp == "1")
            {
                hdnCumulativeAmt.Value = "1";
                dsAllowCumulative = (obj.PayslipAllow_DedGross(obj.EmpCode, obj.MnthYear, objsetup.GrossBase == "L" ? "emppay" : "EmpPayHis", obj.PayslipAllowColumnCodes));
                dsDedCumulative = (obj.PayslipAllow_DedGross(obj.EmpCode, obj.MnthYear, objsetup.GrossBase == "L" ? "emppay" : "EmpPayHis", obj.PayslipDedColumnCodes));
            }

            if (hdnCumulativeAmt.Value == "1")
            {
                dsAllow.Tables[0].Columns.Add(new DataColumn("Cumulative"));
            }
            if (hdnDedCumulativeAmt.Value == "1")
            {
                dsDed.Tables[0].Columns.Add(new DataColumn("Cumulative"));
            }

            // Padding starts directly after fetching, so a deduction with only a cumulative value
            // has no row of its own.
            while (dsAllow.Tables[0].Rows.Count != dsDed.Tables[0].Rows.Count)
            {
                try
                {
                    if (dsDed.Tables[0].Rows.Count < dsAllow.Tables[0].Rows.Count)
                    {
                        dr = dsDed.Tables[0].NewRow();
                        dr[0] = " ";
                        dr[1] = " ";
                        dsDed.Tables[0].Rows.Add(dr);
                    }
                    else
                    {
                        dr = dsAllow.Tables[0].NewRow();
                        dr[0] = " ";
                        dr[1] = " ";
                        dsAllow.Tables[0].Rows.Add(dr);
                    }
                }
                catch (NullReferenceException) { }
            }

            TotValue = GetTotal(dsAllow);
            TotDedValue = GetTotal(dsDed);
            TotCumuValue = GetTotal(dsAllowCumulative);
            TotCumuDedValue = GetTotal(dsDedCumulative);

            AddRow(dsAllow, "", null, null, hdnCumulativeAmt.Value);
            AddRow(dsDed, "", null, null, hdnDedCumulativeAmt.Value);

            strpfno = "Total Earnings";
            if (obj.IsMultiLang)
            {
                strpfno = strpfno + " - " + objLangInfo.ReturnLang("Total Earnings", obj.LangId);
            }
            AddRow(dsAllow, strpfno, TotValue, TotCumuValue, hdnCumulativeAmt.Value);

            strpfno = "Total Deductions";
            if (obj.IsMultiLang)
            {
                strpfno = strpfno + " - " + objLangInfo.ReturnLang("Total Deductions", obj.LangId);
            }
            AddRow(dsDed, strpfno, TotDedValue, TotCumuDedValue, hdnDedCumulativeAmt.Value);

            AddRow(dsAllow, "", null, null, hdnCumulativeAmt.Value);

            strpfno = "Net Payment";
            if (obj.IsMultiLang)
            {
                strpfno = strpfno + " - " + objLangInfo.ReturnLang("Net Payment", obj.LangId);
            }
            // Net payment here is the plain difference of the two totals, with no round-off step.
            AddRow(dsDed, strpfno, TotValue - TotDedValue, null, hdnDedCumulativeAmt.Value);

            string strPfDisplay = "";

            #region pdf and print

            sb.Append("<table border='0' width='100%'  cellspacing='0' cellpadding='0'>");
            sb.Append("<tr style='height: 18px'>");
            if (objsetup.CompanyLogoPrint == "1")
            {
                sb.Append("<td colspan=2 rowspan=3 align='left' width='30%'>");
                // The logo cell is emitted only when logo printing is on, and its image comes from
                // the session's logo path.
                sb.Append(" <img border='0' src='" + Convert.ToString(Session["ProviderLogoPath"]) + "'>");
                sb.Append("</td>");
            }
            if (objsetup.CompanyNamePrint == "1")
            {
                sb.Append("<td colspan=10 align='center' width='100%' style='height: 20px; border-top: 1px solid;' ><b>" + obj.CompanyName);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(obj.CompanyName, obj.LangId));
                }
                sb.Append("</b></td>");
            }
            sb.Append("</tr>");

            if (objsetup.AddressPrint == "1")
            {
                if (obj.CompanyAdd1 + obj.CompanyAdd2 + obj.CompanyAdd3 == "")
                {
                    sb.Append("<tr style='height: 18px'>");
                    sb.Append("<td colspan=10 align='center' width='100%' ></td>");
                    sb.Append("</tr>");

                    sb.Append("<tr style='height: 18px'>");
                    sb.Append("<td colspan=10 align='center' width='100%' ></td>");
                    sb.Append("</tr>");
                }
                else
                {
                    sb.Append("<tr style='height: 18px'>");
                    sb.Append("<td colspan=10 align='center' width='100%' >" + obj.CompanyAdd1 + " " + obj.CompanyAdd2 + "</td>");
                    sb.Append("</tr>");
                    sb.Append("<tr style='height: 18px'>");
                    sb.Append("<td colspan=10 align='center' width='100%' >" + obj.CompanyAdd3 + "</td>");
                    sb.Append("</tr>");
                }
            }
            sb.Append("<tr style='height: 18px'>");
            sb.Append("<td colspan=10 align='center' width='100%' >&nbsp</td>");
            sb.Append("</tr>");

            if (objsetup.EmpAddressPrint == "1")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' ><b>Name :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Name", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=8 align='Left' width='80%' ><b>");
                sb.Append(obj.NameTitle);
                sb.Append(" ");
                sb.Append(obj.EmpName);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LName);
                }
                sb.Append("</b></td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' ><b>Address :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Address", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=8 align='Left' width='80%' >" + obj.LocAdd1 + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' >&nbsp</td>");
                sb.Append("<td colspan=8 align='Left' width='80%' >" + obj.LocAdd2 + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' >&nbsp</td>");
                sb.Append("<td colspan=8 align='Left' width='80%' >" + obj.LocAdd3 + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' >&nbsp</td>");
                sb.Append("<td colspan=8 align='Left' width='80%' >" + obj.LocAdd4 + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' ><b>Phone :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Phone", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=3 align='Left' width='30%' >" + obj.TelNo + "</td>");
                sb.Append("<td colspan=2 align='Left' width='20%' ><b>Mobile :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Mobile", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=3 align='Left' width='30%' >" + obj.Mobile + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' >&nbsp</td>");
                sb.Append("<td colspan=8 align='Left' width='80%' >&nbsp</td>");
                sb.Append("</tr>");

            }
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td colspan=10 align='Left' width='100%' style='height: 20px; border-top: 1px solid;'>&nbsp</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 18px'>");

            if (objsetup.SkipPayslipNo == "0")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>PaySlip :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("PaySlip", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >1</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b></b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' ></td>");
            }

            sb.Append("<td colspan=1 align='Left' width='10%' ><b>Month :");
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + objLangInfo.ReturnLang("Month", obj.LangId));
            }
            sb.Append("</b></td>");
            sb.Append("<td colspan=3 align='Left' width='30%' ><b>" + drpPeriod.Text);
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + objLangInfo.ReturnLang(drpPeriod.Text, obj.LangId));
            }
            sb.Append("</b></td>");

            // Branch label and value are written unconditionally.
            sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
            sb.Append(objsetup.BranchLabel);
            sb.Append(":");
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.BranchLabel, obj.LangId));
            }
            sb.Append("</b></td>");
            sb.Append("<td colspan=2 align='Left' width='20%' >");
            sb.Append(obj.Branch);
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + obj.LBranch + "</b>");
            }
            sb.Append("</td>");

            sb.Append("</tr>");



            sb.Append("<tr style='height: 18px'>");
            sb.Append("<td colspan=1 align='Left' width='10%' ><b>Code :");
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + objLangInfo.ReturnLang("Code", obj.LangId));
            }
            sb.Append("</b></td>");
            sb.Append("<td colspan=2 align='Left' width='20%' >" + obj.EmpTCode + "</td>");




            sb.Append("<td colspan=1 align='Left' width='10%' ><b>Name :");
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + objLangInfo.ReturnLang("Name", obj.LangId));
            }
            sb.Append("</b></td>");
            sb.Append("<td colspan=3 align='Left' width='30%' ><b>");
            sb.Append(obj.NameTitle);
            sb.Append(" ");
            sb.Append(obj.EmpName);
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + obj.LName);
            }
            sb.Append("</b></td>");

            // Basic is always printed, with no SkipBasic check.
            sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
            sb.Append(objsetup.TopBasicPrint);
            sb.Append(" :");
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.TopBasicPrint, obj.LangId));
            }
            sb.Append("</b></td>");
            sb.Append("<td colspan=2 align='Left' width='20%' >" + string.Format("{0:0.00}", obj.Basic) + "</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 18px'>");
            if (objsetup.GradeDisp == "1")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.GradeLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.GradeLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >");
                sb.Append(obj.Grade);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LGrade + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' > </td>");
                sb.Append("<td colspan=2 align='Left' width='20%' > </td>");
            }

            if (objsetup.DesigDisp == "1")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>Desig :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Desig", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=3 align='Left' width='30%' >");
                sb.Append(obj.DesigName);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LDesig + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' > </td>");
                sb.Append("<td colspan=3 align='Left' width='30%' > </td>");
            }
            if (objsetup.SkipDept == "0")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.DepartmentLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.DepartmentLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >");
                sb.Append(obj.Dept);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LDept + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' > </td>");
                sb.Append("<td colspan=2 align='Left' width='20%' > </td>");
            }
            sb.Append("</tr>");

            sb.Append("<tr style='height: 18px'>");
            if (objsetup.SkipESICNo == "0")
            {
                strTel = obj.EsicNo != "" ? obj.ReturnESICPrefix("") + obj.EsicNo : obj.EsicNo;
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>ESIC No.:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("ESIC No.", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >" + strTel + "</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' > </td>");
                sb.Append("<td colspan=2 align='Left' width='20%' > </td>");
            }

            if (objsetup.SkipPFNo == "0")
            {
                if (obj.PfNo != "")
                {
                    strpfno = obj.PfNo;
                    // Zero-pads the PF number to seven characters before adding the prefix and the
                    // FPF suffix.
                    while (strpfno.Length < 7)
                    {
                        strpfno = "0" + strpfno;
                    }
                    strPfDisplay = obj.PFPrefix != "" ? obj.PFPrefix + "/" + strpfno : strpfno;
                    if (objsetup.PrintFPFNo == "1" && obj.FPFno != "")
                    {
                        strPfDisplay = strPfDisplay + "-" + obj.FPFno;
                    }

                }
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>PF No.:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("PF No.", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=3 align='Left' width='30%' >" + strPfDisplay + "</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' > </td>");
                sb.Append("<td colspan=3 align='Left' width='30%' > </td>");
            }

            if (objsetup.SkipDivision == "0")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.DivisionLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.DivisionLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >");
                sb.Append(obj.DivisionName);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LDivision + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' > </td>");
                sb.Append("<td colspan=2 align='Left' width='20%' > </td>");
            }

            sb.Append("</tr>");

            sb.Append("<tr >");
            if (objsetup.DojPrint == "1" && Convert.ToDateTime(obj.DoJoin).ToShortDateString() != "")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>Joining Dt:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Joining Dt", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='25%' >" + GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoJoin).ToShortDateString(), 6) + "</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ></td>");
                sb.Append("<td colspan=2 align='Left' width='25%' ></td>");
            }
            if (objsetup.PANNoDisp == "1" && obj.PanNo != "")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>PAN No.:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("PAN No.", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=3 align='Left' width='20%' >" + obj.PanNo + "</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ></td>");
                sb.Append("<td colspan=3 align='Left' width='20%' ></td>");
            }

            if (objsetup.UnitNameDisp == "1" && obj.UnitName != "")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.UnitNameLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.UnitNameLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >");
                sb.Append(obj.UnitName);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LUnit + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ></td>");
                sb.Append("<td colspan=2 align='Left' width='25%' ></td>");
            }

            sb.Append("</tr>");

            sb.Append("<tr>");
            if (objsetup.CategoryDisp == "1" && obj.CategoryName != "")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.CategoryLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.CategoryLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >");
                sb.Append(obj.CategoryName);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LCategory + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' ></td>");
            }
            if (objsetup.GroupDisp == "1" && obj.GroupName != "")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.GroupLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.GroupLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >");
                sb.Append(obj.GroupName);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LGroup + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ></td>");
                sb.Append("<td colspan=3 align='Left' width='30%' ></td>");
            }
            // Two empty cells fill the last pair of the category/group row.
            sb.Append("<td colspan=1 align='Left' width='10%' ></td>");
            sb.Append("<td colspan=2 align='Left' width='20%' ></td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td colspan=10 align='Left' width='100%' style='height: 20px; border-top: 1px solid;'>&nbsp</td>");
            sb.Append("</tr>");

            if (objsetup.DaysPaidSkipPrint == "0")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='10%' ><b>Days Present:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Days Present", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + obj.DaysPresent + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>Days Paid:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Days Paid", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + obj.DaysPaid + "</td>");
                sb.Append("<td colspan=2 align='Left' width='10%' ><b>LWP/Absent:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("LWP/Absent", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.LeaveWoutPay) + " / " + string.Format("{0:0.00}", obj.AbsentDays) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>W.Off/Pd.Off:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("W.Off/Pd.Off", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.WeeklyOff) + " / " + string.Format("{0:0.00}", obj.PaidOff) + "</td>");
                sb.Append("</tr>");
            }

            sb.Append("<tr style='height: 18px'>");
            if (objsetup.ShiftDisp == "1")
            {
                sb.Append("<td colspan=2 align='Left' width='10%' ><b>");
                sb.Append(objsetup.OTHoursDisp);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.OTHoursDisp, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.OTHours) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.LateHoursDisp);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.LateHoursDisp, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.LOTHours) + "</td>");
                sb.Append("<td colspan=2 align='Left' width='10%' ><b>");
                sb.Append(objsetup.Shift1Disp);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.Shift1Disp, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.Shift1) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>" + objsetup.Shift2Disp + " :</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.Shift2) + "</td>");
            }

            // Leave labels are fixed as SL, CL, PL and CO+/CO-, with no lookup in dictLeaveType.
            if (objsetup.BalLeavePrint == "1")
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td colspan=10 align='Left' width='100%' style='height: 20px; border-top: 1px solid;'>&nbsp</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>SL:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("sl", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", (obj.SL + obj.SLench)) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>CL:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("cl", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", (obj.CL + obj.CLench)) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>PL:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("pl", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", (obj.PL + obj.PLench)) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>CO+/CO-:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("CO+/CO-", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10.33%' >" + string.Format("{0:0.00}", obj.COa) + " / " + string.Format("{0:0.00}", obj.COe + obj.COench) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.OtherleaveLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.OtherleaveLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", (obj.OTH + obj.OTHench)) + "</td>");
                sb.Append("</tr>");

                if (objsetup.LeaveEligibilityDisp == "1")
                {
                    sb.Append("<tr style='height: 18px'>");
                    // Balance cells are written only for flagged types, with no placeholders. The
                    // row can therefore have fewer than 10 cells, and later cells shift left.
                    if (obj.SLFlag)
                    {
                        sb.Append("<td colspan=1 align='Left' width='10%' ><b>Bal SL:");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("</br>" + objLangInfo.ReturnLang("Bal SL", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.BalSL) + "</td>");
                    }
                    if (obj.CLFlag)
                    {
                        sb.Append("<td colspan=1 align='Left' width='10%' ><b>Bal CL:");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("</br>" + objLangInfo.ReturnLang("Bal CL", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.BalCL) + "</td>");
                    }
                    if (obj.PLFlag)
                    {
                        sb.Append("<td colspan=1 align='Left' width='10%' ><b>Bal PL:");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("</br>" + objLangInfo.ReturnLang("Bal PL", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.BalPL) + "</td>");
                    }
                    if (obj.COFlag)
                    {
                        sb.Append("<td colspan=1 align='Left' width='10%' ><b>Bal CO:");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("</br>" + objLangInfo.ReturnLang("Bal CO", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.BalCO) + "</td>");
                    }
                    if (obj.OTHFlag)
                    {
                        sb.Append("<td colspan=1 align='Left' width='10%' ><b>Bal OTH:");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("</br>" + objLangInfo.ReturnLang("Bal OTH", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.BalOTH) + "</td>");
                    }
                    sb.Append("</tr>");
                }
            }

            sb.Append("<tr style='height: 18px'>");
            sb.Append("<td colspan=10 align='center' width='100%' >&nbsp</td>");
            sb.Append("</tr>");

            sb.Append("</table>");
            // The amounts table is fixed at 650px wide rather than the full page width.
            sb.Append("<table cellpadding='0' border='1px' cellspacing='0' style='width: 650px'> ");
            sb.Append("<tr bgcolor='#E6E6E6'>");
            sb.Append("<td style='width: 225px; height: 20px; text-align: left'><b>");
            if (hdnISMultiLang.Value == "1")
            {
                sb.Append(objsetup.EarningHeadPrint + " - " + objLangInfo.ReturnLang(objsetup.EarningHeadPrint, Convert.ToInt32(hdnLangId.Value)));
            }
            else
            {
                sb.Append(objsetup.EarningHeadPrint);
            }
            sb.Append("</b></td>");
            if (hdnCumulativeAmt.Value == "1")
            {
                sb.Append("<td style='width: 100px; height: 20px;'><b>");
                sb.Append(objsetup.GrossAmtName);
                sb.Append("</b></td>");
            }
            sb.Append("<td style='width: 100px; height: 20px;'><b>");
            sb.Append("Amount");
            sb.Append("</b></td>");
            sb.Append("<td style='width: 225px; text-align: left; height: 20px;'><b>");
            if (hdnISMultiLang.Value == "1")
            {
                sb.Append(objsetup.DeductionHeadPrint + " - " + objLangInfo.ReturnLang(objsetup.DeductionHeadPrint, Convert.ToInt32(hdnLangId.Value)));
            }
            else
            {
                sb.Append(objsetup.DeductionHeadPrint);
            }
            sb.Append("</b></td>");
            if (hdnDedCumulativeAmt.Value == "1")
            {
                sb.Append("<td style='width: 100px; height: 20px;'><b>");
                sb.Append(objsetup.GrossAmtName);
                sb.Append("</b></td>");
            }
            sb.Append("<td style='width: 100px; height: 20px;'><b>");
            sb.Append("Amount");
            sb.Append("</b></td>");
            sb.Append("</tr>");

            for (i = 0; i < dsAllow.Tables[0].Rows.Count; i++)
            {
                sb.Append("<tr>");
                sb.Append("<td style='width: 225px; height: 18px; text-align: left'  class='style8'>");
                sb.Append(dsAllow.Tables[0].Rows[i][0]);
                sb.Append("</td>");
                if (hdnCumulativeAmt.Value == "1")
                {
                    sb.Append("<td align='right' style='width: 100px;  height: 18px;'  class='style9'>");
                    if (dsAllowCumulative != null)
                    {
                        if (dsAllowCumulative.Tables.Count > 0)
                        {
                            if (dsAllowCumulative.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToString(dsAllow.Tables[0].Rows[i][0]).Trim() != "")
                                {
                                    dsAllowCumulative.Tables[0].DefaultView.RowFilter = "col_name='" + Convert.ToString(dsAllow.Tables[0].Rows[i][0]).Replace("'", "''") + "'";
                                    if (dsAllowCumulative.Tables[0].DefaultView.Count > 0)
                                    {
                                        if (Conversion.Val(Convert.ToString(dsAllowCumulative.Tables[0].DefaultView[0][1])) != 0)
                                        {
                                            sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dsAllowCumulative.Tables[0].DefaultView[0][1]))));
                                        }
                                        else
                                        {
                                            sb.Append("&nbsp;");
                                        }
                                    }

                                    if (Convert.ToString(dsAllow.Tables[0].Rows[i][0]).Contains("Total Earnings"))
                                    {
                                        sb.Append(string.Format("{0:0.00}", TotCumuValue));
                                    }
                                }
                                else
                                {
                                    sb.Append("&nbsp;");
                                }
                            }
                            else
                            {
                                sb.Append("&nbsp;");
                            }
                        }
                        else
                        {
                            sb.Append("&nbsp;");
                        }
                    }
                    else
                    {
                        sb.Append("&nbsp;");
                    }
                    sb.Append("</td>");
                }
                sb.Append("<td align='right' style='width: 100px;  height: 18px;'  class='style9'>");
                if (Conversion.Val(Convert.ToString(dsAllow.Tables[0].Rows[i][1])) != 0)
                {
                    sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dsAllow.Tables[0].Rows[i][1]))));
                }
                else
                {
                    sb.Append("&nbsp;");
                }
                sb.Append("</td>");
                sb.Append("<td style='width: 225px; text-align: left;  height: 18px;'  class='style8'>");
                if (dsDed.Tables[0].Rows[i][0] != "")
                {
                    sb.Append(dsDed.Tables[0].Rows[i][0]);
                }
                else
                {
                    sb.Append("&nbsp;");
                }
                sb.Append("</td>");

                if (hdnDedCumulativeAmt.Value == "1")
                {
                    sb.Append("<td align='right' style='width: 100px;  height: 18px;'  class='style9'>");
                    if (dsDedCumulative != null)
                    {
                        if (dsDedCumulative.Tables.Count > 0)
                        {
                            if (dsDedCumulative.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToString(dsDed.Tables[0].Rows[i][0]).Trim() != "")
                                {
                                    dsDedCumulative.Tables[0].DefaultView.RowFilter = "col_name='" + Convert.ToString(dsDed.Tables[0].Rows[i][0]).Replace("'", "''") + "'";
                                    if (dsDedCumulative.Tables[0].DefaultView.Count > 0)
                                    {
                                        if (Conversion.Val(Convert.ToString(dsDedCumulative.Tables[0].DefaultView[0][1])) != 0)
                                        {
                                            sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dsDedCumulative.Tables[0].DefaultView[0][1]))));
                                        }
                                        else
                                        {
                                            sb.Append("&nbsp;");
                                        }
                                    }

                                    if (Convert.ToString(dsDed.Tables[0].Rows[i][0]).Contains("Total Deductions"))
                                    {
                                        sb.Append(string.Format("{0:0.00}", TotCumuDedValue));
                                    }
                                }
                                else
                                {
                                    sb.Append("&nbsp;");
                                }
                            }
                            else
                            {
                                sb.Append("&nbsp;");
                            }
                        }
                        else
                        {
                            sb.Append("&nbsp;");
                        }
                    }
                    else
                    {
                        sb.Append("&nbsp;");
                    }
                    sb.Append("</td>");
                }
                sb.Append("<td align='right' style='width: 100px;  height: 18px;'  class='style10'>");
                if (Conversion.Val(Convert.ToString(dsDed.Tables[0].Rows[i][1])) != 0)
                {
                    sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dsDed.Tables[0].Rows[i][1]))));
                }
                else
                {
                    sb.Append("&nbsp;");
                }
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            sb.Append("</table>");

            Literal1.Mode = LiteralMode.PassThrough;
            Literal1.Text = sb.ToString();
            sb.Remove(0, sb.Length);

            sb.Append("<table border='0' width='100%'  cellspacing='0' cellpadding='0'>");

            if (objsetup.NumToWordsDispPrint == "1")
            {
                //For NumberToWords
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=10 align='left' width='100%' >");
                sb.Append(objsetup.Currency + " " + SpineCommon.GlobalFunctions.ConvertNumberToWord(Convert.ToDecimal((TotValue - TotDedValue).ToString("0.00"))).Replace("paisa", objsetup.CurrencyDec) + " Only ");
                sb.Append("</td>");
                sb.Append("</tr>");
            }

            if (objsetup.ChqNoPrint == "1")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=10 align='left' width='100%' >");
                sb.Append(" Bank Name : " + obj.BankName);
                sb.Append(obj.BankAccNo != "" ? "&nbsp; Bank Account No : " + obj.BankAccNo : "");
                sb.Append(obj.DDNo != "" ? "&nbsp DD\\Cheque No. :  " + obj.DDNo : "");
                sb.Append(obj.DDDate != null ? "&nbsp  Date :  " + Convert.ToDateTime(obj.DDDate).ToShortDateString() : "");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Bank Name", obj.LangId) + " : " + objLangInfo.ReturnLang(obj.BankName, obj.LangId));
                }
                sb.Append("</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=10 align='left' width='100%' ></td></tr>");
            }

            if (objsetup.StandardNotesPrint == "1")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=10 align='left' width='100%' >");
                sb.Append(obj.ReturnStdNotes(obj.EmpCode, obj.MnthYear, "S"));
                sb.Append("</td></tr>");
            }

            sb.Append("</table>");

            Literal2.Mode = LiteralMode.PassThrough;
            Literal2.Text = sb.ToString();
            #endregion
            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("ErrorPage.aspx");
                return;
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Handles the refresh click when a period is selected. Web pay slip format "0" renders inline
    /// through PayslipPrint, and "1" or "3" hand off to PayslipReportViewer.aspx. Any other format,
    /// or an empty period, does nothing.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        StringBuilder st = new StringBuilder();
        if (drpPeriod.Text != "")
        {
            objsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // getWebStdSetting fills WebPaySlipFormat.
            objsetup.getWebStdSetting();
            if (objsetup.WebPaySlipFormat == "0")
            {
                // Hides the selector so only the rendered payslip shows.
                Label1.Visible = false; drpPeriod.Visible = false; btnRefresh.Visible = false;
                PayslipPrint();
            }
            else if (objsetup.WebPaySlipFormat == "1" || objsetup.WebPaySlipFormat == "3")
            {
                // Builds a $m-token parameter string. For March 2024 and employee 1234 with format
                // 1 it reads "$mFromDate$March , 2024$mToDate$March ,
                // 2024$mFormat$Format1$mFilter$and empinfo.emp_code in (1234)". Both dates use the
                // same month, so the report covers one period.
                st.Append("$mFromDate$" + drpPeriod.Text);
                st.Append("$mToDate$" + drpPeriod.Text);
                st.Append("$mFormat$Format" + objsetup.WebPaySlipFormat);
                st.Append("$mFilter$and empinfo.emp_code in (");
                if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
                {
                    st.Append(General.GetCurrentEmp());
                }
                else
                {
                    st.Append(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));
                }
                st.Append(")");
                // The parameter string is passed through General.EncodeData before going into the
                // query. Passing false keeps the response from being ended at the redirect.
                if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
                {
                    Response.Redirect("~/PayslipReportViewer.aspx?Paralist=" + General.EncodeData(st.ToString()), false);
                }
                else
                {
                    // Under the manager desk, the text of hdnBackPage from "MgrDesk" to its end is
                    // appended so the viewer gets the same employee query. IndexOf returns -1 when
                    // the word is absent, and Substring then throws.
                    Response.Redirect("~/PayslipReportViewer.aspx?Paralist=" + General.EncodeData(st.ToString()) + "&" + hdnBackPage.Value.Substring(hdnBackPage.Value.IndexOf("MgrDesk")), false);
                }
            }
        }
    }
    /// <summary>
    /// Renders a simpler payslip into Literal1 only, using the Payslip passed in. It does not fetch
    /// dsAllow or dsDed itself, so those fields must already be filled and equal in length.
    /// hdnISMultiLang and hdnLangId must also be set before the call.
    /// </summary>
    private void FillPayslipNew(Payslip obj)
    {
        string strpfno = "";
        string strTel = "";

        try
        {
            objsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objsetup.ReturnPayslipSetup();

            sb = new StringBuilder();
            obj.TopBasic = objsetup.TopBasicValPrint;
            obj.CallFill_EmpInfo(obj.EmpCode);

            if (hdnISMultiLang.Value == "1")
            {
                obj.CallFill_EmpInfo(obj.EmpCode, Convert.ToInt32(hdnLangId.Value));
                objLangInfo = new LangInfo();
            }
            obj.LeaveBalanceDetails();

            if (objsetup.AaddressType == "Company")
            {
                obj.GetCompanyInfo(false);
            }
            else
            {
                obj.GetCompanyInfo(true);
            }

            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("ErrorPage.aspx");
                return;
            }

            sb.Append("<table border='0' width='100%'  cellspacing='0' cellpadding='0'>");
            sb.Append("<tr style='height: 18px'>");
            // The logo is shown only when logo printing is on and Session["PayslipLogo"] holds
            // non-blank text.
            if (objsetup.CompanyLogoPrint == "1" && Convert.ToString(Session["PayslipLogo"]).Trim().Length > 0)
            {
                sb.Append("<td colspan=2 rowspan=3 align='left' width='30%'>");
                sb.Append(" <img border='0' src='" + Convert.ToString(Session["PayslipLogo"]) + "'>");
                sb.Append("</td>");
            }
            if (objsetup.CompanyNamePrint == "1")
            {
                sb.Append("<td colspan=10 align='center' width='100%' style='height: 20px; border-top: 1px solid;' ><b>" + obj.CompanyName + "</b></td>");
            }
            sb.Append("</tr>");

            if (objsetup.AddressPrint == "1")
            {
                if (obj.CompanyAdd1 + obj.CompanyAdd2 + obj.CompanyAdd3 == "")
                {
                    sb.Append("<tr style='height: 18px'>");
                    sb.Append("<td colspan=10 align='center' width='100%' ></td>");
                    sb.Append("</tr>");

                    sb.Append("<tr style='height: 18px'>");
                    sb.Append("<td colspan=10 align='center' width='100%' ></td>");
                    sb.Append("</tr>");
                }
                else
                {
                    sb.Append("<tr style='height: 18px'>");
                    sb.Append("<td colspan=10 align='center' width='100%' >" + obj.CompanyAdd1 + " " + obj.CompanyAdd2 + "</td>");
                    sb.Append("</tr>");
                    sb.Append("<tr style='height: 18px'>");
                    sb.Append("<td colspan=10 align='center' width='100%' >" + obj.CompanyAdd3 + "</td>");
                    sb.Append("</tr>");
                }
            }
            sb.Append("<tr style='height: 18px'>");
            sb.Append("<td colspan=10 align='center' width='100%' >&nbsp</td>");
            sb.Append("</tr>");

            if (objsetup.EmpAddressPrint == "1")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' ><b>Name :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Name", obj.LangId) + "</b>");
                }
                sb.Append("</td>");
                sb.Append("<td colspan=8 align='Left' width='80%' ><b>");
                sb.Append(obj.NameTitle);
                sb.Append(" ");
                sb.Append(obj.EmpName);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LName + "</b>");
                }
                sb.Append("</b></td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' ><b>Address :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Address", obj.LangId) + "</b>");
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=8 align='Left' width='80%' >" + obj.LocAdd1 + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' >&nbsp</td>");
                sb.Append("<td colspan=8 align='Left' width='80%' >" + obj.LocAdd2 + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' >&nbsp</td>");
                sb.Append("<td colspan=8 align='Left' width='80%' >" + obj.LocAdd3 + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' >&nbsp</td>");
                sb.Append("<td colspan=8 align='Left' width='80%' >" + obj.LocAdd4 + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' ><b>Phone :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Phone", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=3 align='Left' width='30%' >" + obj.TelNo + "</td>");
                sb.Append("<td colspan=2 align='Left' width='20%' ><b>Mobile :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Mobile", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=3 align='Left' width='30%' >" + obj.Mobile + "</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='20%' >&nbsp</td>");
                sb.Append("<td colspan=8 align='Left' width='80%' >&nbsp</td>");
                sb.Append("</tr>");

            }
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td colspan=10 align='Left' width='100%' style='height: 20px; border-top: 1px solid;'>&nbsp</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 18px'>");

            if (objsetup.SkipPayslipNo == "0")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>PaySlip :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("PaySlip", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >1</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b></b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' ></td>");
            }

            sb.Append("<td colspan=1 align='Left' width='10%' ><b>Month :");
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + objLangInfo.ReturnLang("Month", obj.LangId));
            }
            sb.Append("</b></td>");
            sb.Append("<td colspan=3 align='Left' width='30%' >" + drpPeriod.Text + "</td>");

            sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
            sb.Append(objsetup.BranchLabel);
            sb.Append(":");
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.BranchLabel, obj.LangId));
            }
            sb.Append("</b></td>");
            sb.Append("<td colspan=2 align='Left' width='20%' >");
            sb.Append(obj.Branch);
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + obj.LBranch + "</b>");
            }
            sb.Append("</td>");

            sb.Append("</tr>");

            sb.Append("<tr style='height: 18px'>");
            sb.Append("<td colspan=1 align='Left' width='10%' ><b>Code :");
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + objLangInfo.ReturnLang("Code", obj.LangId));
            }
            sb.Append("</b></td>");
            sb.Append("<td colspan=2 align='Left' width='20%' >" + obj.EmpTCode + "</td>");

            sb.Append("<td colspan=1 align='Left' width='10%' ><b>Name :");
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + objLangInfo.ReturnLang("Name", obj.LangId));
            }
            sb.Append("</b></td>");
            sb.Append("<td colspan=3 align='Left' width='30%' ><b>");
            sb.Append(obj.NameTitle);
            sb.Append(" ");
            sb.Append(obj.EmpName);
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + obj.LName + "</b>");
            }
            sb.Append("</b></td>");

            sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
            sb.Append(objsetup.TopBasicPrint);
            sb.Append(" :");
            if (obj.IsMultiLang)
            {
                sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.TopBasicPrint, obj.LangId));
            }
            sb.Append("</b></td>");
            sb.Append("<td colspan=2 align='Left' width='20%' >" + string.Format("{0:0.00}", obj.Basic) + "</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 18px'>");
            if (objsetup.GradeDisp == "1")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.GradeLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.GradeLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >");
                sb.Append(obj.Grade);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LGrade + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' > </td>");
                sb.Append("<td colspan=2 align='Left' width='20%' > </td>");
            }

            if (objsetup.DesigDisp == "1")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>Desig :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Desig", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=3 align='Left' width='30%' >");
                sb.Append(obj.DesigName);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LDesig + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' > </td>");
                sb.Append("<td colspan=3 align='Left' width='30%' > </td>");
            }
            if (objsetup.SkipDept == "0")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.DepartmentLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.DepartmentLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >");
                sb.Append(obj.Dept);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LDept + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' > </td>");
                sb.Append("<td colspan=2 align='Left' width='20%' > </td>");
            }
            sb.Append("</tr>");

            sb.Append("<tr style='height: 18px'>");
            if (objsetup.SkipESICNo == "0")
            {
                strTel = obj.EsicNo != "" ? obj.ReturnESICPrefix("") + obj.EsicNo : obj.EsicNo;
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>ESIC No.:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("ESIC No.", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >" + strTel + "</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' > </td>");
                sb.Append("<td colspan=2 align='Left' width='20%' > </td>");
            }

            if (objsetup.SkipPFNo == "0")
            {
                if (obj.PfNo != "")
                {
                    // The PF number is used without zero padding. The FPF suffix is appended
                    // whenever FPF printing is on, even if the FPF number is empty.
                    strpfno = obj.PFPrefix != "" ? obj.PFPrefix + "/" + obj.PfNo : obj.PfNo;
                    if (objsetup.PrintFPFNo == "1")
                    {
                        strpfno = strpfno + "-" + obj.FPFno;
                    }

                }
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>PF No.:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("PF No.", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=3 align='Left' width='30%' >" + strpfno + "</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' > </td>");
                sb.Append("<td colspan=3 align='Left' width='30%' > </td>");
            }

            if (objsetup.SkipDivision == "0")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.DivisionLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.DivisionLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >");
                sb.Append(obj.DivisionName);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LDivision + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' > </td>");
                sb.Append("<td colspan=2 align='Left' width='20%' > </td>");
            }
            sb.Append("</tr>");

            sb.Append("<tr >");
            if (objsetup.DojPrint == "1" && Convert.ToDateTime(obj.DoJoin).ToShortDateString() != "")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>Joining Dt:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Joining Dt", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='25%' >" + GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoJoin).ToShortDateString(), 6) + "</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ></td>");
                sb.Append("<td colspan=2 align='Left' width='25%' ></td>");
            }
            if (objsetup.PANNoDisp == "1" && obj.PanNo != "")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>PAN No.:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("PAN No.", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=3 align='Left' width='20%' >" + obj.PanNo + "</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ></td>");
                sb.Append("<td colspan=3 align='Left' width='20%' ></td>");
            }
            if (objsetup.UnitNameDisp == "1" && obj.UnitName != "")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.UnitNameLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.UnitNameLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >");
                sb.Append(obj.UnitName);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LUnit + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ></td>");
                sb.Append("<td colspan=2 align='Left' width='25%' ></td>");
            }

            sb.Append("</tr>");

            sb.Append("<tr>");
            if (objsetup.CategoryDisp == "1" && obj.CategoryName != "")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.CategoryLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.CategoryLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >");
                sb.Append(obj.CategoryName);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LCategory + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' ></td>");
            }
            if (objsetup.GroupDisp == "1" && obj.GroupName != "")
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.GroupLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.GroupLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=2 align='Left' width='20%' >");
                sb.Append(obj.GroupName);
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + obj.LGroup + "</b>");
                }
                sb.Append("</td>");
            }
            else
            {
                sb.Append("<td colspan=1 align='Left' width='10%' ></td>");
                sb.Append("<td colspan=3 align='Left' width='30%' ></td>");
            }
            sb.Append("<td colspan=1 align='Left' width='10%' ></td>");
            sb.Append("<td colspan=2 align='Left' width='20%' ></td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td colspan=10 align='Left' width='100%' style='height: 20px; border-top: 1px solid;'>&nbsp</td>");
            sb.Append("</tr>");

            if (objsetup.DaysPaidSkipPrint == "0")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=2 align='Left' width='10%' ><b>Days Present:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Days Present", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + obj.DaysPresent + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>Days Paid:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("Days Paid", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + obj.DaysPaid + "</td>");
                sb.Append("<td colspan=2 align='Left' width='10%' ><b>LWP/Absent:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("LWP/Absent", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.LeaveWoutPay) + " / " + string.Format("{0:0.00}", obj.AbsentDays) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>W.Off/Pd.Off:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("W.Off/Pd.Off", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.WeeklyOff) + " / " + string.Format("{0:0.00}", obj.PaidOff) + "</td>");
                sb.Append("</tr>");
            }

            sb.Append("<tr style='height: 18px'>");
            if (objsetup.ShiftDisp == "1")
            {
                sb.Append("<td colspan=2 align='Left' width='10%' ><b>");
                sb.Append(objsetup.OTHoursDisp);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.OTHoursDisp, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.OTHours) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.LateHoursDisp);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.LateHoursDisp, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.LOTHours) + "</td>");
                sb.Append("<td colspan=2 align='Left' width='10%' ><b>");
                sb.Append(objsetup.Shift1Disp);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.Shift1Disp, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.Shift1) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>" + objsetup.Shift2Disp + " :</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.Shift2) + "</td>");
            }

            if (objsetup.BalLeavePrint == "1")
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td colspan=10 align='Left' width='100%' style='height: 20px; border-top: 1px solid;'>&nbsp</td>");
                sb.Append("</tr>");

                sb.Append("<tr style='height: 18px'>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>SL:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("sl", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", (obj.SL + obj.SLench)) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>CL:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("cl", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", (obj.CL + obj.CLench)) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>PL:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("pl", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", (obj.PL + obj.PLench)) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>CO+/CO-:");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang("CO+/CO-", obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10.33%' >" + string.Format("{0:0.00}", obj.COa) + " / " + string.Format("{0:0.00}", obj.COe + obj.COench) + "</td>");
                sb.Append("<td colspan=1 align='Left' width='10%' ><b>");
                sb.Append(objsetup.OtherleaveLabel);
                sb.Append(" :");
                if (obj.IsMultiLang)
                {
                    sb.Append("</br>" + objLangInfo.ReturnLang(objsetup.OtherleaveLabel, obj.LangId));
                }
                sb.Append("</b></td>");
                sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", (obj.OTH + obj.OTHench)) + "</td>");
                sb.Append("</tr>");

                if (objsetup.LeaveEligibilityDisp == "1")
                {
                    sb.Append("<tr style='height: 18px'>");
                    if (obj.SLFlag)
                    {
                        sb.Append("<td colspan=1 align='Left' width='10%' ><b>Bal SL:");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("</br>" + objLangInfo.ReturnLang("Bal SL", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.BalSL) + "</td>");
                    }
                    if (obj.CLFlag)
                    {
                        sb.Append("<td colspan=1 align='Left' width='10%' ><b>Bal CL:");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("</br>" + objLangInfo.ReturnLang("Bal CL", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.BalCL) + "</td>");
                    }
                    if (obj.PLFlag)
                    {
                        sb.Append("<td colspan=1 align='Left' width='10%' ><b>Bal PL:");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("</br>" + objLangInfo.ReturnLang("Bal PL", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.BalPL) + "</td>");
                    }
                    if (obj.COFlag)
                    {
                        sb.Append("<td colspan=1 align='Left' width='10%' ><b>Bal CO:");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("</br>" + objLangInfo.ReturnLang("Bal CO", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.BalCO) + "</td>");
                    }
                    if (obj.OTHFlag)
                    {
                        sb.Append("<td colspan=1 align='Left' width='10%' ><b>Bal OTH:");
                        if (obj.IsMultiLang)
                        {
                            sb.Append("</br>" + objLangInfo.ReturnLang("Bal OTH", obj.LangId));
                        }
                        sb.Append("</b></td>");
                        sb.Append("<td colspan=1 align='Left' width='10%' >" + string.Format("{0:0.00}", obj.BalOTH) + "</td>");
                    }
                    sb.Append("</tr>");
                }
            }

            sb.Append("<tr style='height: 18px'>");
            sb.Append("<td colspan=10 align='center' width='100%' >&nbsp</td>");
            sb.Append("</tr>");

            sb.Append("</table>");
            // This amounts table has no cumulative column and styles its headers only with CSS
            // classes.
            sb.Append("<table style='width: 650px'> ");
            sb.Append("<tr>");
            sb.Append("<td style='width: 225px; height: 20px; text-align: left'  class='style5'>");
            if (hdnISMultiLang.Value == "1")
            {
                sb.Append(objsetup.EarningHeadPrint + " - " + objLangInfo.ReturnLang(objsetup.EarningHeadPrint, Convert.ToInt32(hdnLangId.Value)));
            }
            else
            {
                sb.Append(objsetup.EarningHeadPrint);
            }
            sb.Append("</td>");
            sb.Append("<td style='width: 100px; height: 20px;'  class='style5'>");
            sb.Append("Amount");
            sb.Append("</td>");
            sb.Append("<td style='width: 225px; text-align: left; height: 20px;'  class='style5'>");
            if (hdnISMultiLang.Value == "1")
            {
                sb.Append(objsetup.DeductionHeadPrint + " - " + objLangInfo.ReturnLang(objsetup.DeductionHeadPrint, Convert.ToInt32(hdnLangId.Value)));
            }
            else
            {
                sb.Append(objsetup.DeductionHeadPrint);
            }
            sb.Append("</td>");
            sb.Append("<td style='width: 100px; height: 20px;'  class='style6'>");
            sb.Append("Amount");
            sb.Append("</td>");
            sb.Append("</tr>");

            // Same side-by-side loop as PayslipPrint. It depends on dsAllow and dsDed already
            // having equal row counts.
            for (i = 0; i < dsAllow.Tables[0].Rows.Count; i++)
            {
                sb.Append("<tr>");
                sb.Append("<td style='width: 225px; text-align: left'  class='style8'>");
                sb.Append(dsAllow.Tables[0].Rows[i][0]);
                sb.Append("</td>");
                sb.Append("<td style='width: 100px'  class='style9'>");
                if (Conversion.Val(Convert.ToString(dsAllow.Tables[0].Rows[i][1])) != 0)
                {
                    sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dsAllow.Tables[0].Rows[i][1]))));
                }
                else
                {
                    sb.Append("&nbsp;");
                }
                sb.Append("</td>");
                sb.Append("<td style='width: 225px; text-align: left'  class='style8'>");
                if (dsDed.Tables[0].Rows[i][0] != "")
                {
                    sb.Append(dsDed.Tables[0].Rows[i][0]);
                }
                else
                {
                    sb.Append("&nbsp;");
                }
                sb.Append("</td>");
                sb.Append("<td style='width: 100px'  class='style10'>");
                if (Conversion.Val(Convert.ToString(dsDed.Tables[0].Rows[i][1])) != 0)
                {
                    sb.Append(string.Format("{0:0.00}", Conversion.Val(Convert.ToString(dsDed.Tables[0].Rows[i][1]))));
                }
                else
                {
                    sb.Append("&nbsp;");
                }
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            sb.Append("</table>");

            Literal1.Mode = LiteralMode.PassThrough;
            Literal1.Text = sb.ToString();
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            // The redirect passes false, so the response is not ended at that point and the method
            // simply returns.
            Response.Redirect("ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Appends one row with a caption, an amount and, only when ShowCumulativeAmt is "1", a
    /// cumulative value in column index 2. That index exists only after PayslipPrint has added the
    /// "Cumulative" column. Null amounts are used for blank separator rows, and a
    /// NullReferenceException, for example from a null DataSet, is swallowed so no row is added.
    /// </summary>
    private void AddRow(DataSet ds, string ColCaption, double? colValue, double? colCumuValue, string ShowCumulativeAmt)
    {
        try
        {
            DataRow dr;
            dr = ds.Tables[0].NewRow();
            dr[0] = ColCaption;
            dr[1] = colValue;
            if (ShowCumulativeAmt == "1")
            {
                dr[2] = colCumuValue;
            }
            ds.Tables[0].Rows.Add(dr);
        }
        catch (NullReferenceException) { }
    }
    /// <summary>
    /// Fills drpPeriod from the periods that FillPeriod returns for the current or manager-desk
    /// employee. Each entry uses the "Month , Year" text that PayslipPrint later splits.
    /// </summary>
    private void FillCombo()
    {
        string strPeriod = "";
        try
        {
            obj = new Payslip(Convert.ToString(Session["Provider"]));
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                obj.EmpCode = General.GetCurrentEmp();
            }
            else
            {
                obj.EmpCode = Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")));
            }
            DataSet ds = obj.FillPeriod(obj.EmpCode);
            // The list is cleared first so repeated calls do not duplicate entries.
            drpPeriod.Items.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Each period is yyyymm text. Characters 4–5 give the month number and characters
                // 0–3 the year, so "202403" becomes "March , 2024", with the month name in full
                // and its language depending on the server culture. Shorter text makes Substring
                // throw into the catch.
                strPeriod = DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[0]).Substring(4, 2)), false) + " , " + Convert.ToString(dr[0]).Substring(0, 4);
                drpPeriod.Items.Add(strPeriod);
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Sums column 1 of the first table using Conversion.Val. A null set or one with no tables
    /// returns 0. Text such as "1500.50" adds 1500.5, while blank or " " adds 0, so padding rows
    /// leave the total unchanged.
    /// </summary>
    private double GetTotal(DataSet ds)
    {
        int RIndex = 0;
        double TotRow = 0;

        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                for (RIndex = 0; RIndex < ds.Tables[0].Rows.Count; RIndex++)
                {
                   TotRow = TotRow + Conversion.Val(Convert.ToString(ds.Tables[0].Rows[RIndex][1]));
                }
            }
        }
        return TotRow;
    }

    /// <summary>
    /// Right-aligns column 1 of a GridView and reformats its numbers with thousands separators, so
    /// "12345.5" becomes "12,345.50". Cells holding "&amp;nbsp;" are left unchanged.
    /// </summary>
    private void FormatGrid(GridView gView)
    {
        int RowIndex = 0;
        RowIndex = 0;
        for (RowIndex = 0; RowIndex < gView.Rows.Count; RowIndex++)
        {
            if (gView.Rows[RowIndex].Cells[1].Text != "&nbsp;")
            {
                gView.Rows[RowIndex].Cells[1].HorizontalAlign = HorizontalAlign.Right;
                gView.Rows[RowIndex].Cells[1].Text = string.Format("{0:##,##0.00}", Conversion.Val(gView.Rows[RowIndex].Cells[1].Text ?? ""));
            }
        }
    }


    /// <summary>
    /// Master page and theme can be assigned only in PreInit, which is why this runs here. A
    /// non-empty decoded MgrDesk value switches to the manager desk master page; otherwise the page
    /// keeps the master declared in its markup.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        //if you are calling from managerdesk page
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
        {
            this.MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        // The theme name comes from General.LoadTheme and is applied on every request, postbacks
        // included.
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Turns a stored logo path into a URL in the CompanyLogo image folder by keeping only the file
    /// name. An empty input returns an empty string, which makes PayslipPrint fall back to
    /// logo.jpg.
    /// </summary>
    private string GetImagePart(string FullImagePath)
    {

        string[] strout;
        string strImgFolder = string.Empty;

        if (FullImagePath != string.Empty)
        {
            // Backslashes become forward slashes and "//" collapses to "/". Windows and URL-style
            // paths then split the same way.
            if (FullImagePath.Contains(@"\"))
            {
                FullImagePath = FullImagePath.Replace(@"\", @"/");
            }
            if (FullImagePath.Contains(@"//"))
            {
                FullImagePath = FullImagePath.Replace(@"//", @"/");
            }
            if (FullImagePath.Contains(@"\"))
            {
                FullImagePath = FullImagePath.Replace(@"\", @"/");
            }

            // The last segment after the final '/' is the file name, so "D:\Logos\logo1.png"
            // yields "logo1.png", which General.GetImagePath combines with the CompanyLogo folder.
            strout = FullImagePath.Split(new Char[] { '/' });
            if (strout.Length > 0)
            {
                strImgFolder = General.GetImagePath("CompanyLogo", strout[strout.Length-1], "");
            }
            else
            {
                strImgFolder = FullImagePath;
            }
        }

        return strImgFolder;
    }
    /// <summary>
    /// Builds the leave-label dictionary from the attendance types returned by FillAttenType(true).
    /// Keys are the SpineType codes; values are the user-defined names when hdnShowUserLeaveType is
    /// "Y", and the codes themselves otherwise. A repeated SpineType makes ToDictionary throw,
    /// which ends in the caller's catch.
    /// </summary>
    private Dictionary<string, string> GetUserDefinedLvTypes()
    {
        objDailyAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
        DataTable dt = GlobalFunctions.getDataTable(objDailyAtten.FillAttenType(true));

        Dictionary<string, string> dictLeaveTypes;

        if (hdnShowUserLeaveType.Value == "Y")
        {
            dictLeaveTypes = new Dictionary<string, string>();
            // With user-defined labels on, a code such as "SL" maps to the UserAttenType value
            // from the same row.
            dictLeaveTypes = (from x in dt.AsEnumerable()
                              select new { key = Convert.ToString(x["SpineType"]), value = Convert.ToString(x["UserAttenType"]) }).ToDictionary(x => x.key, x => x.value);
        }
        else
        {
            dictLeaveTypes = new Dictionary<string, string>();
            // Without user-defined labels each code maps to itself, so the payslip prints the
            // codes as labels. The dictionary still lets PayslipPrint use one lookup path for both
            // cases.
            dictLeaveTypes = (from x in dt.AsEnumerable()
                              select new { key = Convert.ToString(x["SpineType"]), value = Convert.ToString(x["SpineType"]) }).ToDictionary(x => x.key, x => x.value);
        }

        return dictLeaveTypes;
    }

    #endregion

}
