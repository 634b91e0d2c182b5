/*
 * MVC controller behind the tax investment and expense entry screen. It turns browser requests
 * into calls on an expense manager and answers almost entirely with JSON. The constructor restores
 * the signed-in user from session, and every action builds a fresh manager from that user object.
 * Financial years arrive as plain start and end years and are widened into yyyyMM bounds from
 * April of the first year to March of the second. Uploaded supporting documents live in one server
 * folder, and their names are tied to expense rows by serial number. Bulk copy and delete write
 * their error logs to a per-year folder.
 */
using SpineCommonLib;
using SpineCommonLib.Properties;
using SpineDBHelper;
using SpineEssData.SpineClasses.BO.Tax;
using SoldaFen.BLL;
using SoldaFen.BO;
using SpineSalary.BLL.Tax;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.App_Code;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.TaxManager.Controllers
{
    /// <summary>
    /// Holds no state across requests apart from the fields below. The constructor must run first,
    /// because every action passes objDalriTra to the managers it creates.
    /// </summary>
    public class InvestmentEntriesController : Controller
    {
        #region Global Variable

        //Get User Identity
        DalriTra objDalriTra = null;

        /// <summary>
        /// Only assigned inside GetPageFieldList. No action in this class reads it afterwards.
        /// </summary>
        PageFieldManager objPageFieldManager = null;

        /// <summary>
        /// Shared by GetTaxCode and GetPageFieldList. GetPageFieldList returns this field as it
        /// stands when the module name is not one it recognises.
        /// </summary>
        List<PageField> PageFieldList = null;

        //Object of Runtime Expense Entry
        ExpenseManager objExpenseManager = null;

        //Expense Entry Object
        DraroTro.BO.Tax.Expenses objExpenses = null;

        /// <summary>
        /// Created in GetTaxCode to read tax sections for the current financial year, which supply
        /// the group labels for the tax codes.
        /// </summary>
        TaxSectionManager objTaxSectionManager = null;

        /// <summary>
        /// Relative upload folder for supporting documents. It is mapped to a physical path on each
        /// use, and upload, download, existence check and delete all resolve against it.
        /// </summary>
        string fileUploadPath = CommonController.InvEntryfileUploadPath;

        /// <summary>
        /// Prefix for the error log file name built in the bulk copy and delete actions. A
        /// millisecond timestamp and ".txt" are appended to it.
        /// </summary>
        public static string ErrorLogfileName = "ErrorLog_InvEntry_";

        /// <summary>
        /// Root of the per-financial-year error log folders. The bulk actions append "yyyy-yyyy/"
        /// to it, for example "2023-2024/".
        /// </summary>
        public string investmentErrorLogPath = CommonController.investmentErrorLogPath;

        #endregion Global Variables

        #region Public Methods

        /// <summary>
        /// Reads the user object stored under "DalriTra" plus the session id, decrypts it, and sets
        /// the page title from the "expenses" page header. When that session entry is absent,
        /// objDalriTra stays null and every manager created later receives null.
        /// </summary>
        public InvestmentEntriesController()
        {
            // This is the (almost) first executed code when controller open,
            // because Page Title can not open dynamicaly, first we write in web.config
            // from where controller check permission, so first we find user info by session.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The key includes the SessionID, so only a value stored for this same session is
                // found.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager userPageManager = new UserPageManager(objDalriTra);
                ViewBag.Title = userPageManager.GetPageHeader("expenses");
            }
        }

        /// <summary>
        /// Expense View
        /// </summary>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View)]
        public ActionResult Index()
        {
            // Dropdown lists must be in ViewBag before the view renders, because the view reads
            // them from there.
            FillDropDown();
            return View();
        }
        /// <summary>
        /// Save Expense Entry
        /// </summary>
        /// <param name="objExpenses">Expense Object</param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save(DraroTro.BO.Tax.Expenses objExpenses, string forMonths, int monthDay, bool lastDayofMonth ,int forFinYear, int toFinYear)
        {
            //Variable To Set Error Status
            string status = string.Empty;
            // A new manager per request, bound to the user restored in the constructor.
            objExpenseManager = new ExpenseManager(objDalriTra);
            // Recurring payments (type "P" with payment type "R") are expanded into one saved row
            // per selected month. This needs at least one month and either a fixed day or the
            // last-day option. All other entries are saved once as received.
            if (objExpenses.type == "P"
                && objExpenses.type_of_payment == "R"
                && forMonths != string.Empty
                && (monthDay > 0 || lastDayofMonth))
            {
                // forMonths is a list of month numbers turned into integers, for example "4,5,1"
                // becomes 4, 5 and 1.
                List<int> lstInt = CsharpHelper.ConvertToListInt(forMonths);

                // Date built for the current month in the loop. The MinValue start is always
                // replaced before use.
                DateTime thisDt = DateTime.MinValue;

                // The incoming date's year is taken as the first year of the financial year. The
                // serial number is kept so that every month starts from the same value.
                DateTime dt = objExpenses.dt;
                int sr_no = objExpenses.sr_no;
                foreach (int i in lstInt)
                {
                    // The financial year runs April to March. Months 4 to 12 fall in dt.Year, and
                    // months 1 to 3 fall in the following year. With dt in June 2023 and months 4
                    // and 1, the dates become April 2023 and January 2024.
                    if (i > 3)//3 means march bcz last month of year,
                    {
                        if (lastDayofMonth)
                        {
                            // Pads the month to two digits so the yyyyMM number is well formed.
                            // Year 2023 with month 4 gives "04" and then 202304.
                            string MM = i < 10 ? string.Format("0{0}", i) : i.ToString();
                            int yyyyMM = Convert.ToInt32(string.Format("{0}{1}", dt.Year, MM));
                            thisDt = SpineStdFunctions.GetLastDateOfMonth(yyyyMM);
                        }
                        else
                        {
                            // new DateTime throws when monthDay exceeds the month's length, for
                            // example day 31 in April. That exception is not caught here.
                            thisDt = new DateTime(dt.Year, i, monthDay);
                        }
                    }
                    else
                    {
                        if (lastDayofMonth)
                        {
                            string MM = i < 10 ? string.Format("0{0}", i) : i.ToString();
                            // Same yyyyMM build as above, but with dt.Year + 1 for January to
                            // March. Year 2023 with month 2 gives 202402.
                            int yyyyMM = Convert.ToInt32(string.Format("{0}{1}", dt.Year + 1, MM));
                            thisDt = SpineStdFunctions.GetLastDateOfMonth(yyyyMM);
                        }
                        else
                        {
                            thisDt = new DateTime(dt.Year + 1, i, monthDay);
                        }
                    }
                    // Restores the received serial number and date before each save. Each month's
                    // row is then saved from the same serial number, whatever the previous
                    // iteration left on the shared object.
                    objExpenses.sr_no = sr_no;
                    objExpenses.dt = thisDt;
                    status = objExpenseManager.Save(objExpenses, forFinYear, toFinYear);
                    // Stops at the first month that returns an error, so later months are not
                    // attempted. Months saved before that point are not undone by this code.
                    if (status != string.Empty) break;
                }
            }
            else
            {
                status = objExpenseManager.Save(objExpenses, forFinYear, toFinYear);
            }

            // An empty status from the manager means success. Any other text is returned to the
            // client as the error.
            if (status == string.Empty)
            {
                return Json(new { success = true }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { success = false, error = status }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Get Expenses Summary List
        /// </summary>
        /// <param name="pEmp_Code"></param>
        /// <param name="pFrmYr"></param>
        /// <param name="pToYr"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View)]
        [HttpPost]
        public JsonResult GetExpensesSummaryList(int pEmp_Code, int pFrmYr, int pToYr)
        {
            //Variable To Set Error Status
            string status = string.Empty;
            //Set Final Year Montsh
            pFrmYr = Convert.ToInt32(string.Concat(pFrmYr, "04"));
            // String concatenation forms yyyyMM bounds: from year 2023 becomes 202304 and to year
            // 2024 becomes 202403, so the range is April to March.
            pToYr = Convert.ToInt32(string.Concat(pToYr, "03"));
            //Expense Entry  Object
            objExpenseManager = new ExpenseManager(objDalriTra);
            //Summary Details
            DataTable dtUsers = objExpenseManager.GetExpensesSummaryList(pEmp_Code, pFrmYr, pToYr);
            // A null table gives a null list and success false. An empty table gives an empty
            // list, and success stays true.
            List<Dictionary<string, object>> lstDetails = GetTableRows(dtUsers);
            // status is still empty at this point, so the message depends only on whether the
            // table came back null.
            if (lstDetails == null && Convert.ToString(status ?? "").Trim() == string.Empty)
            {
                status = "Summary details not found.";
            }
            return Json(new { success = (lstDetails == null ? false : true), errorMsg = status, Details = lstDetails }, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Get Limits By SectionId
        /// </summary>
        /// <param name="pEmp_Code"></param>
        /// <param name="pFrmYr"></param>
        /// <param name="pToYr"></param>
        /// <param name="pSectionId"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View)]
        [HttpPost]
        public JsonResult GetSectionLimits(int pEmp_Code, int pFrmYr, int pToYr, int pSectionId)
        {
            //Variable To Set Error Status
            string status = string.Empty;
            // Stays empty unless a row for the requested section is found, and emptiness is what
            // drives the success flag below.
            string sct_Limits = string.Empty;
            //Set Final Year Montsh
            pFrmYr = Convert.ToInt32(string.Concat(pFrmYr, "04"));
            // Same April to March yyyyMM widening as the other list actions. The limits come from
            // the same summary query rather than a separate one.
            pToYr = Convert.ToInt32(string.Concat(pToYr, "03"));
            //Expense Entry  Object
            objExpenseManager = new ExpenseManager(objDalriTra);
            //Summary Details
            DataTable dtUsers = objExpenseManager.GetExpensesSummaryList(pEmp_Code, pFrmYr, pToYr);
            if (dtUsers != null)
            {
                if (dtUsers.Rows.Count > 0)
                {
                    // Takes the first summary row whose SectionId matches. With no match, dr is
                    // null and the "not found" message is returned.
                    DataRow dr = dtUsers.AsEnumerable().Where(x => Convert.ToInt32(x["SectionId"]) == pSectionId).FirstOrDefault();
                    if (dr != null)
                    {
                        // Builds an HTML fragment showing limit, declared and made amounts. Val
                        // reads each value leniently, so null or non-numeric text becomes 0. The
                        // "N" format adds group separators and two decimals, so 150000 is shown as
                        // 150,000.00.
                        sct_Limits = string.Format(
                           @"<table><tr><td class='product-priceBg1'>Limit : {0} </td><td class='product-priceSep'></td><td class='product-priceBg2'>Declared : {1} </td><td class='product-priceSep'></td><td class='product-priceBg3'>Made : {2} </td></tr></table>"
                           , Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["ExeptionLimit"])).ToString("N")
                           , Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["Used_DecAmt"])).ToString("N")
                           , Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["Used_MadeAmt"])).ToString("N")
                           );
                    }
                }
            }

            // Success is false whenever no HTML was built, whether the table was null, empty, or
            // held no row for the section.
            if (sct_Limits == string.Empty && Convert.ToString(status ?? "").Trim() == string.Empty)
            {
                status = "Limits details not found.";
            }
            return Json(new { success = (sct_Limits == string.Empty ? false : true), errorMsg = status, sct_Limits = sct_Limits }, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Get Expenses Detail List
        /// </summary>
        /// <param name="pEmp_Code"></param>
        /// <param name="pFrmYr"></param>
        /// <param name="pToYr"></param>
        /// <param name="pSectionId"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View)]
        [HttpPost]
        public JsonResult GetExpensesDetailList(int pEmp_Code, int pFrmYr, int pToYr, int pSectionId)
        {
            //Variable To Set Error Status
            string status = string.Empty;
            //Set Final Year Montsh
            pFrmYr = Convert.ToInt32(string.Concat(pFrmYr, "04"));
            // Same April to March widening, so a request for 2023 to 2024 reads 202304 through
            // 202403.
            pToYr = Convert.ToInt32(string.Concat(pToYr, "03"));
            //Expense Entry  Object
            objExpenseManager = new ExpenseManager(objDalriTra);
            //Expense Details
            DataTable dtUsers = objExpenseManager.GetExpensesDetailList(pEmp_Code, pFrmYr, pToYr, pSectionId);
            // Rows become dictionaries keyed by column name, so the JSON carries whatever columns
            // the query returns.
            List<Dictionary<string, object>> lstDetails = GetTableRows(dtUsers);
            if (lstDetails == null && Convert.ToString(status ?? "").Trim() == string.Empty)
            {
                status = "Details not found.";
            }
            return Json(new { success = (lstDetails == null ? false : true), errorMsg = status, Details = lstDetails }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Get Expenses Item Detail
        /// </summary>
        /// <param name="pEmp_Code"></param>
        /// <param name="pSr_no"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View)]
        [HttpPost]
        public JsonResult GetExpensesItemDetail(int pEmp_Code, int pSr_no)
        {
            //Variable To Set Error Status
            string status = string.Empty;
            //Expense Entry  Object
            objExpenseManager = new ExpenseManager(objDalriTra);
            //Expense Item Details
            DraroTro.BO.Tax.Expenses objExpenses = objExpenseManager.GetItem(pSr_no, pEmp_Code);
            // A null item means the serial number and employee pair was not found. The entry
            // object is serialised as is on success.
            if (objExpenses == null)
            {
                status = "Details not found.";
            }
            return Json(new { success = (objExpenses == null ? false : true), errorMsg = status, Details = objExpenses }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Get Investment Type List
        /// </summary>
        /// <param name="pSectionId"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View)]
        [HttpPost]
        public JsonResult GetInvestmentType(int pSectionId, int pFrmYr)
        {
            //Expense Entry  Object
            objExpenseManager = new ExpenseManager(objDalriTra);
            //Investment Type List
            List<DraroTro.BO.Tax.TaxInvestment> objTaxInvestments = objExpenseManager.GetTaxInvestmentList(pSectionId, true, pFrmYr);
            // Investment types are narrowed to the given section. Each one is reduced to id/value
            // pairs, which is the shape the client dropdown consumes.
            if (objTaxInvestments == null)
            {
                return Json(new { success = false });
            }

            // This Json call omits AllowGet, so it serves only the POST the attribute allows.
            return Json( new {
                success = true,
                Details = objTaxInvestments.Select(x=> new { id = x.TypeCode, value= x.InvDetails }).ToList()
            });
        }

        /// <summary>
        /// Get tax investment type for master screen.
        /// </summary>
        /// <param name="forDropDown"> default true , when false then get all investment list</param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View)]
        [HttpPost]
        public JsonResult GetMasterInvestmentType(int pFrmYr, bool forDropDown = true)
        {
            //Expense Entry  Object
            objExpenseManager = new ExpenseManager(objDalriTra);
            //Investment Type List
            List<DraroTro.BO.Tax.TaxInvestment> objTaxInvestments = objExpenseManager.GetTaxInvestmentList(-1, forDropDown, pFrmYr).OrderBy(x => x.InvDetails).ToList();
            // Passing -1 as the section asks for investments across all sections. The list is
            // sorted by its description before the null check.
            if (objTaxInvestments == null)
            {
                return Json(new { success = false });
            }

            return Json(new
            {
                success = true,
                Details = objTaxInvestments.Select(x => new { id = x.TypeCode, value = x.InvDetails }).ToList()
            });
        }

        /// <summary>
        /// Get Tax Investment Details
        /// </summary>
        /// <param name="pFrmYr"></param>
        /// <param name="pTypeCode"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View)]
        [HttpPost]
        public JsonResult GetTaxInvestmentDesc(int pFrmYr, string pTypeCode)
        {
            //Variable To Set Error Status
            string status = string.Empty;
            // Any "|" characters are removed from the type code before lookup, so "A|B" is queried
            // as "AB".
            pTypeCode = pTypeCode.Replace("|","");
            //Expense Entry  Object
            objExpenseManager = new ExpenseManager(objDalriTra);
            //Investment Description
            DataTable dtUsers = objExpenseManager.GetTaxInvestmentDesc(pFrmYr, pTypeCode);
            if (dtUsers != null)
            {
                // Only the first row is used when several are returned.
                if (dtUsers.Rows.Count > 0) 
                {
                    //Investment Details
                    DataRow dr = dtUsers.Rows[0];
                    if (dr != null)
                    {
                        // A SectionId that reads as 0 means the investment has no section. The
                        // head then shows "Other", the section texts are blank, and the limit is
                        // "0", so the client always receives every field.
                        var details = new
                        {
                            invDetails = string.Concat(dr["InvDetails"]),
                            invDesc = string.Concat(dr["InvDesc"]),
                            sectionHead = Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["SectionId"])) == 0 ? "Other" : string.Concat(dr["SectionHead"]),
                            sectionDetails = Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["SectionId"])) == 0 ? "" : string.Concat(dr["SectionDetails"]),
                            sectionLimitDesc = Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["SectionId"])) == 0 ? "" : string.Concat(dr["SectionDesc"]),
                            sectionLimitAmount = Microsoft.VisualBasic.Conversion.Val(string.Concat(dr["SectionId"])) == 0 ? "0" : string.Concat(dr["ExeptionLimit"])
                        };
                        return Json(new { success = true, Details = details }, JsonRequestBehavior.AllowGet);
                    }
                }
            }

            return Json(new { success = false }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Delete Expense Entry
        /// </summary>
        /// <param name="ExpensesList">List Of Expenses</param>
        /// <param name="ForYear"></param>
        /// <param name="ToYear"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Delete)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult DeleteExpenses(List<DraroTro.BO.Tax.Expenses> ExpensesList, int ForYear, int ToYear)
        {
            //Variable To Set Error Status
            string status = string.Empty;
            // Collects distinct error messages, so one failure repeated across many rows is
            // reported once.
            List<string> lstError = new List<string>();
            //Get Expense Entry Manager
            objExpenseManager = new ExpenseManager(objDalriTra);
            //foreach Expense Entry 
            foreach (DraroTro.BO.Tax.Expenses objExpensesBO in ExpensesList)
            {
                // Builds a fresh object carrying only serial number, employee code and payment
                // type, which is all the delete call receives.
                objExpenses = new DraroTro.BO.Tax.Expenses
                {
                    sr_no = Convert.ToInt32(objExpensesBO.sr_no),
                    emp_code = Convert.ToInt32(objExpensesBO.emp_code),
                    type_of_payment = objExpensesBO.type_of_payment
                };

                // A null result is normalised to empty, and each failure is recorded without
                // stopping the loop. Every entry in the list is attempted.
                status = Convert.ToString(objExpenseManager.Delete(objExpenses, ForYear, ToYear) ?? "").Trim();
                if(status != string.Empty && !lstError.Exists(x=> x == status))
                    lstError.Add(status);
            }
            // Success means no entry produced an error. errorMsg is a list rather than a single
            // string.
            return Json(new { success = (lstError.Count == 0), errorMsg = lstError }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Delete All Expense Entry
        /// </summary>
        /// <param name="pEmp_Code"></param>
        /// <param name="pFrmYr"></param>
        /// <param name="pToYr"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Delete)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult DeleteAllExpenses(int pEmp_Code, int pFrmYr, int pToYr)
        {
            //Variable To Set Error Status
            string status = string.Empty;

            //Set Final Year Montsh
            pFrmYr = Convert.ToInt32(string.Concat(pFrmYr, "04"));
            // The yyyyMM bounds are turned into full dates below. 202304 to 202403 covers April 1
            // through March 31.
            pToYr = Convert.ToInt32(string.Concat(pToYr, "03"));
            //Set From And To Date
            DateTime frmDt = SpineStdFunctions.GetStartDateOfMonth(pFrmYr);
            DateTime toDt = SpineStdFunctions.GetLastDateOfMonth(pToYr);

            objExpenseManager = new ExpenseManager(objDalriTra);
            // Deletes the employee's entries dated between the two bounds in one call. An empty
            // return means success.
            status = objExpenseManager.Delete(frmDt, toDt, pEmp_Code);

            //Result
            return Json(new { success = (status == string.Empty ? true : false), errorMsg = status }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Copy Dec Amt To Made Amt
        /// </summary>
        /// <param name="pEmp_Code"></param>
        /// <param name="pFrmYr"></param>
        /// <param name="pToYr"></param>
        /// <param name="isCopy"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult CopyDecAmtToMadeAmt(int pEmp_Code, int pFrmYr, int pToYr, bool isCopy)
        {
            //Variable To Set Error Status
            string status = string.Empty;

            //Set Final Year Montsh
            pFrmYr = Convert.ToInt32(string.Concat(pFrmYr, "04"));
            // Same April to March date range as DeleteAllExpenses. isCopy is passed through
            // unchanged to the manager.
            pToYr = Convert.ToInt32(string.Concat(pToYr, "03"));
            //Set From And To Date
            DateTime frmDt = SpineStdFunctions.GetStartDateOfMonth(pFrmYr);
            DateTime toDt = SpineStdFunctions.GetLastDateOfMonth(pToYr);

            objExpenseManager = new ExpenseManager(objDalriTra);
            // Works on all of the employee's entries inside the financial year range. An empty
            // string back means success.
            status = objExpenseManager.CopyDecAmtToMadeAmt(frmDt, toDt, pEmp_Code, isCopy);

            //Result
            return Json(new { success = (status == string.Empty ? true : false), errorMsg = status }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Update Expense Submit Flag
        /// </summary>
        /// <param name="pEmp_Code"></param>
        /// <param name="pFrmYr"></param>
        /// <param name="pToYr"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Edit)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult UpdateSubmitFlag(int pEmp_Code, int pFrmYr, int pToYr)
        {
            //Variable To Set Error Status
            string status = string.Empty;
            //Set Final Year Montsh
            pFrmYr = Convert.ToInt32(string.Concat(pFrmYr, "04"));
            pToYr = Convert.ToInt32(string.Concat(pToYr, "03"));
            //Set From And To Date
            DateTime frmDt = SpineStdFunctions.GetStartDateOfMonth(pFrmYr);
            // The full April 1 to March 31 range of the requested years is what gets its submit
            // flag updated.
            DateTime toDt = SpineStdFunctions.GetLastDateOfMonth(pToYr);

            objExpenseManager = new ExpenseManager(objDalriTra);
            // An empty return means success. Otherwise the text is sent back as errorMsg.
            status = objExpenseManager.UpdateSubmitFlag(frmDt, toDt, pEmp_Code);

            //Result
            return Json(new { success = (status == string.Empty ? true : false), errorMsg = status }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Get Joining Resign Month By Emp Code
        /// </summary>
        /// <param name="pEmp_code"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View)]
        [HttpPost]
        public JsonResult GetEmployeeJoining_ResignMonth(int pEmp_code)
        {
            // The manager fills these through ref. If it leaves them untouched, the client gets 0
            // months and empty date strings.
            int frmMonth = 0;
            int toMonth = 0;
            string joinDt = string.Empty;
            string resignDt = string.Empty;
            //Get Expense Entry Manager
            objExpenseManager = new ExpenseManager(objDalriTra);
            objExpenseManager.GetEmployeeJoining_ResignMonth(pEmp_code, ref frmMonth, ref toMonth, ref joinDt, ref resignDt);

            return Json(new { frmMonth = frmMonth, toMonth = toMonth, joinDt = joinDt, resignDt = resignDt }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Saves an uploaded document and, when a serial number above zero is given, links its name
        /// to that expense row. With Srno 0 the file is saved and its name returned so the client
        /// can attach it later.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add)]
        [HttpPost]
        public ActionResult UploadDocument(HttpPostedFileBase fileDoc, string emp_T_code,int Srno)
        {
            try
            {
                if (fileDoc != null)
                {
                    if (fileDoc.ContentLength > 0)
                    {
                        // The name is built as employee code, base name, then a ddMMyyhhmmss
                        // timestamp. hh is a 12-hour clock. For example, code "E1" uploading
                        // "rent.pdf" gives "E1_rent_150623093015.pdf" before RenameFileName
                        // adjusts it.
                        String newFileName = emp_T_code + "_" + Path.GetFileNameWithoutExtension(fileDoc.FileName) + "_" + DateTime.Now.ToString("ddMMyyhhmmss") + Path.GetExtension(fileDoc.FileName);
                        newFileName = CommonController.RenameFileName(newFileName);
                        string path = Path.Combine(CommonController.GetServerMapPath(fileUploadPath), newFileName);
                        string extension = Path.GetExtension(path);                 
                        // Creates the upload folder on first use so SaveAs does not fail on a
                        // missing directory.
                        if (!Directory.Exists(CommonController.GetServerMapPath(fileUploadPath)))  
                        {   
                            Directory.CreateDirectory(CommonController.GetServerMapPath(fileUploadPath));    
                        }  
                        fileDoc.SaveAs(path);
                        // The row is updated only after the file has been written to disk.
                        if(Srno>0)
                        {
                            objExpenseManager = new ExpenseManager(objDalriTra);
                            objExpenseManager.UpdateExpenseEntriesDoc(Srno, newFileName);
                        }
                        return Json(new { success = true,newFileName= newFileName }, JsonRequestBehavior.AllowGet);
                    }
                    return Json(new { success = false, error = "Uploaded File is of zero length." }, JsonRequestBehavior.AllowGet);
                }
                return Json(new { success = false, error = "Uploaded File not found." }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Any failure along the way, including the disk write, is returned as the
                // exception message with success false.
                return Json(new { success = false, error = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Serves a stored document only when its name resolves inside the upload folder. The
        /// download is named "Document" plus the original extension, whatever the stored name.
        /// </summary>
        [MenuWelvoVoter(UserAction.View)]
        [SkipDecryptActionParam]
        public ActionResult DownloadDocument(string fileName)
        {
            string path = GetUploadFilePath(fileName);  
            // A null path means the name resolved outside the upload folder. That case is answered
            // the same way as a missing file.
            if (path != null && System.IO.File.Exists(path))  
            {
                return File(path, "application/octet-stream", string.Format("Document{0}", Path.GetExtension(fileName)));  
            }
            else  
            {
                return Json("File not found.", JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Reports whether a file of exactly this name is directly in the upload folder. The match
        /// is ordinal and case-sensitive, and subfolders are not searched.
        /// </summary>
        public ActionResult CheckFileExistOrNot(string fileName)
        {
            try
            {
                bool isFileExist = false;
                // Throws if the folder does not exist, which the catch turns into success false
                // rather than isFileExist false.
                string[] files = Directory.GetFiles(Path.Combine(CommonController.GetServerMapPath(fileUploadPath)));

                if (files.Length != 0)
                {
                    if (files.ToList().Exists(a => Path.GetFileName(a) == fileName))
                    {
                        isFileExist = true;
                    }
                }

                return Json(new { success = true, isFileExist = isFileExist }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Removes a stored document and, for a positive serial number, clears the document name on
        /// that expense row. The file is deleted before the row is updated.
        /// </summary>
        [MenuWelvoVoter(UserAction.Delete)]
        public ActionResult DeleteDocument(string fileName,int Srno)
        {
            try
            {
                string path = GetUploadFilePath(fileName);
                if (path != null && System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                    // Srno 0 covers a file that was uploaded but never linked, so no row needs
                    // clearing.
                    if(Srno>0)
                    {
                        objExpenseManager = new ExpenseManager(objDalriTra);
                        objExpenseManager.UpdateExpenseEntriesDoc(Srno, string.Empty);
                    }
                    return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false, error = "File does not exists" }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { success = false, error = ex.Message  }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Passes the entry and the year strings straight to the manager. success is always true,
        /// so failures show up only as exceptions.
        /// </summary>
        [MenuWelvoVoter(UserAction.View)]
        [HttpPost]
        public JsonResult CalcPerkValue(DraroTro.BO.Tax.Expenses obj, string pFrmYr, string pToYr)
        {
            objExpenseManager = new ExpenseManager(objDalriTra);
            double perkValue = objExpenseManager.CalPerkValue(obj, pFrmYr, pToYr);

            return Json(new { success = true, perkValue = perkValue }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Method's Name  - GetTaxCode
        /// Description    - To GetTaxCode
        /// </summary>
        /// <param name="moduleName"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View)]
        public ActionResult GetTaxCode(String moduleName)
        {
            // Builds the tax code grouping for an import template. The "TaxCode" field's options
            // list the codes, and each code is mapped to its investment description and section
            // label for the current financial year.
            ExpenseManager expenseManager = new ExpenseManager(objDalriTra);
            objTaxSectionManager = new TaxSectionManager(objDalriTra);
            List<DraroTro.BO.Tax.TaxInvestment> taxInvestments = new List<DraroTro.BO.Tax.TaxInvestment>();
            List<DraroTro.BO.Tax.TaxSection> taxSections = new List<DraroTro.BO.Tax.TaxSection>();

            PageFieldList = expenseManager.GetImportFields(moduleName, 0);

            // Single throws unless exactly one field is named "TaxCode". Options is expected to be
            // a comma-separated list of codes.
            string taxCodes = PageFieldList.Where(x => x.FieldName == "TaxCode").Select(x => x.Options).Single();

            string[] splittedArray = taxCodes.Split(',');

            // The first four characters of the financial year string for today are taken as the
            // starting year.
            taxInvestments = expenseManager.GetTaxInvestmentList(-1, false, Convert.ToInt32(SpineStdFunctions.GetFinancialYear(DateTime.Today).Substring(0, 4)));

            taxSections = objTaxSectionManager.GetList(SpineStdFunctions.GetFinancialYear(DateTime.Today).Substring(0, 4));

            Dictionary<string, string> LookUptaxInvestmentGroup = new Dictionary<string, string>();
            List<SelectListItem> lstInvestmentSections = new List<SelectListItem>();
            SelectListItem SectionsItem = null;
            foreach (string taxCode in splittedArray)
            {
                SectionsItem = new SelectListItem();

                // FirstOrDefault yields section 0 when no investment has the code. The section
                // label lookup then finds nothing and leaves Value null.
                int sectionId = taxInvestments.Where(x => x.TaxCode == taxCode).Select(x => x.SectionId).FirstOrDefault();

                SectionsItem.Text = taxInvestments.Where(x => x.TaxCode == taxCode).Select(x => x.InvDetails).FirstOrDefault();

                SectionsItem.Value = taxSections.Where(x => x.SectionId == sectionId).Select(x => x.SectionDetails).FirstOrDefault();

                lstInvestmentSections.Add(SectionsItem);
            }

            // Distinct section labels, in first-seen order, for the client to use as group
            // headings.
            var distictInvestmentSections = lstInvestmentSections.Select(x => x.Value).Distinct().ToList();

            return Json(new { info = distictInvestmentSections, sections = lstInvestmentSections }, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Save copy from past Year
        /// </summary>
        /// <param name="frmYear"></param>
        /// <param name="toYear"></param>
        /// <param name="Filters"></param>
        /// <param name="typeCode"></param>
        /// <returns></returns>
        public JsonResult SaveCopyFromPastYear(int frmYear, int toYear, DraroTro.BO.StandardFilters Filters, string[] typeCode = null)
        {
            // Copies investment entries from the past financial year for the employees matched by
            // the filters, optionally limited to some type codes. Errors are written to a log file
            // under a per-year folder.
            try
            {
                //variable to set error status
                bool success = false;
                string errmsg = string.Empty;
                string error_file_path = string.Empty;
                // The millisecond timestamp keeps the log name distinct between requests, for
                // example ErrorLog_InvEntry_20240115093015123.txt.
                string fileName = ErrorLogfileName + DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";
                objExpenseManager = new ExpenseManager(objDalriTra);
                // Tax slabs are checked against the plain target year, before it is widened to
                // yyyyMM.
                if (objExpenseManager.checkTaxSlabExist(toYear))
                {
                    // Widened after the check: 2023 becomes 202304 and 2024 becomes 202403, and
                    // these become the date range for both the employee search and the copy.
                    frmYear = Convert.ToInt32(frmYear + "04");
                    toYear = Convert.ToInt32(toYear + "03");

                    List<SoldaFen.BO.PaySlipFilter> lstEmp = objExpenseManager.GetEmployeeList(Filters, SpineStdFunctions.GetStartDateOfMonth(frmYear), SpineStdFunctions.GetLastDateOfMonth(toYear));

                    if(lstEmp != null && lstEmp.Count > 0)
                    {
                        // Substring(0, 4) takes the year back out of the yyyyMM value, so the log
                        // folder for 202304 to 202403 is "2023-2024/".
                        string serverPath = CommonController.GetServerMapPath(string.Format("{0}{1}-{2}/", investmentErrorLogPath, frmYear.ToString().Substring(0, 4), toYear.ToString().Substring(0, 4)));
                        // Type codes travel to the manager as one comma-joined string. Empty means
                        // no restriction was given.
                        string _typeCode = typeCode != null ? string.Join(",", typeCode) : string.Empty;

                        success = objExpenseManager.SaveCopyFromPastFY(lstEmp, SpineStdFunctions.GetStartDateOfMonth(frmYear), SpineStdFunctions.GetLastDateOfMonth(toYear), serverPath, fileName, ref errmsg, ref error_file_path, _typeCode);
                    }
                    else
                    {
                        // Also covers a null employee list. success stays false.
                        errmsg = SpineCommonLib.Properties.Resources.NoEmployeeFound;
                    }
                }
                else
                {
                    // Reached only before the widening, so the message shows plain years, for
                    // example "FY 2023 - 2024".
                    errmsg = string.Format("Tax slab not exist for FY {0} - {1}. ", frmYear, toYear);
                }

                return Json(new { success = success, errmsg = errmsg, errorFilePath = error_file_path, fileName = fileName });
            }
            catch(Exception)
            {
                // Any exception returns only success false, without the message or log path.
                return Json(new { success = false });
            }
        }

        /// <summary>
        /// Bulk deletion of investment entries for filtered employees. It uses the same slab check,
        /// April to March range, log folder, type-code joining and result shape as
        /// SaveCopyFromPastYear.
        /// </summary>
        public JsonResult DeleteInvestmentEntries(int frmYear, int toYear, DraroTro.BO.StandardFilters Filters, string[] typeCode = null)
        {
            try
            {
                //variable to set error status
                bool success = false;
                string errmsg = string.Empty;
                string error_file_path = string.Empty;
                string fileName = ErrorLogfileName + DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";
                objExpenseManager = new ExpenseManager(objDalriTra);
                // The plain target year is checked before widening, exactly as in the copy action.
                if (objExpenseManager.checkTaxSlabExist(toYear))
                {
                    frmYear = Convert.ToInt32(frmYear + "04");
                    toYear = Convert.ToInt32(toYear + "03");

                    List<SoldaFen.BO.PaySlipFilter> lstEmp = objExpenseManager.GetEmployeeList(Filters, SpineStdFunctions.GetStartDateOfMonth(frmYear), SpineStdFunctions.GetLastDateOfMonth(toYear));

                    if (lstEmp != null && lstEmp.Count > 0)
                    {
                        // The error log goes to the same "yyyy-yyyy/" folder scheme as the copy
                        // action.
                        string serverPath = CommonController.GetServerMapPath(string.Format("{0}{1}-{2}/", investmentErrorLogPath, frmYear.ToString().Substring(0, 4), toYear.ToString().Substring(0, 4)));
                        string _typeCode = typeCode != null ? string.Join(",", typeCode) : string.Empty;

                        success = objExpenseManager.DeleteInvestmentEntries(lstEmp, SpineStdFunctions.GetStartDateOfMonth(frmYear), SpineStdFunctions.GetLastDateOfMonth(toYear), serverPath, fileName, ref errmsg, ref error_file_path, _typeCode);
                    }
                    else
                    {
                        errmsg = SpineCommonLib.Properties.Resources.NoEmployeeFound;
                    }
                }
                else
                {
                    // Shows the unwidened years, because the conversion happens only inside the
                    // success branch.
                    errmsg = string.Format("Tax slab not exist for FY {0} - {1}. ", frmYear, toYear);
                }

                return Json(new { success = success, errmsg = errmsg, errorFilePath = error_file_path, fileName = fileName });
            }
            catch (Exception)
            {
                return Json(new { success = false });
            }
        }
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Resolves a file name inside the upload folder; returns null when it points outside of it
        /// </summary>
        private string GetUploadFilePath(string fileName)
        {
            // An empty mapped root falls back to the process's current directory.
            string root = CommonController.GetServerMapPath(fileUploadPath);
            string baseFolder = Path.GetFullPath(string.IsNullOrEmpty(root) ? "." : root);
            // GetFullPath resolves "..", so the result is the real target location before it is
            // compared with the base folder.
            string path = Path.GetFullPath(Path.Combine(baseFolder, fileName));
            string prefix = baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFolder : baseFolder + Path.DirectorySeparatorChar;
            return path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) ? path : null;
        }

        /// <summary>
        /// Method's Name  - FillDropDown
        /// Description    - TO FILL THE VARIOUS DROP DOWN VALUES
        /// </summary>
        private void FillDropDown()
        {
            // Every dropdown comes from the "EXPENSES" group of the constant master. Each one is
            // stored under the ViewBag name the view reads.
            ViewBag.SubmitFlag = CommonController.FillConstMasterDropDown("EXPENSES", "SUBMITFLAG");
            ViewBag.StayingIn = CommonController.FillConstMasterDropDown("EXPENSES", "STAYINGIN");
            ViewBag.LenderType = CommonController.FillConstMasterDropDown("EXPENSES", "LenderType");
            ViewBag.ExemptionPer = CommonController.FillConstMasterDropDown("EXPENSES", "ExemptionPer");
            ViewBag.Vehiexpby = CommonController.FillConstMasterDropDown("EXPENSES", "VEHIEXPBY");
            ViewBag.Providedfor = CommonController.FillConstMasterDropDown("EXPENSES", "PROVIDEDFOR");
            ViewBag.Driver = CommonController.FillConstMasterDropDown("EXPENSES", "DRIVER");
            ViewBag.Hp = CommonController.FillConstMasterDropDown("EXPENSES", "HP");

        }

        /// <summary>
        /// Method's Name  - GetTableRows
        /// Description    - TO Get Row Value in Table
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            // A null table returns null, which callers treat as "not found". An empty table
            // returns an empty list instead.
            if (dt == null)
            {
                return null;
            }

            List<Dictionary<string, object>> lstRows = new List<Dictionary<string, object>>();
            Dictionary<string, object> dictRow = null;
            // Column names are read once so each row is copied with the same keys in column order.
            List<string> columnsName = new List<string>();
            foreach (DataColumn dc in dt.Columns)
            {
                columnsName.Add(dc.ColumnName);
            }
            

            foreach (DataRow dr in dt.Rows)
            {
                dictRow = new Dictionary<string, object>();
                foreach (string col in columnsName)
                {
                    // Values go in as stored, so database nulls stay DBNull.Value rather than
                    // null.
                    dictRow.Add(col, dr[col]);
                }
                lstRows.Add(dictRow);
            }
            return lstRows;
        }

        #endregion

        #region Tax Investment import with file

        /// <summary>
        /// Method's Name  - GetPageFieldList
        /// Description    - TO GetPageFieldList for particular module name
        /// </summary>
        /// <param name="importMasterBO"></param>
        /// <returns></returns>
        private List<PageField> GetPageFieldList(ImportMasterBO importMasterBO)
        {
           //Fetch Page field data Object
            objPageFieldManager = new PageFieldManager(this.objDalriTra);
            //Fill Page Field List for particular module name
            if (importMasterBO.ImportBo.ModuleName == "expenseOthers" || importMasterBO.ImportBo.ModuleName == "expenseRentPaid" || importMasterBO.ImportBo.ModuleName == "expenseAccommodation" || importMasterBO.ImportBo.ModuleName == "expenseVehicle" || importMasterBO.ImportBo.ModuleName == "expenseDed80G"
                || importMasterBO.ImportBo.ModuleName == "expenseLossfrmHouse")
            {
                // The six expense module names get their import fields from the manager with 0 as
                // the second argument. This local manager hides the class field of the same name.
                SpineSalary.BLL.Tax.ExpenseManager objExpenseManager = new SpineSalary.BLL.Tax.ExpenseManager(objDalriTra);
                PageFieldList = objExpenseManager.GetImportFields(importMasterBO.ImportBo.ModuleName, 0);
            }

            // For any other module name the field is returned unchanged, which is null unless
            // something earlier on this instance set it.
            return PageFieldList;
        }        
      
        #endregion
    }
}
