/*
 * Business layer for page field definitions, which are records holding a field's name, captions,
 * control, tab and type for a page. Save and Delete pass a record to PageFieldDB and write a
 * UserLog entry through AddLog when the database reports at least one affected row; Save validates
 * the record first. Most read methods forward to PageFieldDB, and the ones wrapped in try/catch
 * log the exception and return null instead of throwing. GetListData and GetEditItem join page
 * fields with UserPage and FieldType data in memory. EnhanceExtraFilterCond rewrites a user-built
 * SQL filter string in place: it swaps display texts for stored codes, wraps empty comparisons,
 * escapes quotes and joins the conditions again with and/or.
 */
#region Import Namespace

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SoldaFen.DAL;
using SpineCommonLib;
using SpineCommonLib.Interface;
using SpineCommonLib.Properties;
using static SpineCommonLib.SpineException;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using SoldaFen.BLL;
using static SpineDBHelper.SpinePayFilters;

#endregion Import Namespace

namespace SoldaFen.BLL
{
    public class PageFieldManager : IManager<PageField, int>
    { 

        #region Declaration
        /// <summary>
        /// Every catch block resolves this name with Type.GetType so that each exception log entry
        /// is tagged with this class.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.PageFieldManager";
        /// <summary>
        /// Shared DB accessor built by the constructors and used by Save, Delete, the GetList
        /// overloads and the report methods; GetListData and GetEditItem build their own accessors
        /// instead.
        /// </summary>
        private PageFieldDB objPageFieldDB = null;
        /// <summary>
        /// Filled by ValidateData, either through the ref argument of Validate.InputString or with
        /// a labelled message, and returned by Save when the save does not succeed; it keeps its
        /// text between calls.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Row count from the last Save or Delete; any value of 1 or more is treated as success.
        /// </summary>
        private int retVal = 0;
        /// <summary>
        /// Only the first constructor fills this with the decrypted company code. After the second
        /// constructor it stays empty, and GetListData and GetEditItem still pass it to the DB
        /// objects they create.
        /// </summary>
        private string mCompanyCode = string.Empty;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Public so a caller can set it before the report methods run, because they copy it onto
        /// objPageFieldDB.objEssData.
        /// </summary>
        public EssData objEssData = null;
        #endregion Declaration

        #region Constructor to initialize DB

        /// <summary >
        /// Constructor
        /// </summary >
        public PageFieldManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code held by objDalriTra is decrypted with a key from
            // GlobalFunctions.getHashKey. The plain value is then used to build PageFieldDB here
            // and the other DB objects later on.
            this.mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            this.objPageFieldDB = new PageFieldDB(mCompanyCode);
        }

        /// <summary>
        /// Builds the DB accessor from an explicit provider string and database type rather than
        /// the company code, and leaves mCompanyCode empty.
        /// </summary>
        public PageFieldManager(string mProvider, DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            this.objPageFieldDB = new PageFieldDB(mProvider, dbType);
        }
        #endregion Constructor to initialize DB

        #region IManager implementation

        /// <summary >
        /// Save
        /// </summary >
        public string Save(PageField obj)
        {
            try
            {
                // FieldId is read before the save. A value of 0 makes the log entry New, and any
                // other id logs an Update.
                int iSaveNew = 0;
                if (ValidateData(obj))
                {
                    iSaveNew = obj.FieldId;
                    // The database is called only after every validation check has passed.
                    retVal = objPageFieldDB.Save(obj);
                }

                // An empty string means success. When ErrorMsg is empty and retVal is below 1, the
                // generic Resources.SaveError is returned; otherwise the validation message is
                // returned.
                if (retVal >= 1)
                {
                    // The result of AddLog is not checked, so a failed log write does not change
                    // what Save returns.
                    AddLog((iSaveNew == 0) ? UserLog.UserLogMode.New : UserLog.UserLogMode.Update, obj);
                    return "";
                }
                else
                    return (ErrorMsg == string.Empty) ? Resources.SaveError : ErrorMsg;
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save PageField Master.", ex, Type, SpineExceptionType.Log);
                return Resources.SaveError;
            }
        }

        /// <summary >
        /// Delete
        /// </summary >
        public string Delete(PageField obj)
        {
            try
            {
                // Fewer than one affected row returns Resources.DeleteRefError, while an exception
                // returns Resources.DeleteError, so the two cases give different messages.
                retVal = objPageFieldDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else
                    return Resources.DeleteRefError;
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete PageField Master.", ex, Type, SpineExceptionType.Log);
                return Resources.DeleteError;
            }
        }

