/*
 * Business-layer manager for JobMaster records. It validates a job, saves, reads and deletes it
 * through JobMasterDB, and writes a user-log entry naming the job code after each successful save
 * or delete. The constructor derives the company code from the DalriTra context and creates the
 * data object, so it must run before any other call. Save calls ValidateData first; validation
 * messages travel back through the shared ErrorMsg field. The public IsImport flag, set by the
 * caller before Save, makes a successful save log as Import instead of Add or Edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using SpineCommonLib.Interface;
using DraroTro.BO.WorkFlow;
using SoldaFen.BO;
using DraroTro.DAL.WorkFlow;

namespace DraroTro.BLL.WorkFlow
{
    public class JobMasterManager : IManager<JobMaster, int>
    {
        public static string MODULENAME = "JobMaster Master";
        /// <summary>
        /// Name handed to Type.GetType when tagging exception log entries.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.JobMasterManager";
        private JobMasterDB objJobMasterDB = null;
        private DalriTra objDalriTra = null;

        private string ErrorMsg = "";
        private int retVal = 0;
        private string mCompanyCode = string.Empty;
        private string remark = string.Empty;
        /// <summary>
        /// Read by Save when choosing the log mode. It stays set on this instance until the caller
        /// changes it.
        /// </summary>
        public bool IsImport = false;

        public JobMasterManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // Unlike the log manager, the data object receives only the derived company code.
            objJobMasterDB = new DraroTro.DAL.WorkFlow.JobMasterDB(mCompanyCode);

        }

        /// <summary>
        /// JobCode is the only built-in check, using InputString with a length of 20 and the Space
        /// special-character option. If it fails, the user-defined mandatory loop is skipped.
        /// Otherwise each page field with IsMendatory == 1, other than JobCode, is checked against
        /// the same-named property, stopping at the first failure.
        /// </summary>
        private bool ValidateData(JobMaster obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            bool myResult = true;
            try
            {
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageField = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    // Loaded here so callers of Save(obj) need not supply the list.
                    lstPageField = objPageField.GetList("JobMaster", false, false);
                }

                if (!SpineCommonLib.Validate.InputString(obj.JobCode, out ErrorMsg, true, true, true, 20, false, false, false, SpineCommonLib.Validate.SpecialChar.Space))
                {
                    myResult = false;
                    // A null caption, when no page field is named JobCode, leaves just the
                    // validation text.
                    ErrorMsg = FieldCaption(lstPageField, "JobCode") + ErrorMsg;
                }

                if (myResult == true)
                {
                    List<string> lstAlreadyValidated = new List<string>() { "JobCode" };
                    List<SoldaFen.BO.PageField> lstMendatory = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (lstMendatory != null)
                    {
                        foreach (var item in lstMendatory)
                        {
                            // Fields with no matching property on JobMaster are ignored.
                            Type pType = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (pType != null)
                            {
                                object pValue = obj.GetType().GetProperty(item.FieldName).GetValue(obj);
                                myResult = SpineCommonLib.Validate.UserDefinedMandatory(item.FieldCaption, pType, pValue, out ErrorMsg);
                                if (!myResult)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                return myResult;
            }
            catch (Exception Ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for JobMaster master.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.DetailedException);
                // Save returns this fixed text because ErrorMsg is now non-empty.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string on success, otherwise the validation message or the SaveError
        /// resource text.
        /// </summary>
        public string Save(JobMaster obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                int mJobId = 0;
                if (ValidateData(obj, lstPageField))
                {
                    // JobId is captured before the save so the log can tell a new record from an
                    // edit.
                    mJobId = obj.JobId;//JUST TO CHECK WHETHER RECORD ADDED OR EDITED
                    retVal = objJobMasterDB.Save(obj);
                }
                if (retVal >= 1)
                {
                    // Import takes priority over the id. For example, IsImport true with JobId 7
                    // logs Import; false with 0 logs Add; false with 7 logs Edit. Logging runs
                    // inside the try, so a logging exception yields SaveError.
                    AddLog(IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : mJobId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit, obj);
                    return "";
                }
                else
                {
                    // An empty ErrorMsg falls back to the generic SaveError resource text.
                    if (ErrorMsg == string.Empty)
                    {
                        return SpineCommonLib.Properties.Resources.SaveError;
                    }
                    else
                    {
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception Ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save JobMaster master.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.DetailedException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Passing null makes ValidateData load the JobMaster page fields.
        /// </summary>
        public string Save(JobMaster obj)
        {
            return Save(obj, null);
        }

        #region "General Methods"
        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            SoldaFen.BO.PageField objPageField = lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault();
            return objPageField?.FieldCaption;
        }
        #endregion

        /// <summary>
        /// Failures here are logged as SimpleException and return null.
        /// </summary>
        public JobMaster GetItem(int id)
        {
            try
            {
                return objJobMasterDB.GetItem(id);
            }
            catch (Exception Ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch JobMaster master details.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.SimpleException);
                return null;
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when the data layer throws.
        /// </summary>
        public List<JobMaster> GetList()
        {
            try
            {
                return objJobMasterDB.GetList();
            }
            catch (Exception Ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record of JobMaster master.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.SimpleException);
                return null;
            }
        }

        public string Delete(JobMaster obj)
        {
            try
            {
                // A result of 1 or more logs a Delete entry. Both a lower result and an exception
                // return the same DeleteError text.
                retVal = objJobMasterDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteError;
                }
            }
            catch (Exception Ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete JobMaster master.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.DetailedException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// The job code is appended to every remark. For example, header "Jobs", Delete and code
        /// "J01" give "Jobs record deleted : J01". View and other modes leave Remarks unset.
        /// Returns true only when UserLogManager.Save returns an empty string.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, JobMaster objJobMaster)
        {
            string Narration = objJobMaster.JobCode;
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB( mCompanyCode);
            string PageName = objUserPageDB.GetPageHeader("JobMaster");
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws if the user id cannot be represented as a byte, and the
            // caller's catch handles it.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = PageName;
            objUserLog.ActionId = (byte)pAction;
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            { objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + Narration; }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            { objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + Narration; }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            { objUserLog.Remarks = objUserLog.ModuleId + " record deleted : " + Narration; }
            SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
            string ErrorMsg = objUserLogManager.Save(objUserLog);
            if (ErrorMsg == string.Empty)
                return true;
            else
                return false;
        }

    }
}
