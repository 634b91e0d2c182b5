/*
 * Produces the PF challan as a downloadable plain-text file. Index shows the form set to the
 * current month-year. The posted form goes to GenrateFile, which turns the three check boxes and
 * an app setting into process flags, gets a DataTable from SalarySlipManager and writes one
 * "#~#"-separated line per employee. Every manager is built from the DalriTra context that the
 * constructor restores from session. When no rows come back or a step throws, the form is shown
 * again with an error toast instead of a file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using System.Data;

using AlreRex.Models;

using SoldaFen.BO;
using SoldaFen.BLL;

using DraroTro.BO;
using DraroTro.BO.Tax;
using DraroTro.BLL;

using SpineSalary.BLL;
using SpineSalary.BLL.Tax;


using SpineCommonLib;
using System.Text;
using System.Web.UI.WebControls;

using System.Net.Mail;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class PFChallanController : Controller
    {
        DalriTra objDalriTra = null;
        /// <summary>
        /// Restores the context stored in session under "DalriTra" followed by the session id. When
        /// that entry is absent, objDalriTra stays null and every manager created later receives
        /// null.
        /// </summary>
        public PFChallanController()
        {

            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = (DalriTra)Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);

                ViewBag.Title = "PF Challan";
            }
        }

        /// <summary>
        /// The form opens on today's month-year, with the company list and the setting flag put in
        /// ViewBag by FillDropDown.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 127)]
        public ActionResult Index()
        {
            PFChallan objPFChallan = new PFChallan();
            objPFChallan.forMnthYear = SpineStdFunctions.MonthYear(DateTime.Now.Date);

            FillDropDown(objPFChallan);

            return View(objPFChallan);
        }

        [MenuWelvoVoter(UserAction.Add, 127)]
        [HttpPost]
        public ActionResult GenrateFile(PFChallan objPFChallan, StandardFilters objStandardFilters)
        {
            try
            {
                // Runs first so that every return below that reuses objPFChallan renders a
                // populated company list.
                FillDropDown(objPFChallan);

                objPFChallan.objStandardFilters = objStandardFilters;

                bool isProcess = false;
                bool isArr = false;
                bool isSupp = false;
                bool shwSuppAsArrearInEPF = false;

                string msg = string.Empty;

                string etfCrLimit = string.Empty;
                string eprCrLimit = string.Empty;

                SalarySlipManager objSalarySlipManager = new SalarySlipManager(objDalriTra);

                AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
                // A missing setting or a value of "0" keeps supplementary runs reported as regular
                // ones. Any other value lets them be flagged like arrears.
                AppSetUp objAppSetUp = objAppSetUpManager.GetItem("Process", "ShwSuppAsArrearInEPF");
                if (objAppSetUp != null && objAppSetUp.SetupValue != "0")
                {
                    shwSuppAsArrearInEPF = true;
                }

                // Arrears alone, or arrears with supplementary, sets isProcess and isArr.
                // Supplementary alone sets isProcess, and sets isSupp only when the setting is on.
                // Any choice that includes the regular process, or no choice at all, leaves all
                // three flags false.
                if (!objPFChallan.checkProcess && !objPFChallan.checkSupplementry && objPFChallan.checkArrears)
                {
                    isProcess = true;
                    isArr = true;
                }
                else if (!objPFChallan.checkProcess && objPFChallan.checkSupplementry && !objPFChallan.checkArrears)
                {
                    isProcess = true;
                    isSupp = shwSuppAsArrearInEPF;
                }
                else if (!objPFChallan.checkProcess && objPFChallan.checkSupplementry && objPFChallan.checkArrears)
                {
                    isProcess = true;
                    isArr = true;
                }

                // msg is passed by ref so the manager can supply the text shown when no rows come
                // back.
                DataTable dt = objSalarySlipManager.GenratePFChallan(objStandardFilters, objPFChallan, isProcess, isArr, isSupp, ref msg);




                bool isData = false;
                MemoryStream stream = new MemoryStream();

                if (dt != null && dt.Rows.Count > 0)
                {

                    StringBuilder strBuffer = new StringBuilder();
                    // Disposing the writer at the end of this block flushes all lines into stream
                    // before its bytes are read below.
                    using (StreamWriter streamWriter = new StreamWriter(stream))
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            strBuffer.Clear();
                            strBuffer.Append(dr["UanNo"]);
                            strBuffer.Append("#~#");
                            strBuffer.Append(dr["EmpName"]);
                            strBuffer.Append("#~#");


                            // Because && binds before ||, this is true unless isArr or isSupp is
                            // set. Regular files therefore carry GrossSalamt here and the LWP
                            // fields at the end, while arrear and supplementary files omit both.
                            if (!isProcess || !isSupp && !isArr)
                            {
                                strBuffer.Append(dr["GrossSalamt"]);
                                strBuffer.Append("#~#");
                            }

                            strBuffer.Append(dr["PFSalamt"]);
                            strBuffer.Append("#~#");
                            strBuffer.Append(dr["PenSalamt"]);
                            strBuffer.Append("#~#");
                            strBuffer.Append(dr["EDLISalamt"]);
                            strBuffer.Append("#~#");

                            strBuffer.Append(dr["PFCodeamt"]);
                            strBuffer.Append("#~#");

                            // The two PF code amounts swap order between layouts: PFPFCodeamt
                            // comes first for arrear or supplementary runs, and PFPCCodeamt comes
                            // first otherwise.
                            if (isArr || isSupp)
                            {
                                strBuffer.Append(dr["PFPFCodeamt"]);
                                strBuffer.Append("#~#");
                                strBuffer.Append(dr["PFPCCodeamt"]);
                            }
                            else
                            {
                                strBuffer.Append(dr["PFPCCodeamt"]);
                                strBuffer.Append("#~#");
                                strBuffer.Append(dr["PFPFCodeamt"]);
                            }


                            // A regular line reads
                            // UanNo#~#EmpName#~#GrossSalamt#~#PFSalamt#~#PenSalamt#~#EDLISalamt#~#PFCodeamt#~#PFPCCodeamt#~#PFPFCodeamt#~#LWP_day_absent#~#0,
                            // which is eleven fields. An arrear line ends after its second code
                            // amount, with eight fields.
                            if (!isProcess || !isSupp && !isArr)
                            {
                                strBuffer.Append("#~#");
                                strBuffer.Append(dr["LWP_day_absent"]);
                                strBuffer.Append("#~#");
                                strBuffer.Append("0");
                            }

                            streamWriter.WriteLine(strBuffer.ToString());



                            isData = true;
                        }

                    }

                }
                else
                {
                    // A message already set by the manager is kept; otherwise the generic
                    // not-found text is shown.
                    if (msg == string.Empty)
                    {
                        msg = "Employee record not found.";
                    }
                }

                if (isData)
                {
                    // Trim drops the final line break and any surrounding whitespace. Re-encoding
                    // as ASCII then turns every non-ASCII character, for example in an employee
                    // name, into '?'.
                    var allWrittenText = Encoding.UTF8.GetString(stream.ToArray()).Trim();
                    byte[] bytes = Encoding.ASCII.GetBytes(allWrittenText);
                   
                    return File( bytes, "text/plain", "PFChallan.txt");

                }
                else
                {
                    this.AddToastMessage("Error", msg, ToastType.Error);

                    return View("Index", objPFChallan);
                }

            }
            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                // Unlike the no-data path, this returns a fresh PFChallan, so the user's
                // selections are not redisplayed.
                return View("Index", new PFChallan());
            }
        }

        /// <summary>
        /// Returns the page fields listed for "user_info" as JSON, and allows GET requests.
        /// </summary>
        public JsonResult GethdnCtrls()
        {

            return Json(new { success = true, list = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Sets ViewBag.CompId from the company list, or from an empty list when the manager
        /// returns null. It also mirrors the supplementary-as-arrear setting into ViewBag, using
        /// the same test as GenrateFile.
        /// </summary>
        private void FillDropDown(PFChallan objPFChallan)
        {
            CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
            List<Company> lst = objCompanyManager.GetList();
            if (lst != null)
            {
                ViewBag.CompId = new SelectList(lst, "CompId", "com_name");
            }
            else
            {
                ViewBag.CompId = new SelectList(string.Empty, "CompId", "com_name");
            }

            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            AppSetUp objAppSetUp = objAppSetUpManager.GetItem("Process", "ShwSuppAsArrearInEPF");
            if (objAppSetUp != null && objAppSetUp.SetupValue != "0")
            {
                ViewBag.ShwSuppAsArrearInEPF = true;
            }
            else
            {
                ViewBag.ShwSuppAsArrearInEPF = false;
            }
        }

        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("user_info", false, false);
        }

    }
}
