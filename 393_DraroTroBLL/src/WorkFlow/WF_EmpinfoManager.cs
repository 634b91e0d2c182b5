/*
 * Manages saving, fetching and deleting workflow employee records, each carrying three id fields
 * (Emp_Code_JobId, Manager_JobId, Manager_TypeId), for one company. The constructor decrypts the
 * caller's company code and binds the data-access object to it. Save runs ValidateData, which
 * checks the three ids in turn and then any other mandatory page fields, before the record is
 * written. A successful save or delete is recorded through AddLog. Public methods log exceptions
 * and return an error string or null instead of throwing.
 */
namespace DraroTro.BLL.WorkFlow
{
    #region NameSpaces
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Reflection;

    using SpineCommonLib;
    using SpineCommonLib.Interface;
    using static SpineCommonLib.SpineException;

    using SoldaFen;
    using SoldaFen.DAL;
    using SoldaFen.BLL;
    using SoldaFen.BO;

    using DraroTro.BO;
    using DraroTro.DAL;
    using DraroTro.DAL.WorkFlow;
    using DraroTro.BO.WorkFlow;
    using DraroTro.BLL;
    using DraroTro.BLL.WorkFlow;

    #endregion

    #region WF_Empinfo
    public class WF_EmpinfoManager : IManager<WF_Empinfo, int>
    {
        private const string MYNAMESPACE = "DraroTro.BLL.WF_EmpinfoManager";
        WF_EmpinfoDB objWF_EmpinfoDB = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// Carries the message from the last failed check back from ValidateData to the return
        /// value of Save.
        /// </summary>
        private string ErrorMsg = "";
        public static string MODULENAME = "WF_Empinfo Master";
        /// <summary>
        /// Result of the last Save or Delete call on the store; 1 or more means success.
        /// </summary>
        int retVal = 0;
        string mCompanyCode = string.Empty;
        string remark = string.Empty;
        /// <summary>
        /// Set true by the caller before Save so a successful write is logged with the Import
        /// action.
        /// </summary>
        public bool IsImport = false;
        public WF_EmpinfoManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The decrypted company code chooses which company the data-access object and the page
            // lookup in AddLog work against.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objWF_EmpinfoDB = new WF_EmpinfoDB(mCompanyCode);
        }

