/*
 * Business-layer manager for designation master records. It validates, saves, deletes and fetches
 * designations through DesignationDB, and records each successful change in the user log. Save
 * first runs ValidateData, which leaves any failure text in the shared ErrorMsg field; only a
 * database save returning 1 or more is logged, through UserLogManager.CompareData. Callers set
 * IsImport and userPageField before saving to switch to import mode. In that mode a field rule
 * runs only when userPageField names that field, and the log entry is marked as Import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaFen;
using SoldaFen.DAL;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO;
using System.Data;
using System.Data.SqlClient;
using SpineCommonLib;
using DraroTro.DAL;
namespace DraroTro.BLL
{
    /// <summary>
    /// Implements the shared IManager contract keyed by the integer DesigId. The retVal and
    /// ErrorMsg fields belong to the instance and are written by Save, Delete and ValidateData, so
    /// one instance carries state from call to call.
    /// </summary>
    public class DesignationManager: SpineCommonLib.Interface.IManager<Designation, int>
    {
        /// <summary>
        /// Resolved with Type.GetType in every catch block so the exception logger receives this
        /// class's type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.DesignationManager";
        private DesignationDB objDesignationDB = null;
        private EmployeeManager objEmployeeManager = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// When true, each ValidateData rule is gated on userPageField containing that field's
        /// name, and Save logs the change with UserLogMode.Import instead of Add or Edit.
        /// </summary>
        public Boolean IsImport = false;
        public static string MODULENAME = "Designation Master";
        /// <summary>
        /// Filled by the Validate helpers through out parameters and by ValidateData. Save returns
        /// it when it is not empty.
        /// </summary>
        string ErrorMsg = "";
        int retVal = 0;
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Used only in import mode, as the list of field names the imported data supplies.
        /// </summary>
        public List<PageField> userPageField = new List<PageField>();
        public DesignationManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code reaches this class encrypted and is decrypted once here. The plain
            // value is then used for DesignationDB and, in AddLog, for UserPageDB.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objDesignationDB = new DesignationDB(mCompanyCode, objDalriTra);
        }

        public string Save(Designation obj, List<PageField> lstPageField)
        {
            
            try
            {
                retVal = 0;
                int preId = 0;
                // These audit and identity properties are ignored both when deciding whether an
                // edit changed anything and when CompareData writes the field differences to the
                // log.
                string[] exceptCompareFields = { "MakerCode", "Checker", "CheckerCode","uniqMaster",
                                             "CreatedBy","LastModifyBy","IsKeyPosition","AltDesigId","DesigId","CreatedByName","LastModifyByName","CreatedOn","LastModifyOn"};

                
                Designation preObj = new Designation();
                // When validation fails, retVal stays 0, so control drops to the error branch
                // below and ErrorMsg is returned.
                if (ValidateData(obj, ref lstPageField))
                {
                    // Keeps the incoming id. A value of 0 later selects Add mode for the log, and
                    // any other value selects Edit, as the log's record id.
                    preId = obj.DesigId;
                    if (obj.DesigId > 0)
                    {
                        // The stored copy serves two purposes: change detection here and the
                        // before-image for the log. For a new record preObj stays an empty
                        // Designation.
                        preObj = objDesignationDB.GetItem(obj.DesigId);
                        // Modification stamps are set only when some non-excluded property
                        // differs, so re-saving an unchanged record keeps its previous LastModify
                        // values.
                        if (Validate.IsObjChanged(obj, preObj, exceptCompareFields))
                        {
                            obj.LastModifyOn = DateTime.Now;
                            obj.LastModifyBy = objDalriTra.UserId;
                            obj.LastModifyByName = objDalriTra.UserName;
                        }
                    }
                    else
                    {
                        obj.CreatedOn = DateTime.Now;
                        obj.CreatedBy = objDalriTra.UserId;
                        obj.CreatedByName = objDalriTra.UserName;
                    }


                    // Clears the remark when the record is marked not retired. A null IsRetire
                    // does not equal 0, so in that case the remark is kept.
                    if (obj.IsRetire == 0)
                        obj.RetireRemark = null;

                    retVal = objDesignationDB.Save(obj);
                }

               

                if (retVal >= 1)
                {
                    SoldaFen.BLL.UserLogManager objLog = new SoldaFen.BLL.UserLogManager(objDalriTra);
                    // lstPageField may have been loaded inside ValidateData through its ref
                    // parameter, so the log gets captions even when the caller passed null.
                    objLog.CompareData(obj, preObj, lstPageField, IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : preId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit, obj.DesigName, "desigmaster", "DesigMaster", preId,
                                       exceptCompareFields);
                    return "";
                }
                else
                {
                    // Falls back to the generic save error when validation passed but the database
                    // reported no affected row.
                    if(ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                System.Type _type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save designation master.", ex, _type);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
           
        }

        /// <summary>
        /// With null page fields, ValidateData loads the "DesigMaster" field list itself.
        /// </summary>
        public string Save(Designation obj)
        {
            return Save(obj, null);
        }

        public string Delete(Designation obj)
        {
            try
            {
                // A result of 1 or more counts as deleted and is logged through AddLog. Any other
                // result is reported with the reference-error message, not the generic delete
                // error.
                retVal = objDesignationDB.Delete(obj);

                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj.DesigName + " is deleted.");
                    return "";
                }
                else
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
            }
            catch (Exception ex)
            {
                System.Type _type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete designation master.", ex, _type);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }

        }

        public List<Designation> GetList()
        {
            List<Designation> objmodel = null;
            try
            {
                // The empty list is replaced at once by the database result, so the caller gets
                // whatever GetList returns, or null on an exception.
                objmodel = new List<Designation>();               
                objmodel = objDesignationDB.GetList();
                return objmodel;
            }
            catch (Exception ex)
            {
                System.Type _type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Designation list.", ex, _type);
                objmodel = null;
                return null;
            }
        }

        public Designation GetItem(int obj)
        {
            Designation objmodel =null;
            try
            {                                
                // Returns the database result as is. A lookup that throws is logged and yields
                // null, the same as a missing record would to a caller checking for null.
                objmodel= objDesignationDB.GetItem(obj);
                return objmodel;
            }
            catch (Exception ex)
            {
                System.Type _type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch designation record.", ex, _type);
                objmodel = null;
                return null;
            }
        }

        public Designation GetItem(string name)
        {
            Designation objmodel = null;
            try
            {
                objmodel = objDesignationDB.GetItem(name);
                return objmodel;
            }
            catch (Exception ex)
            {
                System.Type _type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch designation record.", ex, _type);
                objmodel = null;
                return null;
            }
        }

        /// <summary>
        /// The rules form one else-if chain that stops at the first failure. Each message is built
        /// as the field's caption followed by the validator's text, for example caption
        /// "Designation" plus the validator message. The ref parameter hands any list loaded here
        /// back to Save.
        /// </summary>
        private Boolean ValidateData(Designation obj, ref List<PageField> lstPageField)
        {
            Boolean RetVal = true;
            
             try
            {
                // Loads the "DesigMaster" page-field definitions when the caller supplied none.
                // The captions and mandatory flags below depend on this list.
                if (lstPageField == null)
                {
                    PageFieldManager _pageManager = new PageFieldManager(objDalriTra);
                    lstPageField = _pageManager.GetList("DesigMaster", false, false);
                }

                // Created on each validation because the alias duplicate check below needs it.
                objEmployeeManager = new EmployeeManager(objDalriTra);

                // In normal mode the gate is always open. In import mode it opens only when
                // userPageField lists "DesigName", compared case-insensitively.
                if (((!IsImport) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DesigName".ToLower())))
                                    && !Validate.InputString(obj.DesigName, out ErrorMsg, true, true, true, 60, false, false, false, Validate.SpecialChar.WithoutSpecialChar))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "DesigName") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DesigName".ToLower()))) && obj.DesigId == 0 && IsDesignationExist(obj.DesigName))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "DesigName") + " already exists";
                    
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DesigAlias".ToLower())))
                          && !Validate.InputString(obj.DesigAlias, out ErrorMsg, false, true, true, 5, false, false, false, Validate.SpecialChar.AlphaNumeric))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "DesigAlias") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DesigAlias".ToLower()))) && Convert.ToString(obj.DesigAlias??"").Trim() != string.Empty
                            && objEmployeeManager.chkDuplicateFieldValue("DesigMaster", "DesigAlias", obj.DesigAlias, obj.DesigId, "DesigId")==true)
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "DesigAlias") + " already exists";
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DesigFlagVal".ToLower())))
                        && !Validate.InputInteger(obj.DesigFlagVal, out ErrorMsg, false, true, 0, 999999999))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "DesigFlagVal") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "MaxBudCount".ToLower())))
                         && !Validate.InputDouble(obj.MaxBudCount, out ErrorMsg, false, true, 0, 9999999999))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudCount") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "MaxBudAmt".ToLower())))
                            && !Validate.InputDouble(obj.MaxBudAmt, out ErrorMsg, false, true, 0, 99999999999999))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudAmt") + ErrorMsg;
                }

                else if (((!IsImport) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower()))) 
                        && !string.IsNullOrWhiteSpace(obj.RetireRemark) && Convert.ToInt32(obj.IsRetire ?? 0) != 1)
                {
                    RetVal = false;
                    ErrorMsg = "To Update " + FieldCaption(lstPageField, "RetireRemark") + ", " + FieldCaption(lstPageField, "IsRetire") + " should be" + (IsImport ? " Yes" : " selected.");
                }
                
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower())))
                        && !Validate.InputString(obj.RetireRemark, out ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.WithoutSpecialChar))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Remark".ToLower())))
                        && !Validate.InputString(obj.Remark, out ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.WithoutSpecialChar))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }

                // Custom field validation
                if (RetVal)
                {
                    // DesigName is left out because the rule chain above already validated it.
                    List<string> lstAlreadyValidated = new List<string> { "DesigName" };
                    // Picks the fields flagged mandatory in the page setup. Each field name is
                    // matched to a Designation property by reflection, and names with no matching
                    // property are skipped.
                    var mandatoryFields = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (mandatoryFields != null)
                    {
                        foreach (PageField p in mandatoryFields)
                        {
                            var _type = obj.GetType().GetProperty(p.FieldName)?.PropertyType;
                            if (_type != null)
                            {
                                object value = obj.GetType().GetProperty(p.FieldName).GetValue(obj);
                                RetVal = Validate.UserDefinedMandatory(p.FieldCaption, _type, value, out ErrorMsg);
                                // Stops at the first empty mandatory field, keeping that field's
                                // message in ErrorMsg.
                                if (!RetVal)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }



                // The budget limits are checked only for existing designations. The captions are
                // passed so that BudgetManager can write its message into ErrorMsg by reference.
                if (RetVal && obj.DesigId > 0)
                {
                    BudgetManager _mgr = new BudgetManager(objDalriTra);

                    string _maxBudCntFldNm = FieldCaption(lstPageField, "MaxBudCount");
                    string _maxBudAmtFldNm = FieldCaption(lstPageField, "MaxBudAmt");
                    string _chkFldNm = FieldCaption(lstPageField, "DesigName");


                    if (!_mgr.ValidateBudgetMaster((byte)BudgetManager.Masters.Designation, obj.DesigId, obj.MaxBudCount, _maxBudCntFldNm,
                                                               obj.MaxBudAmt, _maxBudAmtFldNm, _chkFldNm, obj.DesigName, ref ErrorMsg))
                    {
                        RetVal = false;
                    }
                }
                return RetVal;
            }
            catch (Exception ex)
            {
                System.Type _type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for designation master.", ex, _type);
                // Save will return this text because ErrorMsg is no longer empty.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Returns the caption of the first entry with an exactly matching FieldName, or null when
        /// none matches. Concatenating a null caption leaves just the message text.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// Writes one log row under the page header stored for "DesigMaster". It returns true when
        /// UserLogManager.Save returns an empty string, and Delete ignores the result.
        /// </summary>
        private Boolean AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string remarks)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            string mPageHeader = objUserPageDB.GetPageHeader("DesigMaster");
            SoldaFen.BO.UserLog objLog = new SoldaFen.BO.UserLog();
            objLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objLog.EntryTime = DateTime.Now;
            objLog.ModuleId = mPageHeader;
            objLog.ActionId = (byte)pAction;
            objLog.Remarks = remarks;

            UserLogManager ulogMgr = new UserLogManager(objDalriTra);

            if (ulogMgr.Save(objLog) == string.Empty)
                return true;
            else
                return false;
        }

        /// <summary>
        /// A lookup that throws is logged and reported as not existing, so the new-name check in
        /// ValidateData lets the name through.
        /// </summary>
        private Boolean IsDesignationExist(string DesigName)
        {
            try
            {
                return objDesignationDB.IsDesignationExists(DesigName);
            }
            catch (Exception ex)
            {
                System.Type _type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of designation master", ex, _type);
                return false;
            }
        }
    }
}
