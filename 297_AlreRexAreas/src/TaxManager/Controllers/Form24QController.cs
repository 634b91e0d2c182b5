/*
 * Serves the Form 24Q pages of the tax area. It builds the entry form's dropdown lists and
 * defaults, and it passes posted form data to Form24QManager, which writes the eTDS return file or
 * an annexure report. MVC creates a new controller for each request, and the constructor restores
 * the signed-in context object from session; each action then passes that object to a new manager.
 * Output goes into one folder per financial year, named as the configured generate path plus
 * "FromYear-ToYear/". Every action that takes the years first checks with IsInsideGeneratePath
 * that the mapped folder stays under the base folder, and the results go back to the browser as
 * JSON.
 */
using SpineSalary.BLL.Tax;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO.Tax;
using SpineSalary.BLL;
using SpineSalary.BO;
using System.IO.Compression;
using SpineCommonLib;
using SpineEssData.Service;
using HiQPdf;
using System.Xml.Xsl;
using System.Xml.XPath;
using AlreRex.Models;
using System.Data.OleDb;
using System.Data;
using System.Linq;
using AlreRex.Areas.GeneralUtility.Controllers;
namespace AlreRex.Areas.TaxManager.Controllers
{
    /// <summary>
    /// One instance serves one request, so the instance fields below hold per-request state, while
    /// the static file names are shared by every instance in the application.
    /// </summary>
    public class Form24QController : Controller
    {
        #region Veriables

        /// <summary>
        /// Report file name used by Generate when the posted Extension is "txt"; it is public,
        /// static and not readonly, so any code can reassign it for all later requests.
        /// </summary>
        public static string txtfileName = "eTDS24Q.txt";
        /// <summary>
        /// Report file name used by Generate when the posted Extension is "csv".
        /// </summary>
        public static string csvfileName = "eTDS24Q.csv";
        /// <summary>
        /// Fixed file name that generate24QAnnexureReport always passes to the manager.
        /// </summary>
        public static string annexureReportFileName = "24QAnnexureReport.csv";
        /// <summary>
        /// Copied from CommonController when each controller instance is built; it is the relative
        /// base folder that every year folder is appended to and that IsInsideGeneratePath measures
        /// against.
        /// </summary>
        public string form24QeTDSGeneratePath = CommonController.form24QeTDSGeneratePath;
        /// <summary>
        /// Prefix only: Generate appends a millisecond timestamp and ".txt" to form the per-run
        /// error log name.
        /// </summary>
        public static string ErrorLogfileName = "ErrorLog_eTDS24Q_";
        /// <summary>
        /// Context object restored from session in the constructor and passed to every manager this
        /// controller creates; it stays null when the session entry is missing.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Created again inside each generating action rather than shared, so no manager state
        /// carries over between the two actions.
        /// </summary>
        Form24QManager objForm24QManager = null;
        UserSpineManager objUserSpineManager = null;
        string mDbName = string.Empty;
        #endregion

        #region Properties and constructor

        /// <summary>
        /// Reads the session entry whose key is "DalriTra" followed by the current SessionID, so
        /// each session can see only its own entry.
        /// </summary>
        public Form24QController()
        {         
            // When the entry is absent, all of the following setup is skipped: objDalriTra stays
            // null, mDbName stays empty and the view title is not set.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The session holds a string, which Validate.Decrypt_Deserialize_Object turns back
                // into a DalriTra before any manager can use it.
                objDalriTra = (DalriTra)Validate.Decrypt_Deserialize_Object<DalriTra>((string)System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                objUserSpineManager = new UserSpineManager(objDalriTra);
                // The database name is read from the connection string that the restored context
                // supplies, through UserSpineManager.
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                ViewBag.Title = "Form 24Q";
            }
        }
        #endregion

        #region actions

        /// <summary>
        /// Shows the Form 24Q entry page after filling every dropdown; the view-permission
        /// attribute is checked against the Form24Q menu entry before the action runs.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (int)MenuList.Form24Q)]
        public ActionResult Index()
        {
            // Must run before View() so that all SelectLists are in ViewBag when the view renders.
            FillDropDowns();
            // Default state code, which matches the State list entry whose Value is "19".
            ViewBag.StateName = "19";
            // Default deductor type, which matches the "Company" entry whose Value is "K" in the
            // deductor list.
            ViewBag.DefaultDeductorType = "K";
            return View();
        }

