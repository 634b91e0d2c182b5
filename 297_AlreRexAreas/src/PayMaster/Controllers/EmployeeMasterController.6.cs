/*
 * Fills ViewBag with the dropdown lists, flags and settings that the employee master form reads,
 * with the given Employee's current values pre-selected. Most lists come from CommonController
 * constant-master lookups, and the "Masters" app setup list supplies the name format and minimum
 * age. For an employee with emp_code above zero it also sets salary-processed flags and may build
 * a checklist from letter template files whose names start with the company code. It ends with
 * sponsor, country and objEmpInfo_Int lists; nothing is returned, because the view reads
 * everything from ViewBag.
 */
using FarPoint.Web.Spread;
using HiQPdf;
using Microsoft.VisualBasic;
using SpineCommonLib;
using SpineDBHelper;
using SpineSalary.BLL;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Salary;
using AlreRex.Areas.GeneralUtility.Controllers;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.PayMaster.Controllers
{
	public partial class EmployeeMasterController : Controller
	{
		/// <summary>
		/// Requires a non-null objemployee whose objEmpInfo_Int is also non-null, since both are
		/// dereferenced without checks. It is called for both new (emp_code 0) and existing
		/// employees.
		/// </summary>
		private void FillDropDown_List(Employee objemployee)
		{
			// FillUserInfo fills this by ref, and it is later used as the file-name prefix that
			// selects this company's letter templates.
			string Compcode = string.Empty;
			List<SelectListItem> lstcolumn = new List<SelectListItem>();
			ViewBag.BankId = FillBankDropDown(objemployee.BankId);
			// Title options are ordered by text in descending order.
			ViewBag.NameTitle = CommonController.FillConstMasterDropDown("EMPINFO", "NAMETITLE", objemployee.NameTitle).OrderByDescending((SelectListItem item) => item.Text).ToList<SelectListItem>();
			ViewBag.sex = CommonController.FillConstMasterDropDown("EMPINFO", "SEX", objemployee.sex);
			ViewBag.mode = CommonController.FillConstMasterDropDown("EMPINFO", "MODE", objemployee.mode);
			ViewBag.marital_status = CommonController.FillConstMasterDropDown("EMPINFO", "MARITAL_STATUS", objemployee.marital_status);
			ViewBag.Emp_Type = CommonController.FillConstMasterDropDown("EMPINFO", "EMP_TYPE", objemployee.Emp_Type);
			ViewBag.SurchargeApp = CommonController.FillConstMasterDropDown("EMPINFO", "SURCHARGEAPP", objemployee.SurchargeApp);
			ViewBag.lab_flag = CommonController.FillConstMasterDropDown("EMPINFO", "LAB_FLAG", objemployee.lab_flag);
			ViewBag.pf_flag = CommonController.FillConstMasterDropDown("EMPINFO", "PF_FLAG", objemployee.pf_flag);
			ViewBag.esic_flag = CommonController.FillConstMasterDropDown("EMPINFO", "ESIC_FLAG", objemployee.esic_flag);
			SelectList eli = CommonController.FillConstMasterDropDown("EMPINFO", "EsicRemarks", objemployee.EsicRemarks);
			// Sorts by the number before the first '-', so "10-x" comes after "2-x" even though a
			// string sort would put it first. OrderBy is deferred, so this sort runs when the view
			// enumerates the list.
			IOrderedEnumerable<SelectListItem> IECICRemrk = (eli != null) ? eli.OrderBy((SelectListItem x) => Conversion.Val(x.Value.Substring(0, x.Value.IndexOf('-')))) : null;
			ViewBag.EmpStatus = CommonController.FillConstMasterDropDown("EMPINFO", "EMPSTATUS", objemployee.EmpStatus);
			ViewBag.WebFlag = CommonController.FillConstMasterDropDown("EMPINFO", "WEBFLAG", objemployee.WebFlag);
			ViewBag.ME_COMPLETED = CommonController.FillConstMasterDropDown("MilestoneInfo", "ME_COMPLETED", null);
			ViewBag.ME_FLAG = CommonController.FillConstMasterDropDown("MilestoneInfo", "ME_FLAG", null);
			// Always set to the string "false" here, not a bool.
			ViewBag.IsEmplyoeeExists = "false";
			ViewBag.Compid = FillUserInfo(objemployee.Compid, ref Compcode);
			ViewBag.VaccineName = CommonController.FillVaccineConstDropDown(objemployee.VaccineName);
			ViewBag.EsicRemarks = IECICRemrk;
			// The three certificate uploaders share the same folder and allowed extensions. They
			// differ only in the stored file and the suffix, and the stored name doubles as the
			// name shown to the user.
			ViewBag.CovidCertificate1 = new FileUploder
			{
				uploadPath = CommonController.EmployeeCovidCertiPath,
				savedFileName = objemployee.Vac1Certi,
				userFileName = objemployee.Vac1Certi,
				fileNameSuffix = CovidCert1Suffix,
				AcceptedExtensions = AllowedExtensionsForCerti
			};
			ViewBag.CovidCertificate2 = new FileUploder
			{
				uploadPath = CommonController.EmployeeCovidCertiPath,
				savedFileName = objemployee.Vac2Certi,
				userFileName = objemployee.Vac2Certi,
				fileNameSuffix = CovidCert2Suffix,
				AcceptedExtensions = AllowedExtensionsForCerti
			};
			ViewBag.CovidCertificate3 = new FileUploder
			{
				uploadPath = CommonController.EmployeeCovidCertiPath,
				savedFileName = objemployee.BoosterVac1Certi,
				userFileName = objemployee.BoosterVac1Certi,
				fileNameSuffix = CovidCert3Suffix,
				AcceptedExtensions = AllowedExtensionsForCerti
			};
			objemployee.lstGroupMultiMast = GetGroupMultiMastDetails(objemployee.emp_code);
			// True only when some group entry has IsMendatory equal to 1; a null employee or null
			// list gives false.
			ViewBag.IsMultiGroup = new bool?(objemployee?.lstGroupMultiMast?.Any((GroupMultiMast x) => x.IsMendatory == 1) ?? false);
			AppSetUpManager objAppSetUpManager = new AppSetUpManager(this.objDalriTra);
			List<AppSetUp> lstAppsetup = objAppSetUpManager.GetList("Masters", false);
			ViewBag.ModifyExistingEmpNameFormat = AppSetUpManager.GetSetupValue(lstAppsetup, "ModifyExistingEmpNameFormat");
			ViewBag.EmpNameFormat = AppSetUpManager.GetSetupValue(lstAppsetup, "EmpNameFormat");
			int iMinAge = 0;
			// TryParse leaves 0 when the setting is missing or not numeric. A value of 0 triggers
			// the fallback below.
			int.TryParse(AppSetUpManager.GetSetupValue(lstAppsetup, "MinimumAge") != null ? AppSetUpManager.GetSetupValue(lstAppsetup, "MinimumAge") : "", out iMinAge);
			bool flag = iMinAge == 0;
			bool flag2 = flag;
			if (flag2)
			{
				IEnumerable<AppSetUp> lstAppsetupMinAge = from x in lstAppsetup
				where x.SetupType.ToLower() == "MinimumAge".ToLower()
				select x;
				// Falls back to the DefaultValue of the first setup row whose SetupType matches
				// "MinimumAge" ignoring case. If no such row exists or the value is unparsable,
				// MinimumAge stays 0.
				int.TryParse(((((lstAppsetupMinAge != null) ? lstAppsetupMinAge.FirstOrDefault<AppSetUp>() : null) != null) ? lstAppsetupMinAge.FirstOrDefault<AppSetUp>().DefaultValue : null) ?? "", out iMinAge);
			}
			ViewBag.MinimumAge = iMinAge;
			// The salary and letter checks apply only to an existing employee.
			bool flag3 = objemployee.emp_code > 0;
			bool flag4 = flag3;
			if (flag4)
			{
				string ErrMessage = "";
				this.objSalaryMonthManager = new SalaryMonthManager(this.objDalriTra);
				// The first check starts from the join date and the second, with the flag set to
				// true, from ProcessStartDt. Both share ErrMessage, so the second call can
				// overwrite any message from the first.
				bool blnIsSalaryProcessed = this.objSalaryMonthManager.CheckEmployeeSalaryIsProcessed(objemployee.emp_code, Convert.ToDateTime(objemployee.do_join), ref ErrMessage, false);
				ViewBag.IsSalaryProcessed = blnIsSalaryProcessed;
				bool blnIsProcessedByType = this.objSalaryMonthManager.CheckEmployeeSalaryIsProcessed(objemployee.emp_code, Convert.ToDateTime(objemployee.ProcessStartDt), ref ErrMessage, true);
				ViewBag.IsProcessedByType = blnIsProcessedByType;
				// With EmpCodeRestrict set to "1", the restriction mirrors whether salary is
				// processed from the join date; with any other value it is off.
				bool flag5 = AppSetUpManager.GetSetupValue(lstAppsetup, "EmpCodeRestrict") == "1";
				bool flag6 = flag5;
				if (flag6)
				{
					ViewBag.EmpCodeRestrict = blnIsSalaryProcessed;
				}
				else
				{
					ViewBag.EmpCodeRestrict = false;
				}
				bool flag7 = AppSetUpManager.GetSetupValue(lstAppsetup, "CompWiseLetterTemplate") == "1";
				bool flag8 = flag7;
				if (flag8)
				{
					this.objLetterMailLogManager = new LetterMailLogManager(this.objDalriTra);
					List<LetterMailLog> lstLetterNames = new List<LetterMailLog>();
					// With Compcode "C01" the pattern is "C01_", so a file named "C01_Offer.docx"
					// is picked up and yields the template name "Offer".
					string pattern = Compcode + "_";
					this.lstLetterMailLog = this.objLetterMailLogManager.GetList(objemployee.emp_code);
					bool flag9 = Directory.Exists(CommonController.GetServerMapPath(CommonController.LetterWritingTemplatePath));
					bool flag10 = flag9;
					if (flag10)
					{
						IEnumerable<string> WritingTemplatePath = from path in Directory.GetFiles(CommonController.GetServerMapPath(CommonController.LetterWritingTemplatePath))
						where Path.GetFileName(path).StartsWith(pattern)
						select path;
						bool flag11 = WritingTemplatePath != null && WritingTemplatePath.Count<string>() > 0;
						bool flag12 = flag11;
						if (flag12)
						{
							foreach (string LetterNamePath in WritingTemplatePath)
							{
								string templateName = Path.GetFileNameWithoutExtension(LetterNamePath).Replace(pattern, "");
								// Exists gives true when a log row matches this employee, company
								// and template, which converts to SrNo 1; no match gives 0. A null
								// log list makes the nullable result null, which Convert also
								// turns into 0.
								int SrNo = Convert.ToInt32(this.lstLetterMailLog?.Exists((LetterMailLog x) => x.Emp_Code == objemployee.emp_code && x.CompId == objemployee.Compid && x.TemplateName == templateName));
								LetterMailLog letterMailLog = new LetterMailLog();
								letterMailLog.TemplateName = templateName;
								letterMailLog.SrNo = SrNo;
								lstLetterNames.Add(letterMailLog);
							}
						}
					}
					// The second template folder is scanned the same way and appended to the same
					// list. A template name found in both folders therefore appears twice.
					bool flag13 = Directory.Exists(CommonController.GetServerMapPath(CommonController.DocxBuilderTemplatePath));
					bool flag14 = flag13;
					if (flag14)
					{
						IEnumerable<string> DocxBuilderTemplatePath = from path in Directory.GetFiles(CommonController.GetServerMapPath(CommonController.DocxBuilderTemplatePath))
						where Path.GetFileName(path).StartsWith(pattern)
						select path;
						bool flag15 = DocxBuilderTemplatePath != null && DocxBuilderTemplatePath.Count<string>() > 0;
						bool flag16 = flag15;
						if (flag16)
						{
							foreach (string LetterNamePath in DocxBuilderTemplatePath)
							{
								string templateName = Path.GetFileNameWithoutExtension(LetterNamePath).Replace(pattern, "");
								int SrNo = Convert.ToInt32(this.lstLetterMailLog?.Exists((LetterMailLog x) => x.Emp_Code == objemployee.emp_code && x.CompId == objemployee.Compid && x.TemplateName == templateName));
								LetterMailLog letterMailLog = new LetterMailLog();
								letterMailLog.TemplateName = templateName;
								letterMailLog.SrNo = SrNo;
								lstLetterNames.Add(letterMailLog);
							}
						}
					}
					ViewBag.LetterChecklist = lstLetterNames;
					ViewBag.CompWiseLetterTemplate = true;
				}
				else
				{
					// When the setting is off, LetterChecklist is never assigned.
					ViewBag.CompWiseLetterTemplate = false;
				}
			}
			this.objSalaryColumnManager = new SalaryColumnManager(this.objDalriTra);
			// Gets the distinct col_code values of the variables returned for 0. Each value serves
			// as both option value and text; a null result leaves ColumnSetup empty.
			List<string> lstColumn = this.objSalaryColumnManager.GetVariables(0)?.Select((SalaryColumn x) => x.col_code).Distinct<string>().ToList<string>();
			bool flag17 = lstColumn != null;
			bool flag18 = flag17;
			if (flag18)
			{
				foreach (string strcolumn in lstColumn)
				{
					SelectListItem selectListItem = new SelectListItem();
					selectListItem.Value = strcolumn;
					selectListItem.Text = strcolumn;
					lstcolumn.Add(selectListItem);
				}
			}
			ViewBag.ColumnSetup = lstcolumn;
			ViewBag.Months = CommonController.ListMonths();
			this.GetDropDownOfPersonalDetails(objemployee);
			this.GetDropDownQualification(objemployee);
			this.GetFamilyDropDown(objemployee);
			this.GetVisaInfoDropDown(objemployee);
			this.GetBankDropDown(objemployee);
			this.GetPolicyDetailDropDown(objemployee);
			this.GetLanguageDropDown();
			this.GetSkillDropDown(objemployee);
			this.GetNomineeDropDown();
			this.objEmployeeManager = new EmployeeManager(this.objDalriTra);
			Dictionary<string, string> dicHrms = this.objEmployeeManager.GetHRMSList();
			List<int> lstHRMSRole = new List<int>();
			// The employee's WebUserGroupIds become the selected values of the HRMS role
			// multi-select. The dictionary's values are the option values and its keys the labels.
			lstHRMSRole = CsharpHelper.ConvertToListInt(objemployee.WebUserGroupIds);
			ViewBag.HRMSRole = new MultiSelectList(dicHrms, "value", "key", lstHRMSRole);
			List<SelectListItem> lstddlSponsor = new List<SelectListItem>();
			List<SelectListItem> lstddlCountry = new List<SelectListItem>();
			SponsorManager objSponsorManager = new SponsorManager(this.objDalriTra);
			CountryManager objCountrManager = new CountryManager(this.objDalriTra);
			List<Sponsor> objlistSponsor = objSponsorManager.GetList();
			List<Country> objListCountry = objCountrManager.GetList();
			// A null or empty sponsor list simply yields an empty dropdown; the country list below
			// is handled the same way.
			bool flag19 = objlistSponsor != null && objlistSponsor.Count > 0;
			bool flag20 = flag19;
			if (flag20)
			{
				foreach (Sponsor objdata in objlistSponsor)
				{
					SelectListItem selectListItem = new SelectListItem();
					selectListItem.Text = objdata.SponsorName;
					// The option value is the sponsor id converted to a string, so it can match
					// the value selected later.
					selectListItem.Value = Convert.ToString(objdata.SponsorId_UAE);
					lstddlSponsor.Add(selectListItem);
				}
			}
			bool flag21 = objListCountry != null && objListCountry.Count > 0;
			bool flag22 = flag21;
			if (flag22)
			{
				foreach (Country objdata2 in objListCountry)
				{
					SelectListItem selectListItem = new SelectListItem();
					selectListItem.Text = objdata2.CountryName;
					selectListItem.Value = Convert.ToString(objdata2.CountryId);
					lstddlCountry.Add(selectListItem);
				}
			}
			// The sponsor and country selections come from the objEmpInfo_Int sub-object rather
			// than the employee itself.
			ViewBag.SponsorId_UAE = new SelectList(lstddlSponsor, "Value", "Text", objemployee.objEmpInfo_Int.SponsorId_UAE);
			ViewBag.CountryId_UAE = new SelectList(lstddlCountry, "Value", "Text", objemployee.objEmpInfo_Int.CountryId);
			// The remaining objEmpInfo_Int fields use constant-master lists from the "EmpInfo_Int"
			// group instead of "EMPINFO".
			ViewBag.PayMode_UAE = CommonController.FillConstMasterDropDown("EmpInfo_Int", "PayMode_UAE", objemployee.objEmpInfo_Int.PayMode_UAE);
			ViewBag.ExitType_UAE = CommonController.FillConstMasterDropDown("EmpInfo_Int", "ExitType_UAE", objemployee.objEmpInfo_Int.ExitType_UAE);
			ViewBag.ContractType_UAE = CommonController.FillConstMasterDropDown("EmpInfo_Int", "ContractType_UAE", objemployee.objEmpInfo_Int.ContractType_UAE);
		}
	}
}