        /// <summary >
        /// Get List
        /// </summary >
        public List<PageField> GetList()
        {
            try
            {
                // On failure this overload logs the exception and returns null, so callers must
                // check for null rather than catch.
                return objPageFieldDB.GetList();
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch PageField list.", ex, Type, SpineExceptionType.Log);
                return null;
            }
        }

        /// <summary>
        /// Get List
        /// </summary>
        public List<PageField> GetList(string pTabName, bool IsInsert = false, bool IsUpdate = false)
        {
            List<PageField> lstPageField = null;
            try
            {
                // pTabName narrows the list to one tab, and IsInsert and IsUpdate are passed to
                // PageFieldDB unchanged.
                lstPageField = objPageFieldDB.GetList(pTabName, IsInsert, IsUpdate);
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch PageField list.", ex, Type, SpineExceptionType.Log);
                lstPageField = null;
            }
            return lstPageField;
        }

        /// <summary>
        /// Get List
        /// </summary>
        public List<PageField> GetList(List<string> plstTabNames, bool IsInsert = false, bool IsUpdate = false)
        {
            // Unlike the single-tab overload, this one has no try/catch, so database exceptions
            // reach the caller.
            return objPageFieldDB.GetList(plstTabNames, IsInsert, IsUpdate);
        }

        /// <summary>
        /// Get List
        /// </summary>
        public List<PageField> GetList(List<string> plstTabNames, List<string> plstFieldNames, bool IsInsert = false, bool IsUpdate = false)
        {
            // Also has no try/catch, and it narrows the result by both table names and field
            // names.
            return objPageFieldDB.GetList(plstTabNames, plstFieldNames, IsInsert, IsUpdate);
        }

        /// <summary>
        /// Get Grid Fields
        /// </summary>
        public Dictionary<string, string> GetGridFields(string pTabName)
        {
            try
            {
                // Returns the dictionary built by PageFieldDB for the tab, or null after the
                // exception is logged.
                return objPageFieldDB.GetGridFields(pTabName);
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Grid Fields.", ex, Type, SpineExceptionType.Log);
                return null;
            }
        }

        /// <summary >
        /// Get Item
        /// </summary >
        public PageField GetItem(int obj)
        {
            PageField objPageField = null;
            try
            {
                // Lookup by FieldId. The result is null both when the lookup throws and whenever
                // PageFieldDB itself returns null.
                objPageField = objPageFieldDB.GetItem(obj);
                return objPageField;
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch PageField record.", ex, Type, SpineExceptionType.Log);
                objPageField = null;
                return null;
            }
        }

