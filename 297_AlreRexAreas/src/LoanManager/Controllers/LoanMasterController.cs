/*
 * Handles employee loan records: adding, editing, viewing, listing and deleting them, importing a
 * rate file, and bulk-updating loan balances. The constructor restores the session's DalriTra
 * object, and every manager the actions create is built from it. Add and Edit posts copy the
 * employee chosen in SingleSelection onto the loan and call SaveData. If saving fails, they
 * rebuild the dropdowns and employee details and show the Add view again. FillDropDown fills the
 * ViewBag select lists and also writes the allowed constant values into the static lstSessFields
 * list, which the session-validation attributes can read.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using SylaTec;
using SylaTec.Properties;
using DraroTro.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using DraroTro.BLL.Loan;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using DraroTro.BO.Loan;
using DraroTro.DAL.Loan;
using DraroTro.BO.StrEnum;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SoldaFen.DAL;

namespace AlreRex.Areas.LoanManager.Controllers
{
    public class LoanMasterController : Controller
    {
        #region <Variables>

        /// <summary>
        /// These manager and model fields are reassigned inside the actions and helpers before use,
        /// so no value is expected to survive from one call to the next.
        /// </summary>
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;
        LoanMasterManager objLoanMasterManager = null;
        LoanMaster objLoanMaster = null;
        LoanDistMananger objLoanDistManager = null;
        LoanTypeManager objLoanTypeManager = null;
        EmployeeManager objEmployeeManager = null;
        Employee objEmployee = null;


        /// <summary>
        /// This static path is read by List for the uploader and by GetImportFilePath. The
        /// constructor reassigns it whenever a session object is present.
        /// </summary>
        public static string ImportFileUploadPath = CommonController.LoanImportFileUploadPath;


        /// <summary>
        /// Each entry marks a field either for session comparison (IsSessCheckReq) or for a
        /// constant-value check (IsConstant, with IsConstReq). FillDropDown fills lstConstValues
        /// only for Code, LoanTypeId, loan_code and IntCode. Because the list is static, those
        /// values persist across requests until the next FillDropDown call overwrites them.
        /// </summary>
        public static List<ValidateFields> lstSessFields = new List<ValidateFields>()
        {
             new ValidateFields() { FieldName = "emp_code",IsSessCheckReq=true },
             new ValidateFields() { FieldName = "loan_no",IsSessCheckReq=true },
             new ValidateFields() { FieldName = "bal_loan",IsSessCheckReq=true },
             new ValidateFields() { FieldName = "loan_amt",IsSessCheckReq=true },
             new ValidateFields() { FieldName = "repay_amt",IsSessCheckReq=true },
             new ValidateFields() { FieldName = "Code",IsConstant=true,IsConstReq=true },
             new ValidateFields() { FieldName = "LoanTypeId",IsConstant=true,IsConstReq=false },
             new ValidateFields() { FieldName = "loan_code",IsConstant=true,IsConstReq=true },
             new ValidateFields() { FieldName = "IntCode",IsConstant=true,IsConstReq=true },
             new ValidateFields() { FieldName = "date_taken",IsSessCheckReq=true,FieldTypeId=(int)FieldType.DateField },
             new ValidateFields() { FieldName = "INTCALCMODE",TabName="emploan",IsConstant=true,IsConstReq=true }
        };

        #endregion


        #region <Constructor>
        /// <summary>
        /// The session key is "DalriTra" followed by the session id. When that entry is missing,
        /// objDalriTra stays null and the managers are built with null. Otherwise the header for
        /// the "emploan" page is stored in the static LoanMasterManager.MODULENAME and combined
        /// with the current route's action to form the title.
        /// </summary>
        public LoanMasterController()
        {
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = SylaTec.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                UserPageManager obj = new UserPageManager(objDalriTra);
                LoanMasterManager.MODULENAME = obj.GetPageHeader("emploan");
                this.ViewBag.Title = Models.General.SetTitle(LoanMasterManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
                ImportFileUploadPath = CommonController.LoanImportFileUploadPath;
            }
        }
        #endregion

        #region <Common>

        /// <summary>
        /// Returns the page-field definitions for the emploan and empinfo tabs as JSON, and allows
        /// GET requests.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, HdnCntrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        #endregion

        #region <Actions>

        /// <summary>
        /// A new LoanMaster carries the default emp_code. If FillDropDown finds no employee,
        /// gradeID becomes 0 and the loan-code and interest-code lists stay empty until an employee
        /// is picked.
        /// </summary>
        [MenuWelvoVoter(Models.UserAction.Add, 112)]
        public ActionResult Add()
        {
            objLoanMaster = new LoanMaster();
            FillDropDown(objLoanMaster);
            return View(objLoanMaster);
        }


        [MenuWelvoVoter(Models.UserAction.Add, 112)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Add(LoanMaster objLoanMaster, SingleSelection objSingleSelection)
        {
            // Convert.ToInt32 turns a null id into 0 and throws on a non-numeric string.
            objLoanMaster.emp_code = Convert.ToInt32(objSingleSelection.Sngl_EmployeeID);
            objLoanMaster.emp_name = objSingleSelection.Sngl_EmployeeName;
            if (SaveData(objLoanMaster) == true)
            {
                return RedirectToAction("List");
            }
            else
            {
                FillDropDown(objLoanMaster);
                // This reloads the employee name into objSingleSelection so the redisplayed form
                // still shows the selected employee.
                GetSelectedEmployeeDetail(objLoanMaster);
                // loan_no is reset to 0 before the form is shown again. The Edit post keeps the
                // posted loan_no instead.
                objLoanMaster.loan_no = 0;
                return View("Add", objLoanMaster);
            }

        }


        /// <summary>
        /// Edit and Details share this load path through GetDetails, which also sets
        /// ViewBag.givenEntryExists, and both render the Add view. Only Edit carries
        /// StoreFieldsSess.
        /// </summary>
        [StoreFieldsSess]
        [MenuWelvoVoter(Models.UserAction.Edit, 112)]
        public ActionResult Edit(int loan_no)
        {
            objLoanMaster = GetDetails(loan_no);
            FillDropDown(objLoanMaster);
            GetSelectedEmployeeDetail(objLoanMaster);
            return View("Add", objLoanMaster);
        }


        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(Models.UserAction.Edit, 112)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(LoanMaster objLoanMaster, SingleSelection objSingleSelection)
        {
            // Same employee mapping as the Add post. ValidateFieldsSess runs before this point and
            // compares the posted fields against lstSessFields.
            objLoanMaster.emp_code = Convert.ToInt32(objSingleSelection.Sngl_EmployeeID);
            objLoanMaster.emp_name = objSingleSelection.Sngl_EmployeeName;
            if (SaveData(objLoanMaster) == true)
            {
                return RedirectToAction("List");
            }
            else
            {
                FillDropDown(objLoanMaster);
                GetSelectedEmployeeDetail(objLoanMaster);
                return View("Add", objLoanMaster);
            }

        }


        [MenuWelvoVoter(Models.UserAction.View, 112)]
        public ActionResult Details(int loan_no)
        {
            objLoanMaster = GetDetails(loan_no);
            FillDropDown(objLoanMaster);
            GetSelectedEmployeeDetail(objLoanMaster);
            return View("Add", objLoanMaster);
        }

        [MenuWelvoVoter(Models.UserAction.View, 112)]
        public JsonResult GetConnIntRate(string LoanTypeId)
        {
            objLoanTypeManager = new LoanTypeManager(objDalriTra);
            // A null LoanTypeId converts to 0. When no loan type is found, the response is a JSON
            // empty string rather than an object, so callers must handle both shapes.
            LoanType OpLoanMaster = objLoanTypeManager.GetItem(Convert.ToInt32(LoanTypeId));
            if (OpLoanMaster != null)
            {
                return Json(OpLoanMaster, System.Web.Mvc.JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json("", System.Web.Mvc.JsonRequestBehavior.AllowGet);
            }

        }

        [StoreDeleteSess("data")]
        [MenuWelvoVoter(Models.UserAction.View, 112)]
        public ActionResult List()
        {
            // The literal is lowercased so that it matches the lowercased FieldName in the filter
            // below, making the column match case-insensitive.
            List<string> lstFields = new List<string>() { "loan_no", "TaxIntRate".ToLower() };
            objLoanMasterManager = new LoanMasterManager(objDalriTra);
            ViewBag.EmpLoanBal = CommonController.FillConstMasterDropDown("EMPLOAN", "EmpLoanBal").OrderBy(a => a.Text);
            // If GetPageFieldList returns null, the null-conditional chain stores null in
            // ViewBag.ColumnList. Matching fields are sorted by FieldName.
            List<PageField> lstPageField = objLoanMasterManager.GetPageFieldList()?
                                            .Where(x => x.TabName.ToLower() == "emploan" && lstFields.Contains(x.FieldName.ToLower()))?
                                            .OrderBy(x => x.FieldName)?.ToList();
            ViewBag.ColumnList = lstPageField;

            // The uploader sends files into ImportFileUploadPath and accepts only .txt and .csv.
            // ImportSBIRate later resolves the saved name against the same folder.
            FileUploder fileUploader = new FileUploder();
            fileUploader.uploadPath = ImportFileUploadPath;
            fileUploader.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = fileUploader;
            return View();
        }


        [ValidateDeleteSess("LoanMasterList", "loan_no", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(Models.UserAction.Delete, 112)]
        public ActionResult Delete(List<LoanMaster> LoanMasterList)
        {
            // Each loan in the list is deleted on its own, so a failure on one does not stop the
            // rest. Errors are collected and shown together after the loop.
            string errorMsg = string.Empty;
            List<string> errorMsgList = new List<string>();
            objLoanMasterManager = new LoanMasterManager(objDalriTra);
            var lstFields = objLoanMasterManager.GetPageFieldList();
            string PagedescNew = string.Empty;
            objEmployeeManager = new EmployeeManager(objDalriTra);
            foreach (LoanMaster curLoanMaster in LoanMasterList)
            {
                objEmployee = new Employee();
                // The employee is fetched only to copy emp_t_code onto the loan, where the log
                // text below uses it.
                objEmployee = objEmployeeManager.GetEmpMasterItem(curLoanMaster.emp_code);
                curLoanMaster.emp_t_code = objEmployee.emp_t_code;
                // A null result from Delete becomes an empty string, and after trimming, an empty
                // string means success.
                errorMsg = Convert.ToString(objLoanMasterManager.Delete(curLoanMaster) ?? "").Trim();
                if (errorMsg == string.Empty)
                {
                    // The log text has the form "<emp_name caption> <emp_t_code> - <emp_name>,
                    // <loan_no caption> - <loan_no>". For example, code E01, name Asha and loan 15
                    // give "<caption> E01 - Asha, <caption> - 15".
                    PagedescNew = string.Format("{0} {1} - {2}, {3} - {4}", objLoanMasterManager.FieldCaption(lstFields, "emp_name", "empinfo"),
                        curLoanMaster.emp_t_code, curLoanMaster.emp_name, objLoanMasterManager.FieldCaption(lstFields, "loan_no", ""), curLoanMaster.loan_no);
                    objLoanMasterManager.AddLog(UserLog.UserLogMode.Delete, PagedescNew);
                }
                CommonController.LogDeleteMsg(errorMsg, errorMsgList);

            }
            CommonController.ToastDeleteMsg(errorMsgList, this);
            // The outcome reaches the user through the toast messages set just above, not through
            // this JSON body.
            return Json(JsonRequestBehavior.AllowGet);
        }


        public JsonResult GetLoanNames(int emp_code)
        {
            EmployeeManager obj = new EmployeeManager(this.objDalriTra);
            Employee emp = obj.GetItem(emp_code);
            // Both helpers always return a dictionary, possibly empty, so success is true whenever
            // they return. An empty dictionary still reports success.
            Dictionary<string, string> loanCodes = GetLoanCode(emp.GradeId);
            Dictionary<string, string> IntCodes = GetIntCode(emp.GradeId);
            bool loanCodeIntCodeAvail = loanCodes != null && IntCodes != null ? true : false;
            return Json(new { success = loanCodeIntCodeAvail, lstloanCodes = loanCodes, lstIntCode = IntCodes }, System.Web.Mvc.JsonRequestBehavior.AllowGet);
        }

        #region SBI Rate Import
        [HttpPost]
        public ActionResult ImportSBIRate(FileUploder objFileUploder)
        {
            string ResponseMessage = "";
            // GetImportFilePath returns null for a name that resolves outside the upload folder,
            // so such a name is handled the same as a missing upload.
            string FilePath = !string.IsNullOrEmpty(objFileUploder.savedFileName) ? GetImportFilePath(objFileUploder.savedFileName) : null;
            if (!string.IsNullOrEmpty(FilePath))
            {
                objLoanMasterManager = new LoanMasterManager(objDalriTra);
                ResponseMessage = objLoanMasterManager.ImportSBIRateData(FilePath);
                // An empty response means success. Resources.NoEmployeeFound is shown as an info
                // message, and any other text is passed through as an error.
                if (ResponseMessage == "")
                {
                    return Json(new { Msg_Class = "Success", Message = "SBI Rate " + Resources.ImportSuccess }, JsonRequestBehavior.AllowGet);
                }
                else if (ResponseMessage == Resources.NoEmployeeFound)
                {
                    return Json(new { Msg_Class = "Info", Message = "No employee(s) found to import data." }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Msg_Class = "Error", Message = ResponseMessage }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                // This branch answers with success/responseText instead of the Msg_Class/Message
                // shape used above, so the client must read both forms.
                return Json(new { success = false, responseText = "Please upload the file" }, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion

        #region Update Bal & Loan Value
        [HttpPost]
        public ActionResult UpdateLoanBalance(List<LoanMaster> LoanMasterList)
        {
            string ResponseMessage = "";
            objLoanMasterManager = new LoanMasterManager(objDalriTra);
            int intSuccessCount = 0;
            int intErrorCount = 0;
            // The manager fills both counters by ref. A non-empty return message means the whole
            // run failed, and the counters are then ignored.
            ResponseMessage = objLoanMasterManager.UpdateLoanBalance(LoanMasterList, ref intSuccessCount, ref intErrorCount);
            if (ResponseMessage == "")
            {
                // Partial failure still reports Msg_Class "Success" and includes both counts in
                // the message, for example "...completed for 8 records. Facing issue while
                // processing 2 records."
                if (intErrorCount > 0)
                {
                    return Json(new { Msg_Class = "Success", Message = "Update Loan Balance Utility Successfully completed for " + intSuccessCount + " records. Facing issue while processing " + intErrorCount + " records." }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Msg_Class = "Success", Message = "Update Loan Balance Utility Successfully Completed." }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                return Json(new { Msg_Class = "Error", Message = ResponseMessage }, JsonRequestBehavior.AllowGet);
            }

        }

        #endregion

        #endregion

        #region <Functions/Methods>

        private static string GetImportFilePath(string savedFileName)
        {
            string baseDir = System.IO.Path.GetFullPath(CommonController.GetServerMapPath(ImportFileUploadPath));
            string filePath = System.IO.Path.GetFullPath(CommonController.GetServerMapPath(ImportFileUploadPath + savedFileName));
            string basePrefix = baseDir.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            return filePath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase) ? filePath : null;
        }

        /// <summary>
        /// Takes the employee's grade, builds loan-code and interest-code dictionaries for it,
        /// copies their keys and the loan-dist and loan-type ids into lstSessFields, and then
        /// builds every ViewBag select list. The current values of objLoanMaster become the
        /// selected items.
        /// </summary>
        private void FillDropDown(LoanMaster objLoanMaster)
        {
            objLoanMasterManager = new LoanMasterManager(objDalriTra);
            objLoanDistManager = new LoanDistMananger(objDalriTra);
            objLoanTypeManager = new LoanTypeManager(objDalriTra);

            //Get Employee Details
            EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
            Employee employee = objEmployeeManager.GetItem(objLoanMaster.emp_code);
            // A missing employee gives grade 0, which later forces empty IntCode and loan_code
            // lists.
            int gradeID = employee?.GradeId ?? 0;

            //Get Loan Code
            Dictionary<string, string> objLoanCodes = null;
            objLoanCodes = GetLoanCode(gradeID);
            // This entry is declared in lstSessFields, so FirstOrDefault finds it and the
            // assignment below has a target. The same holds for IntCode, Code and LoanTypeId.
            var objlistLoanCodes = lstSessFields.Where(x => x.FieldName == "loan_code").FirstOrDefault();
            objlistLoanCodes.lstConstValues = objLoanCodes != null ? objLoanCodes.Select(s => s.Key).ToList() : null;

            //Get Int Code
            Dictionary<string, string> objIntCodes = null;
            objIntCodes = GetIntCode(gradeID);
            var objlistIntCodes = lstSessFields.Where(x => x.FieldName == "IntCode").FirstOrDefault();
            objlistIntCodes.lstConstValues = objIntCodes != null ? objIntCodes.Select(s => s.Key).ToList() : null;
            List<LoanDist> ObjLoanDist = objLoanDistManager.GetList();
            var objlistLoanDist = lstSessFields.Where(x => x.FieldName == "Code").FirstOrDefault();
            objlistLoanDist.lstConstValues = ObjLoanDist != null ? ObjLoanDist.Select(s => Convert.ToString(s.Code)).ToList() : null;

            List<LoanType> ObjLoanType = objLoanTypeManager.GetList();
            var objlistLoanType = lstSessFields.Where(x => x.FieldName == "LoanTypeId").FirstOrDefault();
            // Ids are converted to strings so they can be compared with posted form values.
            objlistLoanType.lstConstValues = ObjLoanType != null ? ObjLoanType.Select(s => Convert.ToString(s.LoanTypeId)).ToList() : null;

            if (ObjLoanType != null && ObjLoanType.Count > 0)
            {
                foreach (LoanType curLoanType in ObjLoanType)
                {
                    // The description is changed in place after the ids are captured, so the
                    // dropdown shows text such as "Housing - HL" while its values remain
                    // LoanTypeId.
                    curLoanType.LoanDesc = curLoanType.LoanDesc + " - " + curLoanType.LoanAlias;
                }
            }

            // The helpers always return a dictionary, so in practice gradeID alone decides whether
            // these lists are filled.
            if (objIntCodes != null && gradeID != 0)
            {
                ViewBag.IntCode = new SelectList(objIntCodes, "key", "value", objLoanMaster.IntCode);
            }
            else
            {
                ViewBag.IntCode = new SelectList(string.Empty, "key", "value");
            }

            if (objLoanCodes != null && gradeID != 0)
            {
                ViewBag.loan_code = new SelectList(objLoanCodes, "key", "value", objLoanMaster.loan_code);
            }
            else
            {
                ViewBag.loan_code = new SelectList(string.Empty, "key", "value");
            }

            ViewBag.IntCalcMode = CommonController.FillConstMasterDropDown("emploan", "INTCALCMODE", objLoanMaster.IntCalcMode);
            var objEMILoan = CommonController.FillConstMasterDropDown("emploan", "EMI_LOAN", objLoanMaster.Emi_Loan);

            // The option with value "Y" is dropped from the EMI choices, while the currently
            // stored Emi_Loan is still passed in as the selected value.
            ViewBag.Emi_Loan = objEMILoan.Where(x => x.Value != "Y").ToList();



            if (ObjLoanDist != null)
            {
                ViewBag.Code = new SelectList(ObjLoanDist, "Code", "Name", objLoanMaster.Code);
            }
            else
            {
                ViewBag.Code = new SelectList(string.Empty, "Code", "Name");
            }

            if (ObjLoanType != null)
            {
                ViewBag.LoanTypeId = new SelectList(ObjLoanType, "LoanTypeId", "LoanDesc", objLoanMaster.LoanTypeId);
            }
            else
            {
                ViewBag.LoanTypeId = new SelectList(string.Empty, "LoanTypeId", "LoanDesc");
            }

        }
        /// <summary>
        /// Collects the grade's salary columns attached as Loan, Recovery or RDAgainstOB. For each
        /// distinct col_code it takes the first column's trimmed name and skips the code if that
        /// name is blank. Each entry maps the code to "name - code"; for example, code L01 with
        /// name " Vehicle " gives "Vehicle - L01".
        /// </summary>
        private Dictionary<string, string> GetLoanCode(int GradeId)
        {
            SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            List<Object> lstattachAs = new List<Object>
            {
                 SalaryColumn.AttachAs.Loan,
                 SalaryColumn.AttachAs.Recovery,
                 SalaryColumn.AttachAs.RDAgainstOB
            };
            List<SalaryColumn> lstcolList = objSalaryColumnManager.GetList(null, null, null, GradeId, lstattachAs);

            Dictionary<string, string> lstCodes = new Dictionary<string, string>();
            if (lstcolList != null)
            {
                List<string> List = lstcolList.Select(x => x.col_code).Distinct().ToList();
                string ColName = string.Empty;
                foreach (var col_code in List)
                {
                    ColName = Convert.ToString(lstcolList.Where(x => x.col_code == col_code).Select(x => x.col_name).FirstOrDefault() ?? "").Trim();
                    if (ColName != string.Empty && !lstCodes.Keys.Contains(col_code))
                    {
                        ColName = ColName + " - " + col_code;
                        lstCodes.Add(col_code, ColName);
                    }
                }
            }
            return lstCodes;
        }
        /// <summary>
        /// Works the same way as GetLoanCode, but selects only columns marked enLoanInt, producing
        /// the interest-code choices in "name - code" form.
        /// </summary>
        private Dictionary<string, string> GetIntCode(int GradeId)
        {
            SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            List<Object> lstattachAs = new List<Object>
            {
                 SalaryColumn.enLoanInt.enLoanInt
            };
            List<SalaryColumn> lstcolList = objSalaryColumnManager.GetList(null, null, null, GradeId, lstattachAs);

            Dictionary<string, string> lstCodes = new Dictionary<string, string>();
            if (lstcolList != null)
            {
                List<string> List = lstcolList.Select(x => x.col_code).Distinct().ToList();
                string ColName = string.Empty;
                foreach (var col_code in List)
                {
                    ColName = Convert.ToString(lstcolList.Where(x => x.col_code == col_code).Select(x => x.col_name).FirstOrDefault() ?? "").Trim();
                    if (ColName != string.Empty && !lstCodes.Keys.Contains(col_code))
                    {
                        ColName = ColName + " - " + col_code;
                        lstCodes.Add(col_code, ColName);
                    }
                }
            }
            return lstCodes;
        }
        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            List<string> TabNames = new List<string>();
            TabNames.Add("emploan");
            TabNames.Add("empinfo");
            // The two false flags are passed unchanged to PageFieldManager.GetList together with
            // both tab names.
            return objPageFieldManager.GetList(TabNames, false, false);
        }

        /// <summary>
        /// Requires objLoanMaster.objSingleSelection to be non-null and an employee to exist for
        /// emp_code, because both are dereferenced without a check.
        /// </summary>
        private LoanMaster GetSelectedEmployeeDetail(LoanMaster objLoanMaster)
        {
            EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
            objLoanMaster.objSingleSelection.Sngl_EmployeeName = objEmployeeManager.GetItem(objLoanMaster.emp_code).emp_name;
            objLoanMaster.objSingleSelection.Sngl_EmployeeID = objLoanMaster.emp_code.ToString();
            return objLoanMaster;
        }

        private List<LoanMaster> GetList()
        {
            objLoanMasterManager = new LoanMasterManager(objDalriTra);
            // Returns the manager's loan list for argument 0.
            return objLoanMasterManager.GetList(0);
        }

        /// <summary>
        /// ViewBag.givenEntryExists is set only when the transaction list is not null. It becomes
        /// true when any transaction's EntryType equals the string value of EntryType.Given_Loan.
        /// The loan itself is then read from LoanMasterManager.
        /// </summary>
        private LoanMaster GetDetails(int loan_no)
        {
            objLoanMasterManager = new LoanMasterManager(objDalriTra);
            LoanTransactionManager objLoanTransaction = new LoanTransactionManager(objDalriTra);
            List<LoanTransaction> lstLoanTransaction = objLoanTransaction.GetList(loan_no);
            if (lstLoanTransaction != null)
            {
                ViewBag.givenEntryExists = lstLoanTransaction.Exists(a => a.EntryType == StringValueAttribute.GetStringValue(DraroTro.BO.Loan.EntryType.Given_Loan)) ? true : false;
            }
            return objLoanMasterManager.GetItem(loan_no);
        }

        /// <summary>
        /// Only an exact empty string counts as success, so a null result from Save takes the error
        /// branch. Exceptions from Save are caught and shown as an error toast, and the method
        /// returns false so the caller redisplays the form.
        /// </summary>
        private bool SaveData(LoanMaster objLoanMaster)
        {
            try
            {
                string ErrorMsg = string.Empty;
                objLoanMasterManager = new LoanMasterManager(objDalriTra);
                ErrorMsg = objLoanMasterManager.Save(objLoanMaster);
                if (ErrorMsg == string.Empty)
                {

                    this.AddToastMessage("Success", Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", ErrorMsg, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        #endregion

    }
}
