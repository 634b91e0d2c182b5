/*
 * Validates and stores a candidate's work-experience rows, and writes an audit log entry for each
 * row it changes. Save works through the rows held by a CandidateMaster. ValidateData checks every
 * non-deleted row first. Each row is then saved or deleted through CandidateExpMasterDB and logged
 * through AddLog. Save, ValidateData and Delete share the retVal and ErrorMsg fields, so a message
 * written during validation is what Save hands back. Public methods catch exceptions, log them via
 * SpineException and return an error message or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib;
using SpineCommonLib.Properties;
using DraroTro.DAL;
using SoldaFen.BO;
using SoldaFen.DAL;
using System.Data;
using SoldaFen.BLL;
using System.Reflection;
using DraroTro.DAL.Recruitment;

namespace DraroTro.BLL.Recruitment
{
    public class CandidateExpMasterManager
    {
        private const string MYNAMESPACE = "DraroTro.BLL.Recruitment.CandidateExpMasterManager";
        private const string LogModuleName = "CandidateExpMaster Master";

        /// <summary>
        /// Data-access object built once in the constructor with the decrypted company code; every
        /// read and write in this class goes through it.
        /// </summary>
        private CandidateExpMasterDB objCandidateExpMasterDB = null;
        SoldaFen.BO.DalriTra objDalriTra = null;

        /// <summary>
        /// The caller sets this before Save; when true, every non-deleted row is logged with Import
        /// mode instead of Add or Edit.
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// Holds the latest validation message; ValidateData writes it and Save returns it when
        /// retVal ends negative.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Result of the most recent DB call; a negative value marks failure in Save, while Delete
        /// treats 1 or more as success.
        /// </summary>
        private int retVal = 0;

        /// <summary>
        /// Decrypted company code, filled by the constructor and passed to the DB object and to
        /// UserPageDB in AddLog.
        /// </summary>
        private string mCompanyCode = string.Empty;

        /// <summary>
        /// Key passed to GetPageHeader in AddLog to get the module title written into each log
        /// entry.
        /// </summary>
        public static string MODULENAME = "CandidateExpMaster";

        public CandidateExpMasterManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;

            // The company code arrives encrypted on the DalriTra object and is decrypted here with
            // a key from GlobalFunctions; it must be set before the DB object on the next line is
            // created.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objCandidateExpMasterDB = new CandidateExpMasterDB(mCompanyCode, objDalriTra);

        }

        /// <summary>
        /// Returns an empty string on success, otherwise a message. lstPageField supplies captions
        /// and mandatory flags; passing null makes ValidateData load them itself.
        /// </summary>
        public string Save(DraroTro.BO.Recruitment.CandidateMaster obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                // Starting at -1 means that when validation fails, no row is written and the final
                // check returns ErrorMsg.
                retVal = -1;

                if (ValidateData(obj, lstPageField))
                {
                    foreach (var item in obj.lstCandidateExpMaster)
                    {
                        // SrNo is read before the save, so a row arriving with SrNo 0 is logged as
                        // Add and one with, say, SrNo 7 as Edit; IsImport overrides both with
                        // Import.
                        int Action = item.SrNo;
                        // Every row is tied to the parent candidate, whatever CandidateID it
                        // carried.
                        item.CandidateID = obj.CandidateID;

                        // IsDeleted 0 writes the row; any other value deletes it.
                        if (item.IsDeleted == 0)
                        {
                            retVal = objCandidateExpMasterDB.Save(item);
                        }
                        else
                        {
                            retVal = objCandidateExpMasterDB.Delete(item);
                        }

                        // Stops at the first failed row; rows handled before it have already been
                        // written and logged and are not undone here.
                        if (retVal < 0)
                        {
                            break;
                        }

                        // A row is logged only after its DB call succeeded; the result of AddLog
                        // is ignored.
                        if (item.IsDeleted == 1)
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, item);
                        else
                            AddLog(IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : (Action == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit), item);
                    }
                }

                // When ErrorMsg is empty, the generic save error text is returned instead.
                if (retVal >= 0)
                    return "";
                else
                    return ErrorMsg == string.Empty ? Resources.SaveError : ErrorMsg;
            }
            catch (Exception ex)
            {
                Type objReflectionType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save CandidateExpMaster master.", ex, objReflectionType, SpineException.SpineExceptionType.ERROR);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// Captions and mandatory flags are loaded from the page-field setup for the
        /// CandidateExpMaster module.
        /// </summary>
        public string Save(DraroTro.BO.Recruitment.CandidateMaster obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Wraps a single row in a new CandidateMaster that carries only its CandidateID, so it
        /// goes through the same validation, save and logging path as a full list.
        /// </summary>
        public string Save(DraroTro.BO.Recruitment.CandidateExpMaster objCandidateExpMaster)
        {
            try
            {
                DraroTro.BO.Recruitment.CandidateMaster objCandidateMaster = new BO.Recruitment.CandidateMaster();
                objCandidateMaster.CandidateID = objCandidateExpMaster.CandidateID;
                objCandidateMaster.lstCandidateExpMaster.Add(objCandidateExpMaster);
                return Save(objCandidateMaster, null);
            }
            catch (Exception ex)
            {
                Type objReflectionType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save experience details Master via import.", ex, objReflectionType, SpineException.SpineExceptionType.ERROR);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// Deletes one row directly, with no call to ValidateData; returns an empty string on
        /// success.
        /// </summary>
        public string Delete(DraroTro.BO.Recruitment.CandidateExpMaster obj)
        {
            try
            {
                retVal = objCandidateExpMasterDB.Delete(obj);

                // A result below 1 is reported with the reference-error message; the generic
                // delete error is kept for exceptions.
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else
                    return Resources.DeleteRefError;
            }
            catch (Exception ex)
            {
                Type objReflectionType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete CandidateExpMaster master.", ex, objReflectionType, SpineException.SpineExceptionType.ERROR);
                return Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns the rows for one candidate as given by the DB layer, or null if the lookup
        /// threw.
        /// </summary>
        public List<DraroTro.BO.Recruitment.CandidateExpMaster> GetList(int CandidateID)
        {
            List<DraroTro.BO.Recruitment.CandidateExpMaster> lstBoObjCandidateExpMaster = null;
            try
            {
                lstBoObjCandidateExpMaster = new List<DraroTro.BO.Recruitment.CandidateExpMaster>();
                lstBoObjCandidateExpMaster = objCandidateExpMasterDB.GetList(CandidateID);

                return lstBoObjCandidateExpMaster;
            }
            catch (Exception ex)
            {
                Type objReflectionType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch CandidateExpMaster list.", ex, objReflectionType, SpineException.SpineExceptionType.ERROR);
                lstBoObjCandidateExpMaster = null;
                return null;
            }
        }

        /// <summary>
        /// Returns true only when every non-deleted row passes the fixed field checks and the
        /// configured mandatory fields. At the first failing row it stops and leaves the message in
        /// ErrorMsg.
        /// </summary>
        private bool ValidateData(DraroTro.BO.Recruitment.CandidateMaster obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                bool IsValid = true;
                // An empty list yields NoRecordToSave, which Save then returns.
                if (obj.lstCandidateExpMaster?.Count == 0)
                {
                    ErrorMsg = Resources.NoRecordToSave;
                    return false;
                }

                // Page fields are loaded only when the caller passed none, and the loaded list
                // lasts only for this call.
                if (lstPageField == null)
                {
                    PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList("CandidateExpMaster", false);
                }

                foreach (var item in obj.lstCandidateExpMaster)
                {
                    // Rows marked for deletion skip all checks.
                    if (item.IsDeleted == 1) continue;

                    // The else-if chain reports only the first failing field of a row. The message
                    // is the field's caption from page setup followed by the text Validate put
                    // into ErrorMsg; with no matching caption, FieldCaption returns null and only
                    // Validate's text remains.
                    if (!Validate.InputString(item.OrgName, ref ErrorMsg, true, true, true, 100))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "OrgName") + ErrorMsg;
                    }
                    else if (!Validate.InputString(item.DesigName, ref ErrorMsg, false, true, true, 100))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "DesigName") + ErrorMsg;
                    }
                    else if (!Validate.InputInteger(item.ExpYears, ref ErrorMsg, false, true, 0, 999999999))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "ExpYears") + ErrorMsg;
                    }
                    else if (!Validate.InputDate(item.FromDt, ref ErrorMsg, false, true, Convert.ToDateTime(Resources.MINSQLDATEMSG), Convert.ToDateTime(Resources.MAXSQLDATEMSG)))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "FromDt") + ErrorMsg;
                    }
                    else if (!Validate.InputDate(item.ToDt, ref ErrorMsg, false, true, Convert.ToDateTime(Resources.MINSQLDATEMSG), Convert.ToDateTime(Resources.MAXSQLDATEMSG)))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "ToDt") + ErrorMsg;
                    }
                    else if (item.FromDt > item.ToDt)
                    {
                        // This check is reached only after both dates passed their own range
                        // checks. A From date later than the To date fails with a message built
                        // from the two captions alone, which replaces Validate's text.
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "FromDt") + " can not be greater than " + FieldCaption(lstPageField, "ToDt");
                    }
                    else if (!Validate.InputInteger(item.UploadId, ref ErrorMsg, false, true, 0, 999999999))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "UploadId") + ErrorMsg;
                    }
                    else if (!Validate.InputString(item.RefRemark, ref ErrorMsg, false, true, true, 255))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "RefRemark") + ErrorMsg;
                    }
                    else if (!Validate.InputString(item.AttDoc1, ref ErrorMsg, false, false, true, 100))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "AttDoc1") + ErrorMsg;
                    }
                    else if (!Validate.InputString(item.AttDoc2, ref ErrorMsg, false, false, true, 100))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "AttDoc2") + ErrorMsg;
                    }
                    else if (!Validate.InputString(item.AttDoc3, ref ErrorMsg, false, false, true, 100))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "AttDoc3") + ErrorMsg;
                    }
                    else if (!Validate.InputString(item.AttDoc4, ref ErrorMsg, false, false, true, 100))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "AttDoc4") + ErrorMsg;
                    }
                    else if (!Validate.InputString(item.AttDoc5, ref ErrorMsg, false, false, true, 100))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "AttDoc5") + ErrorMsg;
                    }
                    else if (!Validate.InputString(item.CTCAmt, ref ErrorMsg, false, true, true, 50))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "CTCAmt") + ErrorMsg;
                    }

                    // The configured mandatory check runs only when the fixed checks passed.
                    if(IsValid)
                    {
                        List<string> lstAlreadyValidated = new List<string>() { "CandidateID", "OrgName" };
                        // Keeps page fields flagged IsMendatory == 1 and leaves out CandidateID
                        // and OrgName.
                        List<PageField> lstPageFieldTemp = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                        if (lstPageFieldTemp != null)
                        {
                            foreach (var pgObj in lstPageFieldTemp)
                            {
                                // Field names are matched to properties of the row by reflection;
                                // a field with no such property is skipped.
                                PropertyInfo obProp = item.GetType().GetProperty(pgObj.FieldName);
                                Type objType = obProp?.PropertyType;
                                if (objType != null)
                                {
                                    object obj1 = item.GetType().GetProperty(pgObj.FieldName).GetValue(item, null);
                                    // The first mandatory field that fails ends the loop, with its
                                    // message left in ErrorMsg.
                                    IsValid = Validate.UserDefinedMandatory(pgObj.FieldCaption, objType, obj1, ref ErrorMsg);
                                    if (!IsValid) break;
                                }
                            }
                        }
                    }

                    // A failing row also ends the outer loop, so later rows are not checked.
                    if (!IsValid) break;
                }
                return IsValid;
            }
            catch (Exception ex)
            {
                Type objReflectionType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for CandidateExpMaster master.", ex, objReflectionType, SpineException.SpineExceptionType.ERROR);
                // Any exception during validation is logged and turned into a fixed message that
                // Save returns.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Returns the caption of the first page field whose FieldName matches, or null when none
        /// does.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }


        /// <summary>
        /// Builds one UserLog entry for the current user and saves it; returns true when
        /// UserLogManager.Save returns an empty string.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, DraroTro.BO.Recruitment.CandidateExpMaster objCandidateExpMaster)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            // The module title comes from the page header stored for MODULENAME and is looked up
            // on every call.
            string ModuleName = objUserPageDB.GetPageHeader(MODULENAME);
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = ModuleName;
            objUserLog.ActionId = (byte)pAction;

            // Remarks name the module title and the row's SrNo. Import uses the Add wording, and
            // any mode not listed leaves Remarks unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            {
                objUserLog.Remarks = string.Format("{0} new record added : {1}", objUserLog.ModuleId, objCandidateExpMaster.SrNo);
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                objUserLog.Remarks = string.Format("{0} record edited : {1}", objUserLog.ModuleId, objCandidateExpMaster.SrNo);
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                objUserLog.Remarks = string.Format("{0} record deleted : {1}", objUserLog.ModuleId, objCandidateExpMaster.SrNo);
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Report)
            {
                objUserLog.Remarks = string.Format("{0} record viewed : {1}", objUserLog.ModuleId, objCandidateExpMaster.SrNo);
            }
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
                return true;
            return false;
        }

        /// <summary>
        /// Returns one row by id from the DB layer, or null if the lookup threw.
        /// </summary>
        public DraroTro.BO.Recruitment.CandidateExpMaster GetItem(int id)
        {
            DraroTro.BO.Recruitment.CandidateExpMaster objCandidateExpMaster = null;
            try
            {
                objCandidateExpMaster = new DraroTro.BO.Recruitment.CandidateExpMaster();
                objCandidateExpMaster = objCandidateExpMasterDB.GetItem(id);

                return objCandidateExpMaster;
            }
            catch (Exception ex)
            {
                Type objReflectionType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch CandidateExpMaster.", ex, objReflectionType, SpineException.SpineExceptionType.ERROR);
                objCandidateExpMaster = null;
                return null;
            }
        }
    }
}
