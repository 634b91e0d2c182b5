/*
 * Serves the MVC actions for salary months and their processing batches: creating, editing,
 * listing, locking and deleting months; building batches of employees; sending a batch on to a
 * processing step; and importing salary data from uploaded files. The constructor restores the
 * session's DalriTra object, and actions then pass it to each manager they create, so every
 * manager call carries the user's context. Posted forms go through the private SaveData or
 * SaveBatchData, which first clear the fields that page setup has switched off. Batch pages pass
 * flags to the next request through TempData: batchSuccess is set on save and read by ListBatch.
 */
#pragma warning disable 1591

namespace AlreRex.Areas.PaySalary.Controllers
{
	using LanteVo;
	using SelmeZo = SpineEssData.SpineEssData;
	using SpineSalary.BLL;
	using OpenXmlPowerTools;

	using SoldaFen.BO;
	using SoldaFen.BO.Helpers;
    using SoldaFen.BLL;

	using DraroTro;
	using DraroTro.BLL;
	using DraroTro.BO;
	using DraroTro.BO.ListView;
	using DraroTro.BO.Salary;
	using DraroTro.BO.Salary.Enum;
	using PageField = SoldaFen.BO.PageField;

	using DaldeNix.BLL;
	using SylaTec;
    using SylaTec.Properties;

    using AlreRex.Areas.GeneralUtility.Controllers;
	using AlreRex.Areas.PaySalary.Models;
	using AlreRex.Models;

	using System;
	using System.Text;
	using System.IO;
	using System.IO.Compression;

	using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Reflection;
    using System.Web;
    using System.Web.Mvc;
	using System.Dynamic;

	using System.Data;
    using System.Data.SqlClient;
    using HiQPdf;

	using DocumentFormat.OpenXml;
	using DocumentFormat.OpenXml.Packaging;
	using DocumentFormat.OpenXml.Wordprocessing;
	using DocumentFormat.OpenXml.Spreadsheet;
	using FarPoint.Web.Spread;
    using Microsoft.VisualBasic;
    using FarPoint.Mvc.Spread;

	public class SalaryMonthController : Controller
	{
		#region "Private Variables "

		/// <summary>
		/// Lists the two route values, year and mnth, each marked with IsSessCheckReq set to true.
		/// </summary>
		public List<ValidateFields> lstSessFields = new List<ValidateFields>()
        {
            new ValidateFields(){ FieldName = "year", IsSessCheckReq = true},
            new ValidateFields(){ FieldName = "mnth", IsSessCheckReq = true}
        };

		private const string MYNAMESPACE = "AlreRex.Areas.PaySalary.Controllers";
		/// <summary>
		/// The instance fields below are overwritten by whichever action or helper runs. They hold
		/// nothing between requests, because each request gets a new controller.
		/// </summary>
		private SalaryMonth objSalaryMonth = null;
        private SalaryMonthManager objSalaryMonthManager = null;
        private BatchMastManager objBatchMastManager = null;

		private PageFieldManager objPageFieldManager = null;
		private DalriTra objDalriTra = null;

        /// <summary>
        /// SaveData and SaveBatchData fill this field and pass it to the managers' Save.
        /// ListEmployees and GetBatchList declare locals of the same name and leave the field
        /// untouched.
        /// </summary>
        private List<PageField> lstPageField = null;
        private string UserMessage = "";

		/// <summary>
		/// These static upload and error-log folders are copied from CommonController at type load
		/// and copied again in every constructor. A change to the source values is therefore seen
		/// on the next request.
		/// </summary>
		public static string sImportFileUploadPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.SalaryProcessUploadPath;
		public static string sImportEmpPayHisPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.EmppayHisUploadPath;
		public static string sSalaryProcessErrorLogPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.SalaryProcessErrorLogPath;
		public static string sEmppayHisErrorLogPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.EmppayHisErrorLogPath;
		public static string sEmployeeUploadPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.EmployeeUploadPath;

		private string sImportSavedTemplatePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.SavedTemplatePath;

		#endregion "Private Variables "

		#region "Constructor ..."