        /// <summary>
        /// Returns true only if the three ids pass and every other mandatory page field has a
        /// value; ErrorMsg then holds the first failure, prefixed with its caption.
        /// </summary>
        private bool ValidateData(WF_Empinfo obj, List<PageField> lstPageField)
        {
            bool retVal = true;
            try
            {
                // With no list supplied, the employee page's field metadata is fetched so captions
                // and mandatory flags can still be applied.
                if (lstPageField == null)
                {
                    PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList(SoldaFen.BO.PageField.Pages.WF_Empinfo.ToString());
                }

                #region Validations
                // The checks form an else-if chain, so only the first failing id is reported and
                // the later ones are not checked.
                if (!Validate.InputInteger(obj.Emp_Code_JobId, ref ErrorMsg, true, false, 0, 0))
                { retVal = false; ErrorMsg = FieldCaption(lstPageField, SoldaFen.BO.PageField.DBFields.Emp_Code_JobId.ToString()) + ErrorMsg; }
            else if (!Validate.InputInteger(obj.Manager_JobId, ref ErrorMsg, true, false, 0, 0))
                { retVal = false; ErrorMsg = FieldCaption(lstPageField, SoldaFen.BO.PageField.DBFields.Manager_JobId.ToString()) + ErrorMsg; }
            else if (!Validate.InputInteger(obj.Manager_TypeId, ref ErrorMsg, true, false, 0, 0))
                { retVal = false; ErrorMsg = FieldCaption(lstPageField, SoldaFen.BO.PageField.DBFields.Manager_TypeId.ToString()) + ErrorMsg; }

                #endregion

                if (retVal)
                {
                    // These three fields were checked above, so they are excluded from the generic
                    // mandatory pass.
                    List<string> lstAlreadyValidated = new List<string> { PageField.DBFields.Emp_Code_JobId.ToString(), PageField.DBFields.Manager_JobId.ToString(), PageField.DBFields.Manager_TypeId.ToString() };
                    var lstMendatory = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (lstMendatory != null)
                    {
                        foreach (var m in lstMendatory)
                        {
                            // Page field names are resolved to properties of the record by
                            // reflection; names with no matching property are ignored.
                            var propInfo = obj.GetType().GetProperty(m.FieldName);
                            if (propInfo != null)
                            {
                                var val = obj.GetType().GetProperty(m.FieldName).GetValue(obj);
                                // The first mandatory field with no value ends the loop, and its
                                // message is the one returned.
                                retVal = Validate.UserDefinedMandatory(m.FieldCaption, propInfo.PropertyType, val, ref ErrorMsg);
                                if (retVal == false)
                                    break;                                                                 
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A thrown exception is logged and turned into a validation failure with a fixed
                // message, which Save then returns.
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for WF_Empinfo master.", ex, thisType, SpineExceptionType.Application);
                ErrorMsg = " failed to validate!";
                return false;
            }
            return retVal;
        }

        /// <summary>
        /// Returns an empty string on success, otherwise the validation message or the generic
        /// save-error text.
        /// </summary>
        public string Save(WF_Empinfo obj, List<PageField> lstPageField)
        {
            try
            {
                // Id is never assigned from the record, so a save that is not an import is always
                // logged as New, whether it inserted or updated.
                int Id = 0;

                if (ValidateData(obj, lstPageField))
                {
                    retVal = objWF_EmpinfoDB.Save(obj);
                }
                if (retVal >= 1)
                {
                    if (IsImport)
                        AddLog(SoldaFen.BO.UserLog.UserLogMode.Import, obj);
                    else
                        AddLog(Id == 0 ? SoldaFen.BO.UserLog.UserLogMode.New : SoldaFen.BO.UserLog.UserLogMode.Edit, obj);
                    return string.Empty;
                }
                else
                {
                    // Validation can pass while the store still reports no success; ErrorMsg is
                    // then empty and the generic save-error text is used.
                    if (ErrorMsg == string.Empty)
                    { return SpineCommonLib.Properties.Resources.SaveError; }

                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save WF_Empinfo master.", ex, thisType, SpineExceptionType.Application);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Supplies no field list, which makes ValidateData load the page setup itself.
        /// </summary>
        public string Save(WF_Empinfo obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Looks up the caption for a field name, returning null when there is no match; a null
        /// caption concatenated with a message leaves just the message.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            var objfield = lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault();
            if (objfield != null)
                return objfield.FieldCaption;
            else
                return null;
        }

        /// <summary>
        /// A failed fetch is logged and yields null, so callers must check for null.
        /// </summary>
        public WF_Empinfo GetItem(int id)
        {
            try
            {
                return objWF_EmpinfoDB.GetItem(id);
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch WF_Empinfo master details.", ex, thisType, SpineExceptionType.Business);
                return null;
            }
        }

        /// <summary>
        /// On failure this returns null, not an empty list.
        /// </summary>
        public List<WF_Empinfo> GetList()
        {
            try
            {
                return objWF_EmpinfoDB.GetList();
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record of WF_Empinfo master.", ex, thisType, SpineExceptionType.Business);
                return null;
            }
        }

        /// <summary>
        /// No validation runs before the delete; a store result of 1 or more is logged and returns
        /// an empty string, otherwise the delete-error text is returned.
        /// </summary>
        public string Delete(WF_Empinfo obj)
        {
            try
            {
                retVal = objWF_EmpinfoDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return string.Empty;
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteError;
                }
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete WF_Empinfo master.", ex, thisType, SpineExceptionType.Application);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Writes one user-log row for the current user with local time, the employee page's module
        /// id and the action code; returns true when the log save reports no error.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, WF_Empinfo objWF_Empinfo)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws for a user id outside 0 to 255, and the exception surfaces in
            // the catch block of Save or Delete.
            objUserLog.UserId = System.Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = objUserPageDB.GetPageHeader(SoldaFen.BO.PageField.Pages.WF_Empinfo.ToString());
            objUserLog.ActionId = (byte)pAction;
            remark += string.Format(" - {0}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            { return false; }

        }
    }
    #endregion
}
