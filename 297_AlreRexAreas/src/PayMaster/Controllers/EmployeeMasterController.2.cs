/*
 * Serves the employee master screens for a plain flow and a maker/checker flow, plus JSON
 * endpoints for the salary card, budget checks and renaming employees to a name format. GET
 * actions load or create an Employee, fill dropdowns, store it in TempData["Employee"] and always
 * render the shared "Add" view. POST actions delegate saving to SaveEmployeeDetails or
 * EditEmployeeData and redirect to the list or edit page matching their flow. Maker and checker
 * variants differ mainly in the MakerCheckerType value ("M" or "C") they stamp on the model and in
 * where they redirect. TempData["EmployeeData"] passes an edited employee from a maker/checker
 * POST to the next GET. Instance fields such as objEmployee, objDalriTra and errMsg are shared
 * between the actions and helpers of this partial class.
 */
using SpineCommonLib;
using SoldaFen.BO;
using DraroTro.BO;
using DraroTro.BLL;
using SoldaFen.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Web;
using System.Web.Mvc;
using AlreRex.Models;
using FarPoint.Web.Spread;
using AlreRex.Areas.GeneralUtility.Controllers;
using Newtonsoft.Json;
using System.Configuration;
using SpineSalary.BLL;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public partial class EmployeeMasterController : Controller
    {
        #region Maker Checker

        [MenuWelvoVoter(CheckMenuAccessFor: UserAction.Add, MenuID: 147)]
        [ActionName("Maker")]
        public ActionResult Maker()
        {
            // Starts from a blank employee, stamps the maker type on ViewBag, and fills dropdowns
            // for this blank object before any saved data replaces it.
            objEmployee = new Employee();
            ViewBag.MakerCheckerType = "M";
            FillDropDown_List(objEmployee);
            TempData["Employee"] = objEmployee;
            // If an earlier request left an employee in TempData["EmployeeData"], that object
            // replaces the blank one; reading it also marks the TempData entry for removal after
            // this request.
            if (TempData["EmployeeData"] != null)
            {
                objEmployee = TempData["EmployeeData"] as Employee;
            }
            // Set after the possible replacement so that a restored object also carries the maker
            // type.
            objEmployee.MakerCheckerType = "M";
            return View("Add", objEmployee);
        }

        [MenuWelvoVoter(CheckMenuAccessFor: UserAction.Add, MenuID: 148)]
        [ActionName("Checker")]
        public ActionResult Checker()
        {
            // Same sequence as Maker, but every place stamps the checker type "C".
            objEmployee = new Employee();
            ViewBag.MakerCheckerType = "C";
            FillDropDown_List(objEmployee);
            TempData["Employee"] = objEmployee;
            if (TempData["EmployeeData"] != null)
            {
                objEmployee = TempData["EmployeeData"] as Employee;
            }
            // Set last so that a restored employee also carries "C".
            objEmployee.MakerCheckerType = "C";
            return View("Add", objEmployee);
        }

        #endregion

        // Add
        [MenuWelvoVoter(CheckMenuAccessFor: UserAction.Add, MenuID: 41)]
        [HttpPost]
        public ActionResult Add(Employee obj, SingleSelection objSingleSelection, HttpPostedFileBase BrowsePhoto)
        { 
            // SaveEmployeeDetails reports success through the ref flag and returns the model,
            // which may have been changed while saving.
            bool isSaved = false;
            obj = SaveEmployeeDetails(obj, objSingleSelection, BrowsePhoto, ref isSaved);
            if (!isSaved)
            {
                // On failure the model is shown again through the view named after this action, so
                // the user sees their input.
                return View(obj);
            }
            else
            {
                // Success goes to the list page, keeping the flow type in the query string.
                return RedirectToAction("List", "EmployeeMaster", new { MakerCheckerType = obj.MakerCheckerType });
            }
        }

        #region Maker Checker

        [MenuWelvoVoter(CheckMenuAccessFor: UserAction.Add, MenuID: 147)]
        [HttpPost]
        public ActionResult Maker(Employee obj, SingleSelection objSingleSelection, HttpPostedFileBase BrowsePhoto)
        {
            // Stamped before saving so SaveEmployeeDetails sees a maker submission.
            obj.MakerCheckerType = "M";
            bool isSaved = false;
            obj = SaveEmployeeDetails(obj, objSingleSelection, BrowsePhoto, ref isSaved);

            if (!isSaved)
            {
                // Uses the shared "Add" view explicitly, because this action's own name is
                // "Maker".
                return View("Add", obj);
            }
            else
            {
                return RedirectToAction("MakerList", "EmployeeMaster", new { MakerCheckerType = obj.MakerCheckerType });
            }
        }

        [MenuWelvoVoter(CheckMenuAccessFor: UserAction.Add, MenuID: 148)]
        [HttpPost]
        public ActionResult Checker(Employee obj, SingleSelection objSingleSelection, HttpPostedFileBase BrowsePhoto)
        {
            // Stamped before saving so SaveEmployeeDetails sees a checker submission.
            obj.MakerCheckerType = "C";
            bool isSaved = false;
            obj = SaveEmployeeDetails(obj, objSingleSelection, BrowsePhoto, ref isSaved);
            if (!isSaved)
            {
                return View("Add", obj);
            }
            else
            {
                // Success goes to the checker list rather than the general list.
                return RedirectToAction("CheckerList", "EmployeeMaster", new { MakerCheckerType = obj.MakerCheckerType });
            }
        }


        #endregion

        // Edit
        [StoreFieldsSess]
        [MenuWelvoVoter(CheckMenuAccessFor: UserAction.Edit, MenuID: 41)]
        public ActionResult Edit(int Emp_code)
        {
            List<SelectListItem> lst = new List<SelectListItem>();

            // Created here so the helpers called below can reach a salary column manager through
            // this shared field.
            this.objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            objEmployee = GetDetails(Emp_code);

            errMsg = string.Empty;
            // Group/branch filter check on the loaded employee; if it fails, errMsg holds the
            // reason shown in the toast.
            if (GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmployee, ref errMsg))
            {
                // Stored in TempData before the view renders, so later requests can read the
                // employee as it was loaded.
                TempData["Employee"] = objEmployee;
                FillDropDown_List(objEmployee);
                objEmployeeManager = new EmployeeManager(objDalriTra);
                // Comparing the full date here means the form is disabled from the day after the
                // leaving date onward.
                DateTime dateleft = Convert.ToDateTime(objEmployee.do_left);
                if (DateTime.Today > dateleft)
                {
                    ViewBag.Disable = true;
                }
                // Empty nationality and origin country are given default values so the form shows
                // them preset; other values are kept.
                if (objEmployee.objPersonalDetails.PF_Nationality == "")
                {
                    objEmployee.objPersonalDetails.PF_Nationality = "Indian";
                }
                if (objEmployee.objPersonalDetails.PF_OriginCountry == "")
                {
                    objEmployee.objPersonalDetails.PF_OriginCountry = "INDIA";
                }

                // The three certificate attachments share one upload folder; each takes the stored
                // file name as both its saved and its displayed name.
                objEmployee.CovidCertificate1.uploadPath = CommonController.EmployeeCovidCertiPath;
                objEmployee.CovidCertificate1.savedFileName = objEmployee.Vac1Certi;
                objEmployee.CovidCertificate1.userFileName = objEmployee.Vac1Certi;


                objEmployee.CovidCertificate2.uploadPath = CommonController.EmployeeCovidCertiPath;
                objEmployee.CovidCertificate2.savedFileName = objEmployee.Vac2Certi;
                objEmployee.CovidCertificate2.userFileName = objEmployee.Vac2Certi;

                objEmployee.CovidCertificate3.uploadPath = CommonController.EmployeeCovidCertiPath;
                // The third certificate is fed from the booster field, not from a third vaccine
                // field.
                objEmployee.CovidCertificate3.savedFileName = objEmployee.BoosterVac1Certi;
                objEmployee.CovidCertificate3.userFileName = objEmployee.BoosterVac1Certi;

                // Milestone rows are loaded separately from GetDetails and attached to the model.
                objEmployee.lstMilestoneInfo = GetMileStoneList(Emp_code);


                return View("Add", objEmployee);

            }
            else
            {
                // Access-check failures show a toast and send the user back to the plain list.
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                return RedirectToAction("List");
            }
        }

        [MenuWelvoVoter(CheckMenuAccessFor: UserAction.Edit, MenuID: 147)]

        public ActionResult MakerEdit(int Emp_code)
        {

            // Takes any employee left by the maker POST; reading TempData also clears the entry
            // after this request.
            if (TempData["EmployeeData"] != null)
            {
                objEmployee = TempData["EmployeeData"] as Employee;
            }


            List<SelectListItem> lst = new List<SelectListItem>();

            this.objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            // The object just read from TempData is replaced here by a fresh load from Emp_code.
            objEmployee = GetDetails(Emp_code);

            errMsg = string.Empty;
            if (GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmployee, ref errMsg))
            {
                TempData["Employee"] = objEmployee;
                FillDropDown_List(objEmployee);
                objEmployeeManager = new EmployeeManager(objDalriTra);
                DateTime dateleft = Convert.ToDateTime(objEmployee.do_left);
                // Only years are compared here: a leaving date earlier in the current year leaves
                // the form enabled, where Edit would disable it.
                if (DateTime.Now.Year > dateleft.Year)
                {
                    ViewBag.Disable = true;
                }
                // Same defaults for empty nationality and origin country as in Edit.
                if (objEmployee.objPersonalDetails.PF_Nationality == "")
                {
                    objEmployee.objPersonalDetails.PF_Nationality = "Indian";
                }
                if (objEmployee.objPersonalDetails.PF_OriginCountry == "")
                {
                    objEmployee.objPersonalDetails.PF_OriginCountry = "INDIA";
                }

                // Certificate attachments are set up exactly as in Edit.
                objEmployee.CovidCertificate1.uploadPath = CommonController.EmployeeCovidCertiPath;
                objEmployee.CovidCertificate1.savedFileName = objEmployee.Vac1Certi;
                objEmployee.CovidCertificate1.userFileName = objEmployee.Vac1Certi;


                objEmployee.CovidCertificate2.uploadPath = CommonController.EmployeeCovidCertiPath;
                objEmployee.CovidCertificate2.savedFileName = objEmployee.Vac2Certi;
                objEmployee.CovidCertificate2.userFileName = objEmployee.Vac2Certi;

                objEmployee.CovidCertificate3.uploadPath = CommonController.EmployeeCovidCertiPath;
                objEmployee.CovidCertificate3.savedFileName = objEmployee.BoosterVac1Certi;
                objEmployee.CovidCertificate3.userFileName = objEmployee.BoosterVac1Certi;

                objEmployee.lstMilestoneInfo = GetMileStoneList(Emp_code);


                return View("Add", objEmployee);

            }
            else
            {
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                // Unlike Edit, the redirect keeps the maker type so the list opens in maker mode.
                return RedirectToAction("List", new { MakerCheckerType = "M" });
            }
        }

        [MenuWelvoVoter(CheckMenuAccessFor: UserAction.Edit, MenuID: 148)]

        public ActionResult CheckerEdit(int Emp_code)
        {
            // Reads and so clears any employee left by the checker POST; GetDetails then replaces
            // it.
            if (TempData["EmployeeData"] != null)
            {
                objEmployee = TempData["EmployeeData"] as Employee;
            }


            List<SelectListItem> lst = new List<SelectListItem>();

            this.objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            objEmployee = GetDetails(Emp_code);

            errMsg = string.Empty;
            if (GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmployee, ref errMsg))
            {
                TempData["Employee"] = objEmployee;
                FillDropDown_List(objEmployee);
                objEmployeeManager = new EmployeeManager(objDalriTra);
                DateTime dateleft = Convert.ToDateTime(objEmployee.do_left);
                // Year-only check, the same as MakerEdit.
                if (DateTime.Now.Year > dateleft.Year)
                {
                    ViewBag.Disable = true;
                }
                // Same empty-value defaults as in the other edit actions.
                if (objEmployee.objPersonalDetails.PF_Nationality == "")
                {
                    objEmployee.objPersonalDetails.PF_Nationality = "Indian";
                }
                if (objEmployee.objPersonalDetails.PF_OriginCountry == "")
                {
                    objEmployee.objPersonalDetails.PF_OriginCountry = "INDIA";
                }

                // Certificate attachment setup identical to Edit and MakerEdit.
                objEmployee.CovidCertificate1.uploadPath = CommonController.EmployeeCovidCertiPath;
                objEmployee.CovidCertificate1.savedFileName = objEmployee.Vac1Certi;
                objEmployee.CovidCertificate1.userFileName = objEmployee.Vac1Certi;


                objEmployee.CovidCertificate2.uploadPath = CommonController.EmployeeCovidCertiPath;
                objEmployee.CovidCertificate2.savedFileName = objEmployee.Vac2Certi;
                objEmployee.CovidCertificate2.userFileName = objEmployee.Vac2Certi;

                objEmployee.CovidCertificate3.uploadPath = CommonController.EmployeeCovidCertiPath;
                objEmployee.CovidCertificate3.savedFileName = objEmployee.BoosterVac1Certi;
                objEmployee.CovidCertificate3.userFileName = objEmployee.BoosterVac1Certi;

                objEmployee.lstMilestoneInfo = GetMileStoneList(Emp_code);


                return View("Add", objEmployee);

            }
            else
            {
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                // Failed access check sends the user to the list in checker mode.
                return RedirectToAction("List", new { MakerCheckerType = "C" });
            }
        }

        // Edit
        [HttpPost]
        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(CheckMenuAccessFor: UserAction.Edit, MenuID: 41)]
        public ActionResult Edit(Employee obj, SingleSelection objSingleSelection, HttpPostedFileBase BrowsePhoto, List<HttpPostedFileBase> CustomFieldAttachement)
        {
            // isSaved and empCnt are filled by EditEmployeeData.
            bool isSaved = false;
            bool empCnt = false;
            // The outcome is not branched on here: whether or not the save worked, the action
            // redirects back to the edit page.
            obj = EditEmployeeData(obj, objSingleSelection, BrowsePhoto, CustomFieldAttachement, ref isSaved, ref empCnt);
            FillDropDown_List(obj);
            // The edited model is kept in TempData for the following request.
            TempData["Employee"] = obj;
            // The employee code is encrypted before it goes into the redirect URL.
            return RedirectToAction("Edit", new { id = GlobalFunctions.SpineEncryptURL(Convert.ToString(obj.emp_code))});
        }

        #region Maker Checker

        [MenuWelvoVoter(CheckMenuAccessFor: UserAction.Edit, MenuID: 147)]
        [HttpPost]
        public ActionResult MakerEdit(Employee obj, SingleSelection objSingleSelection, HttpPostedFileBase BrowsePhoto, List<HttpPostedFileBase> CustomFieldAttachement)
        {
            // Stamped before dropdowns and saving so both see a maker edit.
            obj.MakerCheckerType = "M";
            FillDropDown_List(obj);
            bool isSaved = false;
            bool empCnt = false;
            obj = EditEmployeeData(obj, objSingleSelection, BrowsePhoto, CustomFieldAttachement, ref isSaved, ref empCnt);
            // Stored under "EmployeeData", the key that the maker GET actions read, rather than
            // "Employee".
            TempData["EmployeeData"] = obj;
            return RedirectToAction("MakerEdit", new { id = GlobalFunctions.SpineEncryptURL(Convert.ToString(obj.emp_code)) });

        }

        [MenuWelvoVoter(CheckMenuAccessFor: UserAction.Edit, MenuID: 148)]
        [HttpPost]
        public ActionResult CheckerEdit(Employee obj, SingleSelection objSingleSelection, HttpPostedFileBase BrowsePhoto, List<HttpPostedFileBase> CustomFieldAttachement)
        {
            // Checker counterpart of MakerEdit: same steps with type "C".
            obj.MakerCheckerType = "C";
            FillDropDown_List(obj);
            bool isSaved = false;
            bool empCnt = false;
            obj = EditEmployeeData(obj, objSingleSelection, BrowsePhoto, CustomFieldAttachement, ref isSaved, ref empCnt);
            TempData["EmployeeData"] = obj;
            // Redirects back to the checker edit page with the code encrypted.
            return RedirectToAction("CheckerEdit", new { id = GlobalFunctions.SpineEncryptURL(Convert.ToString(obj.emp_code)) });
        }
        #endregion

        [MenuWelvoVoter(CheckMenuAccessFor: AlreRex.Models.UserAction.View, MenuID: new int[] { 41, 147, 148 })]
        [HttpPost]
        public JsonResult GetSalaryCard(int empcode, int compid, int deptid, int branchid, int desigid, string col_code, int month)
        {
            // Any exception becomes a JSON reply with success=false and the exception message.
            try
            {
                double yearly_ctc_first = 0;
                double yearly_ctc_last = 0;
                double cagr = 0;
                double len = 0;

                this.objEmployeeManager = new EmployeeManager(objDalriTra);
                List<DraroTro.BO.Salary.SalaryCard> lstRank = new List<DraroTro.BO.Salary.SalaryCard>();
                // Salary card rows for one employee, filtered by column code and month count; the
                // order of rows decides which is "first" and "last" below.
                List<DraroTro.BO.Salary.SalaryCard> lst = objEmployeeManager.GetSalaryCard(empcode, col_code, month);
                if (lst != null && lst.Count > 0)
                {
                    // The growth figure and the dated rank lookup are used only when the first row
                    // has a positive yearly CTC.
                    if (lst.First().yearly_ctc > 0)
                    {
                        yearly_ctc_first = lst.First().yearly_ctc;
                        yearly_ctc_last = lst.Last().yearly_ctc;
                        len = lst.Count;
                        if (yearly_ctc_first > 0 && yearly_ctc_last > 0)
                        {
                            // Growth rate as a percentage from first and last yearly CTC over
                            // len-1 steps, rounded to 2 places. Example: first 120000, last
                            // 100000, 3 rows gives (1.2^(1/2) - 1) * 100 = 9.54.
                            cagr = SpineCommonLib.SpineStdFunctions.RoundOff(Convert.ToDouble((((Math.Pow((yearly_ctc_first / yearly_ctc_last), 1 / (len - 1)) - 1)) * 100)), 2);
                        }
                        // Rank is looked up at the first row's month-year.
                        lstRank = objEmployeeManager.GetEmployeeRank(empcode, lst.First().mnth_year, compid, deptid, branchid, desigid, col_code);
                    }
                    else
                    {
                        // With a zero or negative first CTC, rank is looked up with month-year 0
                        // and cagr stays 0.
                        lstRank = objEmployeeManager.GetEmployeeRank(empcode, 0, compid, deptid, branchid, desigid, col_code);
                    }
                }
                else
                {
                    // An empty list replaces a null or empty result so the sort and the JSON reply
                    // below work on a list.
                    lst = new List<DraroTro.BO.Salary.SalaryCard>();
                    lstRank = objEmployeeManager.GetEmployeeRank(empcode, 0, compid, deptid, branchid, desigid, col_code);
                }

                // A second copy of the rows ordered by mnth_year ascending; the reply sends both
                // the original order (data) and this sorted one.
                var lstSorted = lst.OrderBy(x => x.mnth_year).ToList();
                var lst1 = lst;

                // lstSorted, cagr and lstRank keep their variable names as JSON property names.
                return Json(new { success = true, data = lst1, lstSorted, cagr, lstRank }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = string.Empty, errormessage = ex.Message }, JsonRequestBehavior.AllowGet);
            }

        }

        [MenuWelvoVoter(CheckMenuAccessFor: AlreRex.Models.UserAction.View, MenuID: new int[] { 41, 147, 148 })]
        [HttpPost]
        public ActionResult SaveSalaryCardGraphSetting(string col_code, string month)
        {
            try
            {
                // Creates the settings folder on first use so the write below does not fail for a
                // missing directory.
                bool IsExists = System.IO.Directory.Exists(CommonController.GetServerMapPath(SalaryCardSettingPath));
                if (!IsExists)
                {
                    System.IO.Directory.CreateDirectory(CommonController.GetServerMapPath(SalaryCardSettingPath));
                }

                // Built by string concatenation with single quotes; Newtonsoft.Json accepts
                // single-quoted strings when the file is read back.
                string time = "{'ColCode':'" + col_code + "','Month':'" + month + "'}";

                var path = CommonController.GetServerMapPath(SalaryCardSettingPath);
                // Overwrites any earlier setting; there is one settings file for all users.
                System.IO.File.WriteAllText(path + "SalaryCard.json", time);
                string json = System.IO.File.ReadAllText(path + "SalaryCard.json");
                // Returns the values received rather than parsing the file that was just read.
                return Json(new { ColCode = col_code, Month = month }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                // On failure the reply has only an empty DateRange, with no success flag.
                return Json(new { DateRange = string.Empty }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(CheckMenuAccessFor: AlreRex.Models.UserAction.View, MenuID: new int[] { 41, 147, 148 })]
        [HttpPost]
        public ActionResult ReadSalaryCardGraphSetting()
        {
            try
            {
                string colcode = "";
                string month = "";
                // Creates the folder if needed so the file check and the default write can
                // proceed.
                bool IsExists = System.IO.Directory.Exists(CommonController.GetServerMapPath(SalaryCardSettingPath));
                if (!IsExists)
                {
                    System.IO.Directory.CreateDirectory(CommonController.GetServerMapPath(SalaryCardSettingPath));
                }
                bool FileExists = System.IO.File.Exists(CommonController.GetServerMapPath(SalaryCardSettingPath) + "SalaryCard.json");
                // On first read a default setting (column code "v1", month "1") is written, so
                // reading always finds a file.
                if (!FileExists)
                {
                    string time = "{'ColCode':'v1','Month':'1'}";

                    var defaultpath = CommonController.GetServerMapPath(SalaryCardSettingPath);
                    System.IO.File.WriteAllText(defaultpath + "SalaryCard.json", time);
                }
                var path = CommonController.GetServerMapPath(SalaryCardSettingPath);
                string json = System.IO.File.ReadAllText(path + "SalaryCard.json");
                // Parsed into a string dictionary, so any property in the file whose value is not
                // a string makes deserialization throw and the reply carries success=false.
                var jsonstrtime = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
                foreach (KeyValuePair<string, string> item in jsonstrtime)
                {
                    // ColCode is matched by exact key; every other key is treated as the month, so
                    // with several other keys the last one read wins.
                    if (item.Key == "ColCode")
                    {
                        colcode = item.Value;
                    }
                    else
                    {
                        month = item.Value;
                    }
                }
                // Either value stays empty if its key is missing from the file.
                return Json(new { success = true, ColCode = colcode, Month = month }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false, message = string.Empty }, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost]
        public ActionResult ValidateBudgetLimit(Employee obj)
        {
            try
            {
                string toaddress = string.Empty;
                objEmployeeManager = new EmployeeManager(objDalriTra);
                // The sender address from the application settings must be set on the manager
                // before ValidateBudget runs.
                objEmployeeManager.fromAddress = System.Configuration.ConfigurationManager.AppSettings["FromAddress"];
                // ValidateBudget returns the budget check result and fills toaddress through the
                // ref argument; both go back to the caller.
                bool budg = objEmployeeManager.ValidateBudget(obj,ref toaddress);

                return Json(new { success = true, result=budg,toaddress=toaddress }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Exceptions turn into success=false with the message.
                return Json(new { success = false, errormessage = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost]
        public ActionResult UpdateEmpNameAsFormat()
        {
            try
            {
                bool isSaved = false;

                AppSetUpManager objManager = new AppSetUpManager(objDalriTra);
                // The rename runs only when the "Masters" setup entry
                // "ModifyExistingEmpNameFormat" has the value "1".
                AppSetUp objAppSetup = objManager.GetItem("Masters", "ModifyExistingEmpNameFormat");
                // The null-conditional check treats a missing setup entry like any value other
                // than "1": the not-opted message is returned.
                if (objAppSetup?.SetupValue == "1")
                {
                    objEmployeeManager = new EmployeeManager(objDalriTra);
                    // Applies the configured name format to existing employees in one manager
                    // call; the bool reports whether it saved.
                    isSaved = objEmployeeManager.UpdateEmpNameAsFormat();
                    if (isSaved)
                    {
                        return Json(new { success = true, message = "Update employee name as format successfully."}, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        // A failed update returns the shared save-error text from the common
                        // library resources.
                        return Json(new { success = false, message = string.Format("{0}", SpineCommonLib.Properties.Resources.SaveError) }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    return Json(new { success = false, message = "\"Modify Existing Employee Name as per format, While Add/Edit Employee Details\" not opted, go to Configuration > Masters and opt for this." }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                // Unexpected errors are returned as success=false with the exception message under
                // errormessage.
                return Json(new { success = false, errormessage = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
    }
}