		/// <summary>
		/// Restores the user context that each action depends on and sets the page title. When the
		/// session has no entry for this session id, objDalriTra stays null and ViewBag.Title is
		/// not set.
		/// </summary>
		public SalaryMonthController()
		{
			// The session key is the text DalriTra followed by the session id. The stored value is
			// encrypted and serialized, and Decrypt_Deserialize_Object turns it back into an
			// object.
			if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
			{
				objDalriTra = SylaTec.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
				// GetTitle runs for the current route's action name. It also overwrites the static
				// SalaryMonthManager.MODULENAME, which Add later reads for its warning text.
				ViewBag.Title = GetTitle(System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
			}

			sImportFileUploadPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.SalaryProcessUploadPath;
			sImportEmpPayHisPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.EmppayHisUploadPath;
			sSalaryProcessErrorLogPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.SalaryProcessErrorLogPath;
			sEmppayHisErrorLogPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.EmppayHisErrorLogPath;
			sEmployeeUploadPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.EmployeeUploadPath;
		}

		#endregion "Constructor ..."

		#region "For Json ..."

		/// <summary>
		/// Returns the month page's field setup as JSON, and GET requests are allowed.
		/// </summary>
		public JsonResult GethdnCtrls()
		{
			return Json(new { status = true, fields = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
		}

        /// <summary>
        /// Returns the field setup for the batch pages, taken from both the batchmast page and the
        /// EmpInfo_Int page.
        /// </summary>
        public JsonResult GetBatchhdnCtrls()
        {
            return Json(new { status = true, fields = GethdnCtrlsListForBatch() }, JsonRequestBehavior.AllowGet);
        }

        #endregion

		#region "For Salary Month ..."

		/// <summary>
		/// Prepares the form for the month that follows the latest existing month. If GetEssData
		/// returns null, AllowToRun fails, the expiry check fails or the column setup is
		/// incomplete, the user is sent back to List with a toast instead.
		/// </summary>
		[MenuWelvoVoter(UserAction.Add, (int)MenuItemType.SalaryMonths)]
		public ActionResult Add()
		{
			SelmeZo objSelmeZo = General.GetEssData(objDalriTra.UserKey);
			if (objSelmeZo == null)
			{
				this.AddToastMessage("Error", "Validate to failed your key. Your application may not function properly", ToastType.Error);
				return RedirectToAction("List");
			}
			//Validate and Allow to run
			if (!CommonController.AllowToRun())
			{
				this.AddToastMessage("Error", Resources.AllowRunMsg, ToastType.Error);
				return RedirectToAction("List");
			}
			// ExpDate is split on '/' and read as day, month, year, in that order. For example, if
			// the expiry day is 200 days before today, totalDiff is 200, which is at least 180, so
			// creation is refused. A value that does not have three parts only raises an error
			// toast, and the method carries on.
			string[] strSplitDate = objSelmeZo.ExpDate.Split('/');
			if (strSplitDate.Length == 3)
			{
				var ExpiryDate = new DateTime(
				Convert.ToInt32(strSplitDate[2]),
				Convert.ToInt32(strSplitDate[1]),
				Convert.ToInt32(strSplitDate[0]));

				var totalDiff = (DateTime.Now.Date - ExpiryDate).TotalDays;
				if (totalDiff >= 180)
				{
					this.AddToastMessage("Warning", "Error in creating month. Check with your system administrator.", ToastType.Warning);
					return RedirectToAction("List");
				}
			}
			else
			{
				this.AddToastMessage("Error", "Invalid date time format.", ToastType.Error);
			}

			// This is added to validate if ever to create month , all Columns have been 
			// defined by super admin as the config setup may need changes if some columns are missing.
			var objColumnSetupManager = new ColumnSetupManager(objDalriTra);
			var list = objColumnSetupManager.GetList(true);
			bool isCorrect = false;
			// The UAE and international versions skip the column check. Any other version needs
			// exactly 29 configured columns, and at least one of them must have a non-empty
			// col_code.
			if (CalriLorFilters.UAE_Version || CalriLorFilters.International_version)
			{
				isCorrect = true;
			}
			else if (list != null && list.Count == 29 && list.Exists(a => a.col_code != ""))
			{
				isCorrect = true;
			}
			if (isCorrect)
			{
				#region "New Month data "
				// lets get the current month and +1
				objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
				var dtMax = DateTime.Now;
				// With no months yet, GetMaxMonthYear returns 0 or less and the new month is the
				// current one. Otherwise the month is the first day of the latest month plus one
				// month, so a latest month of December rolls over to January of the following
				// year.
				var maxMYear = objSalaryMonthManager.GetMaxMonthYear();
				if (maxMYear > 0)
				{
					var dtCurrentMax = SpineStdFunctions.GetStartDateOfMonth(maxMYear);
					dtMax = dtCurrentMax.AddMonths(1);
				}
				#endregion

				objSalaryMonth = new SalaryMonth();
				objSalaryMonth.mnth = Convert.ToByte(dtMax.Month);
				objSalaryMonth.year = dtMax.Year;

				int Noofdays = SpineStdFunctions.ReturnMonthDay(dtMax.Year, dtMax.Month);

				// Set the from , to date 
				DateTime dtChange2 = SpineStdFunctions.GetStartDateOfMonth(dtMax);
				DateTime dtChange3 = SpineStdFunctions.GetLastDateOfMonth(dtMax);

				objSalaryMonth.tot_day = Noofdays;

				// FillDropDown must run before the ProcessDT line, because it is what sets
				// ViewBag.SetDefProcessDate.
				this.FillDropDown();

				GetMonths();
				// The default process date is the month's last day plus the configured number of
				// days. For example, a setting of 5 gives five days after month end. A setting
				// that is missing or not positive leaves the last day of the month.
				objSalaryMonth.ProcessDT = ViewBag.SetDefProcessDate != null && Conversion.Val(ViewBag.SetDefProcessDate + "") > 0 ? dtChange3.AddDays(Conversion.Val(ViewBag.SetDefProcessDate + "")) : dtChange3;
				// The salary, second and overtime date ranges all start out as the full calendar
				// month.
				objSalaryMonth.DTFrom = dtChange2;
				objSalaryMonth.DTto = dtChange3;
				objSalaryMonth.DtFrom1 = dtChange2;
				objSalaryMonth.DtTo1 = dtChange3;
				objSalaryMonth.OTFromDate = dtChange2;
				objSalaryMonth.OTToDate = dtChange3;
				objSalaryMonth.wkly_off = SpineStdFunctions.ReturnWklyOff(objSalaryMonth.mnth, objSalaryMonth.year);

				return View(objSalaryMonth);
			}
			else
			{
				this.AddToastMessage("Warning", string.Format("Please define complete Column setup before creating {0}.", SalaryMonthManager.MODULENAME), ToastType.Warning);
				return RedirectToAction("List");
			}

		}

		/// <summary>
		/// The AllowToRun check is repeated on post, so a form that was already open still cannot
		/// save once running is disallowed.
		/// </summary>
		[MenuWelvoVoter(UserAction.Add, (int)MenuItemType.SalaryMonths)]
		[ValidateAntiForgeryToken, HttpPost]
		public ActionResult Add(SalaryMonth obj)
		{
			if (!CommonController.AllowToRun())
			{
				this.AddToastMessage("Error", Resources.AllowRunMsg, ToastType.Error);
				return RedirectToAction("List");
			}

			// On failure SaveData has already queued the error toast. The month and setup
			// dropdowns are rebuilt so that the redisplayed form still has its lists.
			if (SaveData(obj, false))
			{
				return RedirectToAction("List");
			}
			else
			{
                GetMonths(obj.mnth);
				this.FillDropDown();
				return View(obj);
			}
		}


		/// <summary>
		/// Edit and Details reuse the Add view, loaded with the stored month.
		/// </summary>
		[StoreFieldsSess, MenuWelvoVoter(UserAction.Edit, (int)MenuItemType.SalaryMonths)]
		public ActionResult Edit(byte mnth, int year)
		{
			objSalaryMonth = this.GetDetails(mnth, year);
            GetMonths(mnth);
			this.FillDropDown();
			return View("Add", objSalaryMonth);
		}

		[ValidateFieldsSess("List"), MenuWelvoVoter(UserAction.Edit, (int)MenuItemType.SalaryMonths)]
		[ValidateAntiForgeryToken, HttpPost]
		public ActionResult Edit(SalaryMonth obj)
		{
			// Passing true lets SaveData skip the expiry limit on new months, because that limit
			// applies only to creation.
			if (SaveData(obj, true))
			{
				return RedirectToAction("List");
			}
			else
			{
                GetMonths(obj.mnth);
				this.FillDropDown();
				return View("Add", obj);
			}
		}

		[MenuWelvoVoter(UserAction.View, (int)MenuItemType.SalaryMonths)]
		public ActionResult Details(byte mnth, int year)
		{
			objSalaryMonth = this.GetDetails(mnth, year);
            GetMonths(mnth);
			return View("Add", objSalaryMonth);
		}

		/// <summary>
		/// Each key is a year and month run together. The first four characters give the year, and
		/// everything after the fourth character gives the month. Deletion stops at the first error
		/// message, and months deleted before that point stay deleted.
		/// </summary>
		[ValidateDeleteSess("mnth_years", "mnth_year")]
		[MenuWelvoVoter(UserAction.Delete, (int)MenuItemType.SalaryMonths)]
		public ActionResult Delete(List<string> mnth_years)
		{
			string strMessage = string.Empty;
			if (mnth_years != null && mnth_years.Count > 0)
			{
				objSalaryMonthManager = new SalaryMonthManager(objDalriTra);

				foreach (string salaryMonth in mnth_years)
				{
					byte mnth = Convert.ToByte(salaryMonth.Substring(4));
					int year = Convert.ToInt32(salaryMonth.Substring(0, 4));

					this.objSalaryMonth = new SalaryMonth() { mnth = mnth, year = year };

					strMessage = objSalaryMonthManager.Delete(objSalaryMonth);
					if (strMessage != string.Empty)
					{
						break;
					}
				}
			}
			else
			{
				strMessage = Resources.SelectError;
			}

			// Both outcomes return an empty JSON result. The outcome reaches the user only through
			// the queued toast.
			if (strMessage == string.Empty)
			{
				this.AddToastMessage("Success", SylaTec.Properties.Resources.DeleteSuccess, ToastType.Success);
				return Json(JsonRequestBehavior.AllowGet);
			}
			else
			{
				// Refills the import column and grade lists in ViewBag for the page that shows the
				// error.
				this.GetImportColumns();
				this.AddToastMessage("Error", strMessage, ToastType.Error);
				return Json(JsonRequestBehavior.AllowGet);
			}
		}

		[StoreDeleteSess("data"), MenuWelvoVoter(UserAction.View, (int)MenuItemType.SalaryMonths)]
		public ActionResult List()
		{
			this.GetImportColumns();
			// UserRole is true when RoleList contains "1".
			ViewBag.UserRole = objDalriTra.RoleList.Contains("1") ? true : false;
			return View(this.GetList());
		}

		/// <summary>
		/// Shows the batches of one month. Batches are restricted to their creator when the
		/// CreatorOwnerCanProcessBatch setting is on, and showInProgress set to 1 keeps only
		/// batches with a step still in progress.
		/// </summary>
		[MenuWelvoVoter(UserAction.View, (int)MenuItemType.SalaryMonths)]
		public ActionResult ListBatch(int year, int mnth, int showInProgress)
		{
			objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
			AppSetUpManager objAppSetupMgr = new AppSetUpManager(objDalriTra);
			List<AppSetUp> lstAppSetUp = objAppSetupMgr.GetList("Process", false);

            ViewBag.DeductionPriority = Convert.ToInt32(AppSetUpManager.GetSetupValue(lstAppSetUp, "DeductionPriority"));
			// The setting is read as a number, and any non-zero value means true. A missing value
			// becomes an empty string, which Val reads as 0, so it means false.
			bool CreatorOwnerCanProcessBatch = Convert.ToBoolean(Conversion.Val(AppSetUpManager.GetSetupValue(lstAppSetUp, "CreatorOwnerCanProcessBatch") ?? ""));

			// Get the month and display
			this.objSalaryMonth = GetDetails(Convert.ToByte(mnth), year);
			if (this.objSalaryMonth != null)
			{
				ViewBag.mnthName = SpineStdFunctions.GetMonthName(mnth, "MMMM");
				ViewBag.year = SpineStdFunctions.GetYearFromMnthYear(year);
				ViewBag.FromDate = string.Format("{0} {1}", SpineStdFunctions.GetMonthName(this.objSalaryMonth.DTFrom.Month, "MMM"), this.objSalaryMonth.DTFrom.Day);
				ViewBag.ToDate = string.Format("{0} {1}", SpineStdFunctions.GetMonthName(this.objSalaryMonth.DTto.Month, "MMM"), this.objSalaryMonth.DTto.Day);
				ViewBag.Days = string.Format("Days : {0}", this.objSalaryMonth.tot_day);
				ViewBag.showInProgress = showInProgress;

				SelmeZo objSelmeZo = General.GetEssData(objDalriTra.UserKey);
				if (objSelmeZo == null)
				{
					this.AddToastMessage("Error", "Validate to failed your key. Your application may not function properly", ToastType.Error);
					return RedirectToAction("List");
				}
			}
			// batchSuccess is set by SaveBatchData during the batch save, so the success toast
			// appears when this list loads afterwards.
			if(TempData["batchSuccess"] != null)
			{
				this.AddToastMessage("Message", SylaTec.Properties.Resources.SaveSuccess, ToastType.Success);
			}
			return View("ListBatch", GetBatchList(SpineStdFunctions.MonthYear(year, mnth), showInProgress, CreatorOwnerCanProcessBatch));
		}

		/// <summary>
		/// Builds a new batch for the month. Before showing the form, it runs
		/// UpdateJoinDateOfNotJoinedEmployee for that month.
		/// </summary>
		[MenuWelvoVoter(UserAction.Add, (int)MenuItemType.SalaryMonths)]
		public ActionResult AddBatch(int mnth_year, int showInProgress)
		{
			objBatchMastManager = new BatchMastManager(objDalriTra);
			objBatchMastManager.UpdateJoinDateOfNotJoinedEmployee(mnth_year);

			BatchMast ObjBatch = new BatchMast();
			// A new Guid with its hyphens removed gives a 32-character hex id for the batch.
			ObjBatch.GU_BatchId = Guid.NewGuid().ToString().Replace("-", "");
			ObjBatch.mnth_year = mnth_year;
			ObjBatch.SettledEmp = (byte)CalriLorFilters.EmpSettleType.IncludingSettledEmp;
			// The batch's process date defaults to the month's ProcessDT, so the month record has
			// to exist.
			ObjBatch.Date_of_process = this.GetDetails(Convert.ToByte(SpineStdFunctions.GetMnthFromMnthYear(mnth_year)), SpineStdFunctions.GetYearFromMnthYear(mnth_year)).ProcessDT;
			// The code prefix is P_ followed by the month-year name, with " - " replaced by "_"
			// and a trailing "_". GetBatchCode then returns the full code, and the
			// null-conditional leaves BatchCode null when it returns nothing.
			ObjBatch.BatchCode = objBatchMastManager.GetBatchCode(
				string.Format("P_{0}_", SpineStdFunctions.GetMonthYearName(mnth_year, "MMM").Replace(" - ", "_")),
				mnth_year, 0)?.BatchCode;

			ViewBag.showInProgress = showInProgress;
			FillDropDown();
			if (CommonController.AllowToRun())
			{
				return View(ObjBatch);
			}
			else
			{
				this.AddToastMessage("Error", Resources.AllowRunMsg, ToastType.Error);
				// The redirect encrypts year and month with SpineEncryptURL, in the same form as
				// other links to ListBatch.
				return RedirectToAction("ListBatch", new { year = SylaTec.GlobalFunctions.SpineEncryptURL(Convert.ToString(SpineStdFunctions.GetYearFromMnthYear(mnth_year))), mnth = SylaTec.GlobalFunctions.SpineEncryptURL(Convert.ToString(SpineStdFunctions.GetMnthFromMnthYear(mnth_year))), showInProgress = showInProgress });
			}
		}

		/// <summary>
		/// Answers with JSON instead of a view. status is true only when the error text is empty,
		/// and err carries the message otherwise.
		/// </summary>
		[MenuWelvoVoter(UserAction.Add, (int)MenuItemType.SalaryMonths)]
		[ValidateAntiForgeryToken, HttpPost]
		public ActionResult AddBatch(BatchMast obj, StandardFilters objStandardFilters)
		{
			string strError = string.Empty;
			obj.objStandardFilters = objStandardFilters;
			int mnth = SpineStdFunctions.GetMnthFromMnthYear(obj.mnth_year);
			int year = SpineStdFunctions.GetYearFromMnthYear(obj.mnth_year);
			if (CommonController.AllowToRun())
			{
				strError = SaveBatchData(obj);
			}
			else
			{
				this.FillDropDown();
				strError = Resources.AllowRunMsg;
			}

			if (strError == "")
			{
				// Sets the NewBatch flag in TempData for the next request after a successful save.
				TempData["NewBatch"] = true;
			}
			return Json(new { status = (strError == "" ? true : false), err = strError }, JsonRequestBehavior.AllowGet);
		}

		/// <summary>
		/// The raw GU_BatchId string arrives without action-parameter decryption. A batch for which
		/// CheckBatchAlreadyExist returns true cannot be edited and goes back to returnUrl with a
		/// warning.
		/// </summary>
		[SkipDecryptActionParam, MenuWelvoVoter(UserAction.Edit, (int)MenuItemType.SalaryMonths)]
		public ActionResult EditBatch(string batch, string returnUrl, int showInProgress)
		{
			SalaryProcessManager objManager = new SalaryProcessManager(objDalriTra);
			if (!objManager.CheckBatchAlreadyExist(batch))
			{
				BatchMastManager batchManager = new BatchMastManager(objDalriTra);
				AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
				// When this setting is "1", the user must also pass CheckBatchAccessRight for this
				// batch.
				AppSetUp objAppSetUp = objAppSetUpManager.GetItem("Process", "CreatorOwnerCanProcessBatch");
				if (objAppSetUp != null && objAppSetUp.SetupValue == "1")
				{
					bool AccessRight = batchManager.CheckBatchAccessRight(batch);
					if (!AccessRight)
					{
						this.AddToastMessage("Error", "User does not have access permission.", ToastType.Error);
						return Redirect(returnUrl);
					}
				}

				BatchMast objBatch = batchManager.GetItem(batch);
                // A user who did not create the batch is refused if any of the company, grade or
                // branch allow lists is non-blank. Only a user with all three blank may open
                // another user's batch.
                if(objDalriTra.UserId != objBatch.Userid && (!(string.IsNullOrWhiteSpace(objDalriTra.CompanyAllowList) && string.IsNullOrWhiteSpace(objDalriTra.GradeAllowList)) || !string.IsNullOrWhiteSpace(objDalriTra.BranchAllowList)))
                {
                    this.AddToastMessage("Error", "User does not have access permission due to cost center rights.", ToastType.Error);
                    return Redirect(returnUrl);
                }

				ViewBag.showInProgress = showInProgress;

				return View("AddBatch", objBatch);
			}
			else
			{
				this.AddToastMessage("Warning", Resources.ProcessEditWarning, ToastType.Warning);
				return Redirect(returnUrl);
			}
		}

		[MenuWelvoVoter(UserAction.Edit, (int)MenuItemType.SalaryMonths)]
		[ValidateAntiForgeryToken, HttpPost]
		public ActionResult EditBatch(BatchMast obj, StandardFilters objStandardFilters)
		{
			string strError = string.Empty;
			obj.objStandardFilters = objStandardFilters;
			int mnth = SpineStdFunctions.GetMnthFromMnthYear(obj.mnth_year);
			int year = SpineStdFunctions.GetYearFromMnthYear(obj.mnth_year);

			strError = SaveBatchData(obj);
			return Json(new { status = (strError == "" ? true : false), err = strError }, JsonRequestBehavior.AllowGet);
		}

		/// <summary>
		/// Runs the same existing-process, creator and allow-list checks as EditBatch before
		/// deleting. Every outcome returns to returnUrl with a toast.
		/// </summary>
		[SkipDecryptActionParam, MenuWelvoVoter(UserAction.Delete, (int)MenuItemType.SalaryMonths)]
		public ActionResult DeleteBatch(string batch, string returnUrl)
		{
			BatchMast objBatch = new BatchMast();
			objBatch.GU_BatchId = batch;

			SalaryProcessManager objManager = new SalaryProcessManager(objDalriTra);
			if (!objManager.CheckBatchAlreadyExist(batch))
			{
				BatchMastManager objBatchManager = new BatchMastManager(objDalriTra);

				AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
				AppSetUp objAppSetUp = objAppSetUpManager.GetItem("Process", "CreatorOwnerCanProcessBatch");
				if (objAppSetUp != null && objAppSetUp.SetupValue == "1")
				{
					bool AccessRight = objBatchManager.CheckBatchAccessRight(batch);
					if (!AccessRight)
					{
						this.AddToastMessage("Error", "User does not have access permission.", ToastType.Error);
						return Redirect(returnUrl);
					}
				}

				objBatch = objBatchManager.GetItem(batch);
				if (objDalriTra.UserId != objBatch.Userid && (!(string.IsNullOrWhiteSpace(objDalriTra.CompanyAllowList) && string.IsNullOrWhiteSpace(objDalriTra.GradeAllowList)) || !string.IsNullOrWhiteSpace(objDalriTra.BranchAllowList)))
				{
					this.AddToastMessage("Error", "User does not have access permission due to cost center rights.", ToastType.Error);
					return Redirect(returnUrl);
				}

				string strError = objBatchManager.Delete(objBatch);
				if (strError == string.Empty)
				{
					this.AddToastMessage("Success", Resources.DeleteSuccess, ToastType.Success);
				}
				else
				{
					this.AddToastMessage("Error", strError, ToastType.Error);
				}
			}
			else
			{
				this.AddToastMessage("Warning", Resources.ProcessDeleteWarning, ToastType.Warning);
			}
			return Redirect(returnUrl);
		}

		// Here is the code for Redirect Module
		[SkipDecryptActionParam, MenuWelvoVoter(UserAction.Edit, (int)MenuItemType.SalaryMonths)]
		public ActionResult RedirectToProcess(int Process, string batch, string returnUrl, bool ViewPayBaskSalaryDays = false)
		{
			BatchMastManager batchManager = new BatchMastManager(objDalriTra);
			BatchMast objBatch = new BatchMast();
			PaySalaryBO objPaySalaryBo = new PaySalaryBO();

			AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
			AppSetUp objAppSetUp = objAppSetUpManager.GetItem("Process", "CreatorOwnerCanProcessBatch");
			// This applies the same access rules as EditBatch. Unlike EditBatch, it does not call
			// CheckBatchAlreadyExist, because processing a batch that has already started is the
			// point here.
			if (objAppSetUp != null && objAppSetUp.SetupValue == "1")
			{
				bool AccessRight = batchManager.CheckBatchAccessRight(batch);
				if (!AccessRight)
				{
					this.AddToastMessage("Error", "User does not have access permission.", ToastType.Error);
					return Redirect(returnUrl);
				}
			}

			objBatch = batchManager.GetItem(batch);

			if (objDalriTra.UserId != objBatch.Userid && (!(string.IsNullOrWhiteSpace(objDalriTra.CompanyAllowList) && string.IsNullOrWhiteSpace(objDalriTra.GradeAllowList)) || !string.IsNullOrWhiteSpace(objDalriTra.BranchAllowList)))
			{
				this.AddToastMessage("Error", "User does not have access permission due to cost center rights.", ToastType.Error);
				return Redirect(returnUrl);
			}

			// A true result means the step is blocked. Process is then forced to 0, so the switch
			// falls to default and shows the invalid-link toast.
			bool isInvalidProcess = CheckProcessToAllow(Process, objBatch, ViewPayBaskSalaryDays);
			if (!isInvalidProcess)
			{
				SalaryMonthManager monthManager = new SalaryMonthManager(objDalriTra);
				// The month's lock state travels with the batch so that the target page can act on
				// it.
				var monthStatus = monthManager.GetItem(objBatch.mnth_year);

				objPaySalaryBo.objBatchMast = objBatch;
				objPaySalaryBo.mnth_year = objBatch.mnth_year;
				objPaySalaryBo.lock_st = monthStatus.lock_st;

				// The batch id is written into returnUrl only on the allowed path, so that the
				// target page can come back to this batch.
				returnUrl = ReturnUrlWithBatch(returnUrl, batch);
			}
			else
			{
				Process = 0;
			}
			// Steps 1, 2, 5 and 7 set BatchRedirectMode, and steps 1, 2 and 7 also pass
			// ViewPayBaskSalaryDays. Each target action reads the object back from TempData under
			// the matching key.
			switch (Process)
			{
				case 1:
					objPaySalaryBo.BatchRedirectMode = true;
					objPaySalaryBo.BatchRedirectUrl = returnUrl;
					objPaySalaryBo.ViewPayBaskSalaryDays = ViewPayBaskSalaryDays;
					TempData["Salary_PaySalaryBO"] = objPaySalaryBo;
					return RedirectToAction("LoadForm", "AtPaySalary");
				case 2:
					objPaySalaryBo.Methods = 0;
					objPaySalaryBo.BatchRedirectMode = true;
					objPaySalaryBo.BatchRedirectUrl = returnUrl;
					objPaySalaryBo.ViewPayBaskSalaryDays = ViewPayBaskSalaryDays;
					TempData["Days_PaySalaryBO"] = objPaySalaryBo;
					return RedirectToAction("LoadForm", "AtPayDays");
				case 3:
					objPaySalaryBo.BatchRedirectUrl = returnUrl;
					TempData["ProcessSalary_PaySalaryBO"] = objPaySalaryBo;
					return RedirectToAction("GeneratePaySlip", "ProcessSalary");
                case 5:
                    objPaySalaryBo.BatchRedirectMode = true;
                    objPaySalaryBo.BatchRedirectUrl = returnUrl;
                    TempData["Days_Revoke"] = objPaySalaryBo;
                    return RedirectToAction("Revoke", "AtPayDays");
                case 4:
					objPaySalaryBo.BatchRedirectUrl = returnUrl;
					TempData["ProcessSalary_PaySalaryBO"] = objPaySalaryBo;
					return RedirectToAction("SaveSalarySlip", "ProcessSalary");
				case 6:
					objPaySalaryBo.BatchRedirectUrl = returnUrl;
					TempData["ProcessSalary_PaySalaryBO"] = objPaySalaryBo;
					return RedirectToAction("StartReprocess", "ProcessSalary");
                case 7:
                    objPaySalaryBo.BatchRedirectMode = true;
                    objPaySalaryBo.BatchRedirectUrl = returnUrl;
                    objPaySalaryBo.ViewPayBaskSalaryDays = ViewPayBaskSalaryDays;
                    TempData["Salary_PaySalaryBO"] = objPaySalaryBo;
                    return RedirectToAction("LoadForm", "AtPaySalary");
                case 8:
				    objPaySalaryBo.BatchRedirectUrl = returnUrl;
				    TempData["ProcessSalary_PaySalaryBO"] = objPaySalaryBo;
				    return RedirectToAction("RegeneratePaySlip", "ProcessSalary");
                default:
					this.AddToastMessage("Invalid process", "Link clicked is invalid", ToastType.Error);
					return Redirect(returnUrl);
			}
		}

		// Returns true when the requested process step is not allowed for the batch
		private static bool CheckProcessToAllow(int Process, BatchMast objBatchMast, bool ViewPayBaskSalaryDays = false)
		{
			// i1 is the entry for the requested stage, lststep holds the entries for earlier
			// stages, i3 and i4 are the entries for stages 3 and 4, and i2 is the most recently
			// modified entry.
			var i1 = objBatchMast.lstSalaryProgress.Where(x => x.ProcessStage == Process).FirstOrDefault();
			var lststep = objBatchMast.lstSalaryProgress.Where(x => x.ProcessStage < Process).ToList();
			var laststep = objBatchMast.lstSalaryProgress.Where(x => x.ProcessStage > Process).ToList();
			var i3 = objBatchMast.lstSalaryProgress.Where(x => x.ProcessStage == 3).FirstOrDefault();
			var i4 = objBatchMast.lstSalaryProgress.Where(x => x.ProcessStage == 4).FirstOrDefault();
			var i2 = objBatchMast.lstSalaryProgress.OrderByDescending(x => x.LastModified).FirstOrDefault();

			bool flgAllow = false;

			switch (Process)
			{
				#region "Pay salary ..."
				// Steps 1 and 2 are blocked once stage 3 or stage 4 is completed, unless
				// ViewPayBaskSalaryDays is set. If neither stage 3 nor stage 4 has an entry, the
				// null-conditionals compare as not equal and the step stays open.
				case 1:
					if ((i3?.ProcessStatus == (int)ProgressStatus.Completed || i4?.ProcessStatus == (int)ProgressStatus.Completed) && !ViewPayBaskSalaryDays)
					{
						flgAllow = true;
					}
					else
					{
						flgAllow = false;
					}
					break;
				#endregion
				#region "Pay days ..."
				case 2:
					if ((i3?.ProcessStatus == (int)ProgressStatus.Completed || i4?.ProcessStatus == (int)ProgressStatus.Completed) && !ViewPayBaskSalaryDays)
					{
						flgAllow = true;
					}
					else
					{
						flgAllow = false;
					}
					break;
				#endregion
				#region "Generate payslip ..."
				case 3:
					// Step 3 is allowed only while its own entry is in progress, more than one
					// earlier stage is completed, and stage 4 is not completed. For example, with
					// stages 1 and 2 completed, stage 3 in progress and no stage 4, the count is
					// 2, which is more than 1, so the step is allowed. A missing entry for stage 3
					// blocks it.
					if (i1?.ProcessStatus == (int)ProgressStatus.InProgress && lststep != null && lststep.Count(x => x.ProcessStatus == (int)ProgressStatus.Completed) > 1 && i4?.ProcessStatus != (int)ProgressStatus.Completed)
					{
						flgAllow = false;
					}
					else
					{
						flgAllow = true;
					}
					break;
				#endregion
				#region "Save payslip ..."
				case 4:
					// Step 4 needs its own entry in progress and more than two earlier stages
					// completed. For example, stages 1 to 3 completed gives a count of 3, so the
					// step is allowed.
					if (i1?.ProcessStatus == (int)ProgressStatus.InProgress && lststep != null && lststep.Count(x => x.ProcessStatus == (int)ProgressStatus.Completed) > 2)
					{
						flgAllow = false;
					}
					else
					{
						flgAllow = true;
					}
					break;
				#endregion
				#region "Revoke ..."
				case 5:
					// Revoke is allowed only when stage 3 is completed, stage 4 is not, and more
					// than one of stages 1 and 2 has a completed entry.
					if (i3?.ProcessStatus == (int)ProgressStatus.Completed && i4?.ProcessStatus != (int)ProgressStatus.Completed && lststep?.Where(x => x.ProcessStage == 1 || x.ProcessStage == 2).Count(x => x.ProcessStatus == (int)ProgressStatus.Completed) > 1)
					{
						flgAllow = false;
					}
					else
					{
						flgAllow = true;
					}
					break;
				#endregion
				#region "Reprocess ..."
				case 6:
					// Reprocess is allowed when the latest modified entry is stage 4. It is also
					// allowed when stage 4 is completed and the latest entry is a completed stage
					// 7 or 8. Every other state blocks it.
					if (i2?.ProcessStage == 4 || (i4?.ProcessStatus == (int)ProgressStatus.Completed && i2?.ProcessStatus == (int)ProgressStatus.Completed && (i2?.ProcessStage == 7 || i2?.ProcessStage == 8)))
					{
						flgAllow = false;
					}
					else
					{
						flgAllow = true;
					}
					break;
				#endregion
				#region "Pay salary after reprocess ..."
				case 7:
					// Steps 7 and 8 use the same rule. Stages up to 4 must have four completed
					// entries, and the latest modified entry must be stage 7 or 8 and still in
					// progress.
					if (lststep?.Where(x => x.ProcessStage <= 4).Count(x => x.ProcessStatus == (int)ProgressStatus.Completed) == 4 && i2?.ProcessStatus == (int)ProgressStatus.InProgress && (i2?.ProcessStage == 7 || i2?.ProcessStage == 8))
					{
						flgAllow = false;
					}
					else
					{
						flgAllow = true;
					}
					break;
				#endregion
				#region "Payslip regenerate..."
				case 8:
					if (lststep?.Where(x => x.ProcessStage <= 4).Count(x => x.ProcessStatus == (int)ProgressStatus.Completed) == 4 && i2?.ProcessStatus == (int)ProgressStatus.InProgress && (i2?.ProcessStage == 7 || i2?.ProcessStage == 8))
					{
						flgAllow = false;
					}
					else
					{
						flgAllow = true;
					}
					break;
				#endregion
				// Unknown step numbers are blocked.
				default:
					flgAllow = true;
					break;
			}
			return flgAllow;

		}

		/// <summary>
		/// Writes lock_st for the month and returns the manager's true or false result as JSON.
		/// </summary>
		[HttpPost, MenuWelvoVoter(UserAction.Edit, (int)MenuItemType.SalaryMonths)]
		public ActionResult LockMonth(byte mnth, int year, string lock_st)
		{
			objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
			objSalaryMonth = new SalaryMonth();
			objSalaryMonth.mnth = mnth;
			objSalaryMonth.year = year;
			objSalaryMonth.lock_st = lock_st;

			if (objSalaryMonthManager.LockUnlockMonth(objSalaryMonth))
			{
				return Json(true, JsonRequestBehavior.AllowGet);
			}
			else
			{
				return Json(false, JsonRequestBehavior.AllowGet);
			}
		}

		/// <summary>
		/// Lists candidate employees for a new batch. When a file name is given, the employee
		/// filter is replaced by the codes found in that uploaded file.
		/// </summary>
		public ActionResult ListEmployees(BatchMast objBatchMast, int ShowEmployee)
		{
			string strFilePath = string.Empty;
			if (!string.IsNullOrEmpty(objBatchMast.FileName))
			{
				this.objPageFieldManager = new PageFieldManager(objDalriTra);
				List<PageField> lstPageField = objPageFieldManager.GetList(new List<string>() { "empinfo" }, new List<string>() { "emp_t_code" }, false, false);
				// The header row is matched against the caption configured for emp_t_code rather
				// than the field name, so the column header must use that caption.
				string codeCaption = lstPageField?.Where(b => b.FieldName == "emp_t_code")?.FirstOrDefault()?.FieldCaption;
				var objEmployee = new EmployeeManager(objDalriTra);
				var EmpList = objEmployee.GetList();

				strFilePath = CommonController.GetServerMapPath(sEmployeeUploadPath + objBatchMast.FileName);
				// A name that resolves outside the employee upload folder, such as one containing
				// ..\, is rejected before the file is opened.
				if (!IsInsideFolder(CommonController.GetServerMapPath(sEmployeeUploadPath), strFilePath))
				{
					List<BatchTrans> lstBatchTransEmpty = null;
					return Json(new { lstBatchTrans = lstBatchTransEmpty, msg = "Invalid file." }, JsonRequestBehavior.AllowGet);
				}

				using (System.IO.StreamReader reader = new System.IO.StreamReader(strFilePath))
				{
					char delimiter = new char();

					//Delimiter based on file format
					if (strFilePath.Contains(".txt"))
						delimiter = '\t';
					else
						delimiter = ',';

					string line = reader.ReadLine();
					string[] values = line.Split(delimiter);

					// The caption may appear in any header column and is compared without regard
					// to case. The codes themselves are always read from the first column of each
					// data row.
					if (values.Where(a => a.ToLower() == codeCaption?.ToLower()).FirstOrDefault() != null)
					{
						List<int> lstEmpno = new List<int>();
						while (!reader.EndOfStream)
						{
							line = reader.ReadLine();
							values = line.Split(delimiter);

							// The first value of each row is matched against emp_t_code. A row
							// whose code matches no employee adds 0, because Convert.ToInt32 turns
							// the null result into 0.
							lstEmpno.Add(Convert.ToInt32(EmpList?.Where(x => x.emp_t_code == values[0])?.FirstOrDefault()?.emp_code));
						}

						// The matched numbers replace every other filter and are joined into a
						// comma-separated EmployeeID.
						objBatchMast.objStandardFilters = new StandardFilters() { EmployeeID = SylaTec.CsharpHelper.ConvertToCommaSeperatedString(lstEmpno) };
					}
					else
					{
						List<BatchTrans> lstBatchTransEmpty = null;
						return Json(new { lstBatchTrans = lstBatchTransEmpty, msg = string.Format("{0} column is missing when upload.", codeCaption) }, JsonRequestBehavior.AllowGet);
					}
				}
			}
			return Json(new { lstBatchTrans = this.GetEmployeesForNewBatch(objBatchMast, ShowEmployee) }, JsonRequestBehavior.AllowGet);
		}

		[ValidateAntiForgeryToken, HttpPost]
		public ActionResult AddUndefinedRecords([FarPoint.Mvc.Spread.MvcSpreadAttribute(true)] FarPoint.Mvc.Spread.FpSpread FpSpread1, List<BatchTrans> lstBatchTrans, StandardFilters objStandardFilters, int mnth_year, int ShowEmployee)
		{
			objBatchMastManager = new BatchMastManager(objDalriTra);
			// Passes the spread control's posted data straight to the manager. On failure, the
			// manager's ErrorMsg is returned to the caller.
			bool status = objBatchMastManager.AddUndefinedRecords(FpSpread1, lstBatchTrans, objStandardFilters, mnth_year, ShowEmployee);
			if (status)
			{
				return Json(new { status = true, Errormsg = "" }, JsonRequestBehavior.AllowGet);
			}
			else
			{
				return Json(new { status = false, Errormsg = objBatchMastManager.ErrorMsg }, JsonRequestBehavior.AllowGet);
			}
		}

		[MenuWelvoVoter(UserAction.Add, (int)MenuItemType.SalaryProcesses), HttpPost]
		public ActionResult ImportSalary(FileUploder objFileUploder, bool salaryData, int StartLineNo, bool ContinueImport, int gradeId = 0)
		{
			string Sresult = "";
			string sFilePath = "";
			string sUploadFolder = "";
			string Process = "";

			string sErrorLogPath = CommonController.GetServerMapPath(sEmppayHisErrorLogPath);
			if (objFileUploder.savedFileName != null && objFileUploder.savedFileName != "")
			{
				SalaryProcessManager Manager = new SalaryProcessManager(objDalriTra);

                if (salaryData == true)
                {
                    sFilePath = CommonController.GetServerMapPath(sImportFileUploadPath + objFileUploder.savedFileName);
                    sUploadFolder = CommonController.GetServerMapPath(sImportFileUploadPath);
                    Process = "Import Past Salary Data";
                    sErrorLogPath = CommonController.GetServerMapPath(sSalaryProcessErrorLogPath);
                }
                else
                {
                    sFilePath = CommonController.GetServerMapPath(sImportEmpPayHisPath + objFileUploder.savedFileName);
                    sUploadFolder = CommonController.GetServerMapPath(sImportEmpPayHisPath);
                    Process = "Import Salary Data History";
                }

				// The mapped file must resolve inside the chosen upload folder. This keeps a file
				// name such as ..\x from pointing elsewhere.
				if (!IsInsideFolder(sUploadFolder, sFilePath))
				{
					return Json(new { Result = "Error", Message = "Invalid file." }, JsonRequestBehavior.AllowGet);
				}

				Sresult = Manager.ImportSalaryData(sFilePath, salaryData, StartLineNo, ContinueImport, Process, sErrorLogPath, gradeId);
				if (Sresult == "")
				{
					return Json(new { Result = "Success", Message = "Salary " + SylaTec.Properties.Resources.ImportSuccess }, JsonRequestBehavior.AllowGet);
				}
				else if (Sresult == SylaTec.Properties.Resources.NoEmployeeFound)
				{
					return Json(new { Result = "Info", Message = "No employee(s) found to import data." }, JsonRequestBehavior.AllowGet);
				}
				else
				{
					return Json(new { Result = "Error", Message = Sresult }, JsonRequestBehavior.AllowGet);
				}
			}
			else
			{
				// This reply uses the status and Errormsg shape, not Result and Message, so the
				// client has to handle both shapes.
				return Json(new { status = false, Errormsg = "Please upload the file" }, JsonRequestBehavior.AllowGet);
			}
		}

		public ActionResult GetLiveEmployeeCountForMonth(int mnth_year, bool forMonthLock)
		{
			objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
			// The SaaS flag is true only when ValidateWebPay accepts the user key and the object
			// reports either a SaaS client or a SaaS on-premise client. The count call receives
			// that flag.
			SelmeZo objSelmeZo = new SelmeZo();
			bool isSaasClient = false;
			if (objSelmeZo.ValidateWebPay(objDalriTra.UserKey))
			{
				if (objSelmeZo.isSaasClient || objSelmeZo.isSaasClientOnPremise)
				{
					isSaasClient = true;
				}
			}
			return Json(new { count = objSalaryMonthManager.GetLiveEmployeeCountForMonth(mnth_year: mnth_year, forMonthLock: forMonthLock, isSaasClient: isSaasClient) }, JsonRequestBehavior.AllowGet);
		}

		public ActionResult GetBatchMnthYearForArrear(int batchId = 0)
		{
			int MonthYear = 0;
			int packageType = 0;
			try
			{
				objBatchMastManager = new BatchMastManager(objDalriTra);
				// packageType is filled through ref. If the call throws, the catch returns
				// whatever the two locals held at that point, which is 0 if nothing was set yet.
				MonthYear = objBatchMastManager.GetBatchMnthYearForArrear(batchId, ref packageType);
				return Json(new { MonthYear, packageType }, JsonRequestBehavior.AllowGet);
			}
			catch (Exception)
			{
				return Json(new { MonthYear, packageType }, JsonRequestBehavior.AllowGet);
			}
		}

		/// <summary>
		/// Returns the current user's log entries for the page title whose description contains
		/// "Error:". The Json call passes no AllowGet, so MVC rejects a GET request for this
		/// action.
		/// </summary>
		public ActionResult GetErrorLogFiles(string pageTitle)
		{
            var objUserLogManager = new UserLogManager(objDalriTra);
            var lstUserLog = objUserLogManager.GetList(DateTime.MinValue, DateTime.MinValue, objDalriTra.UserId, pageTitle, (int)DescriptionSearchType.Contains, "Error:");
            return Json(new { errorLogFiles = lstUserLog });
		}

		[SkipDecryptActionParam]
		public ActionResult DownloadErrorLogFile(string FileName, bool salaryData)
		{
			try
			{
				string sFilePath = string.Empty;
				if (salaryData)
				{
					// The log name is the uploaded file's name without folder or extension, plus
					// "_error.txt". For example, pay.csv becomes pay_error.txt and is served for
					// download as pay.txt.
					sFilePath = sSalaryProcessErrorLogPath + Path.GetFileNameWithoutExtension(FileName) + "_error.txt";
				}
				else
				{
					sFilePath = sEmppayHisErrorLogPath + Path.GetFileNameWithoutExtension(FileName) + "_error.txt";
				}
				return File(sFilePath, "text/plain", Path.GetFileNameWithoutExtension(FileName) + ".txt");
			}
			catch (Exception ex)
			{
				// A failure to serve the file is logged and returned as a JSON message instead of
				// a file.
				UserMessage = "Error: In downloading file";
				Type classType = System.Type.GetType(MYNAMESPACE);
				SpineException.ExceptionLog(string.Format("Error in downloading file {0}.", FileName), ex, classType, SpineException.SpineExceptionType.DALException);
				return Json(UserMessage, JsonRequestBehavior.AllowGet);
			}
		}

		[HttpPost]
		public ActionResult GetColumns(int gradeId = 0)
		{
			// The mnth_year column gets the current month-year name as its remark, and every other
			// column has its remark cleared. The list is sent twice, as columns and as
			// lstColumnCodes.
			var columns = GetImportColumns(gradeId);
			columns.ForEach(x =>
			{
				if (x.col_code.ToLower() == "mnth_year")
				{
					x.Remark = SpineStdFunctions.GetMonthYearName(DateTime.Now.Month, DateTime.Now.Year, "MMM");
				}
				else
				{
					x.Remark = string.Empty;
				}
			});
			return Json(new { columns = columns, size = columns.Count, lstColumnCodes = columns }, JsonRequestBehavior.AllowGet);
		}

		#endregion

		#region " Private Methods"

		/// <summary>
		/// The month actions take their header from the user page setup for "month", and the batch
		/// actions use the text Batch. Any other action leaves MODULENAME as the previous request
		/// set it, because the value is static and shared.
		/// </summary>
		private string GetTitle(string actionName)
		{
			//Header Title
			UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
			if (actionName == "List" || actionName == "Add" || actionName == "Edit" || actionName == "Details" || actionName == "Delete")
			{
                SalaryMonthManager.MODULENAME = objUserPageManager.GetPageHeader("month"); 
			}
			else if (actionName == "AddBatch" || actionName == "EditBatch" || actionName == "ListBatch")
			{
				SalaryMonthManager.MODULENAME = "Batch";
			}
            return General.SetTitle(SalaryMonthManager.MODULENAME, actionName);
		}

		/// <summary>
		/// Returns whatever the manager's GetItem returns for that month and year. Callers that
		/// read its properties straight away expect the month to exist.
		/// </summary>
		private SalaryMonth GetDetails(byte mnth, int year)
		{
			objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
			return objSalaryMonthManager.GetItem(mnth, year);
		}

		private List<PageField> GethdnCtrlsList()
		{
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("month", false, false);
		}
        
        private List<PageField> GethdnCtrlsListForBatch()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList(new List<string>() { "batchmast", "EmpInfo_Int" }, false, false);
        }
		private List<SalaryMonth> GetList()
		{
			objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
			return objSalaryMonthManager.GetProcessMonthList();
		}

		/// <summary>
		/// ViewBag.Employees totals the employees of all of the month's batches. That total is
		/// taken before the list is narrowed to the user's own batches.
		/// </summary>
		private List<BatchMast> GetBatchList(int mnth_year, int showInProgress, bool CreatorOwnerCanProcessBatch = false)
		{
			objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
			objPageFieldManager = new PageFieldManager(objDalriTra);
			var lstPageFieldNames = new List<string>() { "empgrade", "empbranch", "empDept" };
			var lstFieldCaption = new List<string>() { "grade", "branch", "Dept" };
            var lstPageField = objPageFieldManager.GetList(lstPageFieldNames, lstFieldCaption, false, false);
			
			objBatchMastManager = new BatchMastManager(objDalriTra);
            var lstBatchMast = objBatchMastManager.GetList(mnth_year);

			ViewBag.Employees = lstBatchMast == null ? 0 : lstBatchMast.Sum(s => s.TotalEmps);
			// When the creator-owner setting is on, any user not named super sees only the batches
			// they created. The name is compared without regard to case.
			if ((lstBatchMast != null && lstBatchMast.Count > 0) && CreatorOwnerCanProcessBatch && objDalriTra.UserName.ToLower() != "super")
			{
				lstBatchMast = lstBatchMast.Where(x => x.Userid == objDalriTra.UserId)?.ToList();
			}

			if (lstBatchMast != null)
			{
                List<BatchMast> lstBatchMast1 = new List<BatchMast>();
				foreach (var item in lstBatchMast)
				{
					// Batches without a progress list are dropped. showInProgress set to 1 keeps
					// those with at least one step in progress, 0 keeps the rest, and any other
					// value keeps none. Each kept batch gets its filter names filled, and the list
					// is sorted newest Batchid first.
					if (item.lstSalaryProgress != null)
					{
						if (showInProgress == 1 && item.lstSalaryProgress.Exists(a => a.ProcessStatus == (byte)ProgressStatus.InProgress))
						{
							objBatchMastManager.GetFilterNames(item);
							lstBatchMast1.Add(item);
						}
						else if (showInProgress == 0)
						{
							objBatchMastManager.GetFilterNames(item);
							lstBatchMast1.Add(item);
						}
					}
				}
                lstBatchMast = lstBatchMast1.OrderByDescending(a=>a.Batchid).ToList();
			}

			ViewBag.mnth_year = mnth_year;
			SelmeZo objSelmeZo = new SelmeZo();
			bool isSaasClient = false;
			if (objSelmeZo.ValidateWebPay(objDalriTra.UserKey))
			{
				if (objSelmeZo.isSaasClient || objSelmeZo.isSaasClientOnPremise)
				{
					isSaasClient = true;
				}
			}
			ViewBag.TotalEmployees = objSalaryMonthManager.GetLiveEmployeeCountForMonth(mnth_year: mnth_year, isSaasClient: isSaasClient);
			// These captions are found by field name without regard to case. FirstOrDefault is
			// dereferenced directly, so the grade, branch and dept captions are expected to be
			// configured.
			ViewBag.GradeFieldCaption = lstPageField.Where(a => a.FieldName.ToLower() == "grade").FirstOrDefault().FieldCaption;
			ViewBag.BranchFieldCaption = lstPageField.Where(a => a.FieldName.ToLower() == "branch").FirstOrDefault().FieldCaption;
			ViewBag.DeptFieldCaption = lstPageField.Where(a => a.FieldName.ToLower() == "dept").FirstOrDefault().FieldCaption;
			// lock_st "Y" marks the month as locked, and any other value shows it as unlocked.
			ViewBag.lock_st = (objSalaryMonthManager.GetItem(mnth_year).lock_st == "Y" ? true : false);
			return lstBatchMast;
		}

		private bool SaveData(SalaryMonth obj, bool isEdit, bool isLock = false)
		{
			try
			{
				PropertyInfo pi = null;
				string Smessage = string.Empty;

                #region "Check if totalots can be null"

				// Every field that page setup marks inactive is set to null on the posted object
				// through reflection, looked up by property name. Field names that match no
				// property are skipped, and the same list then goes to the manager's Save.
				lstPageField = GethdnCtrlsList();
				foreach (PageField objPageField in lstPageField)
				{
                    if (objPageField.IsActive == 0)
                    {
                        pi = obj.GetType().GetProperty(objPageField.FieldName);

                        if (pi != null)
                        {
                            pi.SetValue(obj, null, null);
                        }
                    }
                }

                //End Of Checking
                #endregion

                #region "Check for saas version 210515"
                SelmeZo objSelmeZo = General.GetEssData(objDalriTra.UserKey);
				if (objSelmeZo == null)
				{
					this.AddToastMessage("Error", "Validate to failed your key. Your application may not function properly", ToastType.Error);
					return false;
				}
				// A new month that falls after the expiry month is refused only for SaaS clients,
				// and edits are never refused. An ExpDate that does not split into three parts
				// blocks the save here, whereas in Add it only raised a toast.
				string[] strSplitDate = objSelmeZo.ExpDate.Split('/');
				if (strSplitDate.Length == 3)
				{
					var ExpiryDate = new DateTime(
					Convert.ToInt32(strSplitDate[2]),
					Convert.ToInt32(strSplitDate[1]),
					Convert.ToInt32(strSplitDate[0]));

					// Both sides are compared as month-year numbers, so a month in the same month
					// as the expiry date still passes.
					var isBeyondExpDate = SpineStdFunctions.MonthYear(obj.year, obj.mnth) > SpineStdFunctions.MonthYear(ExpiryDate);
					if (!isEdit && isBeyondExpDate && objSelmeZo.isSaasClient)
					{
						this.AddToastMessage("Warning", "Error in creating month. Check with your system administrator.", ToastType.Warning);
						return false;
					}
				}
				else
				{
					this.AddToastMessage("Error", "Invalid date time format.", ToastType.Error);
					return false;

				}
				#endregion

				objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
				Smessage = objSalaryMonthManager.Save(obj, isEdit, lstPageField);

				if (Smessage == string.Empty)
				{
					// isLock suppresses the success toast but still returns true.
					if (!isLock)
					{
						this.AddToastMessage("Message", SylaTec.Properties.Resources.SaveSuccess, ToastType.Success);
					}
					return true;
				}
				else
				{
					this.AddToastMessage("Error", Smessage, ToastType.Error);
					return false;
				}
			}
			catch (Exception ex)
			{
				// Any exception, including one from parsing the expiry date, becomes an error
				// toast and a false result.
				this.AddToastMessage("Error", ex.Message, ToastType.Error);
				return false;
			}
		}

		/// <summary>
		/// Returns an empty string on success and the error text otherwise. Inactive fields are
		/// nulled first, in the same way as in SaveData.
		/// </summary>
		private string SaveBatchData(BatchMast obj)
		{
			try
			{
				PropertyInfo pi = null;
				string Smessage = string.Empty;
				#region "Check if totalots can be null"
				lstPageField = GethdnCtrlsListForBatch();
				foreach (PageField objPageField in lstPageField)
				{
                    if (objPageField.IsActive == 0)
                    {
                        pi = obj.GetType().GetProperty(objPageField.FieldName);

                        if (pi != null)
                        {
                            pi.SetValue(obj, null, null);
                        }
                    }
                }

				#endregion
				//End Of Checking
				objBatchMastManager = new BatchMastManager(objDalriTra);
				Smessage = objBatchMastManager.Save(obj, lstPageField);

				if (Smessage == string.Empty)
				{
                    // Read by ListBatch on a later request to show the save message.
                    TempData["batchSuccess"] = true;
					return "";
				}
				else
				{
					return Smessage;
				}
			}
			catch (Exception ex)
			{
				// On an exception, the real message goes to a toast and the caller gets the
				// generic SaveError text.
				this.AddToastMessage("Error", ex.Message, ToastType.Error);
				return SylaTec.Properties.Resources.SaveError;
			}
		}

		/// <summary>
		/// Adds or replaces the batch query value. For example, with batch set to B, a URL ending
		/// in "&amp;batch=A" has each part split on '&amp;', the matching part rewritten and the
		/// parts joined again, giving "&amp;batch=B". A URL without "&amp;batch=" simply gets
		/// "&amp;batch=B" appended, and an empty URL is returned unchanged.
		/// </summary>
		private string ReturnUrlWithBatch(string returnUrl, string batch)
		{
			if (!string.IsNullOrEmpty(returnUrl))
			{
				if (!returnUrl.Contains("&batch="))
				{
					returnUrl = string.Format("{0}&batch={1}", returnUrl, batch);
				}
				else
				{
					string[] arr = returnUrl.Split('&');
					for (int j = 0; j < arr.Length; j++)
					{
						if (arr[j].StartsWith("batch="))
						{
							arr[j] = string.Format("batch={0}", batch);
						}
					}

					StringBuilder sb = new StringBuilder();
					for (int i = 0; i < arr.Length; i++)
					{
						sb.Append(arr[i]);
						sb.Append("&");
					}
					returnUrl = sb.ToString().TrimEnd('&');
				}
			}
			return returnUrl;
		}



		/// <summary>
		/// The base folder gets exactly one trailing separator. This stops a sibling folder such as
		/// uploads2 from counting as inside uploads. Both paths are fully resolved first, so ..
		/// segments are collapsed before the case-insensitive prefix check.
		/// </summary>
		private static bool IsInsideFolder(string baseFolder, string filePath)
		{
			string basePath = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return Path.GetFullPath(filePath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Puts the month list into ViewBag.mnth. A selectedMonth of 0 marks no month as selected.
		/// </summary>
		private void GetMonths(int selectedMonth = 0)
		{
			ViewBag.mnth = CommonController.GetMonths(selectedMonth);
		}

		private List<BatchTrans> GetEmployeesForNewBatch(BatchMast objBatchMast, int ShowEmployee)
		{
			// The SaaS flag here comes from GetEssData, and a null result counts as not SaaS.
			// SettledEmp is cast back to the settle-type enum for the manager.
			bool isSaasClient = false;
			SelmeZo objSelmeZo = General.GetEssData(objDalriTra.UserKey);
			if (objSelmeZo != null && (objSelmeZo.isSaasClient || objSelmeZo.isSaasClientOnPremise))
			{
				isSaasClient = true;
			}
			objBatchMastManager = new BatchMastManager(objDalriTra);
			return objBatchMastManager.GetEmployeeForNewBatch(objBatchMast.objStandardFilters, objBatchMast, ShowEmployee, (CalriLorFilters.EmpSettleType)objBatchMast.SettledEmp, isSaasClient);
		}

		/// <summary>
		/// Fills ViewBag with the salary import columns and the grade list. When no grades exist,
		/// an empty SelectList keeps the view from getting null.
		/// </summary>
		private void GetImportColumns()
		{
			SalaryProcessManager objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
			ViewBag.lstColumnCodes = objSalaryProcessManager.GetImportColumns(ImportType.Salary);

			GradeManager objGradeManager = new GradeManager(objDalriTra);
			var lstGrade = objGradeManager.GetList();
			if (lstGrade != null && lstGrade.Count > 0)
			{
				ViewBag.Grades = new SelectList(lstGrade, "GradeId", "grade");
			}
			else
			{
				ViewBag.Grades = new SelectList(string.Empty, "GradeId", "grade");
			}
		}

		/// <summary>
		/// Returns the salary import columns for one grade. A gradeId of 0 is the default and is
		/// passed on unchanged.
		/// </summary>
		private List<SalaryColumn> GetImportColumns(int gradeId = 0)
		{
			SalaryProcessManager objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
			List<SalaryColumn> lstSalaryColumn = objSalaryProcessManager.GetImportColumns(ImportType.Salary, gradeId);
			return lstSalaryColumn;
		}

		private void FillDropDown()
		{
			AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
			// ConsiderTotalDaysforMonth is copied to the view only when the setting exists.
			AppSetUp objAppSetUp = objAppSetUpManager.GetItem("Process", "ConsiderTotalDaysforMonth");
			if (objAppSetUp != null)
			{
				ViewBag.TotalDaysforMonth = objAppSetUp.SetupValue;
			}

			AppSetUp objSetupDefProcessDate = objAppSetUpManager.GetItem("Process", "SetDefProcessDate");
			if (objSetupDefProcessDate != null)
			{
				// Values that Val reads as zero or less, including text that is not a number,
				// become 0. For example, "3" gives 3, while "-2" and "x" both give 0.
				ViewBag.SetDefProcessDate = Conversion.Val(objSetupDefProcessDate.SetupValue ?? "") <= 0 ? 0 : Conversion.Val(objSetupDefProcessDate.SetupValue ?? "");
			}

			#region "SponsorId"
			// Only the UAE version gets the sponsor list. A null list still becomes an empty
			// SelectList, so the view always has one.
			if (CalriLorFilters.UAE_Version == true)
			{
				SponsorManager objSpnrMgr = new SponsorManager(objDalriTra);
				List<Sponsor> lstSpnsr = objSpnrMgr.GetList();
				if (lstSpnsr != null)
				{
					ViewBag.SponsorId_UAE = new SelectList(lstSpnsr, "SponsorId_UAE", "SponsorName");
				}
				else
				{
					ViewBag.SponsorId_UAE = new SelectList(string.Empty, "SponsorId_UAE", "SponsorName");
				}
			}
			#endregion
		}

		#endregion

	}
}
#pragma warning restore 1591
