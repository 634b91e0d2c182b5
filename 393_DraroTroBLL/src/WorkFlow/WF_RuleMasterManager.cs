/*
 * Reads, saves and deletes workflow rule master records, and writes a user-log entry after each
 * successful change. The constructor decrypts the caller's company code and binds a data-access
 * object to it, and every business method goes through that object. Save validates first: it
 * checks WF_Name, then checks each other mandatory page field by reflecting over the record. It
 * reaches the database only if validation passes. Save and Delete return an empty string on
 * success and a message otherwise, while the fetch methods return null on failure. ErrorMsg and
 * retVal are instance fields shared by all calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using static SpineCommonLib.GlobalFunctions;
using SoldaFen.BO;
using SoldaFen.BLL;
using static SpineCommonLib.SpineException;
using System.Data;
using SoldaFen.DAL;
using DraroTro.BO.WorkFlow;
using System.Reflection;
using System.Web.UI.WebControls;
using System.Web.UI;
using DraroTro.DAL.WorkFlow;
namespace DraroTro.BLL.WorkFlow
{
    public class WF_RuleMasterManager : SpineCommonLib.Interface.IManager<DraroTro.BO.WorkFlow.WF_RuleMaster, int>
    {
        //====================================  DAL Object Declaration ============================//
        private DraroTro.DAL.WorkFlow.WF_RuleMasterDB objWF_RuleMasterDB = null;
        private SoldaFen.BO.DalriTra objDalriTra = null;

        private const string MYNAMESPACE = "DraroTro.BLL.WF_RuleMasterManager";
        //================================= Internal Variable Declaration =========================//
        public static string MODULENAME = "WF_RuleMaster Master";
        /// <summary>
        /// Filled through ref by the validation helpers; Save returns it when it is not empty.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Row count returned by the DAL Save or Delete; any value of 1 or more counts as success.
        /// </summary>
        private int retVal = 0;
        private string mCompanyCode = string.Empty;
        private string remark = string.Empty;
        /// <summary>
        /// When true, a successful Save is logged as an import, whether the record is new or
        /// edited.
        /// </summary>
        public bool IsImport = false;
        #region Constructor
        public WF_RuleMasterManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The decrypted company code is used both for this DAL object and for the UserPageDB
            // created in AddLog.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objWF_RuleMasterDB = new DraroTro.DAL.WorkFlow.WF_RuleMasterDB(mCompanyCode);
        }
        #endregion Constructor
        #region Validation
        /// <summary>
        /// Returns true only if WF_Name passes and every mandatory page field that exists as a
        /// property on obj passes UserDefinedMandatory; it stops at the first failure and leaves
        /// the text in ErrorMsg.
        /// </summary>
        private Boolean ValidateData(DraroTro.BO.WorkFlow.WF_RuleMaster obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            bool bolRet = false;
            try
            {
                bolRet = true;
                // The single-argument Save overload passes null, so the field list is then loaded
                // here for the "WF_RuleMaster" page.
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList("WF_RuleMaster",false,false);
                }

                // WF_Name is limited to 100 characters; on failure its caption is put in front of
                // the error text.
                if (!SpineCommonLib.Validate.InputString(obj.WF_Name, ref ErrorMsg, true, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar._OnlySpace))
                {
                    bolRet = false; ErrorMsg = FieldCaption(lstPageField, "WF_Name") + ErrorMsg;
                }
                if (bolRet == true)
                {
                    List<string> lstAlreadyValidated = new List<string> { "WF_Name" };
                    // WF_Name was already checked above, so it is left out; only fields with
                    // IsMendatory equal to 1 remain.
                    List<SoldaFen.BO.PageField> lstPageFieldMandatory = (from a in lstPageField where a.IsMendatory == 1 && !lstAlreadyValidated.Exists(delegate(string b) { return b.Equals(a.FieldName); }) select a).ToList();
                    if (lstPageFieldMandatory != null)
                    {
                        foreach (PageField p in lstPageFieldMandatory)
                        {
                            // A page field with no matching property on the record gives a null
                            // type and is skipped without being validated.
                            Type myType = obj.GetType().GetProperty(p.FieldName)?.PropertyType;
                            if (myType != null)
                            {
                                object value = obj.GetType().GetProperty(p.FieldName).GetValue(obj);
                                bolRet = SpineCommonLib.Validate.UserDefinedMandatory(p.FieldCaption, myType, value, ref ErrorMsg);
                                if (!bolRet) { break; }
                            }
                        }
                    }
                }
                return bolRet;
            }
            catch (Exception ex)
            {
                // Any exception during validation is logged and counts as a failed validation with
                // a generic message.
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for WF_RuleMaster master.", ex, t, SpineCommonLib.SpineException.SpineExceptionType._ManageException);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        #endregion


        #region Business Methods
        public String Save(DraroTro.BO.WorkFlow.WF_RuleMaster obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {

                int SaveId = 0;
                retVal = 0;
                // If validation fails the DAL is never called, retVal stays 0, and the failure
                // branch returns ErrorMsg.
                if (ValidateData(obj, lstPageField))
                {
                    // WFId is captured before the save to choose the log mode: with IsImport
                    // false, WFId 0 logs _AddNew and WFId 5 logs _Edit.
                    SaveId = obj.WFId;
                    retVal = objWF_RuleMasterDB.Save(obj);
                }
                if (retVal >= 1)
                {
                    AddLog((IsImport == true ? SoldaFen.BO.UserLog.UserLogMode._ImportFile : SaveId == 0 ? SoldaFen.BO.UserLog.UserLogMode._AddNew : SoldaFen.BO.UserLog.UserLogMode._Edit), obj);
                    return "";
                }
                else
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save WF_RuleMaster master.", ex, t, SpineCommonLib.SpineException.SpineExceptionType._ManageException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
        public String Save(DraroTro.BO.WorkFlow.WF_RuleMaster obj)
        {
            // Passing null makes ValidateData load the page field list itself.
            return Save(obj, null);
        }


        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            // Returns null when no field matches; the concatenation in ValidateData then leaves
            // just the error text.
            return (lstPageField.Where(a => a.FieldName == FieldName)).FirstOrDefault()?.FieldCaption;
        }

        public DraroTro.BO.WorkFlow.WF_RuleMaster GetItem(int id)
        {
            try
            {
                return objWF_RuleMasterDB.GetItem(id);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch WF_RuleMaster master details.", ex, t, SpineCommonLib.SpineException.SpineExceptionType._ManageGetList);
                // Callers get null on any failure and must check for it.
                return null;
            }
        }

        public List<DraroTro.BO.WorkFlow.WF_RuleMaster> GetList()
        {
            try
            {
      
                return objWF_RuleMasterDB.GetList();
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record of WF_RuleMaster master.", ex, t, SpineCommonLib.SpineException.SpineExceptionType._ManageGetList);
                return null;
            }
        }
        public String Delete(DraroTro.BO.WorkFlow.WF_RuleMaster obj)
        {
            try
            {
                // The delete counts as done only if the DAL reports at least one affected row;
                // only then is it logged.
                retVal = objWF_RuleMasterDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode._Delete, obj);
                    return "";
                }
                else
                    return SpineCommonLib.Properties.Resources.DeleteError;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete WF_RuleMaster master.", ex, t, SpineCommonLib.SpineException.SpineExceptionType._ManageException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        #endregion Business Methods
        #region Activity Logging
        /// <summary>
        /// Builds a log entry from the current user, the current time, the module id read from the
        /// page header, the action code and a remark naming the record. Returns true when
        /// UserLogManager.Save gives an empty string; Save and Delete ignore the result.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, DraroTro.BO.WorkFlow.WF_RuleMaster objWF_RuleMaster)
        {
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog obj = new SoldaFen.BO.UserLog();
            obj.UserId = Convert.ToByte(objDalriTra.UserId);
            obj.EntryTime = DateTime.Now;
            obj.ModuleId = objUserPageDB.GetPageHeader("WF_RuleMaster");
            obj.ActionId = (byte)pAction;

            // Import and AddNew share the "new record added" remark; any other mode leaves Remarks
            // unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode._AddNew || pAction == SoldaFen.BO.UserLog.UserLogMode._ImportFile)
            {
                obj.Remarks = obj.ModuleId + " new record added : " + objWF_RuleMaster.WF_Name;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode._Edit)
            {
                obj.Remarks = obj.ModuleId + " record edited : " + objWF_RuleMaster.WF_Name;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode._Delete)
            {
                obj.Remarks = obj.ModuleId + " record deleted : " + objWF_RuleMaster.WF_Name;
            }
            SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
            if (objUserLogManager.Save(obj) == string.Empty)
                return true;
            else
                return false;
        }
        #endregion Activity Logging
    }
}