        /// <summary>
        /// Produces the eTDS 24Q return as a txt or csv file for the posted financial year; it
        /// needs Add permission, a POST and a valid anti-forgery token.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, (int)MenuList.Form24Q)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Generate(Form24Q objForm24Q)
        {
            string ErrorMsg = string.Empty;
            string SuccessMsg = string.Empty;
            // The error log name is unique per run only down to the millisecond; it is returned to
            // the client as errorfilename, even when generation succeeds.
            string strerrorfilename = ErrorLogfileName + System.DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";
            string reportName = string.Empty;
            // The target folder is the base path plus "FromYear-ToYear/", so posting FromYear 2023
            // and ToYear 2024 maps the folder ".../2023-2024/".
            string savepath = CommonController.GetServerMapPath(string.Format("{0}{1}-{2}/", form24QeTDSGeneratePath, objForm24Q.FromYear, objForm24Q.ToYear));
            // Year values come straight from the posted form, so a value containing ".." could
            // point the folder elsewhere; such a request is answered with an error before any
            // manager is created.
            if (!IsInsideGeneratePath(savepath))
            {
                return Json(new { success = false, eMsg = "Invalid financial year.", sMsg = string.Empty, errorfilename = string.Empty }, JsonRequestBehavior.AllowGet);
            }
            // The comparison is exact and case-sensitive: only "txt" or "csv" selects a file name,
            // and any other value leaves reportName as the empty string it started with.
            if (objForm24Q.Extension == "txt")
            {
                reportName = txtfileName;
            }
            else if (objForm24Q.Extension == "csv")
            {
                reportName = csvfileName;
            }
            objForm24QManager = new Form24QManager(objDalriTra);
            // The manager writes the file into savepath and reports through its return value and
            // two out messages; the controller does no further checks on the result.
            bool result = objForm24QManager.Generate24Q_2019(objForm24Q, savepath, reportName, strerrorfilename, out ErrorMsg, out SuccessMsg);
            // The same JSON shape is returned on success and on failure, so the client reads
            // success, eMsg, sMsg and errorfilename every time.
            return Json(new { success = result, eMsg = ErrorMsg, sMsg = SuccessMsg, errorfilename = strerrorfilename }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Writes the 24Q annexure report into the same year folder used by Generate, under the
        /// same permission, POST and anti-forgery rules.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, (int)MenuList.Form24Q)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult generate24QAnnexureReport(Form24Q objForm24Q)
        {
            string ErrorMsg = string.Empty;
            string reportName = annexureReportFileName;
            // Builds the folder in the same way as Generate, so both outputs for one financial
            // year end up side by side.
            string savepath = CommonController.GetServerMapPath(string.Format("{0}{1}-{2}/", form24QeTDSGeneratePath, objForm24Q.FromYear, objForm24Q.ToYear));
            if (!IsInsideGeneratePath(savepath))
            {
                // This early reply leaves out sMsg and errorfilename, matching the smaller JSON
                // shape this action returns on every path.
                return Json(new { success = false, eMsg = "Invalid financial year." }, JsonRequestBehavior.AllowGet);
            }
            objForm24QManager = new Form24QManager(objDalriTra);
            // Only one error message comes back here; there is no success message and no error log
            // file name.
            bool result = objForm24QManager.generate24QAnnexureReport(objForm24Q, savepath, reportName, out ErrorMsg);
            return Json(new { success = result, eMsg = ErrorMsg }, JsonRequestBehavior.AllowGet);
        }


        /// <summary>
        /// Returns the page field list from GethdnCtrlsList wrapped in JSON, with success always
        /// true; no permission attribute is applied to this action.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, Result = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Returns the encoded relative path of a year folder without creating or reading it, so
        /// the client can refer to where Generate writes.
        /// </summary>
        public ActionResult Form24GeneratePath(string FromYear, string ToYear)
        {
            string generateFilePath = "";
            // The same "base + FromYear-ToYear/" pattern as the generating actions, but kept as a
            // relative path instead of being mapped first.
            generateFilePath = form24QeTDSGeneratePath + FromYear + "-" + ToYear + "/";
            // The check runs on the mapped physical path, while the value returned is the relative
            // path; a folder outside the base gives an empty Result instead of an error.
            if (!IsInsideGeneratePath(CommonController.GetServerMapPath(generateFilePath)))
            {
                return Json(new { Result = string.Empty }, JsonRequestBehavior.AllowGet);
            }
            return Json(new { Result = CommonController.EncodePath(generateFilePath) }, JsonRequestBehavior.AllowGet);
        }

        #endregion

        #region handle methods

        /// <summary>
        /// Fills ViewBag with every dropdown that the entry view binds: company, signature,
        /// deductor type, ministry, state and quarter.
        /// </summary>
        private void FillDropDowns()
        {
            // When the list comes back, the entry whose IsDefault equals 1 is preselected; if none
            // matches, FirstOrDefault yields the default value of CompId's type.
            CompanyManager companyManager = new CompanyManager(objDalriTra);
            var company = companyManager.GetList();
            if (company != null)
                ViewBag.CompId = new SelectList(company, "CompId", "com_name", company.Where(x => x.IsDefault == 1).Select(x => x.CompId).FirstOrDefault());
            else
                ViewBag.CompId = new SelectList(string.Empty, "CompId", "com_name");
            #region Signature
            // A null list becomes an empty SelectList, so the view always finds a ViewBag.SignId
            // to bind.
            SignatureManager signatureManager = new SignatureManager(objDalriTra);
            var signature = signatureManager.GetList();
            if (signature != null)
                ViewBag.SignId = new SelectList(signature, "SignId", "SignName");
            else
                ViewBag.SignId = new SelectList(new List<string>(), "SignId", "SignName");
            #endregion
            #region Deductor Type
            // Sixteen deductor types, each with a one-letter code; because the SelectList binds
            // "Value", the letter is what gets posted, not the label.
            List<SelectListItem> DeductorType = new List<SelectListItem>();
            DeductorType.Add(new SelectListItem
            {
                Text = "Central Government",
                Value = "A"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "State Government",
                Value = "S"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Statutory body (Central Govt.)",
                Value = "D"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Statutory body (State Govt.)",
                Value = "E"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Autonomous body (Central Govt.)",
                Value = "G"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Autonomous body (State Govt.)",
                Value = "H"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Local Authority (Central Govt.)",
                Value = "L"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Local Authority (State Govt.)",
                Value = "N"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Company",
                Value = "K"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Branch / Division of Company",
                Value = "M"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Association of Person (AOP)",
                Value = "P"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Association of Person (Trust)",
                Value = "T"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Artificial Juridical Person",
                Value = "J"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Body of Individuals",
                Value = "B"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Individual/HUF",
                Value = "Q"
            });
            DeductorType.Add(new SelectListItem
            {
                Text = "Firm",
                Value = "F"
            });
            ViewBag.DeductorType = new SelectList(DeductorType, "Value", "Text");
            #endregion
            #region Ministry Type
            // Fifty-eight ministry entries coded "01" to "57" plus "99" for Others; the codes are
            // two-digit strings with a leading zero, so they must be kept as text.
            List<SelectListItem> MinistryType = new List<SelectListItem>();

            // The leading zero matters: a value compared or stored as a number would turn "01"
            // into 1.
            MinistryType.Add(new SelectListItem
            {
                Text = "Agriculture",
                Value = "01"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Atomic Energy",
                Value = "02"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Fertilizers",
                Value = "03"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Chemicals and Petrochemicals",
                Value = "04"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Civil Aviation and Tourism",
                Value = "05"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Coal",
                Value = "06"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Consumer Affairs, Food and Public Distribution",
                Value = "07"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Commerce and Textiles",
                Value = "08"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Environment and Forests and Ministry of Earth Science",
                Value = "09"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "External Affairs and Overseas Indian Affairs",
                Value = "10"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Finance",
                Value = "11"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Central Board of Direct Taxes",
                Value = "12"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Central Board of Excise and Customs",
                Value = "13"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Contoller of Aid Accounts and Audit",
                Value = "14"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Central Pension Accounting Office",
                Value = "15"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Food Processing Industries",
                Value = "16"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Health and Family Welfare",
                Value = "17"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Home Affairs and Development of North Eastern Region",
                Value = "18"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Human Resource Development",
                Value = "19"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Industry",
                Value = "20"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Information and Broadcasting",
                Value = "21"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Telecommunication and Information Technology",
                Value = "22"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Labour",
                Value = "23"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Law and Justice and Company Affairs",
                Value = "24"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Personnel, Public Grievances and Pensions",
                Value = "25"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Petroleum and Natural Gas",
                Value = "26"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Plannning, Statistics and Programme Implementation",
                Value = "27"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Power",
                Value = "28"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "New and Renewable Energy",
                Value = "29"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Rural Development and Panchayati Raj",
                Value = "30"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Science And Technology",
                Value = "31"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Space",
                Value = "32"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Steel",
                Value = "33"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Mines",
                Value = "34"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Social Justice and Empowerment",
                Value = "35"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Tribal Affairs",
                Value = "36"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "D/o Commerce (Supply Division)",
                Value = "37"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Shipping and Road Transport and Highways",
                Value = "38"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Urban Development, Urban Employment and Poverty Alleviation",
                Value = "39"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Water Resources",
                Value = "40"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "President's Secretariat",
                Value = "41"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Lok Sabha Secretariat",
                Value = "42"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Rajya Sabha secretariat",
                Value = "43"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Election Commission",
                Value = "44"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Ministry of Defence (Controller General of Defence Accounts)",
                Value = "45"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Ministry of Railways",
                Value = "46"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Department of Posts",
                Value = "47"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Department of Telecommunications",
                Value = "48"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Andaman and Nicobar Islands Administration",
                Value = "49"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Chandigarh Administration",
                Value = "50"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Dadra and Nagar Haveli",
                Value = "51"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Goa, Daman and Diu",
                Value = "52"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Lakshadweep",
                Value = "53"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Pondicherry Administration",
                Value = "54"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Pay and Accounts Officers (Audit)",
                Value = "55"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Ministry of Non-conventional energy sources",
                Value = "56"
            });
            MinistryType.Add(new SelectListItem
            {
                Text = "Government Of NCT of Delhi",
                Value = "57"
            });
            // "99" stands apart from the running sequence and is the catch-all entry.
            MinistryType.Add(new SelectListItem
            {
                Text = "Others",
                Value = "99"
            });
            // The list order shown in the view is the order of the Add calls, not the order of the
            // codes.
            ViewBag.MinistryType = new SelectList(MinistryType, "Value", "Text");
            #endregion
            #region State
            // Thirty-eight state entries coded "1" to "37" plus "99"; unlike the ministry codes,
            // these have no leading zero.
            List<SelectListItem> State = new List<SelectListItem>();

            State.Add(new SelectListItem
            {
                Text = "ANDAMAN AND NICOBAR ISLANDS",
                Value = "1"
            });
            State.Add(new SelectListItem
            {
                Text = "ANDHRA PRADESH",
                Value = "2"
            });
            State.Add(new SelectListItem
            {
                Text = "ARUNACHAL PRADESH",
                Value = "3"
            });
            State.Add(new SelectListItem
            {
                Text = "ASSAM",
                Value = "4"
            });
            State.Add(new SelectListItem
            {
                Text = "BIHAR",
                Value = "5"
            });
            State.Add(new SelectListItem
            {
                Text = "CHANDIGARH",
                Value = "6"
            });
            State.Add(new SelectListItem
            {
                Text = "DADRA & NAGAR HAVELI",
                Value = "7"
            });
            State.Add(new SelectListItem
            {
                Text = "DAMAN & DIU",
                Value = "8"
            });
            State.Add(new SelectListItem
            {
                Text = "DELHI",
                Value = "9"
            });
            State.Add(new SelectListItem
            {
                Text = "GOA",
                Value = "10"
            });
            State.Add(new SelectListItem
            {
                Text = "GUJARAT",
                Value = "11"
            });
            State.Add(new SelectListItem
            {
                Text = "HARYANA",
                Value = "12"
            });
            State.Add(new SelectListItem
            {
                Text = "HIMACHAL PRADESH",
                Value = "13"
            });
            State.Add(new SelectListItem
            {
                Text = "JAMMU & KASHMIR",
                Value = "14"
            });
            State.Add(new SelectListItem
            {
                Text = "KARNATAKA",
                Value = "15"
            });
            State.Add(new SelectListItem
            {
                Text = "KERALA",
                Value = "16"
            });
            State.Add(new SelectListItem
            {
                Text = "LAKHSWADEEP",
                Value = "17"
            });
            State.Add(new SelectListItem
            {
                Text = "MADHYA PRADESH",
                Value = "18"
            });
            // This is the entry that Index preselects through ViewBag.StateName = "19".
            State.Add(new SelectListItem
            {
                Text = "MAHARASHTRA",
                Value = "19"
            });
            State.Add(new SelectListItem
            {
                Text = "MANIPUR",
                Value = "20"
            });
            State.Add(new SelectListItem
            {
                Text = "MEGHALAYA",
                Value = "21"
            });
            State.Add(new SelectListItem
            {
                Text = "MIZORAM",
                Value = "22"
            });
            State.Add(new SelectListItem
            {
                Text = "NAGALAND",
                Value = "23"
            });
            State.Add(new SelectListItem
            {
                Text = "ORISSA",
                Value = "24"
            });
            State.Add(new SelectListItem
            {
                Text = "PONDICHERRY",
                Value = "25"
            });
            State.Add(new SelectListItem
            {
                Text = "PUNJAB",
                Value = "26"
            });
            State.Add(new SelectListItem
            {
                Text = "RAJASTHAN",
                Value = "27"
            });
            State.Add(new SelectListItem
            {
                Text = "SIKKIM",
                Value = "28"
            });
            State.Add(new SelectListItem
            {
                Text = "TAMILNADU",
                Value = "29"
            });
            State.Add(new SelectListItem
            {
                Text = "TRIPURA",
                Value = "30"
            });
            State.Add(new SelectListItem
            {
                Text = "UTTAR PRADESH",
                Value = "31"
            });
            State.Add(new SelectListItem
            {
                Text = "WEST BENGAL",
                Value = "32"
            });
            State.Add(new SelectListItem
            {
                Text = "CHHATISHGARH",
                Value = "33"
            });
            State.Add(new SelectListItem
            {
                Text = "UTTARANCHAL",
                Value = "34"
            });
            State.Add(new SelectListItem
            {
                Text = "JHARKHAND",
                Value = "35"
            });
            State.Add(new SelectListItem
            {
                Text = "TELANGANA",
                Value = "36"
            });
            State.Add(new SelectListItem
            {
                Text = "LADAKH",
                Value = "37"
            });
            // "99" for OTHERS follows the same catch-all pattern as the ministry list.
            State.Add(new SelectListItem
            {
                Text = "OTHERS",
                Value = "99"
            });
            ViewBag.State = new SelectList(State, "Value", "Text");
            #endregion
            // The quarter options come from a shared helper; the 0 argument is passed through as
            // given.
            ViewBag.quarter = CommonController.FillQuarterDropDown(0);
        }

        /// <summary>
        /// Returns true only when path, once resolved, lies under the resolved base generate
        /// folder; every action that takes year values calls it before touching the file system.
        /// </summary>
        private bool IsInsideGeneratePath(string path)
        {
            // GetFullPath on both sides collapses "." and ".." segments, so a year value such as
            // "../.." is judged by where it finally points, not by how it is written.
            string basePath = System.IO.Path.GetFullPath(CommonController.GetServerMapPath(form24QeTDSGeneratePath));
            // The trailing separator stops a sibling folder from passing as a child: if the base
            // ends in "out", a path under "outer" would match the bare prefix "out" but does not
            // match "out" plus the separator.
            if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                basePath += System.IO.Path.DirectorySeparatorChar;
            string fullPath = System.IO.Path.GetFullPath(path);
            // The prefix test ignores case, so paths that differ from the base only in letter case
            // still count as inside it.
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Fetches the page field list for "user_info" from PageFieldManager, using the session's
        /// context object; GethdnCtrls returns this list unchanged.
        /// </summary>
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager pageFieldManager = new PageFieldManager(objDalriTra);
            return pageFieldManager.GetList("user_info", false, false);
        }


        #endregion
    }
}
