/*
 * Loads a payroll period list for the current month and year when the page is first shown, and
 * exposes session-enabled web methods that client script calls for payslip data, templates, HTML
 * and base64 images. A postback whose hidden field hdnGetPayslipPDF is "1", or a click on the
 * export button, runs GetPayslipPdf. Each web method builds a business object from the current
 * session ID, delegates to it and disposes it. GetBase64Image reads images only from beneath one
 * of two listed folders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using SpineDBHelper;
using SoldaFen.BusinessObjects;
using SoldaFen.DALManagers;
using SpineSalary.BLL;
using static SpineCommon.HRCommonFrameworkManagers;
using static SpineDBHelper.dbTrnsManagerNpgSql;

public partial class PrintPayslipNX : System.Web.UI.Page
{
    #region PageEvents

    protected void Page_Load(object sender, EventArgs e)
    {
        // First request only: read the user, fill the period list and register this form's name
        // with the session object.
        if (!IsPostBack)
        {
            var objSession = new SoldaFen.UserDALManagers(Session[CommSessionClass.SpineSessionIDKeyName]);

            var objUser = objSession.getNew_HalfLoggedUserScopeSyncInfo();

            // The employee code goes into a hidden field so client script can send it back to the
            // web methods.
            hdnEmpTCode.Value = objUser.m_EmpTCode;

            using (var objCommObj = new CommonManager(Session[CommSessionClass.SpineSessionIDKeyName]))
            {
                var objMthDAL = new SoldaFen.BusinessObjects.D0210MNTHSETUPDAL(Session[CommSessionClass.SpineSessionIDKeyName]);

                // Reads the current month from the month setup table, and the next statement reads
                // the current year the same way.
                var strCurMonth = objCommObj.DoGetScalar(objMthDAL.dcCURMONTH, "select " + objMthDAL.dcCURMONTH +
                    " from " + objMthDAL._tableName, "getting current month", CommSessionClass.FormNameLoginLocationConstraint

                    ).ToString();

                var strCurYear = objCommObj.DoGetScalar(objMthDAL.dcCURYEAR, "select " + objMthDAL.dcCURYEAR + " from " + objMthDAL._tableName, "getting Current year", CommSessionClass.FormNameLoginLocationConstraint).ToString();

                // (char)48 is '0', so month "3" and year "2024" give "032024". An empty month is
                // not padded, leaving just the year.
                var strCurMonthYear = ((strCurMonth.Length > 0 ? strCurMonth.PadLeft(2, (char)48) : strCurMonth) + strCurYear);

                // The list builder returns the SQL that PopulateDropdown runs to fill drpPeriod.
                PopulateDropdown(drpPeriod, "PAY", SoldaFen.CommonManager.getSP_FList_Period(strCurMonthYear, "99", "", "", "1", Session[CommSessionClass.SpineSessionIDKeyName]));

            }

            BLL_SpineParam.m_SpineSessObj.RegisterSessionChildFormName("PrintPayslipNX.aspx");
        }
        // Messages are cleared on every request so text from an earlier request does not stay on
        // the page.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (IsPostBack)
        {
            // Client script sets this hidden field to "1" when the postback is meant to produce
            // the payslip PDF.
            var hdnValue = Request.Form["hdnGetPayslipPDF"].ToString();

            if (hdnValue == "1")
            {
                GetPayslipPdf();
            }
        }

        // Cleared after any PDF step so the posted payslip markup is not sent back with the page.
        hdnPayslipHTML.Value = "";
    }

    protected void btnExportToPDF_Click(object sender, EventArgs e)
    {
        GetPayslipPdf();
    }

    #endregion

    #region FillControls
    // To Populate Dropdown
    public void PopulateDropdown(DropDownList CntrlNames, string code, string sql)
    {
        // The database manager is tied to the control and page type, and it is disposed once the
        // list is filled.
        using (var objDB = new dbTrnsManagerNpgSql(CntrlNames, this.GetType(), Session[CommSessionClass.SpineSessionIDKeyName]))
        {
            {
                var withBlock = objDB;
                withBlock.PopulateListControls(CntrlNames, sql);
            }

        }
    }
    #endregion

    #region WebMethods

    /// <summary>
    /// Only these virtual folders may be read by GetBase64Image, compared case-insensitively.
    /// </summary>
    private static readonly string[] ImageFolders = { "/CompanyLogo", "/EmpPhotoes" };

    [WebMethod(EnableSession = true)]
    // Desc : To Display Payslip on PrintPayslipNX.aspx page.
    public static CustomJSONResult GetSalarySlipData
        (
        List<rptPayslipData.MacroTemplate> lstMacro, List<rptPayslipData.PaySlipFilter> lstPaySlipFilter, rptPayslipData.FILTERS objReportFilters
        )
    {
        // EnableSession is what makes HttpContext.Current.Session available to these static
        // methods.
        using (var _with1 = new rptPayslipData.SalarySlip(HttpContext.Current.Session[CommSessionClass.SpineSessionIDKeyName]))
            return
                _with1.GetSalarySlipData(lstMacro, lstPaySlipFilter, objReportFilters);
    }

    [WebMethod(EnableSession = true)]
    // Desc: To Display Payslip on PrintPayslipNX.aspx page.
    public static string GetTemplate(string strFileName)
    {
        using (var _with2 = new rptPayslipData.SalarySlip(HttpContext.Current.Session[CommSessionClass.SpineSessionIDKeyName]))
            return
                _with2.GetTemplate(strFileName);
    }

    [WebMethod(EnableSession = true)]
    public static CustomJSONResult GetIntegratedPaySlipData(string empToken, List<rptPayslipData.PaySlipFilter> lstPaySlipFilter, rptPayslipData.FILTERS objReportFilters)
    {
        var empSync = new rptPayslipData.SalarySlip(HttpContext.Current.Session[CommSessionClass.SpineSessionIDKeyName]);

        using (var _with3 = empSync)
            return
                _with3.GetIntegratedPaySlipData(empToken, lstPaySlipFilter, objReportFilters);
    }

    [WebMethod(EnableSession = true)]
    public static string GetPayslipHtmlData(string Empcode, string fromMnth_year, string toMnth_year, string paySlipType, DateTime toDate, DateTime FromDate, string PayDate, string screenId, string PayslipFormatCode, string languages, string printarrearsseparate, string printsupplementaryseparate)
    {
        using (var _with4 = new PayrollBLL(HttpContext.Current.Session[CommSessionClass.SpineSessionIDKeyName]))
            return
                _with4.GetPayslipHtmlData(Empcode, fromMnth_year, toMnth_year, paySlipType, toDate, FromDate, PayDate, screenId, PayslipFormatCode, languages, printarrearsseparate, printsupplementaryseparate);
    }

    [WebMethod(EnableSession = true)]
    // Desc: To Get Image in base64 format
    public static string GetBase64Image(string strDir, string strImageName)
    {
        var server = HttpContext.Current.Server;

        // A null or unlisted folder returns an empty string, not an error.
        if (strDir == null || !ImageFolders.Contains(strDir, StringComparer.OrdinalIgnoreCase))
        {
            return "";
        }

        // The trailing separator keeps the prefix check below from matching a sibling folder such
        // as "/CompanyLogoX".
        string strBase = Path.GetFullPath(server.MapPath(strDir)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

        string strPath = Path.GetFullPath(Path.Combine(strBase, strImageName));

        // Path.GetFullPath resolves ".." segments, and Path.Combine returns a rooted name
        // unchanged. So any name that leads outside the base folder fails this check.
        if (!strPath.StartsWith(strBase, StringComparison.OrdinalIgnoreCase))
        {
            return "";
        }

        if (File.Exists(strPath))
        {
            return ImageControl.GetImageAsBase64(strPath);
        }
        else
        {
            // Fallback for a missing file: take the first file whose full path contains the
            // requested name without its extension, ignoring case. For example, a request for
            // "E001.png" can return "E001.jpg".
            var lstFiles = Directory.GetFiles(server.MapPath(strDir)).ToList();

            if (lstFiles.Count > 0)
            {
                var currImage = lstFiles.Where(m => m.ToLower().Contains(Path.GetFileNameWithoutExtension(strImageName).ToLower())).FirstOrDefault();

                if (currImage != null && currImage.Length > 0)
                {
                    return ImageControl.GetImageAsBase64(currImage);
                }

                // An empty folder or no matching name gives an empty string.
                return "";
            }

            return "";
        }
    }

    #endregion
}
