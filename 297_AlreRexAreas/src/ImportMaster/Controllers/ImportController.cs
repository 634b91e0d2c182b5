/*
 * Imports delimited text files into application modules and exports module data as JSON rows.
 * Upload saves the file under a timestamped name, GetTableFormat and GetTableStructure load the
 * module's fields into TempData and write a sample file, MapColumns matches the file's header to
 * those fields, and ImportData reads each data row into a fresh business object and saves it
 * through that module's manager. The managers come from a per-session dictionary of object/manager
 * pairs. The static path fields and the TempData keys "ImportBO" and "Import_PageFieldList" carry
 * state between these requests, so Upload and GetTableStructure must run before MapColumns and
 * ImportData.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using DraroTro.BLL;
using DraroTro.BLL.EmployeeInfo;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using DraroTro.BO.Loan;
using DraroTro.BO.Recruitment;
using DraroTro.BO.Salary;
using DraroTro.BO.Tax;
using SpineSalary.BLL.Tax;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib.Properties;
using DraroTro.BLL.Loan;
using DraroTro.BLL.Recruitment;
using SpineSalary.BLL;
using SpineCommonLib.Util;

namespace AlreRex.Areas.ImportMaster.Controllers
{
  [ExceptionLog]
  [VisitLog]
  public class ImportController : Controller
  {
    /// <summary>
    /// Holds the result text that ImportData returns. In continue-on-error mode, a value already
    /// present when a later row fails is what marks the run as having several failures.
    /// </summary>
    string UserMessage = "";
    /// <summary>
    /// Receives the save result of the last row whose manager reported a budget overrun; ImportData
    /// appends it to the success message instead of counting that row as a failure.
    /// </summary>
    string BudgetExceededMessage = "";    
    /// <summary>
    /// Physical import folder, set by Upload and read by MapColumns, ImportData and DownloadFile.
    /// Being static, it is shared by every controller instance in the application domain, which is
    /// how it outlives the request that set it; it stays empty until some Upload call has run.
    /// </summary>
    private static string filepath = "";
    /// <summary>
    /// Physical error-log folder, set by Upload; DownloadErrorLogFile falls back to the unmapped
    /// sErrLogFilePath while this is still empty.
    /// </summary>
    private static string sErrorLogServerFilePath = "";
    /// <summary>
    /// Physical sample folder, mapped from sSampleFilePath by GetTableStructure before it writes
    /// the sample file.
    /// </summary>
    private static string sSampleSeverFilePath = "";
    /// <summary>
    /// Configured import, error-log and sample paths; Upload and GetTableStructure turn them into
    /// physical paths with CommonController.GetServerMapPath.
    /// </summary>
    string sImportFilePath = CommonController.ImportFilePath;
    string sErrLogFilePath = CommonController.ImportErrLogFilePath;
    string sSampleFilePath = CommonController.ImportSampleFilePath;
    /// <summary>
    /// Passed to Type.GetType only to tag exception log entries.
    /// </summary>
    const string MYNAMESPACE = "AlreRex.Areas.ImportMaster.Controllers";
    /// <summary>
    /// These manager fields are null unless the constructor finds the DalriTra session entry;
    /// ImportData and ExportData create the remaining ones themselves.
    /// </summary>
    private ImportManager objImportManager = null;
    private ExpenseManager objExpenseManager = null;
    private EntityConstantManager objEntityConstantManager = null;
    private List<PageField> PageFieldList = null;
    private EmployeeManager objEmployeeManager = null;
    private DalriTra objDalriTra = null;
    /// <summary>
    /// Keys are lower-case module names. ImportData looks a module up here by its lower-cased name
    /// and, on a match, hands the user's column mapping to the manager. GetTableStructure also
    /// attaches the whole map to the Import object for the view.
    /// </summary>
    private static Dictionary<string, string> UpdateModuleLst = new Dictionary<string, string>
    {
      { "empinfo", "emp_t_code" },
      { "empgrade", "grade" },
      { "empbranch", "branch" },
      { "empdept", "dept" },
      { "bankmaster", "bankname" },
      { "empcategory", "categoryname" },
      { "desigmaster", "designame" },
      { "divisionmaster", "divisionname" },
      { "empgroup", "groupname" },
      { "empunit", "unitname" },
    };

    /// <summary>
    /// Built lazily once per session and then served from Session, so the same manager instances
    /// are reused for every import in that session. Those managers keep the DalriTra object of the
    /// request that first built the dictionary.
    /// </summary>
    public Dictionary<string, List<object>> dictBOandBLL
    {
      get
      {
        if (System.Web.HttpContext.Current.Session["dictBOandBLL"] == null)
        {
          FillBOandBLLDictionary();
        }
        return (Dictionary<string, List<object>>)System.Web.HttpContext.Current.Session["dictBOandBLL"];
      }
    }

    /// <summary>
    /// MVC creates one controller per request, so the encrypted DalriTra entry is read from Session
    /// on every request. Its key is "DalriTra" followed by the session ID; when the entry is
    /// absent, objDalriTra and both managers stay null.
    /// </summary>
    public ImportController()
    {
      if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
      {
        objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
        ViewBag.Title = "Import";
        objImportManager = new ImportManager(objDalriTra);
        objExpenseManager = new ExpenseManager(objDalriTra);
      }
    }

    /// <summary>
    /// Clearing TempData drops any ImportBO and field lists left by an earlier import, so each
    /// visit to the page starts a new import. If the dropdown cannot be filled, the error is logged
    /// and the view is still shown with an empty model.
    /// </summary>
    public ActionResult Index()
    {
      ImportMasterBO objImportMasterBO = new ImportMasterBO();
      try
      {
        FillModuleDropDown();
        TempData.Clear();
      }
      catch (Exception ex)
      {
        var exType = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog("Error in ImportData method.", ex, exType, SpineException.SpineExceptionType.MemberAccessException);
      }
      return View(objImportMasterBO);
    }

    /// <summary>
    /// Saves every posted file as its base name plus a ddMMyyyyhhmm stamp plus its extension. For
    /// example "emp.csv" becomes "emp", a 12-digit stamp, then ".csv". Because "hh" is the 12-hour
    /// clock, uploads of the same file name twelve hours apart get the same name. The JSON result
    /// is the saved name of the last file in the request. For an empty file it is that file's
    /// original name, and nothing is saved.
    /// </summary>
    [HttpPost]
    public ActionResult Upload()
    {
      // Setting the static paths here is what later actions rely on to find the uploaded file and
      // the error logs.
      filepath = CommonController.GetServerMapPath(sImportFilePath);
      sErrorLogServerFilePath = CommonController.GetServerMapPath(sErrLogFilePath);
      bool result = true; string savedFileName = "";
      try
      {
        foreach (string fileKey in Request.Files)
        {
          var file = Request.Files[fileKey];
          savedFileName = file.FileName;
          if (file != null && file.ContentLength > 0)
          {
            if (!Directory.Exists(filepath)) Directory.CreateDirectory(filepath);
            savedFileName = Path.GetFileNameWithoutExtension(file.FileName) + DateTime.Now.ToString("ddMMyyyyhhmm") + Path.GetExtension(file.FileName);
            file.SaveAs(filepath + savedFileName);
          }
        }
      }
      catch (Exception ex)
      {
        result = false;
        var exType = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog("Error in Uploading file.", ex, exType, SpineException.SpineExceptionType.MemberAccessException);
      }
      if (!result)
        UserMessage = "Error in saving file.";
      return Json(savedFileName);
    }

    /// <summary>
    /// Stores the chosen Import object in TempData, where GetTableStructure reads it on the next
    /// request, and rebuilds the module dropdown with that module selected. A null argument skips
    /// both steps.
    /// </summary>
    public void GetTableFormat(Import importBO)
    {
      ImportMasterBO objImportMasterBO = new ImportMasterBO();
      try
      {
        objImportMasterBO.ImportBo = importBO;
        if (objImportMasterBO.ImportBo != null)
        {
          GetSelectedValueofModuleName(objImportMasterBO.ImportBo.ModuleName);
          TempData["ImportBO"] = importBO;
        }
      }
      catch (Exception ex)
      {
        var exType = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog(string.Format("Cannot Get Table Format for {0}.", importBO.ModuleName), ex, exType, SpineException.SpineExceptionType.MemberAccessException);
      }
    }

    /// <summary>
    /// Reached as the GetTableStructure action. Without an Import object in TempData it redirects
    /// to the invalid-request page.
    /// </summary>
    [ActionName("GetTableStructure")]
    public ActionResult BindAvailableFieldTable()
    {
      sSampleSeverFilePath = CommonController.GetServerMapPath(sSampleFilePath);
      ImportMasterBO objImportMasterBO = new ImportMasterBO();
      if (TempData["ImportBO"] != null)
      {
        objImportMasterBO.ImportBo = (Import)TempData["ImportBO"];
        GetSelectedValueofModuleName(objImportMasterBO.ImportBo.ModuleName);
        // Visual Basic Val takes the leading numeric part of impParameter, so "12abc" becomes 12
        // and an empty or non-numeric value becomes 0.
        List<PageField> IstSalaryCategoryConstant = objExpenseManager.GetImportFields(objImportMasterBO.ImportBo.ModuleName, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(objImportMasterBO.ImportBo.impParameter ?? "")));

        PageFieldList = objImportManager.GetPageFieldList(objImportMasterBO, IstSalaryCategoryConstant);
        // Only the empinfo module needs licence data here; if it cannot be read, the user is sent
        // back to returnUrl with an error toast.
        if (objImportMasterBO.ImportBo.ModuleName.ToLower() == "empinfo")
        {
          var essData = General.GetEssData(objDalriTra.UserKey);
          if (essData == null)
          {
            this.AddToastMessage("Error", "Validate to failed your key. Your application may not function properly", ToastType.Error);
            return Redirect(objImportMasterBO.ImportBo.returnUrl);
          }
        }
        if (PageFieldList != null)
        {
          // Fields with KeyInfo "F" are never shown or mapped. Each one passes its mandatory flag
          // to the field whose FieldId equals its RefFieldID, so the visible field is checked as
          // mandatory in its place.
          foreach (PageField foreignFields in PageFieldList.Where(a => a.KeyInfo == "F"))
          {
            PageFieldList.Where(a => a.FieldId == foreignFields.RefFieldID).FirstOrDefault().IsMendatory = foreignFields.IsMendatory;
          }
          // The full list, including the "F" fields, is kept for ImportData; only the visible
          // fields go to the view and into the sample file.
          TempData["Import_PageFieldList"] = PageFieldList;
          objImportMasterBO.AvailablePageFieldList = PageFieldList.Where(a => a.KeyInfo != "F").ToList();

          objImportMasterBO.ImportBo.UpdateModuleLst = UpdateModuleLst;

          objImportManager.CreateSample(sSampleSeverFilePath, "", objImportMasterBO.AvailablePageFieldList, objImportMasterBO.ImportBo);
          // Keeping TempData stops ImportBO and the field list from being discarded after this
          // request, because MapColumns and ImportData still need them.
          TempData.Keep();
          return View("Index", objImportMasterBO);
        }
        // Reached when the module has no field list.
        return Redirect(objImportMasterBO.ImportBo.returnUrl);

      }
      return RedirectToAction("InvalidRequest", "Login", new { url = "Home" });
    }

    /// <summary>
    /// Reads only the first line of the uploaded file, splits it into column names and pre-selects
    /// a matching module field for each name. The file is read from the static upload folder under
    /// the UserFileName posted by the client.
    /// </summary>
    [HttpPost]
    public ActionResult MapColumns(Import importBO)
    {
      ImportMasterBO objImportMasterBO = new ImportMasterBO();
      try
      {
        // The posted Import object replaces the one in TempData, and from here on it carries the
        // server-side upload folder.
        importBO.UserFilePath = filepath;
        TempData["ImportBO"] = importBO;
        objImportMasterBO.ImportBo = importBO;
        GetSelectedValueofModuleName(objImportMasterBO.ImportBo.ModuleName);
        if (TempData["Import_PageFieldList"] != null)
        {
          objImportMasterBO.AvailablePageFieldList = ((List<PageField>)TempData["Import_PageFieldList"]).Where(a => a.KeyInfo != "F").ToList();
        using (StreamReader sr = new StreamReader(filepath + objImportMasterBO.ImportBo.UserFileName))
        {
          string line = sr.ReadLine();

          List<string> columnNames = new List<string>();
          // A file whose name contains ".txt" is split on tabs; any other file is split on commas.
          // Every delimiter splits, and quoting is not recognised.
          if (objImportMasterBO.ImportBo.UserFileName.Contains(".txt"))
            columnNames = line.Split(new char[] { '\t' }).ToList();
          else
            columnNames = line.Split(new char[] { ',' }).ToList();
          // SrNo numbers the columns from 1 in file order. For example, the header "Code,Name"
          // yields Code as 1 and Name as 2, and ImportData later sorts the mapping by this number.
          int i = 1;
          foreach (string item in columnNames)
          {
            PageField userColumn = new PageField();
            userColumn.SrNo = i;
            userColumn.FieldCaption = item;
            // Matching ignores case. Desc holds the module field's own caption, or null when no
            // field has that caption, so ImportData can test whether every mandatory field was
            // mapped.
            userColumn.Desc = objImportMasterBO.AvailablePageFieldList.FirstOrDefault(a => a.FieldCaption.ToLower() == item.ToLower())?.FieldCaption;
            objImportMasterBO.UploadedPageFieldList.Add(userColumn);
            i++;
          }
          TempData["UploadedPageFieldList"] = objImportMasterBO.UploadedPageFieldList;
        }
        TempData.Keep();
        }
      }
      catch (Exception ex)
      {
        var exType = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog("Error in MapColumns method.", ex, exType, SpineException.SpineExceptionType.MemberAccessException);
      }
      return View(objImportMasterBO);
    }

    /// <summary>
    /// Runs the import with the user's final column mapping, in which each entry's Desc names the
    /// module field it feeds. It returns JSON with a success flag, a message and the mandatory
    /// fields that were not mapped.
    /// </summary>
    public ActionResult ImportData(List<PageField> userPageField)
    {
      bool isImport = true;
      bool isObjectEmpty = false;
      bool isFileEmpty = true;
      string ModuleName = "";
      string storedProcName = "";
      string pageTitle = "";
      List<PageField> mandatoryfields = null;
      Dictionary<int, bool> dictIsAdd = new Dictionary<int, bool>();
      string result = string.Empty;

      try
      {
        ImportMasterBO objImportMasterBO = new ImportMasterBO();
        objEntityConstantManager = new EntityConstantManager(objDalriTra);
        // Peek reads without marking the entry for deletion, so the same Import object stays
        // available if the import is run again.
        objImportMasterBO.ImportBo = (Import)TempData.Peek("ImportBO");
        objImportMasterBO.UploadedPageFieldList = userPageField.OrderBy(a => a.SrNo).ToList();
        SpineEssData.SpineEssData essData;
        essData = General.GetEssData(objDalriTra.UserKey);
        objEmployeeManager = new EmployeeManager(objDalriTra);
        objImportManager.ServerPathForErrorLog = sErrorLogServerFilePath;
        List<EntityConstant> IstSalaryCategoryConstant = objExpenseManager.GetImportTaxSectionTypes(objImportMasterBO.ImportBo.ModuleName, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(objImportMasterBO.ImportBo.impParameter ?? "")));

        objImportManager.ConstantList = objImportManager.GetConstantList(objImportMasterBO.ImportBo.ModuleName, IstSalaryCategoryConstant);

        objImportManager.dictBOandBLL = this.dictBOandBLL;
        objImportManager.PageFieldList = (List<PageField>)TempData.Peek("Import_PageFieldList");
        objImportMasterBO.AvailablePageFieldList = objImportManager.PageFieldList.Where(a => a.KeyInfo != "F").ToList();
        pageTitle = objImportMasterBO.ImportBo.pageTitle;
        // ModuleName here holds the saved upload file name, not the module; its base name becomes
        // storedProcName, which names the error-log file.
        ModuleName = objImportMasterBO.ImportBo.UserFileName;
        storedProcName = Path.GetFileNameWithoutExtension(ModuleName);
        mandatoryfields = objImportMasterBO.AvailablePageFieldList.Where(a => a.IsMendatory == 1).ToList();
        // The multiplegroup and personal modules are always imported as updates.
        if (objImportMasterBO.ImportBo.ModuleName.ToLower() == "multiplegroup" || objImportMasterBO.ImportBo.ModuleName.ToLower() == "personal")
        {
          objImportMasterBO.ImportBo.Update = true;
        }
        // The list built two lines above is replaced here. A mandatory field counts as missing
        // when no user column has a Desc equal to its caption; any missing fields are returned as
        // fileData and stop the import.
        mandatoryfields = new List<PageField>();
        foreach (PageField mandatoryfield in objImportMasterBO.AvailablePageFieldList.Where(a => a.IsMendatory == 1).ToList())
        {
          if (!userPageField.Exists(a => a.Desc == mandatoryfield.FieldCaption))
          {
            mandatoryfields.Add(mandatoryfield);
          }
        }
        if (mandatoryfields.Count == 0)
        {
          // The first pass only counts data lines for the progress total. For example, with
          // StartLineNo 2 and an 11-line file, one line is skipped and records becomes 10; blank
          // lines are counted too.
          var records = 0;
          using (var reader = new StreamReader(filepath + ModuleName))
          {
            for (int i = 0; i < objImportMasterBO.ImportBo.StartLineNo - 1; i++)
            {
              reader.ReadLine();
            }
            if (!reader.EndOfStream)
            {
              for (records = 0; !reader.EndOfStream; records++)
              {
                reader.ReadLine();
              }
            }
          }
          // The second pass reads with Encoding.Default, the system ANSI code page, which affects
          // how non-ASCII characters in the file are read.
          using (StreamReader sr = new StreamReader(filepath + ModuleName, Encoding.Default))
          {
            char ch = (char)Byte.MinValue;
            if (ModuleName.Contains(".txt"))
              ch = '\t';
            else
              ch = ',';
            int lineNumber = 0;
            string header = "";
            for (int j = 0; j < objImportMasterBO.ImportBo.StartLineNo - 1; j++)
            {
              if (j == 0)
              {
                header = sr.ReadLine();
              }
              else
              {
                sr.ReadLine();
              }
              lineNumber++;
            }
            if (!sr.EndOfStream)
            {
              while (!sr.EndOfStream)
              {
                // Builds a new two-item list on each row. Replacing item 0 with a new instance of
                // the same type clears values left from the previous row without changing the
                // cached pair. The BO type needs a parameterless constructor for
                // Activator.CreateInstance to work.
                List<dynamic> objList = GetClassBOAndBLLObjectByModuleName(objImportMasterBO.ImportBo.ModuleName);
                if (objList != null)
                {
                  objList[0] = System.Activator.CreateInstance(objList[0].GetType());
                  // For empinfo, the raw impParameter string is copied onto the new employee
                  // object as its maker-checker type.
                  if (objImportMasterBO.ImportBo.ModuleName == "empinfo")
                    objList[0].MakerCheckerType = objImportMasterBO.ImportBo.impParameter;
                  lineNumber++;
                  String line = sr.ReadLine();
                  // Empty lines and lines made only of delimiters are logged as notes and skipped;
                  // they do not mark the import as failed.
                  if (line != "")
                  {
                    String[] columns = line.Split(ch);
                    String[] headerName = header.Split(ch);
                    if (columns.Any(a => !a.Equals("")))
                    {
                      isFileEmpty = false;
                      bool IsItMulti = false;
                      // SetValuesToBO fills the object from the row's columns. It also sets
                      // isObjectEmpty and reports through IsItMulti, and its false result means
                      // the row failed, with the reason left in ErrorMsg.
                      if (objImportManager.SetValuesToBO(objList[0], columns, objImportMasterBO, lineNumber, objList, headerName, ref isObjectEmpty, ref IsItMulti))
                      {
                        #region
                        // The new instance has lost any ImportModuleName set on the cached object,
                        // so it is set again from the chosen module.
                        if (objList[0].GetType().GetProperty("ImportModuleName") != null)
                        {
                          //If the BO has an "ImportModuleName" property, set it, this way 
                          //one BO will be used for multiple modules.

                          objList[0].ImportModuleName = objImportMasterBO.ImportBo.ModuleName;
                        }

                        // The manager is the session-wide cached instance, so settings made on it
                        // here stay in effect for later rows and later imports in the session.
                        dynamic objManager = objList[1];
                        result = string.Empty;
                        objManager.IsImport = true;
                        if (objImportMasterBO.ImportBo.ModuleName == "empinfo")
                        {
                          // Employee imports give the manager what it needs to enforce the
                          // licence: the maximum employee count, the current active count, email
                          // settings and the column mapping.
                          objManager.skipEmailValidation = General.ValidateEmailPatter();
                          objManager.fromAddress = System.Configuration.ConfigurationManager.AppSettings["FromAddress"];
                          objManager.maxEmpCount = essData.MaxEmpCount;
                          objManager.userCount = objEmployeeManager.GetActiveEmployeeCount();
                          objManager.userPageField = userPageField;
                          objManager.ModuleText = pageTitle;
                        }

                        if (UpdateModuleLst.ContainsKey(objImportMasterBO.ImportBo.ModuleName.ToLower()))
                        {
                          objManager.userPageField = userPageField;
                        }

                        // dictIsAdd records, for each emp_code, whether deleting that employee's
                        // existing records succeeded. The first row for an employee deletes and
                        // then saves. Later rows for the same employee only save, or fail with
                        // SaveError if the delete failed. With two rows for employee A, the second
                        // row is therefore added alongside the first instead of deleting it.
                        if (objImportMasterBO.ImportBo.DeleteExisting) //delete existing records - only for Import Employee
                        {
                          if (!dictIsAdd.ContainsKey(objList[0].emp_code))
                          {
                            result = objManager.Delete(objList[0]);
                            if (result == string.Empty)
                            {
                              dictIsAdd.Add(objList[0].emp_code, true);
                              result = objManager.Save(objList[0]);
                            }
                            else
                            {
                              dictIsAdd.Add(objList[0].emp_code, false);
                            }
                          }
                          else
                          {
                            bool isDelete = false;
                            dictIsAdd.TryGetValue(objList[0].emp_code, out isDelete);
                            if (isDelete)
                            {
                              result = objManager.Save(objList[0]);
                            }
                            else
                            {
                              result = SpineCommonLib.Properties.Resources.SaveError;
                            }
                          }
                        }
                        else
                        {
                          // When duplicates are restricted and SetValuesToBO flagged the employee
                          // row, the row is skipped in continue mode; otherwise the whole loop
                          // stops with no message and isImport unchanged. The continue also skips
                          // the progress update for that row.
                          if (objImportMasterBO.ImportBo.ModuleName == "empinfo" && objImportMasterBO.ImportBo.RestrictDuplicate && IsItMulti) { if (objImportMasterBO.ImportBo.ContinueImport) { continue; } else { break; } }
                          result = objManager.Save(objList[0]);
                          // An employee save that only exceeded the budget is not treated as an
                          // error. Its message is kept for the success text, and result is
                          // cleared.
                          if (objImportMasterBO.ImportBo.ModuleName == "empinfo" && objManager.IsBudgetExceeded)
                          {
                            BudgetExceededMessage = result;
                            result = string.Empty;
                          }
                          else
                          {
                            // The promotion and transfer modules get the same budget handling.
                            bool promotFlg = objImportMasterBO.ImportBo.ModuleName == "Promot" || objImportMasterBO.ImportBo.ModuleName == "EmpTransfer" || objImportMasterBO.ImportBo.ModuleName == "DeptTrf"
                            || objImportMasterBO.ImportBo.ModuleName == "DesigTrf" || objImportMasterBO.ImportBo.ModuleName == "DivisionTrf" || objImportMasterBO.ImportBo.ModuleName == "UnitTrf"
                            || objImportMasterBO.ImportBo.ModuleName == "GroupTrf" || objImportMasterBO.ImportBo.ModuleName == "CategoryTrf";
                            if (promotFlg && objManager.IsBudgetExceeded)
                            {
                              BudgetExceededMessage = result;
                              result = string.Empty;
                            }
                          }                          
                        }
                        #endregion

                        // Any non-empty save result counts as a failed row. Without ContinueImport
                        // the first failure stops the loop and becomes the reply.
                        if (result != "")
                        {
                          if (!objImportMasterBO.ImportBo.ContinueImport)
                          {
                            isImport = false;
                            // Bank-detail rows whose result is "IFSCChanged" and employee rows
                            // whose result contains "Note" get their own wording; every other
                            // failure uses the generic error text with the line number.
                            if (objImportMasterBO.ImportBo.ModuleName.ToLower() == "BankDetail".ToLower()
                              && result == "IFSCChanged")
                              UserMessage = string.Format("Note: IFSC Code is Updated in {0} data at line number {1}. As Selected Bank Is ICICI API Payment Gateway For Internal Transfer Only", pageTitle, lineNumber);
                            else if (objImportMasterBO.ImportBo.ModuleName.ToLower() == "empinfo".ToLower()
                              && result.Contains("Note"))
                              UserMessage = string.Format("{0} at line number {1}.", result.Replace("Note", ""), lineNumber);
                            else
                              UserMessage = string.Format("Error: Error in importing {0} data at line number {1}, {2}.", pageTitle, lineNumber, result);
                            SpineException.LogErrorInFile(sErrorLogServerFilePath, storedProcName, UserMessage);
                            break;
                          }
                          else
                          {
                            // In continue mode, a message already present when this row fails
                            // marks several failed rows, which later replaces the reply with the
                            // multi-error summary. A note left by a blank line counts as such a
                            // message too. Only the latest failure message is kept.
                            if (UserMessage != "")
                            {
                              isObjectEmpty = true;
                            }
                            isImport = false;
                            if (objImportMasterBO.ImportBo.ModuleName.ToLower() == "BankDetail".ToLower()
                              && result == "IFSCChanged")
                              UserMessage = string.Format("Note: IFSC Code is Updated in {0} data at line number {1}. As Selected Bank Is ICICI API Payment Gateway For Internal Transfer Only", pageTitle, lineNumber);
                            else
                              UserMessage = string.Format("Error: Error in importing {0} data at line number {1}, {2}.", pageTitle, lineNumber, result);
                            SpineException.LogErrorInFile(sErrorLogServerFilePath, storedProcName, UserMessage);
                          }
                        }
                      }
                      else
                      {
                        // A row that could not be filled takes its message from
                        // ImportManager.ErrorMsg; unlike save failures, it is not written to the
                        // error-log file here.
                        if (!objImportMasterBO.ImportBo.ContinueImport)
                        {
                          isImport = false;
                          UserMessage = objImportManager.ErrorMsg;
                          break;
                        }
                        else
                        {
                          if (UserMessage != "")
                          {
                            isObjectEmpty = true;
                          }
                          isImport = false;
                          UserMessage = objImportManager.ErrorMsg;
                        }
                      }
                    }
                    else
                    {
                      UserMessage = string.Format("Note : No record found to import, at line no. {0}.", lineNumber);
                      SpineException.LogErrorInFile(sErrorLogServerFilePath, storedProcName, UserMessage);
                    }
                  }
                  else
                  {
                    UserMessage = string.Format("Note : No record found to import, at line no. {0}.", lineNumber);
                    SpineException.LogErrorInFile(sErrorLogServerFilePath, storedProcName, UserMessage);
                  }
                }
                else
                {
                  // Only a null dictionary entry leads here. An unknown module name makes the
                  // lookup throw, which ends the import in the outer catch.
                  if (!objImportMasterBO.ImportBo.ContinueImport)
                  {
                    isImport = false;
                    UserMessage = string.Format("Error : Error in importing {0} data.", pageTitle);
                    SpineException.LogErrorInFile(sErrorLogServerFilePath, storedProcName, UserMessage);
                    break;
                  }
                  else
                  {
                    if (UserMessage != "")
                    {
                      isObjectEmpty = true;
                    }
                    isImport = false;
                    UserMessage = string.Format("Error : Error in importing {0} data.", pageTitle);
                    SpineException.LogErrorInFile(sErrorLogServerFilePath, storedProcName, UserMessage);
                  }
                }
                // Rows done are lineNumber minus the skipped lines. For example, with StartLineNo
                // 2 and lineNumber 5, progress is 4 of records.
                Functions.SendProgress(System.Web.HttpContext.Current.User.Identity.Name, "Process in progress...", lineNumber - (objImportMasterBO.ImportBo.StartLineNo - 1), records);
              }
            }
            else
            {
              // The file had no lines after the skipped ones.
              isImport = false;
              UserMessage = "Note : No record found for import.";
              SpineException.LogErrorInFile(sErrorLogServerFilePath, storedProcName, UserMessage);
            }
          }
        }
        else
        {
          isImport = false;
          UserMessage = "Note : Mandatory column(s) are not present.";
          SpineException.LogErrorInFile(sErrorLogServerFilePath, storedProcName, UserMessage);
        }

      }
      catch (Exception ex)
      {
        // Any exception fails the whole import with a generic message. Rows saved before it are
        // not undone by this method.
        isImport = false;
        UserMessage = string.Format("Error: Error in importing {0} data.", pageTitle);
        SpineException.LogErrorInFile(sErrorLogServerFilePath, storedProcName, UserMessage);
        var exType = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog("Cannot Import data.", ex, exType, SpineException.SpineExceptionType.MemberAccessException);
      }
      // Even when no row failed, the import counts as a success only if at least one row had data.
      if (isImport)
      {
        if (isFileEmpty)
        {
          isImport = false;
        }
        else
        {
          UserMessage = string.Format("Success : Imported {0} data successfully {1}.", pageTitle, BudgetExceededMessage);
        }
      }
      // With no data row and no message, a default note is returned.
      if (isFileEmpty && UserMessage == string.Empty)
      {
        isImport = false;
        UserMessage = "Note : No data found to import.";
      }
      // Several failed rows replace the reply with the ImportMultiErrorMessage resource text. The
      // copy saved in the user log has every "." replaced by " : <name>.txt.", which names the
      // error-log file; GetErrorLogFiles later lists these entries.
      if (isObjectEmpty)
      {
        isImport = false;
        string logMessage = string.Empty;
        UserMessage = string.Format(SpineCommonLib.Properties.Resources.ImportMultiErrorMessage, pageTitle);
        logMessage = UserMessage.Replace(".", string.Format(" : {0}.txt", storedProcName));
        objImportManager.AddLog(SoldaFen.BO.UserLog.UserLogMode.ImportError, logMessage, pageTitle);
      }
      // fileData is empty when all mandatory fields were mapped, and null when an exception
      // occurred before the missing-field check.
      return Json(new { isImport = isImport, message = UserMessage, fileData = mandatoryfields });
    }

    /// <summary>
    /// Serves a previously uploaded file from the static upload folder under the name the user
    /// chose. A rejected name or a missing file returns a JSON error message instead.
    /// </summary>
    [SkipDecryptActionParam]
    public ActionResult DownloadFile(string savedFileName, string userFileName)
    {
      try
      {
        savedFileName = GetFileInFolder(filepath, savedFileName);
        return File(savedFileName, "text/plain", userFileName);
      }
      catch (Exception ex)
      {
        UserMessage = "Error: In downloading file";
        var exType = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog(string.Format("Error in downloading file {0}.", savedFileName), ex, exType, SpineException.SpineExceptionType.MemberAccessException);
        return Json(UserMessage);
      }
    }

    /// <summary>
    /// The log file is the upload's base name plus "_error.txt", and it downloads as the base name
    /// plus ".txt". For example "emp0112.csv" is read as "emp0112_error.txt" and sent as
    /// "emp0112.txt". GetFileNameWithoutExtension drops any directory part of FileName.
    /// </summary>
    [SkipDecryptActionParam]
    public ActionResult DownloadErrorLogFile(string FileName)
    {
      try
      {
        sErrorLogServerFilePath = string.IsNullOrEmpty(sErrorLogServerFilePath) ? sErrLogFilePath : sErrorLogServerFilePath;
        string savedFileName = sErrorLogServerFilePath + Path.GetFileNameWithoutExtension(FileName) + "_error.txt";
        return File(savedFileName, "text/plain", Path.GetFileNameWithoutExtension(FileName) + ".txt");
      }
      catch (Exception ex)
      {
        UserMessage = "Error: In downloading file";
        var exType = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog(string.Format("Error in downloading file {0}.", FileName), ex, exType, SpineException.SpineExceptionType.MemberAccessException);
        return Json(UserMessage);
      }
    }

    /// <summary>
    /// Joins the checked file name to sSampleFilePath and sends it as plain text; failures return a
    /// JSON message.
    /// </summary>
    [SkipDecryptActionParam]
    public ActionResult DownloadSample(string FileName)
    {
      try
      {
        string savedFileName = GetFileInFolder(sSampleFilePath, FileName);
        return File(savedFileName, "text/plain", FileName);
      }
      catch (Exception ex)
      {
        UserMessage = "Error: In downloading file";
        var exType = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog(string.Format("Error in downloading file {0}.", FileName), ex, exType, SpineException.SpineExceptionType.MemberAccessException);
        return Json(UserMessage);
      }
    }

    /// <summary>
    /// Exports a tab's data as a list of column-name/value rows. Columns are named by field
    /// caption, and fields with an empty caption are left out. Some tabs have coded values replaced
    /// by readable text before the rows are built.
    /// </summary>
    [HttpPost]
    public JsonResult ExportData(String TabName, string type = null)
    {
      String Message = string.Empty;
      PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
      List<PageField> lstPageField = objPageFieldManager.GetList(TabName, false, false);

      List<PageField> filterPageField = lstPageField?.Where(a => a.FieldCaption != "")?.ToList();

      DataTable dt = objImportManager.ReportWriterCCMaster(TabName, filterPageField, type);
      if (dt != null && dt.Rows.Count > 0)
      {
        // Group-multi tabs replace each numeric type ID with its group name, or an empty string
        // when the ID is unknown.
        if (TabName.ToLower() == "groupmultimast")
        {
          GroupMultiMastManager objGroupMultiMastManager = new GroupMultiMastManager(objDalriTra);
          var lstMultiGroupTypeMast = objGroupMultiMastManager.GetGroupMultiTypeMast();

          string FieldCaption = Convert.ToString(filterPageField.Where(x => x.FieldName.ToLower() == "groupmultitype")?.FirstOrDefault()?.FieldCaption ?? "");
          dt.AsEnumerable().ToList().ForEach(a => { a[FieldCaption] = Convert.ToString(lstMultiGroupTypeMast?.Where(x => x.ID == Convert.ToInt32(a[FieldCaption]))?.FirstOrDefault()?.GroupName ?? ""); });
        }
        else if (TabName.ToLower() == "policytypemast")
        {
          // Policy-type tabs replace each column code with the name of the matching addition or
          // deduction salary column.
          SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
          List<object> parameter = new List<object>() { SalaryColumn.AttachAs.Addition,SalaryColumn.AttachAs.Deduction };
          var lstSalaryColumn = objSalaryColumnManager.GetList<object>(parameter: parameter);

          string FieldCaption = Convert.ToString(filterPageField.Where(x => x.FieldName.ToLower() == "col_code")?.FirstOrDefault()?.FieldCaption ?? "");
          dt.AsEnumerable().ToList().ForEach(a => { a[FieldCaption] = Convert.ToString(lstSalaryColumn?.Where(x => x.col_code == Convert.ToString(a[FieldCaption]))?.FirstOrDefault()?.col_name ?? ""); });
        }
        else if (TabName.ToLower() == "empbranch")
        {
          SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
          List<object> parameter = new List<object>() { SalaryColumn.SalaryColumnType.Number,SalaryColumn.SalaryColumnType.NumberOther };
          var lstSalaryColumn = objSalaryColumnManager.GetList<object>(parameter: parameter, updateOrViewMode:"v");

          string FieldCaption = Convert.ToString(filterPageField.Where(x => x.FieldName.ToLower() == "colcodeflagval")?.FirstOrDefault()?.FieldCaption ?? "");
          dt.AsEnumerable().ToList().ForEach(a => { a[FieldCaption] = Convert.ToString(lstSalaryColumn?.Where(x => x.col_code == Convert.ToString(a[FieldCaption]))?.FirstOrDefault()?.col_name ?? ""); });

          string esic_prefix = Convert.ToString(filterPageField.Where(x => x.FieldName.ToLower() == "esic_prefix")?.FirstOrDefault()?.FieldCaption ?? "");
          string esic_compcode = Convert.ToString(filterPageField.Where(x => x.FieldName.ToLower() == "esic_compcode")?.FirstOrDefault()?.FieldCaption ?? "");
          string esic_subcode = Convert.ToString(filterPageField.Where(x => x.FieldName.ToLower() == "esic_subcode")?.FirstOrDefault()?.FieldCaption ?? "");
          string esic_genevacode = Convert.ToString(filterPageField.Where(x => x.FieldName.ToLower() == "esic_genevacode")?.FirstOrDefault()?.FieldCaption ?? "");

          string pf_prefix = Convert.ToString(filterPageField.Where(x => x.FieldName.ToLower() == "pf_prefix")?.FirstOrDefault()?.FieldCaption ?? "");
          string pf_compcode = Convert.ToString(filterPageField.Where(x => x.FieldName.ToLower() == "pf_compcode")?.FirstOrDefault()?.FieldCaption ?? "");

          // The two added columns are built from the existing parts. The first joins its parts
          // with "-", leaving out parts equal to "0" and an empty third part. The second joins two
          // parts with "/" and is empty when the first part is empty. A leading separator is
          // removed: for example, parts "AB","0","12","0" give "AB-12", and parts "0","123","","0"
          // give "-123", which becomes "123".
          dt.Columns.Add("ESIC New Version");
          dt.Columns.Add("PF New Version");
          dt.AsEnumerable().ToList().ForEach(a => a["ESIC New Version"] = Regex.Replace(String.Format("{0}", (Convert.ToString(a[esic_prefix]) != "0") ? Convert.ToString(a[esic_prefix]) : "")
                                                  + String.Format("{0}", (Convert.ToString(a[esic_compcode]) != "0") ? Convert.ToString("-" + a[esic_compcode] ?? "") : "")
                                                  + String.Format("{0}", (Convert.ToString(a[esic_subcode]) != "") ? Convert.ToString("-" + a[esic_subcode] ?? "") : "")
                                                  + String.Format("{0}", (Convert.ToString(a[esic_genevacode]) != "0") ? Convert.ToString("-" + a[esic_genevacode] ?? "") : ""), "^-", ""));

          dt.AsEnumerable().ToList().ForEach(a => a["PF New Version"] = (Convert.ToString(a[pf_prefix]) == "")  ? ""
                                                  :Regex.Replace(String.Format("{0}", Convert.ToString(a[pf_prefix]))
                                                  + String.Format("{0}", (Convert.ToString(a[pf_compcode]) != "0") ? Convert.ToString("/" + a[pf_compcode] ?? "") : ""), "^/", ""));
        }
        else if (TabName.ToLower() == "empinfo")
        {
          // Employee exports fill an empty "First Name" from emp_name and then drop the emp_name
          // column, so only one name column is sent.
          dt.AsEnumerable().ToList().ForEach(x =>
          {
            var result = string.IsNullOrWhiteSpace(Convert.ToString(x["First Name"])) ? Convert.ToString(x["emp_name"]) : Convert.ToString(x["First Name"]);
            x.SetField<string>("First Name", result);
          });
          dt.Columns.Remove("emp_name");
        }

        string CreatedBy = Convert.ToString(filterPageField?.Where(x => x.FieldName.ToLower() == "createdby")?.FirstOrDefault()?.FieldCaption ?? "");
        string lastmodifyby = Convert.ToString(filterPageField?.Where(x => x.FieldName.ToLower() == "lastmodifyby")?.FirstOrDefault()?.FieldCaption ?? "");
        string CreatedOn = Convert.ToString(filterPageField?.Where(x => x.FieldName.ToLower() == "createdon")?.FirstOrDefault()?.FieldCaption ?? "");
        string LastModifyOn = Convert.ToString(filterPageField?.Where(x => x.FieldName.ToLower() == "lastmodifyon")?.FirstOrDefault()?.FieldCaption ?? "");
        // The audit columns need a cloned table because a column's data type cannot change once it
        // holds rows. Clone copies only the schema, the four audit columns are switched to String,
        // and ImportRow then copies each row into the new types.
        if (!String.IsNullOrEmpty(CreatedBy) && !String.IsNullOrEmpty(lastmodifyby))
        {
          UserSpineManager objUserSpineManager = new UserSpineManager(objDalriTra);
          var lstCreatedBy = objUserSpineManager.GetList();
          var dtCloned = dt.Clone();
          dtCloned.Columns[CreatedBy].DataType = typeof(String);
          dtCloned.Columns[lastmodifyby].DataType = typeof(String);
          dtCloned.Columns[CreatedOn].DataType = typeof(String);
          dtCloned.Columns[LastModifyOn].DataType = typeof(String);
          for (int i = 0; i < dt.Rows.Count; i++)
          {
            dtCloned.ImportRow(dt.Rows[i]);
            // User IDs become user names, or an empty string when there is no match. Dates whose
            // text contains the sentinel date are blanked, and the rest are formatted as
            // "dd-MMM-yyyy hh:mm:ss tt".
            dtCloned.Rows[i][CreatedBy] = Convert.ToString(lstCreatedBy?.Where(x => x.UserId == Convert.ToInt32(dtCloned.Rows[i][CreatedBy]))?.FirstOrDefault()?.UserName ?? "");
            dtCloned.Rows[i][lastmodifyby] = Convert.ToString(lstCreatedBy?.Where(x => x.UserId == Convert.ToInt32(dtCloned.Rows[i][lastmodifyby]))?.FirstOrDefault()?.UserName ?? "");
            dtCloned.Rows[i][CreatedOn] = Convert.ToString(dtCloned.Rows[i][CreatedOn]).Contains("1/1/1900") ? String.Empty : Convert.ToDateTime(dtCloned.Rows[i][CreatedOn]).ToString("dd-MMM-yyyy hh:mm:ss tt");
            dtCloned.Rows[i][LastModifyOn] = Convert.ToString(dtCloned.Rows[i][LastModifyOn]).Contains("1/1/1900") ? String.Empty : Convert.ToDateTime(dtCloned.Rows[i][LastModifyOn]).ToString("dd-MMM-yyyy hh:mm:ss tt");
          }
          dt = dtCloned;
        }
      }
      // A null or empty table gives an empty rows list, never null, in the JSON.
      List<Dictionary<string, object>> rows = GetTableRows(dt);
      return Json(new { rows = rows == null ? new List<Dictionary<string, object>>() : rows, message = Message },
        JsonRequestBehavior.AllowGet);
    }

    /// <summary>
    /// Lists the current user's ImportError log entries for the given page title, filtered on
    /// "Error:", which are the entries ImportData adds after several failed rows.
    /// </summary>
    public ActionResult GetErrorLogFiles(string pageTitle)
    {
      UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
      var objViewUserLog = objUserLogManager.GetList(DateTime.MinValue, DateTime.MinValue, objDalriTra.UserId, pageTitle, (int)SoldaFen.BO.UserLog.UserLogMode.ImportError, "Error:");
      return Json(new { ViewUserLogList = objViewUserLog });
    }

    /// <summary>
    /// Accepts only a bare file name. Null, empty, or any name with a directory part, such as
    /// "a/b.csv" where Path.GetFileName gives "b.csv", throws ArgumentException, which the download
    /// actions catch. The folder is joined by plain concatenation, so it must end with a separator.
    /// </summary>
    private static string GetFileInFolder(string folder, string fileName)
    {
      if (string.IsNullOrEmpty(fileName) || fileName != Path.GetFileName(fileName))
        throw new ArgumentException("Invalid file name.", nameof(fileName));
      return folder + fileName;
    }

    /// <summary>
    /// Returns null for a null or empty table. Otherwise each row becomes a dictionary keyed by
    /// column name, and DBNull values are kept as they are.
    /// </summary>
    private List<Dictionary<string, object>> GetTableRows(DataTable dt)
    {
      if (dt == null || dt.Rows.Count == 0)
        return null;

      List<Dictionary<string, object>> tableRows = new List<Dictionary<string, object>>();
      Dictionary<string, object> row = null;
      List<string> columnNames = new List<string>();
      foreach (DataColumn column in dt.Columns)
      {
        columnNames.Add(column.ColumnName);
      }
      foreach (DataRow dr in dt.Rows)
      {
        row = new Dictionary<string, object>();
        foreach (String col in columnNames)
        {
          row.Add(col, dr[col]);
        }
        tableRows.Add(row);
      }
      return tableRows;
    }

    /// <summary>
    /// Builds the module dropdown with the given module pre-selected. If the module is not in the
    /// list, nothing is selected. Failures are only logged, which leaves ViewBag.ModuleName unset.
    /// </summary>
    private void GetSelectedValueofModuleName(string ModuleName)
    {
      try
      {
        List<UserPage> lstUserPage = objImportManager.GetModuleDropDown(ModuleName);
        var selectedmodule = lstUserPage.Where(a => a.PageName == ModuleName).Select(a => a.PageName).FirstOrDefault();
        SelectList objSelectList = new SelectList(lstUserPage, "PageName", "PageHeader", selectedmodule);
        ViewBag.ModuleName = objSelectList;
      }
      catch (Exception ex)
      {
        var exType = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog("Issue in binding DropDownList for ModuleName.", ex, exType, SpineException.SpineExceptionType.MemberAccessException);
      }
    }

    /// <summary>
    /// Maps each module name to a new BO and a manager bound to the current DalriTra object, then
    /// caches the map in Session. Keys are case-sensitive, and ImportData looks them up with the
    /// module name exactly as posted. Several modules share a BO type and manager class, but each
    /// key gets its own instances. For the personal-detail and candidate entries, ImportModuleName
    /// set here tells one BO type which module it serves.
    /// </summary>
    private void FillBOandBLLDictionary()
    {
      Dictionary<string, List<object>> dictBOandBLL = new Dictionary<string, List<object>>();
      dictBOandBLL.Add("bankmaster", new List<object>() { new DraroTro.BO.Bank(), new BankManager(objDalriTra) });
      dictBOandBLL.Add("empinfo", new List<object>() { new DraroTro.BO.Employee(), new EmployeeManager(objDalriTra) });
      dictBOandBLL.Add("empbranch", new List<object>() { new DraroTro.BO.Branch(), new BranchManager(objDalriTra) });
      dictBOandBLL.Add("empgrade", new List<object>() { new DraroTro.BO.Grade(), new GradeManager(objDalriTra) });
      dictBOandBLL.Add("empdept", new List<object>() { new DraroTro.BO.Department(), new DepartmentManager(objDalriTra) });
      dictBOandBLL.Add("empcategory", new List<object>() { new DraroTro.BO.Category(), new CategoryManager(objDalriTra) });
      dictBOandBLL.Add("desigmaster", new List<object>() { new DraroTro.BO.Designation(), new DesignationManager(objDalriTra) });
      dictBOandBLL.Add("divisionmaster", new List<object>() { new DraroTro.BO.Division(), new DivisionManager(objDalriTra) });
      dictBOandBLL.Add("empgroup", new List<object>() { new DraroTro.BO.Group(), new GroupManager(objDalriTra) });
      dictBOandBLL.Add("Lang_Mast", new List<object>() { new DraroTro.BO.Language(), new LanguageManager(objDalriTra) });
      dictBOandBLL.Add("SkillMast", new List<object>() { new DraroTro.BO.Skills(), new SkillsManager(objDalriTra) });
      dictBOandBLL.Add("statemast", new List<object>() { new DraroTro.BO.State(), new StateManager(objDalriTra) });
      dictBOandBLL.Add("empunit", new List<object>() { new DraroTro.BO.EmpUnit(), new UnitManager(objDalriTra) });
      dictBOandBLL.Add("Prevsal", new List<object>() { new PreviousJobSalary(), new PreviousJobSalaryManager(objDalriTra) });
      dictBOandBLL.Add("FamilyMem", new List<object>() { new FamilyMembers(), new FamilyMembersManager(objDalriTra) });
      dictBOandBLL.Add("Qualification", new List<object>() { new Qualification(), new QualificationManager(objDalriTra) });
      dictBOandBLL.Add("BankDetail", new List<object>() { new BankDetail(), new BankDetailManager(objDalriTra) });
      dictBOandBLL.Add("VisaMaster", new List<object>() { new VisaInfo(), new VisaInfoManager(objDalriTra) });
      dictBOandBLL.Add("EmpLang", new List<object>() { new LanguageInfo(), new LanguageInfoManager(objDalriTra) });
      dictBOandBLL.Add("EmpSkill", new List<object>() { new SkillInfo(), new SkillInfoManager(objDalriTra) });
      dictBOandBLL.Add("Sureties", new List<object>() { new Sureties(), new SuretiesManager(objDalriTra) });
      dictBOandBLL.Add("SocialResp", new List<object>() { new SocialResponsibilities(), new SocialResponsibilitiesManager(objDalriTra) });
      dictBOandBLL.Add("RelInOrg", new List<object>() { new RelationInOrg(), new RelationInOrgManager(objDalriTra) });
      dictBOandBLL.Add("PFNominee", new List<object>() { new NomineeInfo(), new NomineeInfoManager(objDalriTra) });
      dictBOandBLL.Add("Liabilities", new List<object>() { new Liabilities(), new LiabilitiesManager(objDalriTra) });
      dictBOandBLL.Add("Policies", new List<object>() { new Policies(), new PoliciesManager(objDalriTra) });
      dictBOandBLL.Add("expenseOthers", new List<object>() { new Expenses(), new ExpenseManager(objDalriTra) });
      dictBOandBLL.Add("expenseRentPaid", new List<object>() { new Expenses(), new ExpenseManager(objDalriTra) });
      dictBOandBLL.Add("expenseAccommodation", new List<object>() { new Expenses(), new ExpenseManager(objDalriTra) });
      dictBOandBLL.Add("expenseVehicle", new List<object>() { new Expenses(), new ExpenseManager(objDalriTra) });
      dictBOandBLL.Add("expenseDed80G", new List<object>() { new Expenses(), new ExpenseManager(objDalriTra) });
      dictBOandBLL.Add("expenseLossfrmHouse", new List<object>() { new Expenses(), new ExpenseManager(objDalriTra) });
      dictBOandBLL.Add("Personal", new List<object>() { new PersonalDetail() { ImportModuleName = "Personal" }, new PersonalDetailManager(objDalriTra) });
      dictBOandBLL.Add("DrivingLicence", new List<object>() { new PersonalDetail() { ImportModuleName = "DrivingLicence" }, new PersonalDetailManager(objDalriTra) });
      dictBOandBLL.Add("Passport", new List<object>() { new PersonalDetail() { ImportModuleName = "Passport" }, new PersonalDetailManager(objDalriTra) });
      dictBOandBLL.Add("EmpInfo_Int", new List<object>() { new EmpInfo_Int() { ImportModuleName = "EmpInfo_Int" }, new EmpInfo_IntManager(objDalriTra) });
      dictBOandBLL.Add("CandidateQualiMaster", new List<object>() { new CandidateQualification() { ImportModuleName = "CandidateQualiMaster" }, new CandidateQualificationManager(objDalriTra) });
      dictBOandBLL.Add("CandidateExpMaster", new List<object>() { new CandidateExpMaster() { ImportModuleName = "CandidateExpMaster" }, new CandidateExpMasterManager(objDalriTra) });
      dictBOandBLL.Add("LoanDist", new List<object>() { new LoanDist(), new LoanDistMananger(objDalriTra) });
      dictBOandBLL.Add("LoanType", new List<object>() { new LoanType(), new LoanTypeManager(objDalriTra) });
      dictBOandBLL.Add("EmpRequest", new List<object>() { new EmpRequest(), new EmpRequestManager(objDalriTra) });
      dictBOandBLL.Add("LoanTrans", new List<object>() { new LoanTransaction(), new LoanTransactionManager(objDalriTra) });
      dictBOandBLL.Add("emploan", new List<object>() { new LoanMaster(), new LoanMasterManager(objDalriTra) });
      dictBOandBLL.Add("EMPMILESTONE", new List<object>() { new DraroTro.BO.ListView.MileStoneListView(), new MileStoneManager(objDalriTra) });
      dictBOandBLL.Add("Promot", new List<object>() { new GradeTransfer(), new PromotManager(objDalriTra) });
      dictBOandBLL.Add("EmpTransfer", new List<object>() { new BranchTransfer(), new PromotManager(objDalriTra) });
      dictBOandBLL.Add("DeptTrf", new List<object>() { new DepartmentTransfer(), new PromotManager(objDalriTra) });
      dictBOandBLL.Add("DesigTrf", new List<object>() { new DesignationTransfer(), new PromotManager(objDalriTra) });
      dictBOandBLL.Add("DivisionTrf", new List<object>() { new DivisionTransfer(), new PromotManager(objDalriTra) });
      dictBOandBLL.Add("UnitTrf", new List<object>() { new UnitTransfer(), new PromotManager(objDalriTra) });
      dictBOandBLL.Add("GroupTrf", new List<object>() { new GroupTransfer(), new PromotManager(objDalriTra) });
      dictBOandBLL.Add("CategoryTrf", new List<object>() { new CategoryTransfer(), new PromotManager(objDalriTra) });
      dictBOandBLL.Add("CountryMaster", new List<object>() { new Country(), new CountryManager(objDalriTra) });
      dictBOandBLL.Add("SponsorMaster", new List<object>() { new Sponsor(), new SponsorManager(objDalriTra) });
      dictBOandBLL.Add("GroupMultiMast", new List<object>() { new GroupMultiMast(), new GroupMultiMastManager(objDalriTra) });
      dictBOandBLL.Add("MultipleGroup", new List<object>() { new Employee(), new EmployeeManager(objDalriTra) });
      dictBOandBLL.Add("pre_exp", new List<object>() { new PreviousExprience(), new PreviousExprienceManager(objDalriTra) });
      dictBOandBLL.Add("CandidateMaster", new List<object>() { new CandidateMaster(), new CandidateMasterManager(objDalriTra) });
      dictBOandBLL.Add("CandidateLang", new List<object>() { new CandidateLang(), new CandidateLangManager(objDalriTra) });
      dictBOandBLL.Add("CandidateSkills", new List<object>() { new CandidateSkills(), new CandidateSkillsManager(objDalriTra) });
      System.Web.HttpContext.Current.Session["dictBOandBLL"] = dictBOandBLL;
    }

    /// <summary>
    /// Builds the module dropdown for the Index page with nothing selected.
    /// </summary>
    private void FillModuleDropDown(string ModuleName = "")
    {
      List<UserPage> lstUserPage = objImportManager.GetModuleDropDown(ModuleName);
      SelectList objSelectList = new SelectList(lstUserPage, "PageName", "PageHeader");
      ViewBag.ModuleName = objSelectList;
    }

    /// <summary>
    /// Copies the cached BO and manager into a new two-item list, so ImportData can swap item 0
    /// without changing the cache. A module missing from the dictionary makes the lookup throw
    /// KeyNotFoundException, which is logged and rethrown.
    /// </summary>
    private List<object> GetClassBOAndBLLObjectByModuleName(string ModuleName)
    {
      List<object> objList = null;
      try
      {
        if (dictBOandBLL[ModuleName] != null)
        {
          objList = new List<object>();
          objList.Add(dictBOandBLL[ModuleName][0]);
          objList.Add(dictBOandBLL[ModuleName][1]);
        }
      }
      catch (Exception ex)
      {
        var exType = Type.GetType(MYNAMESPACE);
        SpineException.ExceptionLog(string.Format("Cannot get the BO and BLL object for {0}.", ModuleName), ex, exType, SpineException.SpineExceptionType.MemberAccessException);
        throw;
      }
      return objList;
    }
  }
}
