/*
 * Fills the ViewBag with the option lists and flags that the file-generator view needs: month
 * ranges, pay modes, calculated field names, operators, trim sides, export separators, date
 * formats, authorized payment batches and account base types, plus the user's button rights and a
 * download flag. It relies on the controller fields objDalriTra, mReportType and mPageType. The
 * JSON export check reads mPageType before the method overwrites it from the request's "fformat"
 * value, so moving that reassignment earlier would change which export options appear.
 */
using DocumentFormat.OpenXml;
using OpenXmlPowerTools;
using SoftwareLock;
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BLL.EmployeeInfo;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public partial class FileGeneratorController : Controller
    {
        [NonAction]
        void FillDropDown(FilterAndFields filterAndFields)
        {
            // A null argument is replaced with a new instance so the selected-value lookups below
            // read from a default object.
            if (filterAndFields == null)
                filterAndFields = new FilterAndFields();

            ViewBag.frmMnth_year = AlreRex.Areas.GeneralUtility.Controllers.CommonController.FillMonthsDropDown(filterAndFields.ReportFilters.fromMnth_year);
            ViewBag.toMnth_year = AlreRex.Areas.GeneralUtility.Controllers.CommonController.FillMonthsDropDown(filterAndFields.ReportFilters.toMnth_year);
            ViewBag.lstPayMode = AlreRex.Areas.GeneralUtility.Controllers.CommonController.FillConstMasterDropDown("EMPINFO", "MODE", filterAndFields.ReportFilters.payMode);


            objPageFieldManager = new PageFieldManager(objDalriTra);
            // The first inner list feeds the displayed field names and the second the actual field
            // names; when the call returns null, neither ViewBag entry is set.
            List<List<object>> list = objPageFieldManager.GetReportWriterCalculatedFields(mReportType, "");
            if (list != null)
            {
                ViewBag.lstFieldName = new SelectList(list[0], "Value", "Text");
                ViewBag.lstActualFieldName = new SelectList(list[1], "Value", "Text");
            }

            List<SelectListItem> lst = new List<SelectListItem>();

            // Arithmetic and grouping symbols offered for building calculated-field expressions,
            // with text and value identical.
            lst.Add(new SelectListItem() { Text = "+", Value = "+" });
            lst.Add(new SelectListItem() { Text = "-", Value = "-" });
            lst.Add(new SelectListItem() { Text = "/", Value = "/" });
            lst.Add(new SelectListItem() { Text = "*", Value = "*" });
            lst.Add(new SelectListItem() { Text = "(", Value = "(" });
            lst.Add(new SelectListItem() { Text = ")", Value = ")" });

            ViewBag.lstCalcOperator = lst;


            List<SelectListItem> lstv = new List<SelectListItem>();
            // The empty-value first entry lets the view submit no trim side.
            lstv.Add(new SelectListItem() { Text = "--select--", Value = "" });
            lstv.Add(new SelectListItem() { Text = "Left", Value = "Left" });
            lstv.Add(new SelectListItem() { Text = "Right", Value = "Right" });
            ViewBag.lstTrim = lstv;


            GroupMenuRights MenuRights = new GroupMenuRights();
            var page_name = "";
            // Rights are always looked up under this fixed page name, whatever the report type.
            page_name = "RW_Detailed";
            MenuRights = EmployeeManager.GetUserCRUDButtonRights(page_name, true);
            ViewBag.MenuRights = MenuRights;

            List<SelectListItem> lstvx = new List<SelectListItem>();
            // Separators are stored as string codes, so an ExportSeparator of "2" preselects
            // Comma; any other value leaves nothing selected.
            lstvx.Add(new SelectListItem() { Value = "1", Text = "Tab", Selected = filterAndFields.RpTitle.ExportSeparator == "1" ? true : false });
            lstvx.Add(new SelectListItem() { Value = "2", Text = "Comma", Selected = filterAndFields.RpTitle.ExportSeparator == "2" ? true : false });
            lstvx.Add(new SelectListItem() { Value = "3", Text = "Space", Selected = filterAndFields.RpTitle.ExportSeparator == "3" ? true : false });
            lstvx.Add(new SelectListItem() { Value = "4", Text = "Custom", Selected = filterAndFields.RpTitle.ExportSeparator == "4" ? true : false });
            // The JSON option (code "5") is added only when the page type or a ViewBag.fformat set
            // before this call is "axisfile".
            if (mPageType == "axisfile" || ViewBag.fformat == "axisfile")
            {
                lstvx.Add(new SelectListItem() { Value = "5", Text = "JSON", Selected = filterAndFields.RpTitle.ExportSeparator == "5" ? true : false });
            }
            ViewBag.ExportOptions = lstvx;

            List<SelectListItem> lstDate = new List<SelectListItem>();
            // The date-format choice is matched against RpTitle.VariableName, using the codes "1"
            // to "3".
            lstDate.Add(new SelectListItem() { Value = "1", Text = "DDMMMYYYY", Selected = filterAndFields.RpTitle.VariableName == "1" ? true : false });
            lstDate.Add(new SelectListItem() { Value = "2", Text = "MMYYYY", Selected = filterAndFields.RpTitle.VariableName == "2" ? true : false });
            lstDate.Add(new SelectListItem() { Value = "3", Text = "MMDDYYYY", Selected = filterAndFields.RpTitle.VariableName == "3" ? true : false });
            ViewBag.VariableName = lstDate;

            SalaryPaymentManager objPaymentManager = new SalaryPaymentManager(objDalriTra);
            // Only batches with IsAuthorized equal to 1 are listed; if GetList returns null, the
            // null-conditional keeps list1 null and the else branch binds an empty list.
            List<PaymentMast> list1 = objPaymentManager.GetList("", "All")?.Where(x => x.IsAuthorized == 1).ToList();
            if (list1 != null)
            {
                ViewBag.BatchName = new SelectList(list1, "BatchId", "BatchName", filterAndFields.RpTitle.BatchName);
            }
            else
            {
                ViewBag.BatchName = new SelectList(new List<string>(), "BatchId", "BatchName");
            }

            // A missing "fformat" request value becomes an empty string, and only "hdfile", in any
            // letter case, is copied to ViewBag.fformat.
            mPageType = Convert.ToString(System.Web.HttpContext.Current.Request["fformat"] ?? "");
            if (!string.IsNullOrWhiteSpace(mPageType) && mPageType.ToLower() == "hdfile")
            {
                ViewBag.fformat = mPageType;
            }

            BankDetailManager objBankDetailManager = new BankDetailManager(objDalriTra);
            ViewBag.AccBaseType = new SelectList(objBankDetailManager.GetAccBaseList(), "ItemVal", "ItemText", "");

            // The result of GetAppSetValues is passed to the view as DoNotAllowFileToDownload.
            bool DoNotAllowFile = GetAppSetValues();
            ViewBag.DoNotAllowFileToDownload = DoNotAllowFile;
        }
    }
}
