/*
 * Serves a page for moving employees from one company to another. Index fills a company drop-down
 * and renders an empty StandardFilters model. GetEmployeeList answers with JSON holding the
 * matching employees and every company except the one in the filters, which gives the transfer
 * targets. TransferEmployee runs the transfer, and when the manager reports errors it writes the
 * collected error text to a log file whose name goes back to the client. Each action builds its
 * managers from objDalriTra, which the constructor restores from session; if there is no session
 * entry it stays null and is passed on as null.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Mvc;

using AlreRex.Models;
using SpineCommonLib;

using SoldaFen.BLL;
using SoldaFen.BO;

using AlreRex.Areas.GeneralUtility.Controllers;

using DraroTro.BO;
using DraroTro.BLL;


#endregion

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class CompanyTransferController : Controller
    {
        #region DEFINING MEMBERS

        private DalriTra objDalriTra = null;
        private string ErrMsg = "";
        private CompanyTransferManager objCompanyTransferManager = null;
        /// <summary>
        /// Static, so one value is shared by every controller instance. The constructor assigns it
        /// again on each request that has a session entry.
        /// </summary>
        public static string filePath = CommonController.CompanyTransferLogPath;
        private string fullPath = "";
        /// <summary>
        /// A fixed name, so each transfer that reports errors replaces the previous log. The same
        /// name is returned to the client in the JSON result.
        /// </summary>
        private string fileName = "CompanyTrasferError.txt";
        #endregion

        // GET: /PayMaster/CompanyTransfer/
        #region CONSTRUCTOR

        public CompanyTransferController()
        {
            // The session key is "DalriTra" followed by the session ID, so session "abc" is read
            // under "DalriTraabc". Without that entry, objDalriTra stays null and no title is set.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                //To Hold Page Title
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                ViewBag.Title = "Company Transfer";
                filePath = CommonController.CompanyTransferLogPath;
            }
        }
        #endregion

        #region ACTION METHODS

        [MenuWelvoVoter(UserAction.View, (int)UserPages.CompanyTransferMaster)]
        public ActionResult Index()
        {
            FillDropDown();
            return View(new StandardFilters());
        }

        public ActionResult GetEmployeeList(StandardFilters objStandardFilters)
        {
            try
            {
                CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
                objCompanyTransferManager = new CompanyTransferManager(objDalriTra);
                List<Dictionary<string, object>> lst = objCompanyTransferManager.GetEmployeeList(objStandardFilters);
                // Filters out the company chosen in the filters. With CompId 3, every company
                // except 3 is returned. If GetList returns null, the ?. operator makes companyList
                // null instead of throwing.
                List<Company> objCompanyList = objCompanyManager.GetList()?.Where(x => x.CompId != Convert.ToInt32(objStandardFilters.CompId)).ToList();
                return Json(new { success = true, lstData = lst, companyList = objCompanyList }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // On any exception the client gets only success = false, with no list data.
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }

        }

        public ActionResult TransferEmployee(CompanyTransfer obj)
        {
            try
            {
                objCompanyTransferManager = new CompanyTransferManager(objDalriTra);
                bool IsErrorExist = false;
                StringBuilder sb = new StringBuilder();
                // The manager sets IsErrorExist and appends error text to sb through the ref
                // parameters. The overall outcome is returned separately, so a call can both
                // succeed and have errors to log.
                bool result = objCompanyTransferManager.TransferEmployee(obj, ref IsErrorExist, ref sb);
                if (IsErrorExist)
                {
                    // The path and file name are joined by plain concatenation, so the mapped
                    // directory needs a trailing separator for the file to land inside it.
                    fullPath = CommonController.GetServerMapPath(filePath);
                    if (!Directory.Exists(fullPath))
                        Directory.CreateDirectory(fullPath);
                    // Removing any earlier log means the file holds only this call's errors.
                    if (System.IO.File.Exists(fullPath + fileName))
                        System.IO.File.Delete(fullPath + fileName);

                    using (StreamWriter outputFile = new StreamWriter(fullPath + fileName))
                    {
                        outputFile.WriteLine(sb.ToString());
                    };
                }
                // id carries IsErrorExist, which tells the client whether the file named in
                // filename has content from this call.
                return Json(new { success = result, id = IsErrorExist, filename = fileName }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false, id = false }, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion

        #region METHOD

        private void FillDropDown()
        {
            CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
            List<Company> lstCompany = objCompanyManager.GetList();
            if (lstCompany != null)
            {
                // The preselected value is the CompId of the first company flagged IsDefault == 1.
                // If no company is flagged, FirstOrDefault gives the default value.
                ViewBag.Company = new SelectList(lstCompany, "CompId", "com_name", lstCompany.Where(x => x.IsDefault == 1).Select(x => x.CompId).FirstOrDefault());
            }
            else
            {
                // An empty list keeps ViewBag.Company set, so the view always has a drop-down
                // source.
                ViewBag.Company = new SelectList(string.Empty, "CompId", "com_name");
            }
        }
        #endregion
    }
}
