/*
 * Fills ViewBag for the tax projection page with the data it needs: month ranges for the tax
 * period, the projection-mode choices, the HTML templates found on disk, email template settings,
 * several "TaxProjection" setup flags, a fixed column list and a file uploader. It reads the
 * objDalriTra, taxProjectionTemplatePath and ImportFileUploadPath fields and the dynamic
 * ViewBag.MenuRights. MenuRights must be set before this runs, or reading AllowAdd fails at
 * runtime.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DataAccessLayer;
using SoldaFen.BO;
using SoldaFen.BLL;
using System.Data.SqlTypes;
using AlreRex.Areas.GeneralUtility.Controllers;
using Newtonsoft.Json;
using PlatformLayer;
using System.Data.SqlClient;
using FarPoint.Web.Spread;
using FarPoint.Web.Spread.Model;
using SpineSalary.BLL;
using DraroTro.BO;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public partial class TaxProjectorController : Controller
    {
        /// <summary>
        /// selectedMonth only feeds the ToMonth list. FromMonth is built from 4 unless the web-pay
        /// branch below replaces both lists with 3 and 2.
        /// </summary>
        private void FillDropdown(int selectedMonth = 3)
        {            
            SpineEssData.SpineEssData objSpineEssData = new SpineEssData.SpineEssData();

            ViewBag.FromMonth = CommonController.GetMonths(4);
            ViewBag.ToMonth = CommonController.GetMonths(selectedMonth);

            // The month override and ShowFormat2 are assigned only when ValidateWebPay returns
            // true. Otherwise ShowFormat2 is never set by this method.
            if (objSpineEssData.ValidateWebPay(objDalriTra.UserKey) == true)
            {
                if (objSpineEssData.TaxFebtoMarch == true)
                {
                    ViewBag.FromMonth = CommonController.GetMonths(3);
                    ViewBag.ToMonth = CommonController.GetMonths(2);
                }

                ViewBag.ShowFormat2 = false;

                // ShowFormat2 ends up true only when Format2 is enabled and TaxFebtoMarch is not
                // true.
                if (objSpineEssData.TaxProjEnableFormat2 == true) // for showing Projection Format2
                    ViewBag.ShowFormat2 = (objSpineEssData.TaxFebtoMarch == true) ? false : true;
            }

            List<SelectListItem> list = new List<SelectListItem>();
            list.Add(new SelectListItem { Text = "Select", Value = "" });
            list.Add(new SelectListItem { Text = "Show Tax Projection from already generated tax projection data", Value = "1" });

            // Every user gets "Select" and option "1". Option "2", which regenerates the
            // projection, is offered only with add or edit rights.
            if (ViewBag.MenuRights.AllowAdd == 1 || ViewBag.MenuRights.AllowEdit == 1)
            {
                list.Add(new SelectListItem { Text = "Generate Tax Projection with latest data available", Value = "2" });
            }
           
            ViewBag.TaxProjectionAsPer = list;

            AppSetUpManager mObjAppSetUpManager = new AppSetUpManager(objDalriTra);
            TemplateMaster objTemplateMaster = null; 
            objTemplateMaster = mObjAppSetUpManager.GetItemTemplateMaster(TemplateModules.Payroll, "");

            List<SelectListItem> list2 = new List<SelectListItem>();


            // If the template folder is missing, htmlTemplate is an empty list.
            if (Directory.Exists(CommonController.GetServerMapPath(taxProjectionTemplatePath)))
            {
                string[] filesName = Directory.GetFiles(CommonController.GetServerMapPath(taxProjectionTemplatePath), "*.html");
                bool folderSelected = false;

                if (filesName != null)
                {
                    foreach (string val in filesName)
                    {
                        FileInfo myFile = new FileInfo(val);

                        folderSelected = false;
                        if (objTemplateMaster != null && Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim() != string.Empty)
                        {
                            // The comparison is case-sensitive on the file name with its extension
                            // against the trimmed DataTemplateName. For example, "Proj.html" is
                            // preselected but "proj.html" is not.
                            if (myFile.Name == Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim())
                            {
                                folderSelected = true;
                            }
                        }

                        // The text drops the extension. The value swaps the "~/" prefix for "../",
                        // appends the file name and is encoded by EncodePath.
                        list2.Add(new SelectListItem { Text = Path.GetFileNameWithoutExtension(myFile.Name), Value = CommonController.EncodePath(taxProjectionTemplatePath.Replace("~/", "../") + myFile.Name), Selected = folderSelected });
                    }
                }
            }

            ViewBag.htmlTemplate = list2;

            // emailTemplate and IsPassReq are set only when a template exists with a non-blank
            // EmailTemplate. Otherwise both stay unset.
            if (objTemplateMaster != null && Convert.ToString(objTemplateMaster.EmailTemplate ?? "").Trim() != string.Empty)
            {
                ViewBag.emailTemplate = Convert.ToString(objTemplateMaster.EmailTemplate ?? "").Trim();
                ViewBag.IsPassReq = objTemplateMaster.IsPassReq;
            }

            // Each flag below takes the first row whose SetupType matches case-insensitively. It
            // becomes "true" only when that row's SetupValue is exactly "1", so a missing row
            // gives "false".
            List<AppSetUp> resultSet = mObjAppSetUpManager.GetList("TaxProjection", false);

            // show or hide the refund column in Show Projection
            if (resultSet.Where(x => Convert.ToString(x.SetupType ?? "").ToLower() == "showrefundcol").Select(x => x.SetupValue).FirstOrDefault() == "1")
                ViewBag.showRefundCol = "true";
            else
                ViewBag.showRefundCol = "false";

            if (resultSet.Where(x => Convert.ToString(x.SetupType ?? "").ToLower() == "averagemthdcalctds").Select(x => x.SetupValue).FirstOrDefault() == "1")
                ViewBag.AverageMthdCalcTDS = "true";
            else
                ViewBag.AverageMthdCalcTDS = "false";

            // ShowLeftEmp is always false from this method.
            ViewBag.ShowLeftEmp = false;

            // for HRA exemption
            ViewBag.HRAExemption = mObjAppSetUpManager.GetItem("Form16", "HRAExemption")?.SetupValue;

            // The column list always holds exactly these two fields: the employee code as text and
            // the TDS rate as a number.
            List<PageField> objColumnList = new List<PageField>();
            objColumnList.Add(new PageField { FieldName = "emp_t_code", FieldCaption = "Code", TabName = "empinfo", objFieldType = new FieldType { UserDisplayName = "Text", FieldTypeName = "System.String" }, FieldSize = "10" });
            objColumnList.Add(new PageField { FieldName = "tdsRate", FieldCaption = "TDS Rate", TabName = "", objFieldType = new FieldType { UserDisplayName = "Number", FieldTypeName = "System.Double" } });

            if (resultSet.Where(x => Convert.ToString(x.SetupType ?? "").ToLower() == "showgrossup").Select(x => x.SetupValue).FirstOrDefault() == "1")
                ViewBag.Showgrossup = "true";
            else
                ViewBag.Showgrossup = "false";

            ViewBag.ColumnList = objColumnList;

            // The uploader accepts only .txt and .csv files and saves them under
            // ImportFileUploadPath.
            FileUploder objFileUploder = new FileUploder();
            objFileUploder.uploadPath = ImportFileUploadPath;
            objFileUploder.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = objFileUploder;
            
        }
    }
}