        /// <summary >
        /// Validate Data
        /// </summary >
        private bool ValidateData(PageField obj)
        {
            try
            {
                // The checks run in a fixed order and stop at the first failure, so ErrorMsg holds
                // one message: field name, then field type, default caption, field caption,
                // control name and tab name.
                bool retVal = true;

                if (!Validate.InputString(obj.FieldName, ref ErrorMsg, true, true, true, SpineValidLength.FieldNameLength50, false, false, false, Validate.SpecialChar.None))
                {
                    retVal = false;
                    // Validate.InputString writes its reason into ErrorMsg through ref, and the
                    // field label is placed in front of that reason.
                    ErrorMsg = "Field Name" + ErrorMsg;
                }

                else if (obj.objFieldType.FieldTypeId == 0)
                {
                    // A FieldTypeId of 0 is rejected as an unselected dropdown, and the message is
                    // built by Resources.Dropdown.
                    retVal = false;
                    ErrorMsg = Resources.Dropdown(" Field Type ");
                }

                else if (!Validate.InputString(obj.DefaultCaption, ref ErrorMsg, true, true, true, SpineValidLength.Caption, false, false, false, Validate.SpecialChar.None))
                {
                    retVal = false;
                    ErrorMsg = "Default Caption" + ErrorMsg;
                }

                else if (!Validate.InputString(obj.FieldCaption, ref ErrorMsg, false, true, true, SpineValidLength.Caption, false, false, false, Validate.SpecialChar.None))
                {
                    // FieldCaption, ControlName and TabName pass false as the second argument
                    // where FieldName and DefaultCaption pass true. The length limits also differ:
                    // FieldNameLength50, Caption and FieldNameLength100.
                    retVal = false;
                    ErrorMsg = "Field Caption" + ErrorMsg;
                }

                else if (!Validate.InputString(obj.ControlName, ref ErrorMsg, false, true, true, SpineValidLength.FieldNameLength50, false, false, false, Validate.SpecialChar.None))
                {
                    retVal = false;
                    ErrorMsg = "Control Name" + ErrorMsg;
                }

                else if (!Validate.InputString(obj.TabName, ref ErrorMsg, false, true, true, SpineValidLength.FieldNameLength100, false, false, false, Validate.SpecialChar.None))
                {
                    retVal = false;
                    ErrorMsg = "Tab Name" + ErrorMsg;
                }
                return retVal;
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for PageField Master.", ex, Type, SpineExceptionType.Log);
                // Any exception raised during validation counts as invalid, and this text becomes
                // the message that Save returns.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        #endregion IManager Data Exposed Method

        #region Get List View

        /// <summary>
        /// Get ListView
        /// </summary>
        /// <returns>list of page fields joined with their page and field type</returns>
        public List<PageFieldListView> GetListData()
        {
            // Fresh DB objects are built from mCompanyCode here rather than using the shared
            // objPageFieldDB.
            PageFieldDB objPageFieldDB = new PageFieldDB(mCompanyCode);
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            FieldTypeDB objFieldTypeDB = new FieldTypeDB(mCompanyCode);

            // All three lists are loaded in full and then joined in memory.
            List<PageField> lstPageField = objPageFieldDB.GetList();
            List<UserPage> lstUserPage = objUserPageDB.GetList();
            List<FieldType> lstFieldType = objFieldTypeDB.GetList();

            List<PageFieldListView> pageFields;
            try
            {
                // These are inner joins, so a page field whose page id or field type id has no
                // match in the loaded lists is left out. The rows are ordered by page id.
                pageFields = (from col in lstPageField
                              join m in lstUserPage on col.objUserPage.PageId equals m.PageId
                              join ft in lstFieldType on col.objFieldType.FieldTypeId equals ft.FieldTypeId
                              orderby col.objUserPage.PageId
                              select new PageFieldListView
                              {
                                  // Numeric flags become display text: a value equal to 1 gives
                                  // "Yes", and any other value, including 0, gives "No".
                                  FieldId = col.FieldId,
                                  FieldName = col.FieldName,
                                  FieldCaption = col.FieldCaption,
                                  PageName = m.PageName,
                                  FieldTypeName = ft.FieldTypeName,
                                  ControlName = col.ControlName,
                                  IsActive = ((col.IsActive == Convert.ToByte(1)) ? "Yes" : "No"),
                                  GridDisp = ((col.GridDisp == Convert.ToInt16(1)) ? "Yes" : "No"),
                                  IsMendatory = ((col.IsMendatory == Convert.ToInt16(1)) ? "Yes" : "No"),
                                  TabName = col.TabName

                              }).ToList<PageFieldListView>();
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Data for page field list.", ex, Type, SpineExceptionType.Log);
                // A failure in the join is logged and gives null rather than an empty list.
                pageFields = null;
            }
            return pageFields;
        }
        #endregion

        #region Get List View Edit Item
        /// <summary>
        /// The result is an anonymous object, so callers can reach its members only by name or
        /// reflection. Its property names, including lower-case pageid and fieldtypeid, therefore
        /// form its contract.
        /// </summary>
        public object GetEditItem(int obj)
        {
            PageFieldDB objPageFieldDB = new PageFieldDB(mCompanyCode);
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            FieldTypeDB objFieldTypeDB = new FieldTypeDB(mCompanyCode);
            // The record, its page and its field type are loaded before the try block, so an
            // exception from these lookups is not caught by this method.
            PageField objPageField = objPageFieldDB.GetItem(obj);
            UserPage lstUserPage = objUserPageDB.GetItem(objPageField.objUserPage.PageId);
            FieldType lstFieldType = objFieldTypeDB.GetItem(objPageField.objFieldType.FieldTypeId);

            try
            {
                // fieldtypeid comes from the FieldType found by id, while pageid is read from the
                // page field itself.
                var pageField = new
                {
                    FieldId = objPageField.FieldId,
                    FieldName = objPageField.FieldName,
                    FieldCaption = objPageField.FieldCaption,
                    pageid = objPageField.objUserPage.PageId,
                    PageName = lstUserPage.PageName,
                    fieldtypeid = lstFieldType.FieldTypeId,
                    IsMendatory = objPageField.IsMendatory,
                    ControlName = objPageField.ControlName

                };

                return pageField;

            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch PageField record.", ex, Type, SpineExceptionType.Log);
                objPageField = null;
                return null;
            }
        }
        #endregion

        #region Get All Field
        public List<object> GetPageFieldForReport(List<PageField> lstPageField, ref int totalRecords)
        {
            try
            {
                // The manager's public objEssData is handed to the DB object before the query and
                // replaces the new EssData created just before, so the caller must set objEssData
                // first.
                objPageFieldDB.objEssData = new EssData();
                objPageFieldDB.objEssData = objEssData;
                // totalRecords is passed by ref, so the count set by PageFieldDB reaches the
                // caller.
                List<object> lst = objPageFieldDB.GetPageFieldForReport(lstPageField, ref totalRecords);
                return lst;
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch PageField record.", ex, Type, SpineExceptionType.Log);
                return null;
            }
        }
        /// <summary>
        /// Builds a UserLog for this module and saves it through UserLogManager. It returns true
        /// only when that save returns an empty string. The remarks combine the module name, a
        /// resource text and the field name, except for Delete, which has no field name.
        /// </summary>
        private bool AddLog(UserLog.UserLogMode pAction, PageField objPageField)
        {

            UserLog objUserLog = new UserLog();
            // Convert.ToByte accepts only values from 0 to 255 and throws OverflowException
            // otherwise.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = System.DateTime.Now;
            objUserLog.ModuleId = "PageField Master";
            // ActionId stores the numeric value of the UserLogMode enum as a byte.
            objUserLog.ActionId = (byte)pAction;

            if (pAction == UserLog.UserLogMode.New)
                objUserLog.Remarks = objUserLog.ModuleId + Resources.LogSave + objPageField.FieldName;
            else if (pAction == UserLog.UserLogMode.Update)
                objUserLog.Remarks = objUserLog.ModuleId + Resources.LogUpdate + objPageField.FieldName;
            else if (pAction == UserLog.UserLogMode.Delete)
                objUserLog.Remarks = objUserLog.ModuleId + Resources.LogDelete;
            else if (pAction == UserLog.UserLogMode.View)
                objUserLog.Remarks = objUserLog.ModuleId + Resources.LogView + objPageField.FieldName;

            // The log manager is built from the same objDalriTra that this manager received.
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);

            if (objUserLogManager.Save(objUserLog) == string.Empty) return true;
            else return false;

        }
        #endregion

        /// <summary>
        /// Forwards to PageFieldDB.GetReportWriterFields with every argument unchanged, after the
        /// same objEssData handoff as GetPageFieldForReport. totalRecords comes back through ref.
        /// </summary>
        public List<object> GetDetailReportWriterFields(string reportType, List<PageField> lstPageField, ref int totalRecords, string forReport = "", bool isHeaderField = false, int gradeId = 0)
        {
            try
            {
                objPageFieldDB.objEssData = new EssData();
                objPageFieldDB.objEssData = objEssData;
                List<object> lst = objPageFieldDB.GetReportWriterFields(reportType, lstPageField, ref totalRecords, forReport, isHeaderField, gradeId);
                return lst;
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch PageField record.", ex, Type, SpineExceptionType.Log);
                return null;
            }
        }

        /// <summary>
        /// showVar, showDays and reportFor go to PageFieldDB unchanged, and any exception gives
        /// null.
        /// </summary>
        public List<PageField> GetMonthlyCompSummaryFields(bool showVar, bool showDays, string reportFor = "")
        {
            try
            {
                List<PageField> lst = objPageFieldDB.GetMonthlyCompSummaryFields(showVar, showDays, reportFor);
                return lst;
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch PageField record.", ex, Type, SpineExceptionType.Log);
                return null;
            }
        }

        /// <summary>
        /// Each inner list is one row as built by PageFieldDB, and the result is null after a
        /// logged failure.
        /// </summary>
        public List<List<object>> GetReportWriterCalculatedFields(string reportType, string forReport = "")
        {
            try
            {
                return objPageFieldDB.GetReportWriterCalculatedFields(reportType, forReport);
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Calculated Select Fields.", ex, Type, SpineExceptionType.Log);
                return null;
            }
        }

        /// <summary>
        /// IsStatutoryMod and forReport pass straight through to the DB call.
        /// </summary>
        public List<List<object>> GetReportWriterExtraFilterCondFields(string reportType, string forReport = "", bool IsStatutoryMod = false)
        {
            try
            {
                return objPageFieldDB.GetReportWriterExtraFilterCondFields(reportType, forReport, IsStatutoryMod);
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Extra filter condition select Fields.", ex, Type, SpineExceptionType.Log);
                return null;
            }
        }

        /// <summary>
        /// Takes no filters and returns the rows built by PageFieldDB, or null after a logged
        /// failure.
        /// </summary>
        public List<List<object>> GetEmployeeReportWriterExtraFields()
        {
            try
            {
                return objPageFieldDB.GetEmployeeReportWriterExtraFields();
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Extra filter condition select Fields.", ex, Type, SpineExceptionType.Log);
                return null;
            }
        }

        /// <summary>
        /// Static helper that needs no instance and looks up a caption in a list the caller already
        /// holds.
        /// </summary>
        public static string FieldCaption(List<PageField> lstPageField, string FieldName, string TabName = "")
        {
            try
            {
                // With a TabName, both the field name and the tab must match; without one, the
                // first field with that name in any tab wins. Matching is case-insensitive through
                // ToLower. A null list or no match gives null. An item with a null FieldName or
                // TabName makes ToLower throw, which is logged and turned into an empty string.
                if (!string.IsNullOrEmpty(TabName))
                    return lstPageField?.Where(a => (a.FieldName.ToLower() == FieldName.ToLower()) && (a.TabName.ToLower() == TabName.ToLower())).FirstOrDefault()?.FieldCaption;
                else
                    return lstPageField?.Where(a => (a.FieldName.ToLower() == FieldName.ToLower())).FirstOrDefault()?.FieldCaption;
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch fieldcaption.", ex, Type, SpineExceptionType.Log);
                return "";
            }
        }

        /// <summary>
        /// Forwards DbName to PageFieldDB and returns null after logging any exception.
        /// </summary>
        public List<PageField> GetDataBaseStructureCount(string DbName)
        {
            try
            {
                return objPageFieldDB.GetDataBaseStructureCount(DbName);
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Structure Count details.", ex, Type, SpineExceptionType.Log);
                return null;
            }
        }

        /// <summary>
        /// keyName selects the detail rows in PageFieldDB, and a failure gives null.
        /// </summary>
        public List<PageField> GetDataBaseStructureCountDetail(string keyName)
        {
            try
            {
                return objPageFieldDB.GetDataBaseStructureCountDetail(keyName);
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Structure Count data details.", ex, Type, SpineExceptionType.Log);
                return null;
            }
        }

        /// <summary>
        /// totalRecords is set by PageFieldDB through ref, and isHeaderField is passed through
        /// unchanged.
        /// </summary>
        public List<object> GetPaymentFields(List<PageField> lsttablefields, ref int totalRecords, bool isHeaderField = false)
        {
            try
            {
                return objPageFieldDB.GetPaymentFields(lsttablefields, ref totalRecords, isHeaderField);
            }
            catch (Exception ex)
            {
                System.Type Type = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch PageField for payment.", ex, Type, SpineExceptionType.Log);
                return null;
            }
        }

        /// <summary>
        /// Rewrites objFilterAndFields.ExtraFilterCondition.FilterCondition in place, and may also
        /// trim its lstPageField and lstFilterCondTables. The condition is split on ' and ' and '
        /// or ', each part is adjusted, and the parts are joined again with lower-case and/or.
        /// </summary>
        public void EnhanceExtraFilterCond(FilterAndFields objFilterAndFields)
        {
            if (!string.IsNullOrWhiteSpace(objFilterAndFields.ExtraFilterCondition.FilterCondition))
            {
                // The added spaces give a separator at either end the surrounding spaces that the
                // ' and ' / ' or ' split below needs.
                objFilterAndFields.ExtraFilterCondition.FilterCondition = " " + objFilterAndFields.ExtraFilterCondition.FilterCondition + " ";
                if (objFilterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Contains("empinfo.tot_exp_years"))
                {
                    // The experience filter becomes a computed value. For example, no_years 30
                    // plus TotalPrevExp 24 gives 54, and 54/12 as decimal(18,1) is 4.5.
                    objFilterAndFields.ExtraFilterCondition.FilterCondition =
                        objFilterAndFields.ExtraFilterCondition.FilterCondition.Replace("empinfo.tot_exp_years",
                        "CAST(Cast(empinfo.no_years + Empuserlogin.TotalPrevExp as decimal)/12 as decimal(18,1))");
                }

                if (objFilterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Contains("emppay_log.entrydate"))
                {
                    // Casting entrydate to date compares only the day part, so a filter value
                    // without a time matches every entry made on that day.
                    objFilterAndFields.ExtraFilterCondition.FilterCondition =
                        objFilterAndFields.ExtraFilterCondition.FilterCondition.Replace("emppay_log.entrydate",
                        "cast (emppay_log.entrydate as date)");
                }
            }

            // This check runs on the padded and rewritten text from the block above.
            if (!string.IsNullOrWhiteSpace(objFilterAndFields.ExtraFilterCondition.FilterCondition))
            {
                var lstPageFieldsFinal = objFilterAndFields.ExtraFilterCondition.lstPageField;
                if (lstPageFieldsFinal != null)
                {
                    // Filters on the EMPMILESTONE tab are removed from both the field list and the
                    // table list, using a case-insensitive ToUpper check. This happens only when
                    // lstPageField is not null.
                    lstPageFieldsFinal = lstPageFieldsFinal.Where(x => x.TabName.ToUpper() != "EMPMILESTONE").ToList();
                    objFilterAndFields.ExtraFilterCondition.lstPageField = lstPageFieldsFinal;
                    objFilterAndFields.ExtraFilterCondition.lstFilterCondTables = objFilterAndFields.ExtraFilterCondition.lstFilterCondTables.Where(x => x.ToUpper() != "EMPMILESTONE").ToList();
                }

                EntityConstantManager objEntityConstantManager = new EntityConstantManager(objDalriTra);
                List<string> lstTab = new List<string>();
                // Display-to-code lookups are loaded for these four tables only.
                lstTab.Add("empinfo");
                lstTab.Add("EmpInfo_Int");
                lstTab.Add("empuserlogin");
                lstTab.Add("bankdetail");
                List<EntityConstant> lstEntityConstant = objEntityConstantManager.GetList(lstTab, null, null);

                StringBuilder sbExtraFilter = new StringBuilder();
                StringBuilder sbTemp = new StringBuilder();
                // The split works on the lower-cased condition, so each part keeps lower-case text
                // apart from inserted pieces such as ISNULL or ItemVal values. For example, "
                // empinfo.sex = 'female' and bankdetail.x = '1' " gives two parts.
                string[] lstCond = objFilterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Split(new string[] { " and ", " or " }, StringSplitOptions.RemoveEmptyEntries);

                List<string> lstCompare = new List<string>() { "sex", "esic_flag", "pf_flag", "lab_flag", "empstatus", "marital_status",
                                                                "contracttype_uae", "exittype_uae", "paymode_uae", "isvac1", "isvac2",
                                                                "accbasetype", "taxregime_2324", "taxregime_2425", "taxregime_2526"};

                // Only constants whose field name is in lstCompare are kept for translation.
                lstEntityConstant = lstEntityConstant.Where(a => lstCompare.Contains(a.FieldName.ToLower())).ToList();

                SpineEssData.SpineEssData spineEssData = new SpineEssData.SpineEssData();
                // When SpineEssData reports MultiGroup, the constants from GetMultigroup are added
                // without the lstCompare filter.
                if (spineEssData.MultiGroup)
                {
                    List<EntityConstant> lstEntityConstant1 = new List<EntityConstant>();
                    lstEntityConstant1 = objEntityConstantManager.GetMultigroup();
                    if (lstEntityConstant1 != null)
                    {
                        lstEntityConstant.AddRange(lstEntityConstant1);
                    }
                }

                foreach (String cond in lstCond)
                {
                    EntityConstant objEntityConstant = null;
                    if (cond.Trim() != "")
                    {
                        // tempCond is the part without parentheses and is used to find the column
                        // and the value. tempCond2 starts as the original part and collects the
                        // rewrites.
                        string tempCond = cond.Replace("(", "").Replace(")", "").Trim();
                        string tempCond2 = cond;
                        // A part is translated only when it contains a dot followed by one of the
                        // loaded field names, for example '.sex'.
                        if (lstEntityConstant.Exists(a => cond.Contains("." + a.FieldName.ToLower())))
                        {
                            // The generic branch matches item text with Contains, and 'female'
                            // also contains 'male' while 'unlimited' contains 'limited'. These two
                            // cases therefore look up the exact item text instead.
                            if (cond.Contains("sex") && cond.Contains("'female'"))
                            {
                                objEntityConstant = lstEntityConstant.Where(a => a.FieldName.ToLower() == "sex" && a.ItemText.ToLower() == "female").FirstOrDefault();
                                if (objEntityConstant != null)
                                {
                                    // The lower-case display text is replaced by the stored
                                    // ItemVal inside the same quotes.
                                    tempCond2 = cond.Replace(objEntityConstant.ItemText.ToLower(), objEntityConstant.ItemVal);
                                }
                            }
                            else if (cond.Contains("contracttype_uae") && cond.Contains("'unlimited'"))
                            {
                                objEntityConstant = lstEntityConstant.Where(a => a.FieldName.ToLower() == "contracttype_uae" && a.ItemText.ToLower() == "unlimited").FirstOrDefault();
                                if (objEntityConstant != null)
                                {
                                    tempCond2 = cond.Replace(objEntityConstant.ItemText.ToLower(), objEntityConstant.ItemVal);
                                }
                            }
                            else
                            {
                                // When several constants fit, the first one in the list wins.
                                objEntityConstant = lstEntityConstant.Where(a => cond.Contains("." + a.FieldName.ToLower()) && cond.Contains(a.ItemText.ToLower())).FirstOrDefault();
                                if (objEntityConstant != null)
                                {
                                    tempCond2 = cond.Replace(objEntityConstant.ItemText.ToLower(), objEntityConstant.ItemVal);
                                }
                            }

                        }

                        string tempCleanTotCond = objFilterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Replace("(", "").Replace(")", "");
                        // Searching backward from where this part starts in the filter without
                        // parentheses finds the nearest preceding 'and' or 'or', and the later of
                        // the two decides the joiner. For the first part neither is found, both
                        // values are -1, and 'or' is used.
                        int lastAndIndex = tempCleanTotCond.LastIndexOf("and", tempCleanTotCond.IndexOf(tempCond));
                        int lastOrIndex = tempCleanTotCond.LastIndexOf("or", tempCleanTotCond.IndexOf(tempCond));
                        string andOrCond = (lastAndIndex > lastOrIndex) ? "and" : "or";

                        if (lstPageFieldsFinal != null)
                        {
                            // The text before '=' is split at its first dot. For example,
                            // "empinfo.dept = ''" gives TabName 'empinfo' and FieldName 'dept'.
                            string[] tempfilter = tempCond.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                            string FieldName = tempfilter[0].Remove(0, tempfilter[0].IndexOf(".")).Replace(".", "").Trim();
                            string TabName = tempfilter[0].Substring(0, tempfilter[0].IndexOf(".")).Trim();
                            if ((FieldName == "aadharno_new" || FieldName == "pan_no_new") && tempfilter.Length > 1)
                            {
                                // For these two fields the value is stripped of quotes,
                                // upper-cased and passed through GlobalFunctions.EnCodePwd. The
                                // quoted result then replaces the original value in the part.
                                string encP = GlobalFunctions.EnCodePwd(tempfilter[1].Trim().Replace("'", "").ToUpper(), 27);
                                tempCond2 = cond.Replace(tempfilter[1], "'" + encP + "'");
                            }

                            PageField objpagefield = lstPageFieldsFinal.Where(x => x.FieldName.ToLower() == FieldName && x.TabName.ToLower() == TabName).FirstOrDefault();

                            // A part is wrapped only when its field is known and its comparison
                            // has no value or contains only quotes, as in empinfo.dept = ''.
                            if (objpagefield != null
                                && (tempfilter.Length == 1 || tempfilter[1].Replace("'", "").Trim() == String.Empty))
                            {
                                sbTemp.Clear();
                                // A part without '=' compares against '' by default.
                                string sbtempName = "''";
                                if (tempfilter.Length > 1)
                                {
                                    sbtempName = tempfilter[1];
                                }
                                // Field type ids 14, 8 and 9 compare ISNULL(column, '') so that
                                // NULL and empty both match. For example, empinfo.dept = ''
                                // becomes ISNULL(empinfo.[dept], '' ) = ''.
                                if (objpagefield.objFieldType.FieldTypeId == 14 || objpagefield.objFieldType.FieldTypeId == 8
                                    || objpagefield.objFieldType.FieldTypeId == 9)
                                {
                                    sbTemp.Append(" ISNULL(");
                                    sbTemp.Append(TabName);
                                    sbTemp.Append(".[");
                                    sbTemp.Append(FieldName);
                                    sbTemp.Append("]");
                                    sbTemp.Append(", '' )");
                                    sbTemp.Append(" = ");
                                    sbTemp.Append(sbtempName);
                                    // The built expression replaces the text held in tempCond2
                                    // within cond.
                                    tempCond2 = cond.Replace(tempCond2, sbTemp.ToString());
                                }
                                else if (objpagefield.objFieldType.FieldTypeId == 11 || objpagefield.objFieldType.FieldTypeId == 2)
                                {
                                    // Ids 11 and 2 cast the column to nVarchar so that it can be
                                    // compared with the empty text value.
                                    sbTemp.Append("Cast(");
                                    sbTemp.Append(TabName);
                                    sbTemp.Append(".[");
                                    sbTemp.Append(FieldName);
                                    sbTemp.Append("] as nVarchar)");
                                    sbTemp.Append(" = ");
                                    sbTemp.Append(sbtempName);
                                    tempCond2 = cond.Replace(tempCond2, sbTemp.ToString());
                                }
                                else if (objpagefield.objFieldType.FieldTypeId == 12)
                                {

                                    // Id 12 formats the column with SQL Server style 106 (dd mon
                                    // yyyy) and turns its spaces into dashes before the
                                    // comparison.
                                    sbTemp.Append("Replace(Convert(varchar(12),");
                                    sbTemp.Append(TabName);
                                    sbTemp.Append(".[");
                                    sbTemp.Append(FieldName);
                                    sbTemp.Append("]");
                                    sbTemp.Append(", 106), ' ', '-')");
                                    sbTemp.Append(" = ");
                                    sbTemp.Append(sbtempName);
                                    tempCond2 = cond.Replace(tempCond2, sbTemp.ToString());
                                }
                            }
                            else if (objpagefield == null)  // escape single quotes in the filter value
                            {
                                // For fields not in the list, the text between the first and last
                                // single quote has its inner quotes doubled. For example, in name
                                // = 'it's' the inner text it's becomes it''s.
                                if (!tempCond2.IndexOf("'").Equals(-1))
                                {
                                    string condSubStr = tempCond2.Substring(tempCond2.IndexOf("'"));
                                    condSubStr = condSubStr.Substring(1, condSubStr.LastIndexOf("'", condSubStr.Length) - 1);
                                    string condSubStrClean = condSubStr.Replace("'", "''");
                                    if (tempCond2.ToLower().IndexOf("like") != -1 && !string.IsNullOrEmpty(condSubStr))
                                    {
                                        // For LIKE, the text between the outer % signs has % and _
                                        // bracketed so they match literally. For example, the
                                        // inner text %a_b% keeps its outer % signs and becomes
                                        // %a[_]b%.
                                        string condSubStr2 = condSubStr.Substring(condSubStr.IndexOf("%") + 1, condSubStr.LastIndexOf("%", condSubStr.Length) - 1);
                                        condSubStr2 = condSubStr2.Replace("%", "[%]");
                                        condSubStr2 = condSubStr2.Replace("_", "[_]");
                                        condSubStr2 = condSubStr2.Replace("'", "''");
                                        condSubStrClean = condSubStrClean.Substring(0, condSubStrClean.IndexOf("%") + 1) + condSubStr2 + condSubStrClean.Substring(condSubStrClean.LastIndexOf("%", condSubStrClean.Length));
                                    }
                                    // Empty inner text leaves the part unchanged.
                                    tempCond2 = string.IsNullOrEmpty(condSubStrClean) ? tempCond2 : tempCond2.Replace(condSubStr, condSubStrClean);
                                }
                            }
                        }
                        // A filter of processed = 'y' also accepts rows where dayssal.processed is
                        // NULL.
                        if (tempCond2.Contains("dayssal.processed"))
                        {
                            if (tempCond2.Contains("'y'"))
                            {
                                tempCond2 = "(" + tempCond2 + " OR dayssal.processed IS NULL)";
                            }
                        }
                        if (tempCond2.Contains("emppayhis.g"))
                        {
                            tempCond2 = tempCond2.Replace("g", "");
                        }
                        // Each part is written after its joiner, so the built string starts with
                        // and/or followed by the first part.
                        sbExtraFilter.Append(andOrCond);
                        sbExtraFilter.Append(" " + tempCond2 + " ");
                    }
                }

                if (objFilterAndFields.ExtraFilterCondition.lstPageField != null)
                {
                    foreach (PageField objPageField in objFilterAndFields.ExtraFilterCondition.lstPageField)
                    {
                        // For tabs CT, ET and PM the column is redirected to that alias's Itemval;
                        // for example, ct.grade becomes ct.Itemval.
                        if (objPageField.TabName == "CT" || objPageField.TabName == "ET" || objPageField.TabName == "PM")
                        {
                            sbExtraFilter = sbExtraFilter.Replace(
                                objPageField.TabName.ToString().ToLower() + "." + objPageField.FieldName.ToString().ToLower(),
                                objPageField.TabName.ToString().ToLower() + ".Itemval ");
                        }
                    }
                }

                // The rebuilt string replaces the caller's FilterCondition.
                objFilterAndFields.ExtraFilterCondition.FilterCondition = sbExtraFilter.ToString();
            }
        }

        /// <summary>
        /// Public static display name. AddLog writes its own literal 'PageField Master' as the
        /// ModuleId instead.
        /// </summary>
        public static string MODULENAME = "Page Field Master";

    }

}
