/*
 * Builds a cost-to-company statement for one employee as an HTML string and shows it through
 * Literal1 as pass-through markup. Page_PreInit picks the master page and theme, and Page_Load
 * checks page access on the first request and then calls Fill_CTCReport. Fill_CTCReport loads
 * employee details into obj, display flags and captions into objsetup, and a DataSet of pay
 * columns from obj1.CostToCompany1. It then filters that DataSet's first table by ColType into
 * earnings, deduction and outside-payroll sections and sums their monthly and yearly totals. The
 * employee is the signed-in user unless the MgrDesk query value decodes to something non-empty, in
 * which case that value is the employee number. Failures set GlobalFunctions.GErrorMsg or
 * gException and redirect to ErrorPage.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using Microsoft.VisualBasic;
using BridaFen;
using SpineCommon;
using HRUserSetup;

public partial class CTCReport : System.Web.UI.Page
{
    /// <summary>
    /// Payslip helper, created anew in each fill method from the session's Provider value. It
    /// receives the PT and ESIC flags from obj and returns both the pay-column DataSet and the
    /// employee's CTC note.
    /// </summary>
    BridaFen.Payslip obj1;
    /// <summary>
    /// Employee record filled by CallFill_EmpInfo. Its grade, branch, PF flag and Woman value feed
    /// the CostToCompany1 call, and its descriptive fields fill the header rows of the statement.
    /// </summary>
    BridaFen.EmpInfo obj;
    /// <summary>
    /// Display setup: the Y/N flags that switch the logo, company name, address, header, footer,
    /// fixed note, deduction block and monthly column. It also holds the captions used for grade,
    /// branch, department, category, group, unit and division.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objsetup;


    /// <summary>
    /// Access and caption setup run only on the first request. If the access check fails, the
    /// method returns before Fill_CTCReport, so no statement is written into Literal1 for that
    /// request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
         if (!IsPostBack)
        {
            // The app-relative path and the query string are passed together, so MgrDesk and mnusr
            // are part of what ValidatePageAccess sees. A result of 0 ends the load here. On
            // postbacks this check is not repeated.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
             // The caption comes from the mnusr value, and the ?? "" keeps a missing value from
             // reaching GetMenuTitle as null. Request[...] looks in the query string, form,
             // cookies and server variables in turn.
             lblCaption.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // When MgrDesk decodes to a non-empty value, the menu caption is replaced by the fixed
            // title. In that mode the statement belongs to the employee named by MgrDesk, not the
            // signed-in user.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
            {
                lblCaption.Text = "CTC Statement";
            }
            General.ClearPageCache(this.Page);
            General.GetCurrentEmp();
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
            {
                // The print panel is hidden only in the MgrDesk view. A signed-in employee's own
                // statement keeps it.
                pnlPrint.Visible = false;
            }
        }
        // This call sits outside the IsPostBack block, so the statement is rebuilt from freshly
        // loaded setup and payroll data on every request that gets this far, postbacks included.
        Fill_CTCReport();
    }





    /// <summary>
    /// Renders the statement with a right-floated company name and address, a year row that can
    /// carry a Company Name label, and employee rows of four cells (15/25/15/45 percent). Below the
    /// header, the money sections are computed by the same rules as in Fill_CTCReport. Its output
    /// goes only to Literal1, ltrCTCEmpNote and pnlNote, and failures end in a redirect.
    /// </summary>
    private  void Fill_CTCReport_26042024()
    {


        // All three helpers are keyed by Session["Provider"]. Convert.ToString turns a missing
        // session entry into an empty string rather than null.
        obj = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
        obj.Provider = Convert.ToString(Session["Provider"]);
        obj1 = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));
        objsetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        // The three setup loads must finish before any flag or caption on objsetup is read below.
        // Flag tests compare against the string "Y" (or "N"), so an unset value behaves as not-Y.
        objsetup.ReturnPayslipSetup();
        objsetup.GetOtherWebUserSetup();
        objsetup.getWebStdSetting();

        DataSet ds;
        DataView dv = new DataView();

        int cnt = 0;
        // Running totals for one statement. GrossAmt and TAmt sum monthly and yearly earnings,
        // DedAmt sums monthly deductions, and OpAmtM and OpAmtY sum outside-payroll benefits.
        // FebPt keeps the last non-zero FebPTAmt among deductions, and ExpltnT carries one row's
        // extra or yearly amount.
        double FebPt = 0, PtAmt = 0, GrossAmt = 0, DedAmt = 0, OpAmtM = 0, OpAmtY = 0, CTCAmt = 0, ExpltnT = 0, ExpltnTG = 0;
        double TAmt = 0, YrAmt = 0;
        string sEmpNoteCtc =  string.Empty  ;
        try
        {
            // An empty decoded MgrDesk means the signed-in employee from General.GetCurrentEmp;
            // otherwise the decoded text is converted to the employee number.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                // CallFill_EmpInfo must run first, because the PT and ESIC flags copied into obj1
                // and the grade, branch, PF and Woman arguments to CostToCompany1 are all read
                // from obj after it is filled.
                obj.CallFill_EmpInfo(General.GetCurrentEmp());
                obj1.PTFlag = obj.PTFlag;
                obj1.ESICFlag = obj.ESICFlag;
                ds = obj1.CostToCompany1(General.GetCurrentEmp(), obj.Grade, obj.Branch, obj.PFflag,obj.Woman);
                // The note is fetched for the same employee. It is shown under the statement only
                // if it is non-blank after trimming.
                sEmpNoteCtc = obj1.GetEmpNoteMastCtc(General.GetCurrentEmp());
            }
            else
            {
                // Convert.ToInt32 throws FormatException on non-numeric text and OverflowException
                // outside the int range. Either one lands in the general catch and redirects to
                // ErrorPage.aspx.
                obj.CallFill_EmpInfo(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));
                obj1.PTFlag = obj.PTFlag;
                obj1.ESICFlag = obj.ESICFlag;
                ds = obj1.CostToCompany1(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), obj.Grade, obj.Branch, obj.PFflag,obj.Woman);
                sEmpNoteCtc = obj1.GetEmpNoteMastCtc(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));
            }
            // A null DataSet is treated as a column-settings problem: the else branch sets that
            // message before redirecting.
            if (ds != null)
            {
                // Only the first table is used. Each section later narrows the same view with its
                // own RowFilter.
                dv.Table = ds.Tables[0];
                for (int i = 0; i <= dv.Table.Rows.Count - 1; i++)
                {
                    // Deleted rows are skipped because reading a column of a deleted DataRow
                    // throws DeletedRowInaccessibleException.
                    if (dv.Table.Rows[i].RowState != DataRowState.Deleted)
                    {
                    
                        // A row whose round_to parses to non-zero and whose AllowVal text contains
                        // a decimal point is rewritten in place to two decimals, rounding half
                        // away from zero. Every later read in every section sees the rewritten
                        // value. Example: "1500.5" becomes "1500.50", while "1500" is left
                        // untouched.
                        if (Conversion.Val(Convert.ToString(dv.Table.Rows[i]["round_to"])) != 0)
                        {
                            if (Convert.ToString(dv.Table.Rows[i]["AllowVal"]).Contains("."))
                            {
                                dv.Table.Rows[i]["AllowVal"] = Convert.ToString(string.Format("{0:0.00}", Math.Round(Conversion.Val(Convert.ToString(dv.Table.Rows[i]["AllowVal"])), 2, MidpointRounding.AwayFromZero)));
                            }
                        }
                    }
                }
                
                // The statement is one HTML string. An outer five-column table holds the company
                // header and employee details, and a nested table inside one full-width cell holds
                // the money sections.
                StringBuilder stb = new StringBuilder();
                stb.Append("<table border='0' style='width:100%' cellspacing='0' cellpadding='0' class='SnowyPine'>");
                // The logo, name and address flags combine into one header area. The logo cell
                // opens a row that the name or address blocks below may continue and close.
                if (objsetup.ShowComapanyLogoInCTC == "Y")
                {
                    stb.Append("<tr style='height: 20px'>");

                    // The image URL is General.GetImagePath applied to the
                    // HomePageProviderLogoPath session value.
                    stb.Append("<td>  <img  src='" + General.GetImagePath(Convert.ToString(Session["HomePageProviderLogoPath"]), "", "") + "' style='cursor: pointer; width:160px;' /></td>");
                    stb.Append("<td></td>");
                    stb.Append("<td></td>");
                    // When neither name nor address follows, the logo row is padded and closed
                    // here; otherwise it stays open for them.
                    if (objsetup.ShowCompanyNameInCTC != "Y" && objsetup.ShowCompanyAddressInCTC != "Y")
                    {
                    stb.Append("<td colspan='3'></td></tr>");
                }
                }
                if (objsetup.ShowCompanyNameInCTC == "Y")
                {
                    // Without logo or address, the name gets its own full-width row. Next to the
                    // logo, it continues the logo row in a two-column cell, floated right.
                    if (objsetup.ShowComapanyLogoInCTC != "Y" && objsetup.ShowCompanyAddressInCTC != "Y")
                    {
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td colspan='5' >");
                    }
                    else if (objsetup.ShowComapanyLogoInCTC == "Y" && objsetup.ShowCompanyAddressInCTC != "Y")
                    {
                        stb.Append("<td colspan='2' > <b  style='float:right;'>" + obj.CompName + "</b>");
                    }
                    else if (objsetup.ShowComapanyLogoInCTC != "Y" && objsetup.ShowCompanyAddressInCTC == "Y")

                    {
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td colspan='5' > <b  style='float:right;'>" + obj.CompName + "</b>");
                    }
                    else if (objsetup.ShowComapanyLogoInCTC == "Y" && objsetup.ShowCompanyAddressInCTC == "Y")
                    {
                        stb.Append("<td colspan='2' > <b  style='float:right;'>" + obj.CompName + "</b>");

                    }
                    // The name cell is closed only when no address follows. When the address is
                    // shown, the address block appends the closing tags instead.
                    if (objsetup.ShowCompanyAddressInCTC != "Y")
                    {
                        stb.Append("</td></tr>");
                    }

                }
                // If the logo or the name opened a cell, the address goes inside it; only with
                // neither shown does this block open its own full-width row. With the logo and no
                // name, it adds a two-column cell beside the logo.
                if (objsetup.ShowCompanyAddressInCTC == "Y")
                {
                    if (objsetup.ShowComapanyLogoInCTC != "Y" && objsetup.ShowCompanyNameInCTC != "Y")
                    {
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td colspan='5' >");
                    }
                    else if (objsetup.ShowComapanyLogoInCTC == "Y" && objsetup.ShowCompanyNameInCTC != "Y")
                    {
                        stb.Append("<td colspan='2' >");
                    }
                    // Address lines and pin code are joined with single spaces, so empty parts
                    // leave extra spaces rather than placeholders.
                    stb.Append("<br><p  style='float:right;'>" + obj.Company_Add1 + " " + obj.Company_add2 + " " + obj.Company_add3 + " " + obj.Company_PinCode + "</p></td></tr>");
                   
                }
                stb.Append("<tr>");
                stb.Append("<td style='width:100%' colspan='5'>&nbsp;</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td style='width:15%'><b>For Year : </b></td>");
                // The year runs April to March by the server clock. In January to March of year Y
                // the row shows "Y-1 - Y"; from April onward it shows "Y - Y+1".
                stb.Append("<td>" + (DateTime.Now.Month <= 3 ? (DateTime.Now.Year - 1) + " - " + DateTime.Now.Year : DateTime.Now.Year + " - " + (DateTime.Now.Year + 1)) + "</td>");
                // Only the exact value "N" blanks the company-name cells. Any other value, an
                // empty one included, adds the Company Name label and value to this row.
                if (objsetup.ShowCompanyNameInCTC == "N")
                {
                    stb.Append("<td colspan='3' style='width:15%'></td>");
                }
                else
                {
                    stb.Append("<td style='width:15%'><b>Company Name : </b></td>");
                    stb.Append("<td style='width:45%' colspan='2'>" + obj.CompName + "</td>");
                }
                stb.Append("</tr>");

                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td style='width:15%'><b>Employee Code : </b></td>");
                stb.Append("<td style='width:25%;height:20px;'>" + obj.EmpTCode + "</td>");
                stb.Append("<td style='width:15%'><b>Employee Name : </b></td>");
                stb.Append("<td style='width:45%' colspan='2'>" + obj.EmpName + "</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td style='width:15%'><b>Joining Date : </b></td>");
                // Convert.ToDateTime throws on text it cannot read as a date. That ends the whole
                // build in the general catch and a redirect.
                stb.Append("<td style='width:25%'>" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoJoin), 8) + "</td>");
                stb.Append("<td style='width:15%'><b>Birth Date : </b></td>");
                stb.Append("<td style='width:45%' colspan='2'>" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoBirth), 8) + "</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                // Captions for grade, branch, department and the optional fields come from
                // objsetup, so the labels follow the configured terms while the values come from
                // obj.
                stb.Append("<td style='width:15%'><b>" + objsetup.GradeLabel + " : </b></td>");
                stb.Append("<td style='width:25%'>" + obj.Grade + "</td>");
                stb.Append("<td style='width:15%'><b>" + objsetup.BranchLabel + " : </b></td>");
                stb.Append("<td style='width:45%' colspan='2'>" + obj.Branch + "</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td style='width:15%'><b>" + objsetup.DepartmentLabel + " : </b></td>");
                stb.Append("<td style='width:25%'>" + obj.Dept + "</td>");
                stb.Append("<td style='width:15%'><b>Designation : </b></td>");
                stb.Append("<td style='width:45%' colspan='2'>" + obj.DesigName + "</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                // An empty category or group is replaced by blank cells, so the row keeps its
                // column positions. Only the exact empty string counts as empty.
                if (obj.CategoryName == "")
                {
                    stb.Append("<td style='width:15%'><b>&nbsp;</b></td>");
                    stb.Append("<td style='width:25%'>&nbsp;</td>");
                }
                else
                {
                    stb.Append("<td style='width:15%'><b>" + objsetup.CategoryLabel + " : </b></td>");
                    stb.Append("<td style='width:25%'>" + obj.CategoryName + "</td>");
                }
                if (obj.GroupName == "")
                {
                    stb.Append("<td style='width:15%'><b>&nbsp;</b></td>");
                    stb.Append("<td style='width:45%'>&nbsp;</td>");
                }
                else
                {
                    stb.Append("<td style='width:15%'><b>" + objsetup.GroupLabel + " : </b></td>");
                    stb.Append("<td style='width:45%' colspan='2'>" + obj.GroupName + "</td>");
                }
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                // Unit and division follow the same blank-or-labelled rule. This row then gets two
                // more padding cells after them.
                if (obj.UnitName == "")
                {
                    stb.Append("<td style='width:15%'><b>&nbsp;</b></td>");
                    stb.Append("<td style='width:25%'>&nbsp;</td>");
                }
                else
                {
                    stb.Append("<td style='width:15%'><b>" + objsetup.UnitNameLabel + " : </b></td>");
                    stb.Append("<td style='width:25%'>" + obj.UnitName + "</td>");
                }
                if (obj.DivisionName == "")
                {
                    stb.Append("<td style='width:15%'><b>&nbsp;</b></td>");
                    stb.Append("<td style='width:25%'>&nbsp;</td>");
                }
                else
                {
                    stb.Append("<td style='width:15%'><b>" + objsetup.DivisionLabel + " : </b></td>");
                    stb.Append("<td style='width:25%'>" + obj.DivisionName + "</td>");
                }

                stb.Append("<td style='width:15%'>&nbsp;</td>");
                stb.Append("<td style='width:45%' colspan='2'>&nbsp;</td>");
                stb.Append("</tr>");
                // When header printing is on, a spacer row and a row with HeaderValForPrint go
                // between the employee rows and the money sections.
                if (objsetup.PrintHeaderInCTC == "Y")
                {
                        stb.Append("<tr>");
                        stb.Append("<td style='width:100%' colspan='5'>&nbsp;</td>");
                        stb.Append("</tr>");
                    stb.Append("<tr>");
                    stb.Append("<br><td colspan='5' style='width:15%'> <b>" + objsetup.HeaderValForPrint + "</b></td>");
                    stb.Append("</tr>");
                }
                stb.Append("<tr>");
                stb.Append("<td style='width:100%;' colspan='5'><br/></td>");
                stb.Append("</tr>");
                stb.Append("<tr>");
                stb.Append("<td style='width:100%;' class='pdf_hr' colspan='5'></td>");
                stb.Append("</tr>");
                stb.Append("<tr>");
                stb.Append("<td style='width:100%' colspan='5'>");
                // The nested table for the money sections sits inside the full-width cell opened
                // just above. It is closed after the Cost To Company row.
                stb.Append("<table border='0' style='width:100%' cellspacing='0' cellpadding='0'>");
                // The earnings section takes ColType A, F and X rows. RowStateFilter CurrentRows
                // leaves deleted rows out of the view.
                dv.RowFilter = "ColType='A' or ColType='F' or ColType='X'";
                dv.RowStateFilter = DataViewRowState.CurrentRows;
                // The PrintOrder sort is set once and stays on the view when RowFilter changes
                // later, so deductions and benefits are listed in PrintOrder too.
                dv.Sort = "PrintOrder";
                if (dv.Count > 0)
                {
                    stb.Append("<tr class='SnowyPineHead' Style='height: 20px'>");
                    stb.Append("<td colspan='2' Style='width:20%;border-top: 1px solid #ccc; border-bottom: 1px solid #ccc' ><b>Earnings</b></td>");
                    stb.Append("<td Style='width:40%;border-top: 1px solid #ccc; border-bottom: 1px solid #ccc' ></td>");
                    // HideMnthAmtfromCTC "Y" drops every monthly cell (heading, rows and totals
                    // alike), so each money row has one cell fewer. The null guard makes an unset
                    // value mean the column is shown.
                    if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                    { 
                    stb.Append("<td Style='width:15%;text-align: right; border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'><b>Monthly Amount </b></td>");
                    }
                    stb.Append("<td Style='width:20%;text-align: right; border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'><b>Yearly Amount</b></td>");
                    stb.Append("</tr>");
                    // Totals are reset just before the loop so they hold earnings rows only.
                    GrossAmt = 0;
                    PtAmt = 0;
                    YrAmt = 0;
                    TAmt=0;
                    for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                    {
                        // An earnings row whose AllowVal is zero, empty or non-numeric is left out
                        // of the table and adds nothing to the totals. The other sections list
                        // such rows.
                        if (Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) != 0)
                        {
                            if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                            {
                                // With round_to set, the monthly figure is rounded to whole units,
                                // half away from zero: 1500.50 gives 1501. Without round_to the
                                // stored value is kept as it is.
                                PtAmt = Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])),  MidpointRounding.AwayFromZero);   
                            }
                            else
                            {
                                PtAmt = Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]));
                            }
                            stb.Append("<tr style='height: 20px'>");
                            stb.Append("<td style='width:30%' colspan='2'>" + dv[cnt]["col_name"] + "</td>");
                            stb.Append("<td style='width:34%;font-size:12px;'>" + dv[cnt]["ColNarr"] + "</td>");

                            if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                            {
                                if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                                {
                                    stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])), MidpointRounding.AwayFromZero)) + "</td>");
                                }
                                else
                                {
                                    stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");
                                }
                            }
                            if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                            {
                                // The yearly figure rounds the product, not the rounded monthly
                                // value. For 1500.50, 1500.50 × 12 = 18006, so the row shows
                                // 1,501.00 monthly and 18,006.00 yearly. TAmt can therefore differ
                                // from GrossAmt × 12.
                                YrAmt = Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12, MidpointRounding.AwayFromZero);
                                stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", YrAmt)  + "</td>");
                            }
                            else
                            {
                                YrAmt = Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12;
                                stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", YrAmt)  + "</td>");
                            }
                            stb.Append("</tr>");

                            // GrossAmt adds the monthly figure as displayed, and TAmt the yearly
                            // figure as displayed, so each total matches its column.
                            GrossAmt = GrossAmt + PtAmt;
                            TAmt = TAmt + YrAmt;
                        }
                       
                    }
                    stb.Append("<tr style='height: 20px'>");
                    stb.Append("<td colspan='3' Style='width:64%;border-top: 1px solid #ccc'><b> (A) Total Gross</b></td>");
                    if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                    { 
                    stb.Append("<td  Style='width:18%;text-align: right; border-top: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", GrossAmt) + "</b></td>");
                    }
                    stb.Append("<td  Style='width:18%;text-align: right; border-top: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", TAmt) + "</b></td>");
                    stb.Append("</tr>");
                    stb.Append("<tr>");
                    stb.Append("<td style='width:100%' colspan='5'><br/></td>");
                    stb.Append("</tr>");
                    // CTCAmt keeps the yearly earnings total for the Cost To Company row. With no
                    // earnings rows it stays 0.
                    CTCAmt = TAmt;
                }
                stb.Append("<tr>");
                stb.Append("<td style='width:100%;' class='pdf_hr' colspan='5'></td>");
                stb.Append("</tr>");
                // ExculdeDedinCTC "Y" removes the whole deduction block, Net Take Home included.
                // The Cost To Company figures do not use deductions either way.
                if (objsetup.ExculdeDedinCTC != "Y")
                {
                    dv.RowFilter = "ColType='D'";
                    dv.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dv.Count > 0)
                    {
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td colspan='2' Style='width:30%;border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'><b>Deductions</b></td>");
                        stb.Append("<td Style='width:34%;border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'></td>");
                        stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'>&nbsp;</td>");
                        stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'>&nbsp;</td>");
                        stb.Append("</tr>");
                        DedAmt = 0;
                        for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                        {
                            // A non-zero FebPTAmt on a deduction row is added once to that row's
                            // yearly figure through ExpltnT, which is cleared after the row. FebPt
                            // keeps the last such value for the section totals.
                            if (Conversion.Val(Convert.ToString(dv[cnt]["FebPTAmt"])) != 0)
                            {
                                FebPt = Conversion.Val(Convert.ToString(dv[cnt]["FebPTAmt"]));
                                ExpltnT = Conversion.Val(Convert.ToString(dv[cnt]["FebPTAmt"]));
                            }
                        
                            stb.Append("<tr style='height: 20px'>");
                            stb.Append("<td style='width:30%' colspan='2'>" + dv[cnt]["col_name"] + "</td>");
                            stb.Append("<td style='width:34%;font-size:12px;'>" + dv[cnt]["ColNarr"] + "</td>");
                            if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                            {
                                stb.Append("<td Style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])))  + "</td>");
                            }
                            // Example: a monthly 200 with FebPTAmt 100 shows 200.00 monthly and
                            // 2,500.00 yearly (200 × 12 + 100). A row without FebPTAmt shows
                            // exactly twelve times its monthly value.
                            stb.Append("<td Style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12 + ExpltnT) + "</td>");
                            
                            stb.Append("</tr>");
                            ExpltnT = 0;
                            DedAmt = DedAmt + Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]));
                        
                        }
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td colspan='3' Style='width:64%;border-top: 1px solid #ccc'><b>(B) Total Deductions</b></td>");
                        if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                        {
                        stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", DedAmt) + "</b></td>");
                        }
                        // The yearly deduction total is DedAmt × 12 plus FebPt. With deductions of
                        // 200 and 1800 and FebPt 100, it shows 2,000.00 monthly and 24,100.00
                        // yearly.
                        stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", DedAmt * 12 + FebPt) + "</b></td>");
                        stb.Append("</tr>");
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td style='width:64%' colspan='3'><b>(A-B) Net Take Home</b></td>");
                        if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                        {
                        stb.Append("<td style='width:18%;text-align: right'><b>" + string.Format("{0:##,##0.00}", GrossAmt - DedAmt) + "</b></td>");
                        }
                        // Net take home is earnings minus deductions, and the yearly figure is
                        // (GrossAmt − DedAmt) × 12 − FebPt. With GrossAmt 30000, DedAmt 2000 and
                        // FebPt 100, it shows 28,000.00 monthly and 335,900.00 yearly.
                        stb.Append("<td style='width:18%;text-align: right'><b>" + string.Format("{0:##,##0.00}", (GrossAmt - DedAmt) * 12 - FebPt) + "</b></td>");
                        stb.Append("</tr>");
                        stb.Append("<tr>");
                        stb.Append("<td style='width:100%' colspan='5'><br/></td>");
                        stb.Append("</tr>");
                    }
                }
                stb.Append("<tr>");
                stb.Append("<td style='width:100%;' class='pdf_hr' colspan='5'></td>");
                stb.Append("</tr>");

                // The Outside Payroll Benefits heading is written even when no O, T or R rows
                // exist; in that case both totals below stay 0.
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td colspan='2' Style='width:30%;border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'><b>Outside Payroll Benefits</b></td>");
                stb.Append("<td Style='width:34%;border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'></td>");
                stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'>&nbsp;</td>");
                stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'>&nbsp;</td>");
                stb.Append("</tr>");

                // O and T rows come first. R rows follow in their own block under the same heading
                // and feed the same totals.
                dv.RowFilter = "ColType='O' or ColType='T'";
                dv.RowStateFilter = DataViewRowState.CurrentRows;
                if (dv.Count > 0)
                {
                    OpAmtM = 0;
                    for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                    {
                        // An O row carries a monthly AllowVal. Any other row here takes the T
                        // path, where AllowVal is treated as yearly and divided by 12 for the
                        // monthly column.
                        if (Convert.ToString(dv[cnt]["ColType"]) == "O")
                        {
                            stb.Append("<tr style='height: 20px'>");
                            stb.Append("<td style='width:30%' colspan='2'>" + dv[cnt]["col_name"] + "</td>");
                            stb.Append("<td style='width:34%font-size:12px;'>" + dv[cnt]["ColNarr"] + "</td>");

                            if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                            {
                               
                                // An O row's monthly cell is always shown rounded to whole units,
                                // whatever round_to says. Its yearly cell is the rounded product.
                                stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])),0, MidpointRounding.AwayFromZero))  + "</td>");
                            }
                            stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}",  Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12, MidpointRounding.AwayFromZero))  + "</td>");
                            
                            stb.Append("</tr>");
                            // The totals add the unrounded O values. So 250.40 shows as 250.00 and
                            // 3,005.00 yet adds 250.40 to OpAmtM and 3004.80 to OpAmtY.
                            ExpltnTG = Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12;
                            OpAmtM = OpAmtM + Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]));
                            OpAmtY = OpAmtY + ExpltnTG;
                        }
                        else
                        {
                            stb.Append("<tr style='height: 20px'>");
                            stb.Append("<td style='width:30%' colspan='2'>" + dv[cnt]["col_name"] + "</td>");
                            stb.Append("<td style='width:34%'>" + dv[cnt]["ColNarr"] + "</td>");
                            if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                            {
                                stb.Append("<td style='width:18%;text-align: right'>");
                                if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                                {
                                    // For a yearly T amount of 1000 with round_to set, the monthly
                                    // cell shows 83.00 (1000 / 12, rounded) and the yearly cell
                                    // shows 1,000.00. Without round_to the monthly cell shows
                                    // 83.33.
                                    stb.Append(string.Format("{0:##,##0.00}", Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) / 12, MidpointRounding.AwayFromZero)));
                                }
                                else
                                {
                                    stb.Append(string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) / 12));
                                }
                                stb.Append("</td>");
                            }
                            stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");
                            
                            stb.Append("</tr>");

                            // ExpltnT holds the yearly amount. OpAmtM gets the same monthly figure
                            // the cell displays, and OpAmtY the yearly one, each rounded to whole
                            // units only when round_to is set.
                            ExpltnT = Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]));
                            if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                            {
                                OpAmtM = OpAmtM + Math.Round(ExpltnT / 12, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                OpAmtM = OpAmtM + (ExpltnT / 12);
                            }
                            if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                            {
                                OpAmtY = OpAmtY + Math.Round(ExpltnT, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                OpAmtY = OpAmtY + ExpltnT;
                            }
                        }

                    }
                }

                // R rows are read as yearly amounts like T rows and are added to the same OpAmtM
                // and OpAmtY totals.
                dv.RowFilter = "ColType='R'";
                dv.RowStateFilter = DataViewRowState.CurrentRows;
                if (dv.Count > 0)
                {

                    for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                    {
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td style='width:30%' colspan='2'>" + dv[cnt]["col_name"] + "</td>");
                        stb.Append("<td style='width:34%'>" + dv[cnt]["ColNarr"] + "</td>");
                        if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                        {
                            stb.Append("<td style='width:18%;text-align: right'>");
                            if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                            {
                                stb.Append(string.Format("{0:##,##0.00}", Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) / 12, MidpointRounding.AwayFromZero)));
                            }
                            else
                            {
                                stb.Append(string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) / 12));
                            }
                            stb.Append("</td>");
                        }
                        stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");
                        
                        stb.Append("</tr>");

                        ExpltnT = Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]));
                        if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                        {
                            OpAmtM = OpAmtM + Math.Round(ExpltnT / 12, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            OpAmtM = OpAmtM + (ExpltnT / 12);
                        }
                        // Unlike a T row, an R row's yearly amount is added unrounded even when
                        // round_to is set.
                        OpAmtY = OpAmtY + ExpltnT;
                    }
                }
                stb.Append("<tr>");
                stb.Append("<td style='width:100%;' colspan='5'><br/></td>");
                stb.Append("</tr>");
                stb.Append("<tr>");
                stb.Append("<td style='width:100%;' class='pdf_hr' colspan='5'></td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td colspan='3' Style='width:64%;border-top: 1px solid #ccc'><b>(C) Total Outside Payroll Benefits</b></td>");
                if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                { 
                // (C) prints OpAmtM and OpAmtY as accumulated, so the monthly total is the sum of
                // the monthly figures added above.
                stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", OpAmtM) + "</b></td>");
                }
                
                stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", OpAmtY) + "</b></td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td colspan='3' Style='width:64%;border-bottom: 1px solid #ccc'><b>(A+C) Cost To Company</b></td>");
                if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                {
                // Monthly CTC rounds GrossAmt + OpAmtM to whole units, half away from zero: 30000
                // + 583.33 gives 30,583.00.
                stb.Append("<td Style='width:18%;text-align: right; border-bottom: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", Math.Round(GrossAmt + OpAmtM, MidpointRounding.AwayFromZero))  + "</b></td>");
                }
                // Yearly CTC adds the yearly earnings total to the yearly benefits total without
                // rounding and without subtracting deductions.
                stb.Append("<td Style='width:18%;text-align: right; border-bottom: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", CTCAmt + OpAmtY) + "</b></td>");
                stb.Append("</tr>");
                // This closes the nested money table; the rows appended after it belong to the
                // outer table.
                stb.Append("</table>");

                // for footer text
                if (objsetup.PrintFooterInCTC == "Y")
                {
                // A spacer row, then FooterValForPrint in bold across all five columns.
                stb.Append("<tr>");
                stb.Append("<td style='width:100%' colspan='5'>&nbsp;</td>");
                stb.Append("</tr>");
                stb.Append("<tr>");
                stb.Append("<td colspan='5' style='width:15%'> <b>" + objsetup.FooterValForPrint + "</b></td>");
                stb.Append("</tr>");
                }
                
                // DisplayNote "Y" adds a spacer and the fixed notice that the statement is
                // computer generated.
                if (objsetup.DisplayNote == "Y")
                {

                    stb.Append("<tr>");
                    stb.Append("<td style='width:100%' colspan='5'>&nbsp;</td>");
                    stb.Append("</tr>");

                    stb.Append("<tr>");
                    stb.Append("<td colspan='5' style='width:15%'> <b>** This is computer generated statement does not require signature.</b></td>");
                    stb.Append("</tr>");

                }

                stb.Append("<tr>");
                stb.Append("<td style='width:100%' colspan='5'>&nbsp;</td>");
                stb.Append("</tr>");
                stb.Append("</td>");
                stb.Append("</tr>");
                stb.Append("<tr>");
                stb.Append("<td Style='width:64%' colspan='3'>&nbsp;</td>");
                stb.Append("<td Style='width:18%'>&nbsp;</td>");
                stb.Append("<td Style='width:18%'>&nbsp;</td>");
                stb.Append("</tr>");
                stb.Append("</table>");
                // PassThrough mode makes the Literal emit the string as-is, so the built tags
                // render as markup instead of encoded text.
                Literal1.Text = stb.ToString();
                Literal1.Mode = LiteralMode.PassThrough;

                // The employee's CTC note goes to its own panel, outside the statement string. A
                // blank or whitespace-only note clears the literal and hides the panel.
                if (sEmpNoteCtc.Trim() != string.Empty)
                {
                    ltrCTCEmpNote.Text = sEmpNoteCtc;
                    pnlNote.Visible = true;
                }
                else
                {
                    ltrCTCEmpNote.Text = string.Empty;
                    pnlNote.Visible = false;
                }

                stb.Append("<table border='0' Style='width:100%' cellspacing='0' cellpadding='0' class='SnowyPine'>");
                dv.RowFilter = "ColType='A'";
                dv.RowStateFilter = DataViewRowState.CurrentRows;
                if (dv.Count > 0)
                {
                    for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                    {
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td Style='width:30%' colspan='2'>" + dv[cnt]["col_name"] + "</td>");
                        stb.Append("<td style='width:34%'>" + dv[cnt]["ColNarr"] + "</td>");
                        if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                        {
                            stb.Append("<td Style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");
                        }
                        stb.Append("<td Style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12) + "</td>");
                        stb.Append("</tr>");
                        
                    }
                }

            }
            else
            {
                // The message for ErrorPage.aspx is stored in GlobalFunctions.GErrorMsg before the
                // redirect.
                GlobalFunctions.GErrorMsg  = "Check Column Master Settings Or Check the Std.column Settings.";
                Response.Redirect("ErrorPage.aspx");
                return;
            }

            // An exception recorded in GlobalFunctions.gException sends the user to the error page
            // even though the statement was built.
            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("ErrorPage.aspx");
                return;
            }
        }
        catch (System.Threading.ThreadAbortException )
        {
        }
        catch (Exception ex)
        {
            // Response.Redirect ends the request by throwing ThreadAbortException, which the empty
            // catch above lets pass unrecorded. Any other exception is stored for the error page
            // before redirecting.
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }



    /// <summary>
    /// Builds the statement that Page_Load shows: a centred company header, a year row, employee
    /// rows with an empty 20 percent cell between the two label-value pairs, then the earnings,
    /// deduction and outside-payroll sections with their totals. Output goes to Literal1,
    /// ltrCTCEmpNote and pnlNote. A missing DataSet or any exception ends in a redirect to
    /// ErrorPage.aspx.
    /// </summary>
    private  void Fill_CTCReport()
    {

        // Each call creates new helpers from Session["Provider"], so the fields carry nothing
        // between requests.
        obj = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
        obj.Provider = Convert.ToString(Session["Provider"]);
        obj1 = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));
        objsetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        // ReturnPayslipSetup, GetOtherWebUserSetup and getWebStdSetting fill the flags and
        // captions read below. Any test against "Y" treats a value these loads leave unset as off.
        objsetup.ReturnPayslipSetup();
        objsetup.GetOtherWebUserSetup();
        objsetup.getWebStdSetting();

        DataSet ds;
        DataView dv = new DataView();

        int cnt = 0;
        // All sums start at 0 for each call. OpAmtY and FebPt are never reset later, so they hold
        // everything added during this one build.
        double FebPt = 0, PtAmt = 0, GrossAmt = 0, DedAmt = 0, OpAmtM = 0, OpAmtY = 0, CTCAmt = 0, ExpltnT = 0, ExpltnTG = 0;
        double TAmt = 0, YrAmt = 0;

        string sEmpNoteCtc = string.Empty;
        try
        {
            // An empty decoded MgrDesk selects the signed-in employee; any other decoded text must
            // convert to an int employee number.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                obj.CallFill_EmpInfo(General.GetCurrentEmp());
                obj1.PTFlag = obj.PTFlag;
                obj1.ESICFlag = obj.ESICFlag;
                // Grade, branch, PF flag and Woman are passed straight from the freshly filled
                // obj, together with the PT and ESIC flags copied just above.
                ds = obj1.CostToCompany1(General.GetCurrentEmp(), obj.Grade, obj.Branch, obj.PFflag,obj.Woman);
                sEmpNoteCtc = obj1.GetEmpNoteMastCtc(General.GetCurrentEmp());
            }
            else
            {
                obj.CallFill_EmpInfo(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));
                obj1.PTFlag = obj.PTFlag;
                obj1.ESICFlag = obj.ESICFlag;
                // The decoded MgrDesk value is converted again for each of the three calls, so
                // details, amounts and note all refer to the same employee number.
                ds = obj1.CostToCompany1(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), obj.Grade, obj.Branch, obj.PFflag,obj.Woman);
                sEmpNoteCtc = obj1.GetEmpNoteMastCtc(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));
            }
            // A null DataSet skips all rendering and goes to the column-settings error.
            if (ds != null)
            {
                dv.Table = ds.Tables[0];
                for (int i = 0; i <= dv.Table.Rows.Count - 1; i++)
                {
                    // A deleted row's fields cannot be read, so such rows are passed over here.
                    // The views below exclude them through CurrentRows.
                    if (dv.Table.Rows[i].RowState != DataRowState.Deleted)
                    {
                    
                        // Only rows with a non-zero round_to and a decimal point in AllowVal are
                        // rewritten. For example, "812.5" becomes "812.50" (two places, half away
                        // from zero), and every section below reads the rewritten text.
                        if (Conversion.Val(Convert.ToString(dv.Table.Rows[i]["round_to"])) != 0)
                        {
                            if (Convert.ToString(dv.Table.Rows[i]["AllowVal"]).Contains("."))
                            {
                                dv.Table.Rows[i]["AllowVal"] = Convert.ToString(string.Format("{0:0.00}", Math.Round(Conversion.Val(Convert.ToString(dv.Table.Rows[i]["AllowVal"])), 2, MidpointRounding.AwayFromZero)));
                            }
                        }
                    }
                }



                // One builder collects the whole outer table. Its text is copied to Literal1 once
                // the footer rows are in.
                StringBuilder stb = new StringBuilder();
                stb.Append("<table border='0' style='width:100%' cellspacing='0' cellpadding='0' class='SnowyPine'>");
                // The logo cell opens the first header row. Name and address blocks below either
                // continue that row or start their own.
                if (objsetup.ShowComapanyLogoInCTC == "Y")
                {
                    stb.Append("<tr style='height: 20px'>");

                    stb.Append("<td>  <img  src='" + General.GetImagePath(Convert.ToString(Session["HomePageProviderLogoPath"]), "", "") + "' style='cursor: pointer; width:160px;' /></td>");
                    // With neither name nor address to follow, the logo row is padded to five
                    // columns and closed here.
                    if (objsetup.ShowCompanyNameInCTC != "Y" && objsetup.ShowCompanyAddressInCTC != "Y")
                    {
                    stb.Append("<td colspan='3'></td></tr>");
                }
                }
                if (objsetup.ShowCompanyNameInCTC == "Y")
                {
                    if (objsetup.ShowComapanyLogoInCTC != "Y" && objsetup.ShowCompanyAddressInCTC != "Y")
                    {
                        stb.Append("<tr style='height: 20px'>");
                        // When the logo is not shown, the name gets a new full-width row, centred
                        // and in 15px bold.
                        stb.Append("<td colspan='5'> <div style='text-align: center;margin-bottom:10px;'><b style='font-size:15px !important;'>" + obj.CompName + "</b></div>");
                    }
                    else if (objsetup.ShowComapanyLogoInCTC == "Y" && objsetup.ShowCompanyAddressInCTC != "Y")
                    {
                        // Beside the logo, the name takes the remaining four columns; the negative
                        // left margin shifts the centred name 100 pixels left.
                        stb.Append("<td colspan='4'> <div style='text-align: center;margin-bottom:10px;'><b style='font-size:15px !important; margin-left:-100px;'>" + obj.CompName + "</b></div>");
                    }
                    else if (objsetup.ShowComapanyLogoInCTC != "Y" && objsetup.ShowCompanyAddressInCTC == "Y")

                    {
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td colspan='5'> <div style='text-align: center;margin-bottom:10px;'><b style='font-size:15px !important;'>" + obj.CompName + "</b></div>");
                    }
                    else if (objsetup.ShowComapanyLogoInCTC == "Y" && objsetup.ShowCompanyAddressInCTC == "Y")
                    {
                        stb.Append("<td colspan='4'> <div style='text-align: center;margin-bottom:10px;'><b style='font-size:15px !important; margin-left:-100px;'>" + obj.CompName + "</b></div>");

                    }
                    // The name cell is closed here only when no address follows. Otherwise the
                    // address block closes the cell and row.
                    if (objsetup.ShowCompanyAddressInCTC != "Y")
                    {
                        stb.Append("</td></tr>");
                    }

                }
                // The address placement depends on the logo and name flags: its own row when the
                // logo is off, inside the logo row when the logo is on. Every branch ends with the
                // closing tags.
                if (objsetup.ShowCompanyAddressInCTC == "Y")
                {
                    if (objsetup.ShowComapanyLogoInCTC != "Y" && objsetup.ShowCompanyNameInCTC != "Y")
                    {
                        // Address alone: it gets a new full-width row, with parts joined by single
                        // spaces.
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td colspan='5' <div style='text-align:center; margin-left:-100px;'>");
                    stb.Append(obj.Company_Add1 + " " + obj.Company_add2 + " " + obj.Company_add3 + " " + obj.Company_PinCode + "</div></td></tr>");
                    }
                    else if (objsetup.ShowComapanyLogoInCTC == "Y" && objsetup.ShowCompanyNameInCTC != "Y")
                    {
                        // Logo but no name: the address fills the four columns left in the logo
                        // row and closes it.
                        stb.Append("<td colspan='4' <div style='text-align:center; padding-left:-100px;'>");
                        stb.Append(obj.Company_Add1 + " " + obj.Company_add2 + " " + obj.Company_add3 + " " + obj.Company_PinCode + "</div></td></tr>");
                    }
                    else if (objsetup.ShowComapanyLogoInCTC != "Y" && objsetup.ShowCompanyNameInCTC == "Y")
                    {
                        // Name without logo: a further full-width row for the address follows the
                        // name's row.
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td colspan='5' <div style='text-align:center;'>");
                        stb.Append(obj.Company_Add1 + " " + obj.Company_add2 + " " + obj.Company_add3 + " " + obj.Company_PinCode + "</div></td></tr>");
                    }
                    else if (objsetup.ShowComapanyLogoInCTC == "Y" && objsetup.ShowCompanyNameInCTC == "Y")
                    {
                        // Logo and name both shown: the address div goes into the name's
                        // still-open cell, which this block closes along with the row.
                        stb.Append("<div style='text-align:center; margin-left:-100px;'>");
                        stb.Append(obj.Company_Add1 + " " + obj.Company_add2 + " " + obj.Company_add3 + " " + obj.Company_PinCode + "</div></td></tr>");
                    }
                    
                }
                stb.Append("<tr>");
                stb.Append("<td style='width:100%' colspan='5'>&nbsp;</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td style='width:15%'><b>For Year : </b></td>");
                // The financial year is taken from the server date. A request in March of year Y
                // prints "Y-1 - Y", and one in April prints "Y - Y+1".
                stb.Append("<td>" + (DateTime.Now.Month <= 3 ? (DateTime.Now.Year - 1) + " - " + DateTime.Now.Year : DateTime.Now.Year + " - " + (DateTime.Now.Year + 1)) + "</td>");
                // Only the exact value "N" adds the padding cell. For any other value this row
                // ends after the year.
                if (objsetup.ShowCompanyNameInCTC == "N")
                {
                    stb.Append("<td colspan='3' style='width:15%'></td>");
                }
                stb.Append("</tr>");

                stb.Append("<tr style='height: 20px'>");
                // Each detail row holds a label and value on the left, an empty 20 percent cell,
                // and a second label and value spanning two columns.
                stb.Append("<td style='width:15%'><b>Employee Code : </b></td>");
                stb.Append("<td style='width:25%;height:20px;'>" + obj.EmpTCode + "</td>");
                stb.Append("<td style='width:20%'></td>");
                stb.Append("<td style='width:05%'><b>Employee Name : </b></td>");
                stb.Append("<td style='width:35%' colspan='2'>" + obj.EmpName + "</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td style='width:15%'><b>Joining Date : </b></td>");
                // Both dates go through Convert.ToDateTime. Text it cannot parse throws and ends
                // in the general catch.
                stb.Append("<td style='width:25%'>" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoJoin), 8) + "</td>");
                stb.Append("<td style='width:20%'></td>");
                stb.Append("<td style='width:05%'><b>Birth Date : </b></td>");
                stb.Append("<td style='width:35%' colspan='2'>" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoBirth), 8) + "</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                // Grade, branch and department captions are configurable through objsetup;
                // Designation, the dates, code and name use fixed captions.
                stb.Append("<td style='width:15%'><b>" + objsetup.GradeLabel + " : </b></td>");
                stb.Append("<td style='width:25%'>" + obj.Grade + "</td>");
                stb.Append("<td style='width:20%'></td>");
                stb.Append("<td style='width:05%'><b>" + objsetup.BranchLabel + " : </b></td>");
                stb.Append("<td style='width:35%' colspan='2'>" + obj.Branch + "</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td style='width:15%'><b>" + objsetup.DepartmentLabel + " : </b></td>");
                stb.Append("<td style='width:25%'>" + obj.Dept + "</td>");
                stb.Append("<td style='width:20%'></td>");
                stb.Append("<td style='width:05%'><b>Designation : </b></td>");
                stb.Append("<td style='width:35%' colspan='2'>" + obj.DesigName + "</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                // An empty category or group writes blank cells of the same widths in place of
                // label and value, keeping the columns aligned.
                if (obj.CategoryName == "")
                {

                    stb.Append("<td style='width:15%'><b>&nbsp;</b></td>");
                    stb.Append("<td style='width:25%'>&nbsp;</td>");

                }
                else
                {
                    stb.Append("<td style='width:15%'><b>" + objsetup.CategoryLabel + " : </b></td>");
                    stb.Append("<td style='width:25%'>" + obj.CategoryName + "</td>");
                }
                stb.Append("<td style='width:20%'></td>");
                if (obj.GroupName == "")
                {
                    stb.Append("<td style='width:05%'><b>&nbsp;</b></td>");
                    stb.Append("<td style='width:35%'>&nbsp;</td>");
                }
                else
                {
                    stb.Append("<td style='width:05%'><b>" + objsetup.GroupLabel + " : </b></td>");
                    stb.Append("<td style='width:35%' colspan='2'>" + obj.GroupName + "</td>");
                }
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                // Unit and division use the same rule: an exact empty string gives blank cells,
                // anything else gives the configured caption and the value.
                if (obj.UnitName == "")
                {
                    stb.Append("<td style='width:15%'><b>&nbsp;</b></td>");
                    stb.Append("<td style='width:25%'>&nbsp;</td>");
                }
                else
                {
                    stb.Append("<td style='width:15%'><b>" + objsetup.UnitNameLabel + " : </b></td>");
                    stb.Append("<td style='width:25%'>" + obj.UnitName + "</td>");
                }
                stb.Append("<td style='width:20%'></td>");
                if (obj.DivisionName == "")
                {
                    stb.Append("<td style='width:05%'><b>&nbsp;</b></td>");
                    stb.Append("<td style='width:35%'>&nbsp;</td>");
                }
                else
                {
                    stb.Append("<td style='width:05%'><b>" + objsetup.DivisionLabel + " : </b></td>");
                    stb.Append("<td style='width:35%'>" + obj.DivisionName + "</td>");
                }

                stb.Append("<td style='width:20%'></td>");
                stb.Append("<td style='width:05%'>&nbsp;</td>");
                stb.Append("<td style='width:35%' colspan='2'>&nbsp;</td>");
                stb.Append("</tr>");
                // PrintHeaderInCTC "Y" inserts a spacer and the HeaderValForPrint row before the
                // money sections.
                if (objsetup.PrintHeaderInCTC == "Y")
                {
                        stb.Append("<tr>");
                        stb.Append("<td style='width:100%' colspan='5'>&nbsp;</td>");
                        stb.Append("</tr>");
                    stb.Append("<tr>");
                    stb.Append("<br><td colspan='5' style='width:15%'> <b>" + objsetup.HeaderValForPrint + "</b></td>");
                    stb.Append("</tr>");
                }
                stb.Append("<tr>");
                stb.Append("<td style='width:100%;' colspan='5'><br/></td>");
                stb.Append("</tr>");
                stb.Append("<tr>");
                stb.Append("<td style='width:100%;' class='pdf_hr' colspan='5'></td>");
                stb.Append("</tr>");
                stb.Append("<tr>");
                stb.Append("<td style='width:100%' colspan='5'>");
                // The nested table for the money sections sits in the full-width cell opened just
                // above.
                stb.Append("<table border='0' style='width:100%' cellspacing='0' cellpadding='0'>");
                // Earnings are the A, F and X column types, listed in PrintOrder.
                dv.RowFilter = "ColType='A' or ColType='F' or ColType='X'";
                dv.RowStateFilter = DataViewRowState.CurrentRows;
                // This sort stays in force for every later RowFilter on this view.
                dv.Sort = "PrintOrder";
                if (dv.Count > 0)
                {
                    stb.Append("<tr class='SnowyPineHead' Style='height: 20px'>");
                    stb.Append("<td colspan='2' Style='width:20%;border-top: 1px solid #ccc; border-bottom: 1px solid #ccc' ><b>Earnings</b></td>");
                    stb.Append("<td Style='width:40%;border-top: 1px solid #ccc; border-bottom: 1px solid #ccc' ></td>");
                    // The monthly column is dropped everywhere only for the exact value "Y"; a
                    // null setting is turned into "" first and leaves the column shown.
                    if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                    { 
                    stb.Append("<td Style='width:15%;text-align: right; border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'><b>Monthly Amount </b></td>");
                    }
                    stb.Append("<td Style='width:20%;text-align: right; border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'><b>Yearly Amount</b></td>");
                    stb.Append("</tr>");
                    // The earnings sums restart here, so CTCAmt below reflects earnings rows only.
                    GrossAmt = 0;
                    PtAmt = 0;
                    YrAmt = 0;
                    TAmt = 0;
                    for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                    {
                        // Rows whose AllowVal reads as 0 (including empty or non-numeric text,
                        // which Conversion.Val reads as 0) are neither shown nor summed.
                        if (Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) != 0)
                        {
                            if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                            {
                                // Example: 812.50 with round_to set gives a monthly 813. Without
                                // round_to, 812.50 is kept.
                                PtAmt = Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])), MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                PtAmt = Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]));
                            }
                            stb.Append("<tr style='height: 20px'>");
                            stb.Append("<td style='width:30%' colspan='2'>" + dv[cnt]["col_name"] + "</td>");
                            stb.Append("<td style='width:34%;font-size:12px;'>" + dv[cnt]["ColNarr"] + "</td>");

                            if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                            {
                                if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                                {
                                    stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])), MidpointRounding.AwayFromZero)) + "</td>");
                                }
                                else
                                {
                                    stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");
                                }
                            }
                            if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                            {
                                // The yearly amount is rounded after multiplying: 812.50 × 12 =
                                // 9750, so the row shows 813.00 and 9,750.00, not 813 × 12 = 9756.
                                YrAmt = Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12, MidpointRounding.AwayFromZero);
                                stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", YrAmt) + "</td>");
                            }
                            else
                            {
                                YrAmt = Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12;
                                stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", YrAmt) + "</td>");
                            }
                            stb.Append("</tr>");

                            // Both sums use the values shown in their columns, so (A) matches the
                            // sum of its rows.
                            GrossAmt = GrossAmt + PtAmt;
                            TAmt = TAmt + YrAmt;
                        }

                    }
                    stb.Append("<tr style='height: 20px'>");
                    stb.Append("<td colspan='3' Style='width:64%;border-top: 1px solid #ccc'><b> (A) Total Gross</b></td>");
                    if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                    {
                        stb.Append("<td  Style='width:18%;text-align: right; border-top: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", GrossAmt) + "</b></td>");
                    }
                    stb.Append("<td  Style='width:18%;text-align: right; border-top: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", TAmt) + "</b></td>");
                    stb.Append("</tr>");
                    stb.Append("<tr>");
                    stb.Append("<td style='width:100%' colspan='5'><br/></td>");
                    stb.Append("</tr>");
                    // The yearly earnings total becomes the base of the yearly Cost To Company
                    // figure.
                    CTCAmt = TAmt;
                }
                stb.Append("<tr>");
                stb.Append("<td style='width:100%;' class='pdf_hr' colspan='5'></td>");
                stb.Append("</tr>");
                // For the exact value "Y" the deduction rows, their totals and Net Take Home are
                // all left out; the CTC rows below are unaffected.
                if (objsetup.ExculdeDedinCTC != "Y")
                {
                    dv.RowFilter = "ColType='D'";
                    dv.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dv.Count > 0)
                    {
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td colspan='2' Style='width:30%;border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'><b>Deductions</b></td>");
                        stb.Append("<td Style='width:34%;border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'></td>");
                        stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'>&nbsp;</td>");
                        stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'>&nbsp;</td>");
                        stb.Append("</tr>");
                        DedAmt = 0;
                        for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                        {
                            // A non-zero FebPTAmt is copied into ExpltnT for this row's yearly
                            // cell and into FebPt for the totals.
                            if (Conversion.Val(Convert.ToString(dv[cnt]["FebPTAmt"])) != 0)
                            {
                                FebPt = Conversion.Val(Convert.ToString(dv[cnt]["FebPTAmt"]));
                                ExpltnT = Conversion.Val(Convert.ToString(dv[cnt]["FebPTAmt"]));
                            }

                            stb.Append("<tr style='height: 20px'>");
                            stb.Append("<td style='width:30%' colspan='2'>" + dv[cnt]["col_name"] + "</td>");
                            stb.Append("<td style='width:34%;font-size:12px;'>" + dv[cnt]["ColNarr"] + "</td>");
                            if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                            {
                                stb.Append("<td Style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");
                            }
                            // Example: a monthly 150 with FebPTAmt 50 shows 1,850.00 yearly (150 ×
                            // 12 + 50). Deduction rows are listed even when AllowVal is 0.
                            stb.Append("<td Style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12 + ExpltnT) + "</td>");

                            stb.Append("</tr>");
                            // ExpltnT is cleared so a FebPTAmt applies only to its own row. FebPt
                            // is not cleared, so it ends up holding the last non-zero FebPTAmt in
                            // PrintOrder.
                            ExpltnT = 0;
                            DedAmt = DedAmt + Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]));

                        }
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td colspan='3' Style='width:64%;border-top: 1px solid #ccc'><b>(B) Total Deductions</b></td>");
                        if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                        {
                            stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", DedAmt) + "</b></td>");
                        }
                        // Yearly total deductions = DedAmt × 12 + FebPt. For instance, DedAmt 1500
                        // and FebPt 50 give 18,050.00.
                        stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", DedAmt * 12 + FebPt) + "</b></td>");
                        stb.Append("</tr>");
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td style='width:64%' colspan='3'><b>(A-B) Net Take Home</b></td>");
                        if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                        {
                            stb.Append("<td style='width:18%;text-align: right'><b>" + string.Format("{0:##,##0.00}", GrossAmt - DedAmt) + "</b></td>");
                        }
                        // Yearly net = (GrossAmt − DedAmt) × 12 − FebPt, built from the monthly
                        // sums rather than from TAmt. GrossAmt 20000, DedAmt 1500 and FebPt 50
                        // give 221,950.00.
                        stb.Append("<td style='width:18%;text-align: right'><b>" + string.Format("{0:##,##0.00}", (GrossAmt - DedAmt) * 12 - FebPt) + "</b></td>");
                        stb.Append("</tr>");
                        stb.Append("<tr>");
                        stb.Append("<td style='width:100%' colspan='5'><br/></td>");
                        stb.Append("</tr>");
                    }
                }
                stb.Append("<tr>");
                stb.Append("<td style='width:100%;' class='pdf_hr' colspan='5'></td>");
                stb.Append("</tr>");

                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td colspan='2' Style='width:30%;border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'><b>Outside Payroll Benefits</b></td>");
                stb.Append("<td Style='width:34%;border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'></td>");
                stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'>&nbsp;</td>");
                stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc; border-bottom: 1px solid #ccc'>&nbsp;</td>");
                stb.Append("</tr>");

                // O and T benefit rows come first; R rows are handled in the block after this one.
                dv.RowFilter = "ColType='O' or ColType='T'";
                dv.RowStateFilter = DataViewRowState.CurrentRows;
                if (dv.Count > 0)
                {
                    OpAmtM = 0;
                    for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                    {
                        // Only a ColType of exactly "O" is treated as a monthly amount; every
                        // other row in this filter takes the yearly T path.
                        if (Convert.ToString(dv[cnt]["ColType"]) == "O")
                        {
                            stb.Append("<tr style='height: 20px'>");
                            stb.Append("<td style='width:30%' colspan='2'>" + dv[cnt]["col_name"] + "</td>");
                            stb.Append("<td style='width:34%font-size:12px;'>" + dv[cnt]["ColNarr"] + "</td>");

                            if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                            {

                                // The O monthly cell is rounded to whole units regardless of
                                // round_to, and the yearly cell shows the rounded product.
                                stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])), 0, MidpointRounding.AwayFromZero)) + "</td>");
                            }
                            stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12, MidpointRounding.AwayFromZero)) + "</td>");

                            stb.Append("</tr>");
                            // The O totals use unrounded values: 250.40 adds 250.40 to OpAmtM and
                            // 3004.80 to OpAmtY, though the cells show 250.00 and 3,005.00.
                            ExpltnTG = Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12;
                            OpAmtM = OpAmtM + Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]));
                            OpAmtY = OpAmtY + ExpltnTG;
                        }
                        else
                        {
                            stb.Append("<tr style='height: 20px'>");
                            stb.Append("<td style='width:30%' colspan='2'>" + dv[cnt]["col_name"] + "</td>");
                            stb.Append("<td style='width:34%'>" + dv[cnt]["ColNarr"] + "</td>");

                            if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                            {
                                stb.Append("<td style='width:18%;text-align: right'>");
                                if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                                {
                                    // A T row's AllowVal is yearly. 6000 with round_to shows
                                    // 500.00 monthly; 1000 shows 83.00 with round_to and 83.33
                                    // without.
                                    stb.Append(string.Format("{0:##,##0.00}", Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) / 12, MidpointRounding.AwayFromZero)));
                                }
                                else
                                {
                                    stb.Append(string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) / 12));
                                }
                                stb.Append("</td>");
                            }
                            stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");

                            stb.Append("</tr>");

                            // The monthly and yearly T amounts added to OpAmtM and OpAmtY are the
                            // ones displayed, rounded to whole units only when round_to is set.
                            ExpltnT = Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]));
                            if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                            {
                                OpAmtM = OpAmtM + Math.Round(ExpltnT / 12, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                OpAmtM = OpAmtM + (ExpltnT / 12);
                            }
                            if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                            {
                                OpAmtY = OpAmtY + Math.Round(ExpltnT, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                OpAmtY = OpAmtY + ExpltnT;
                            }
                        }

                    }
                }

                // R rows are yearly amounts shown under the same benefits heading and summed into
                // the same totals.
                dv.RowFilter = "ColType='R'";
                dv.RowStateFilter = DataViewRowState.CurrentRows;
                if (dv.Count > 0)
                {

                    for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                    {
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td style='width:30%' colspan='2'>" + dv[cnt]["col_name"] + "</td>");
                        stb.Append("<td style='width:34%'>" + dv[cnt]["ColNarr"] + "</td>");
                        if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                        {
                            stb.Append("<td style='width:18%;text-align: right'>");
                            if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                            {
                                stb.Append(string.Format("{0:##,##0.00}", Math.Round(Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) / 12, MidpointRounding.AwayFromZero)));
                            }
                            else
                            {
                                stb.Append(string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) / 12));
                            }
                            stb.Append("</td>");
                        }
                        stb.Append("<td style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");

                        stb.Append("</tr>");

                        ExpltnT = Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]));
                        if (Conversion.Val(Convert.ToString(dv[cnt]["round_to"])) != 0)
                        {
                            OpAmtM = OpAmtM + Math.Round(ExpltnT / 12, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            OpAmtM = OpAmtM + (ExpltnT / 12);
                        }
                        // The R yearly amount is added unrounded even when round_to is set, unlike
                        // the T path above.
                        OpAmtY = OpAmtY + ExpltnT;
                    }
                }
                stb.Append("<tr>");
                stb.Append("<td style='width:100%;' colspan='5'><br/></td>");
                stb.Append("</tr>");
                stb.Append("<tr>");
                stb.Append("<td style='width:100%;' class='pdf_hr' colspan='5'></td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td colspan='3' Style='width:64%;border-top: 1px solid #ccc'><b>(C) Total Outside Payroll Benefits</b></td>");
                if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                {
                    // (C) shows the benefit sums as accumulated across O, T and R rows.
                    stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", OpAmtM) + "</b></td>");
                }

                stb.Append("<td Style='width:18%;text-align: right; border-top: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", OpAmtY) + "</b></td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td colspan='3' Style='width:64%;border-bottom: 1px solid #ccc'><b>(A+C) Cost To Company</b></td>");
                if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                {
                    // The monthly CTC is GrossAmt + OpAmtM rounded to whole units: 20000 + 83.33
                    // gives 20,083.00.
                    stb.Append("<td Style='width:18%;text-align: right; border-bottom: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", Math.Round(GrossAmt + OpAmtM, MidpointRounding.AwayFromZero)) + "</b></td>");
                }
                // The yearly CTC is TAmt (through CTCAmt) plus OpAmtY, unrounded; deductions are
                // never subtracted.
                stb.Append("<td Style='width:18%;text-align: right; border-bottom: 1px solid #ccc'><b>" + string.Format("{0:##,##0.00}", CTCAmt + OpAmtY) + "</b></td>");
                stb.Append("</tr>");
                // The money table ends here; footer and note rows go into the outer table.
                stb.Append("</table>");

                // for footer text
                if (objsetup.PrintFooterInCTC == "Y")
                {
                    // PrintFooterInCTC "Y" adds a spacer and FooterValForPrint after the money
                    // sections.
                    stb.Append("<tr>");
                    stb.Append("<td style='width:100%' colspan='5'>&nbsp;</td>");
                    stb.Append("</tr>");
                    stb.Append("<tr>");
                    stb.Append("<td colspan='5' style='width:15%'> <b>" + objsetup.FooterValForPrint + "</b></td>");
                    stb.Append("</tr>");
                }

                // DisplayNote "Y" adds the fixed computer-generated notice.
                if (objsetup.DisplayNote == "Y")
                {

                    stb.Append("<tr>");
                    stb.Append("<td style='width:100%' colspan='5'>&nbsp;</td>");
                    stb.Append("</tr>");

                    stb.Append("<tr>");
                    stb.Append("<td colspan='5' style='width:15%'> <b>** This is computer generated statement does not require signature.</b></td>");
                    stb.Append("</tr>");

                }

                stb.Append("<tr>");
                stb.Append("<td style='width:100%' colspan='5'>&nbsp;</td>");
                stb.Append("</tr>");
                stb.Append("</td>");
                stb.Append("</tr>");
                stb.Append("<tr>");
                stb.Append("<td Style='width:64%' colspan='3'>&nbsp;</td>");
                stb.Append("<td Style='width:18%'>&nbsp;</td>");
                stb.Append("<td Style='width:18%'>&nbsp;</td>");
                stb.Append("</tr>");
                stb.Append("</table>");
                // The finished string is assigned and rendered as raw markup through PassThrough
                // mode.
                Literal1.Text = stb.ToString();
                Literal1.Mode = LiteralMode.PassThrough;

                // The note panel shows only when the fetched note has non-whitespace content;
                // otherwise the literal is cleared and the panel hidden.
                if (sEmpNoteCtc.Trim() != string.Empty)
                {
                    ltrCTCEmpNote.Text = sEmpNoteCtc;
                    pnlNote.Visible = true;
                }
                else
                {
                    ltrCTCEmpNote.Text = string.Empty;
                    pnlNote.Visible = false;
                }

                stb.Append("<table border='0' Style='width:100%' cellspacing='0' cellpadding='0' class='SnowyPine'>");
                dv.RowFilter = "ColType='A'";
                dv.RowStateFilter = DataViewRowState.CurrentRows;
                if (dv.Count > 0)
                {
                    for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                    {
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td Style='width:30%' colspan='2'>" + dv[cnt]["col_name"] + "</td>");
                        stb.Append("<td style='width:34%'>" + dv[cnt]["ColNarr"] + "</td>");
                        if (Convert.ToString(objsetup.HideMnthAmtfromCTC ?? "") != "Y")
                        {
                            stb.Append("<td Style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");
                        }
                        stb.Append("<td Style='width:18%;text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12) + "</td>");
                        stb.Append("</tr>");

                    }
                }
                // This clears GlobalFunctions.gException after a successful build, so the check
                // just below does not redirect for an exception left there earlier.
                GlobalFunctions.gException = null ;
                
            }
            else
            {
                // No DataSet means nothing can be shown; the column-settings message is set for
                // ErrorPage.aspx.
                GlobalFunctions.GErrorMsg = "Check Column Master Settings Or Check the Std.column Settings.";
                Response.Redirect("ErrorPage.aspx");
                return;
            }

            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("ErrorPage.aspx");
                return;
            }
        }
        catch (System.Threading.ThreadAbortException )
        {
        }
        catch (Exception ex)
        {
            // Other exceptions are recorded in gException before redirecting. The redirect's own
            // ThreadAbortException is absorbed by the empty catch above.
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Builds a plainer statement: code, name and employee-detail rows with no company header, then
    /// the same three money sections, using HTML width attributes and solid borders. Each yearly
    /// total here is a monthly sum times 12. It does no rounding, shows the monthly column
    /// regardless of HideMnthAmtfromCTC, and writes only Literal1.
    /// </summary>
    private  void Fill_CTCReportOLD()
    {

        // EmpInfo is built with the parameterless constructor, and Provider is set afterwards.
        obj = new BridaFen.EmpInfo();
        obj.Provider = Convert.ToString(Session["Provider"]);
        obj1 = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));
        objsetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objsetup.ReturnPayslipSetup();
        objsetup.GetOtherWebUserSetup();
        objsetup.getWebStdSetting();

        DataSet ds;
        DataView dv = new DataView();

        int cnt = 0;
        // Only four sums are kept: monthly gross, deductions, benefits and the current row's
        // FebPTAmt.
        double FebPt = 0, GrossAmt = 0, DedAmt = 0, OpAmtM = 0;
        try
        {
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                obj.CallFill_EmpInfo(General.GetCurrentEmp());
                obj1.PTFlag = obj.PTFlag;
                obj1.ESICFlag = obj.ESICFlag;
                // false is passed for the last argument where the other fill methods pass
                // obj.Woman.
                ds = obj1.CostToCompany1(General.GetCurrentEmp(), obj.Grade, obj.Branch, obj.PFflag,false);
            }
            else
            {
                obj.CallFill_EmpInfo(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));
                obj1.PTFlag = obj.PTFlag;
                obj1.ESICFlag = obj.ESICFlag;
                ds = obj1.CostToCompany1(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), obj.Grade, obj.Branch, obj.PFflag,false);
            }
            if (ds != null)
            {
                // No pre-rounding and no sort are applied, so each section lists rows in the
                // table's own order.
                dv.Table = ds.Tables[0];
                StringBuilder stb = new StringBuilder();
                stb.Append("<table border='0' width='100%' cellspacing='0' cellpadding='0' class='SnowyPine'>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td width='15%'><b>Code : </b></td>");
                stb.Append("<td width='25%' height='20'>" + obj.EmpTCode + "</td>");
                stb.Append("<td width='15%'><b>Name : </b></td>");
                stb.Append("<td width='45%' colspan='2'>" + obj.EmpName + "</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td width='15%'><b>Joining Date : </b></td>");
                stb.Append("<td width='25%'>" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoJoin), 8) + "</td>");
                stb.Append("<td width='15%'><b>Birth Date : </b></td>");
                stb.Append("<td width='45%' colspan='2'>" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoBirth), 8) + "</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td width='15%'><b>" + objsetup.GradeLabel + " : </b></td>");
                stb.Append("<td width='25%'>" + obj.Grade + "</td>");
                stb.Append("<td width='15%'><b>" + objsetup.BranchLabel + " : </b></td>");
                stb.Append("<td width='45%' colspan='2'>" + obj.Branch + "</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td width='15%'><b>" + objsetup.DepartmentLabel + " : </b></td>");
                stb.Append("<td width='25%'>" + obj.Dept + "</td>");
                stb.Append("<td width='15%'><b>Designation : </b></td>");
                stb.Append("<td width='45%' colspan='2'>" + obj.DesigName + "</td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                // An empty category or group gives blank cells of matching widths.
                if (obj.CategoryName == "")
                {

                    stb.Append("<td width='15%'><b>&nbsp;</b></td>");
                    stb.Append("<td width='25%'>&nbsp;</td>");

                }
                else
                {
                    stb.Append("<td width='15%'><b>" + objsetup.CategoryLabel + " : </b></td>");
                    stb.Append("<td width='25%'>" + obj.CategoryName + "</td>");
                }
                if (obj.GroupName == "")
                {
                    stb.Append("<td width='15%'><b>&nbsp;</b></td>");
                    stb.Append("<td width='45%'>&nbsp;</td>");
                }
                else
                {
                    stb.Append("<td width='15%'><b>" + objsetup.GroupLabel + " : </b></td>");
                    stb.Append("<td width='45%' colspan='2'>" + obj.GroupName + "</td>");
                }
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                if (obj.UnitName == "")
                {
                    stb.Append("<td width='15%'><b>&nbsp;</b></td>");
                    stb.Append("<td width='25%'>&nbsp;</td>");
                }
                else
                {
                    stb.Append("<td width='15%'><b>" + objsetup.UnitNameLabel + " : </b></td>");
                    stb.Append("<td width='25%'>" + obj.UnitName + "</td>");
                }

                // Two padding cells complete the unit row to five columns.
                stb.Append("<td width='15%'>&nbsp;</td>");
                stb.Append("<td width='45%' colspan='2'>&nbsp;</td>");
                stb.Append("</tr>");
                stb.Append("<tr>");
                stb.Append("<td width='100%' colspan='5'>&nbsp;</td>");
                stb.Append("</tr>");
                stb.Append("<tr>");
                stb.Append("<td width='100%' colspan='5'>");
                stb.Append("<table border='0' width='100%' cellspacing='0' cellpadding='0'>");
                // The earnings rows are types A, F and X, with deleted rows excluded.
                dv.RowFilter = "ColType='A' or ColType='F' or ColType='X'";
                dv.RowStateFilter = DataViewRowState.CurrentRows;

                if (dv.Count > 0)
                {
                    stb.Append("<tr class='SnowyPineHead' Style='height: 20px'>");
                    stb.Append("<td width='64%' colspan='3' Style='border-top: 1px solid; border-bottom: 1px solid' ><b>Earnings</b></td>");
                    stb.Append("<td width='18%' Style='text-align: right; border-top: 1px solid; border-bottom: 1px solid'><b>Monthly Amount </b></td>");
                    stb.Append("<td width='18%' Style='text-align: right; border-top: 1px solid; border-bottom: 1px solid'><b>Yearly Amount</b></td>");
                    stb.Append("</tr>");
                    GrossAmt = 0;
                    for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                    {
                        // Zero rows are not displayed, and adding their 0 to GrossAmt below
                        // changes nothing.
                        if (Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) != 0)
                        {
                            stb.Append("<tr style='height: 20px'>");
                            stb.Append("<td width='64%' colspan='3'>" + dv[cnt]["col_name"] + "</td>");
                            stb.Append("<td width='18%' Style='text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");
                            stb.Append("<td width='18%' Style='text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12) + "</td>");
                            stb.Append("</tr>");
                        }
                        // The sum runs for every row, so GrossAmt equals the total of the listed
                        // monthly amounts.
                        GrossAmt = GrossAmt + Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]));
                    }
                    stb.Append("<tr style='height: 20px'>");
                    stb.Append("<td width='64%' colspan='3' Style='border-top: 1px solid'><b> (A) Total Gross</b></td>");
                    stb.Append("<td width='18%' Style='text-align: right; border-top: 1px solid'><b>" + string.Format("{0:##,##0.00}", GrossAmt) + "</b></td>");
                    // Yearly gross is GrossAmt × 12, so it always equals twelve times the monthly
                    // total.
                    stb.Append("<td width='18%' Style='text-align: right; border-top: 1px solid'><b>" + string.Format("{0:##,##0.00}", GrossAmt * 12) + "</b></td>");
                    stb.Append("</tr>");
                    stb.Append("<tr>");
                    stb.Append("<td width='100%' colspan='5'>&nbsp;</td>");
                    stb.Append("</tr>");
                }
                if (objsetup.ExculdeDedinCTC != "Y")
                {
                    dv.RowFilter = "ColType='D'";
                    dv.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dv.Count > 0)
                    {
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td width='64%' colspan='3' Style='border-top: 1px solid; border-bottom: 1px solid'><b>Deductions</b></td>");
                        stb.Append("<td width='18%' Style='text-align: right; border-top: 1px solid; border-bottom: 1px solid'>&nbsp;</td>");
                        stb.Append("<td width='18%' Style='text-align: right; border-top: 1px solid; border-bottom: 1px solid'>&nbsp;</b></td>");
                        stb.Append("</tr>");
                        DedAmt = 0;
                        for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                        {
                            // FebPt is cleared after each row, so a FebPTAmt only lifts its own
                            // row's yearly figure. For example, 200 with FebPTAmt 100 shows
                            // 2,500.00, and the section total still uses 200 × 12.
                            if (Conversion.Val(Convert.ToString(dv[cnt]["FebPTAmt"])) != 0)
                            {
                                FebPt = Conversion.Val(Convert.ToString(dv[cnt]["FebPTAmt"]));
                            }
                            stb.Append("<tr style='height: 20px'>");
                            stb.Append("<td width='64%' colspan='3'>" + dv[cnt]["col_name"] + "</td>");
                            stb.Append("<td width='18%' Style='text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");
                            stb.Append("<td width='18%' Style='text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12 + FebPt) + "</td>");
                            stb.Append("</tr>");
                            FebPt = 0;
                            DedAmt = DedAmt + Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]));
                        }
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td width='64%' colspan='3' Style='border-top: 1px solid'><b>(B) Total Deductions</b></td>");
                        stb.Append("<td width='18%' Style='text-align: right; border-top: 1px solid'><b>" + string.Format("{0:##,##0.00}", DedAmt) + "</b></td>");
                        // The yearly deduction total is DedAmt × 12, without any FebPTAmt.
                        stb.Append("<td width='18%' Style='text-align: right; border-top: 1px solid'><b>" + string.Format("{0:##,##0.00}", DedAmt * 12) + "</b></td>");
                        stb.Append("</tr>");
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td width='64%' colspan='3'><b>(A-B) Net Take Home</b></td>");
                        stb.Append("<td width='18%' Style='text-align: right'><b>" + string.Format("{0:##,##0.00}", GrossAmt - DedAmt) + "</b></td>");
                        // Yearly net is (GrossAmt − DedAmt) × 12: 30000 − 2000 gives 336,000.00.
                        stb.Append("<td width='18%' Style='text-align: right'><b>" + string.Format("{0:##,##0.00}", (GrossAmt - DedAmt) * 12) + "</b></td>");
                        stb.Append("</tr>");
                        stb.Append("<tr>");
                        stb.Append("<td width='100%' colspan='5'>&nbsp;</td>");
                        stb.Append("</tr>");

                    }
                }
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td width='64%' colspan='3' Style='border-top: 1px solid; border-bottom: 1px solid'><b>Outside Payroll Benefits</b></td>");
                stb.Append("<td width='18%' Style='text-align: right; border-top: 1px solid; border-bottom: 1px solid'>&nbsp;</td>");
                stb.Append("<td width='18%' Style='text-align: right; border-top: 1px solid; border-bottom: 1px solid'>&nbsp;</td>");
                stb.Append("</tr>");

                dv.RowFilter = "ColType='O' or ColType='T'";
                dv.RowStateFilter = DataViewRowState.CurrentRows;
                if (dv.Count > 0)
                {
                    OpAmtM = 0;
                    for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                    {
                        // O rows are monthly amounts; every other row in this filter is read as a
                        // yearly amount.
                        if (Convert.ToString(dv[cnt]["ColType"]) == "O")
                        {
                            stb.Append("<tr style='height: 20px'>");
                            stb.Append("<td width='64%' colspan='3'>" + dv[cnt]["col_name"] + "</td>");
                            stb.Append("<td width='18%' Style='text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");
                            stb.Append("<td width='18%' Style='text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12) + "</td>");
                            stb.Append("</tr>");
                            OpAmtM = OpAmtM + Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]));
                        }
                        else
                        {
                            stb.Append("<tr style='height: 20px'>");
                            stb.Append("<td width='64%' colspan='3'>" + dv[cnt]["col_name"] + "</td>");
                            // The T monthly cell is AllowVal / 12 unrounded: 1000 shows 83.33.
                            stb.Append("<td width='18%' Style='text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) / 12) + "</td>");
                            stb.Append("<td width='18%' Style='text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");
                            stb.Append("</tr>");
                            // OpAmtM adds the unrounded monthly share of each T row.
                            OpAmtM = OpAmtM + (Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) / 12);
                        }

                    }
                }

                dv.RowFilter = "ColType='R'";
                dv.RowStateFilter = DataViewRowState.CurrentRows;
                if (dv.Count > 0)
                {

                    for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                    {
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td width='64%' colspan='3'>" + dv[cnt]["col_name"] + "</td>");
                        stb.Append("<td width='18%' Style='text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) / 12) + "</td>");
                        stb.Append("<td width='18%' Style='text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");
                        stb.Append("</tr>");
                        // R rows add their monthly share the same way.
                        OpAmtM = OpAmtM + (Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) / 12);

                    }
                }

                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td width='64%' colspan='3' Style='border-top: 1px solid'><b>(C) Total Outside Payroll Benefits</b></td>");
                stb.Append("<td width='18%' Style='text-align: right; border-top: 1px solid'><b>" + string.Format("{0:##,##0.00}", OpAmtM) + "</b></td>");
                // Yearly benefits are OpAmtM × 12, so a yearly T or R amount of 1000 comes back as
                // 1,000.00 apart from floating-point rounding.
                stb.Append("<td width='18%' Style='text-align: right; border-top: 1px solid'><b>" + string.Format("{0:##,##0.00}", OpAmtM * 12) + "</b></td>");
                stb.Append("</tr>");
                stb.Append("<tr style='height: 20px'>");
                stb.Append("<td width='64%' colspan='3' Style='border-bottom: 1px solid'><b>(A+C) Cost To Company</b></td>");
                stb.Append("<td width='18%' Style='text-align: right; border-bottom: 1px solid'><b>" + string.Format("{0:##,##0.00}", GrossAmt + OpAmtM) + "</b></td>");
                // Both CTC figures come from GrossAmt + OpAmtM, the yearly one multiplied by 12;
                // deductions play no part.
                stb.Append("<td width='18%' Style='text-align: right; border-bottom: 1px solid'><b>" + string.Format("{0:##,##0.00}", (GrossAmt + OpAmtM) * 12) + "</b></td>");
                stb.Append("</tr>");
                stb.Append("<tr>");
                stb.Append("<td width='100%' colspan='5'>&nbsp;</td>");
                stb.Append("</tr>");
                stb.Append("</td>");
                stb.Append("</tr>");
                stb.Append("<tr>");
                stb.Append("<td width='64%' colspan='3'>&nbsp;</td>");
                stb.Append("<td width='18%'>&nbsp;</td>");
                stb.Append("<td width='18%'>&nbsp;</td>");
                stb.Append("</tr>");

                stb.Append("</table>");
                // The built table is shown as raw markup in Literal1.
                Literal1.Text = stb.ToString();
                Literal1.Mode = LiteralMode.PassThrough;
                stb.Append("<table border='0' width='100%' cellspacing='0' cellpadding='0' class='SnowyPine'>");
                dv.RowFilter = "ColType='A'";
                dv.RowStateFilter = DataViewRowState.CurrentRows;
                if (dv.Count > 0)
                {
                    for (cnt = 0; cnt <= dv.Count - 1; cnt++)
                    {
                        stb.Append("<tr style='height: 20px'>");
                        stb.Append("<td width='64%' colspan='3'>" + dv[cnt]["col_name"] + "</td>");
                        stb.Append("<td width='18%' Style='text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"]))) + "</td>");
                        stb.Append("<td width='18%' Style='text-align: right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(dv[cnt]["AllowVal"])) * 12) + "</td>");
                        stb.Append("</tr>");
                    }
                }
            }
            else
            {
                // A null DataSet sets the column-settings message and redirects.
                GlobalFunctions.GErrorMsg = "Check Column Master Settings Or Check the Std.column Settings.";
                Response.Redirect("ErrorPage.aspx");
                return;
            }

            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("ErrorPage.aspx");
                return;
            }
        }
        catch (System.Threading.ThreadAbortException )
        {
        }
        catch (Exception ex)
        {
            // Any exception other than the redirect's ThreadAbortException is saved for the error
            // page, then the user is redirected.
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }


    protected void btnShowChart_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// MasterPageFile and Theme can only be assigned in PreInit or earlier, so both are chosen here
    /// before the page's controls are built.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        // This is the same MgrDesk test Page_Load uses, so the ManagerDesk master page accompanies
        // the fixed caption, the hidden print panel and the other employee's data.
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
        {
            this.MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        // LoadTheme supplies the theme for every request, whether or not MgrDesk is set.
        this.Page.Theme = General.LoadTheme();
    }

    protected void btnDownload_Click(object sender, EventArgs e)
    {
    }
}
