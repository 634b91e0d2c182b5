/*
 * Lets an employee, or the employee whose code arrives encoded in the MgrDesk query value, pick a
 * payslip month and export the payslip as a PDF. Page_PreInit picks the master page and theme.
 * Page_Load checks access, fills the month list and verifies the default template file. The static
 * web methods give script the template text, payslip data and image paths. When
 * btnExportToPDF_Click has set ConvertToPDF, Render converts the payslip HTML posted in
 * hdnPayslipHTML into a PDF download instead of rendering the page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.IO;
using SpineDBHelper;
using Microsoft.VisualBasic;

using BridaFen;
using SoldaFen.BO;

using System.Web.Services;
using SpineCommon;
using System.Collections.Generic;
using HiQPdf;
using HtmlAgilityPack;

public class PrintPayslipNX : System.Web.UI.Page
{
    /// <summary>
    /// Assigned first in FillCombo and then replaced in Page_Load after FillCombo returns, so the
    /// instance that loaded the default template is the one kept.
    /// </summary>
    private Payslip obj = null;
    private const string payslipTemplatePath = "/Template/PaySlip/";
    /// <summary>
    /// A new page instance is built for each request, so this is false unless the export button's
    /// click handler ran earlier in the same postback; Render reads it later in that request.
    /// </summary>
    private bool ConvertToPDF = false;

    /// <summary>
    /// Static because the static GetTemplate web method cannot reach instance fields such as
    /// payslipTemplatePath.
    /// </summary>
    private static String SelfServiceTemplate_DocPath = "/Template/PaySlip/";

    protected Label lblCaption;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected DropDownList drpPeriod;
    protected Button btnRefresh;
    protected Button btnExportToPDF;
    protected HiddenField hdnISMultiLang;
    protected HiddenField hdnLangId;
    protected HiddenField hdnCumulativeAmt;
    protected HiddenField hdnCumulativeYear;
    protected HiddenField hdnDedCumulativeAmt;
    protected HiddenField hdnBackPage;
    protected HiddenField hdnShowUserLeaveType;
    protected HiddenField hdnLogoPath;
    protected HiddenField hdnEmpPhotoPath;
    protected HiddenField hdnSupp;
    protected HiddenField hdnSuppFNF;
    protected HiddenField hdnArrears;
    protected HiddenField hdnCombineValues;
    protected HiddenField hdnPayF;
    protected HiddenField hdnPayFNo;
    protected HiddenField hdnPayslipHTML;
    protected HiddenField hdnEmpTCode;

    private void Page_PreInit(object sender, EventArgs e)
    {
        // A non-empty decoded MgrDesk value switches to the manager desk master page; this must
        // happen in PreInit, the only stage where the master page and theme can still be set.
        if (General.DecodeData(System.Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
        {
            this.MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        this.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;
        
        if (!IsPostBack)
        {
            // Access is checked against the Printpayslip.aspx path with the current query string;
            // any non-zero result returns early and leaves the month list, template check and
            // hidden settings unset.
            if (General.ValidatePageAccess("~/Printpayslip.aspx" + Request.Url.Query) != 0)
            {
                return;
            }
            lblCaption.Text = General.GetMenuTitle(System.Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            FillCombo();
            HRUserSetup.PayslipUserSetUp obj1 = new HRUserSetup.PayslipUserSetUp(System.Convert.ToString(Session["Provider"]));
            obj1.getWebStdSetting();

            string strFilePath = string.Empty;
            string DocName = string.Empty;

            int TempVal = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(obj1.WebPaySlipFormat ?? ""));
            strFilePath = General.GetUserDataPath(payslipTemplatePath);
            obj = new BridaFen.Payslip(System.Convert.ToString(Session["Provider"]));
            obj.GetDefaultPayslipTemplate();
            DocName = obj.DataTemplateName;
            strFilePath = strFilePath + DocName;
            hdnPayF.Value = DocName;
            bool flg = true;
            // The month check runs only when the template file exists, so at most one of the two
            // messages appears; either failure hides the refresh button.
            if (!General.CheckFileExists(strFilePath))
            {
                Message.ShowInfo(this, "Payslip template not found.", "Info");
                flg = false;
            }
            else if (drpPeriod.Items.Count == 0)
            {
                Message.ShowInfo(this, "Payslip month(s) not found.", "Info");
                flg = false;
            }

            if (!flg)
            {
                btnRefresh.Visible = false;
            }
            else
            {
                // The payslip settings reach client script through these hidden fields only when
                // both the template and at least one month were found.
                hdnSupp.Value = Convert.ToString(obj1.WebAddSupplimen);
                hdnSuppFNF.Value = Convert.ToString(obj1.WebAddFNF);
                hdnArrears.Value = Convert.ToString(obj1.WebAddArrears);
                hdnCombineValues.Value = Convert.ToString(obj1.WebCombineAmt);
            }
        }
    }

    private void FillCombo()
    {
        string strText = "";
        try
        {
            obj = new Payslip(System.Convert.ToString(Session["Provider"]));
            // With no MgrDesk value the logged-in employee is used; otherwise the decoded value is
            // the employee code, and a non-numeric value throws into the catch below.
            if ((General.DecodeData(System.Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == ""))
            {
                obj.EmpCode = General.GetCurrentEmp();
            }
            else
            {
                obj.EmpCode = Convert.ToInt32(General.DecodeData(System.Convert.ToString(Request.QueryString["MgrDesk"] ?? "")));
            }

            DataSet ds = obj.FillPeriod(obj.EmpCode);
            drpPeriod.Items.Clear();
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // Each period is expected in yyyyMM form: "202403" gives month 03 and year 2024,
                // so the text is "March , 2024" while the item value stays "202403".
                strText = Microsoft.VisualBasic.DateAndTime.MonthName(
                    Convert.ToInt32(Convert.ToString(r[0]).Substring(4, 2)), false)
                    + " , " + Convert.ToString(r[0]).Substring(0, 4);
                drpPeriod.Items.Add(new ListItem(strText, Convert.ToString(r[0])));
            }

            BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(System.Convert.ToString(Session["Provider"]));
            objEmpInfo.CallFill_EmpInfo(obj.EmpCode);
            // The employee's code kept here later becomes part of the exported PDF's file name in
            // Render.
            hdnEmpTCode.Value = objEmpInfo.EmpTCode;
        }
        catch (Exception Ex)
        {
            // The exception is stored globally before the redirect so the error page can read it.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    [WebMethod]
    public static object GetSalarySlipData(List<SoldaFen.BO.MacroTemplate> lstMacro, List<SoldaFen.BO.PaySlipFilter> lstPaySlipFilter, SoldaFen.BO.ReportFilters objReportFilters)
    {
        try
        {
            SpineEssData.SpineEssData objGlobal = new SpineEssData.SpineEssData();

            // The flags copied next are static members of SpinePayFilters, so their values are
            // shared by every request in the application.
            objGlobal.ValidateEssKey(Convert.ToString(System.Web.HttpContext.Current.Session["ModuleKey"]));
            SpineDBHelper.SpinePayFilters.International_version = objGlobal.International_version;
            SpineDBHelper.SpinePayFilters.UAE_Version = objGlobal.UAE_version;

            SoldaFen.BO.DalriTra objSpineUser = null;
            SpineSalary.BLL.SalarySlipManager objSalarySlipManager = null;
            SoldaFen.BLL.UserSpineManager objUserSpineManager = null;
            SoldaFen.BLL.UserPageManager objUserPageManager = null;

            objSpineUser = new SoldaFen.BO.DalriTra();
            objUserPageManager = new SoldaFen.BLL.UserPageManager(Convert.ToString(HttpContext.Current.Session["Provider"]), objSpineUser, 0);
            objUserSpineManager = new SoldaFen.BLL.UserSpineManager(Convert.ToString(HttpContext.Current.Session["Provider"]), objSpineUser, 0);

            string StrMsg = string.Empty;
            FilterAndFields objFilterAndFields = null;
            Dictionary<SoldaFen.BO.PaySlipFilter, List<SoldaFen.BO.MacroTemplate>> objPayslipDetails;
            bool IsInformationMsg = false;

            if (lstPaySlipFilter != null)
            {
                if (lstPaySlipFilter.Count > 0)
                {
                    // Whatever employee the client sent, the first filter is set to the session's
                    // current employee; any later filters keep their values.
                    lstPaySlipFilter[0].EmpCode = General.GetCurrentEmp();
                }
            }

            if (objReportFilters != null)
            {
                // These options are forced for every call, overriding what the client sent; when
                // objReportFilters is null they are skipped and null is passed on.
                objReportFilters.BaseOnMasterLatest = true;
                objReportFilters.InclusiveAmt = true;
                objReportFilters.GetSupplementaryPayslipData = false;
                objReportFilters.GetArrearsPayslipData = false;
                objReportFilters.GetYearlyPayslip = false;
            }
            objFilterAndFields = new FilterAndFields();
            objFilterAndFields.ReportFilters = objReportFilters;

            objSalarySlipManager = new SpineSalary.BLL.SalarySlipManager(Convert.ToString(HttpContext.Current.Session["Provider"]), objSpineUser, 0);

            objPayslipDetails = objSalarySlipManager.GetSalarySlipDataNew(objFilterAndFields, objSpineUser, lstMacro, lstPaySlipFilter, ref StrMsg, false);

            if (objPayslipDetails != null)
            {
                // Keys have the form "EmpCode|MnthYr", such as "1001|202403"; Dictionary.Add
                // throws on a repeated key, and the outer catch then reports a failure.
                Dictionary<string, List<SoldaFen.BO.MacroTemplate>> consolidatedResult = new Dictionary<string, List<SoldaFen.BO.MacroTemplate>>();
                foreach (var payslipDetail in objPayslipDetails)
                {
                    consolidatedResult.Add(payslipDetail.Key.EmpCode + "|" + payslipDetail.Key.MnthYr, payslipDetail.Value);
                }
                return new { success = true, value = consolidatedResult };
            }
            else
            {
                IsInformationMsg = false;
                // An empty message from the salary slip manager becomes "No details available."
                // and is flagged as informational; a non-empty one is returned with
                // IsInformationMsg false.
                if (Convert.ToString(StrMsg ?? "").Trim() == string.Empty)
                {
                    StrMsg = "No details available.";
                    IsInformationMsg = true;
                }
                return new { success = false, value = StrMsg, IsInformationMsg = IsInformationMsg };
            }
        }
        catch (Exception ex)
        {
            // Any exception is returned to the caller as an informational failure that carries its
            // message.
            return new { success = false, value = ex.Message, IsInformationMsg = true };
        }
    }

    protected void btnExportToPDF_Click(object sender, EventArgs e)
    {
        ConvertToPDF = true;
    }

    protected override void Render(HtmlTextWriter writer)
    {
        if (ConvertToPDF)
        {
            // For code "E01" and month "March , 2024" the name becomes "E01 March - 2024", so the
            // download is "Payslip E01 March - 2024.pdf".
            string file_Name = hdnEmpTCode.Value.ToString() + " " + drpPeriod.SelectedItem.Text.Replace(",", "-");
            // base.Render is skipped on this path, so no page markup is written; GetHtmlToPdf
            // writes the PDF and ends the response.
            GetHtmlToPdf("#divPaySlipPreview", "Payslip " + file_Name);
        }
        else
            base.Render(writer);
    }

    private void GetHtmlToPdf(string Selector, string FileName)
    {
        string serialNumber = "YOUR-HIQPDF-SERIAL-NUMBER";
        HiQPdf.HtmlToPdf htmlToPdfConverter = new HiQPdf.HtmlToPdf();
        htmlToPdfConverter.SerialNumber = serialNumber;

        // Only the element matching this selector, the payslip preview div, is converted rather
        // than the whole HTML.
        htmlToPdfConverter.ConvertedHtmlElementSelector = Selector;

        // set PDF page properties
        htmlToPdfConverter.Document.PageSize = PdfPageSize.A4;
        htmlToPdfConverter.Document.PageOrientation = PdfPageOrientation.Portrait;
        htmlToPdfConverter.Document.Margins = new PdfMargins(10f);

        // convert the HTML string to a PDF document and write it in the HTTP response
        string url = HttpContext.Current.Request.Url.AbsoluteUri;

        //To manage css file path
        string filePath = Server.MapPath("~/navbar_files/bootstrap.min.css");

        // The relative bootstrap link is replaced with its physical path so the converter can load
        // the stylesheet from disk; the next replacements adjust margins, classes and width for
        // the printed page.
        string content = hdnPayslipHTML.Value.Replace("../../../Content/bootstrap.min.css", filePath);
        content = content.Replace("border:1px solid black;margin-bottom: -15px !important;", "border:1px solid black;margin-bottom: -3px !important;");
        content = content.Replace("wrapper-content p-xl", "wrapper-content ibox-content p-xl");
        content = content.Replace("style=\"page-break-after: always;", "style=\"page-break-after: always; margin:15px");
        content = content.Replace("<div id=\"divPaySlipPreview\" style=\"\">", "<div id=\"divPaySlipPreview\" style=\"width:90%;\">");
        // The adjusted HTML is stored back in the hidden field as well as parsed below.
        hdnPayslipHTML.Value = content;

        HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();

        doc.LoadHtml(content);

        // With shared user data the logo1 image src is mapped to a server path; SelectNodes
        // returns null when there are no img tags, so the loop throws and the empty catch skips
        // the mapping.
        if (Convert.ToString(Session["UseCommonUserData"]) == "Y")
        {
            try
            {
                var imageNodes = doc.DocumentNode.SelectNodes("//img");
                foreach (HtmlNode imgNode in imageNodes)
                {
                    if (imgNode.Attributes["id"] != null && imgNode.Attributes["id"].Value == "logo1")
                    {
                        string strImagePath = imgNode.Attributes["src"].Value;

                        if (strImagePath != string.Empty)
                            imgNode.SetAttributeValue("src", Server.MapPath(strImagePath));

                        break;
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        try
        {
            // Stylesheet links marked data-payslip="1" are removed unless they point to
            // bootstrap.min.css; a marked link without href throws here, and the empty catch then
            // leaves the remaining links in place.
            var node = doc.DocumentNode.SelectNodes("//link");
            foreach (HtmlNode link in node)
            {
                if (link.Attributes["data-payslip"] != null && link.Attributes["data-payslip"].Value == "1" && !link.Attributes["href"].Value.ToLower().Contains("bootstrap.min.css"))
                    link.Remove();
            }
        }
        catch (Exception ex)
        { }

        string result = doc.DocumentNode.WriteTo();

        // convert the HTML string to a PDF document and write it in binary format
        byte[] pdfBytes = htmlToPdfConverter.ConvertHtmlToMemory(result, url);
        HttpContext.Current.Response.AddHeader("Content-Type", "application/pdf");
        HttpContext.Current.Response.AddHeader("Content-Disposition", string.Format("attachment; filename=" + FileName + ".pdf;size ={0}", pdfBytes.Length.ToString()));
        HttpContext.Current.Response.BinaryWrite(pdfBytes);
        // Ending the response stops any further page output after the PDF bytes.
        HttpContext.Current.Response.End();
    }

    [WebMethod]
    public static string GetBase64Image(string strDir, string strImageName)
    {
        // Delegates to General.GetImagePath with an empty third argument and returns its result
        // unchanged.
        return General.GetImagePath(strDir, strImageName, "");
    }

    [WebMethod]
    public static string GetTemplate(string strFileName)
    {
        // A name such as "../x.htm" resolves outside the template folder and is rejected before
        // any file is read.
        string strFilePath = General.GetUserDataPath(SelfServiceTemplate_DocPath, strFileName);
        if (!IsInsideFolder(General.GetUserDataPath(SelfServiceTemplate_DocPath), strFilePath))
        {
            throw new UnauthorizedAccessException("Invalid template name.");
        }
        return File.ReadAllText(strFilePath);
    }

    /// <summary>
    /// The separator is appended so that a sibling folder such as "PaySlip2" does not pass the
    /// prefix test for "PaySlip"; the comparison ignores case.
    /// </summary>
    private static bool IsInsideFolder(string baseDir, string filePath)
    {
        string root = Path.GetFullPath(baseDir);
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            root += Path.DirectorySeparatorChar;
        return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }
}
