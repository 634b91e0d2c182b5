/*
 * Manages group master records. Save validates a Group, stamps creation or modification audit
 * fields, stores it through GroupDB and then hands the old and new values to the user log. Delete
 * removes a group and logs it. ValidateData runs first on every save. When no page field list is
 * given, it loads one, and it stops at the first failing rule. It leaves that rule's message in
 * the shared ErrorMsg field, which Save returns. Public methods catch and log exceptions. They
 * report failure as a resource message or null rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SylaTec;
using SoldaFen.BO;
using SoldaFen.BLL;
using SoldaFen.DAL;
using DraroTro.BO;
using DraroTro.DAL;
using LanteVo;
using SylaTec.Interface;


namespace DraroTro.BLL
{
    /// <summary>
    /// Implements IManager for Group keyed by an int id; the overload taking a string key also
    /// looks up a single group.
    /// </summary>
    public class GroupManager :  IManager<Group, int>
    {
        #region "PROPERTY"
        private const string MYNAMESPACE = "DraroTro.BLL.GroupManager";
        private GroupDB objGroupDB = null;
        EmployeeManager objEmployeeManager = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// When true, ValidateData runs a rule only if that rule's field name appears in
        /// userPageField, and Save records the change as an import.
        /// </summary>
        public bool IsImport = false;//T18211
        static public string MODULENAME = "Group Master";
        /// <summary>
        /// Last validation message; ValidateData and the Validate helpers write it through ref, and
        /// Save returns it when nothing was saved.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Row count reported by GroupDB for the last Save or Delete; 1 or more means success.
        /// </summary>
        private int retVal = 0;
        private string mCompanyCode = string.Empty;//T13162
        /// <summary>
        /// Columns supplied by an import, matched case-insensitively against rule field names; if
        /// it is null during an import, every field-specific rule is skipped.
        /// </summary>
        public List<PageField> userPageField = new List<PageField>(); //T18211
        #endregion

        #region "CONSTRUCTOR"
        public GroupManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code held by objDalriTra is decrypted here, and the result selects the
            // data source for GroupDB and for UserPageDB in AddLog.
            this.mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);//T13162
            this.objGroupDB = new GroupDB(mCompanyCode);//T13162
        }
        #endregion

        #region "INTERFACE METHODS"

        /// <summary>
        /// Returns an empty string on success, otherwise the validation message or a save error. A
        /// null lstPageField is filled by ValidateData and then reused for the change log.
        /// </summary>
        public string Save(Group obj, List<PageField> lstPageField)//T13831 Added parameter lstPageField to enhance performance
        {
            try
            {
                this.retVal = 0;
                int GroupID = 0;
                // These columns are ignored when deciding whether an existing record changed, and
                // they are passed on to the log comparison.
                string[] commonColumn = { "MakerCode", "Checker", "CheckerCode", "uniqMaster", "CreatedBy", "LastModifyBy", "IsActive", "GroupID", "CreatedByName", "LastModifyByName", "CreatedOn", "LastModifyOn" };//T30165

                // For a new group this empty object stays as the baseline, so the log shows every
                // field as added.
                Group objOLD = new Group();
                // The list comes back filled through ref, so a later call with the same variable
                // does not fetch the page fields again.
                if (ValidateData(obj, ref lstPageField))//T13831 Added parameter lstPageField to enhance performance this parameter passed by reference
                {
                    // The id is captured before saving, so the log mode and log entry still see 0
                    // for a new row.
                    GroupID = obj.GroupID;
                    if (obj.GroupID > 0)
                    {
                        objOLD = objGroupDB.GetItem(obj.GroupID);
                        // Modification stamps change only when a non-audit field differs from the
                        // stored row; resaving identical data leaves LastModifyOn as it was.
                        if (SylaTec.Validate.IsObjChanged(obj, objOLD, commonColumn))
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
                    // With IsRetire 0 a remark is already rejected by validation unless that rule
                    // was skipped, as in an import without a RetireRemark column; clearing it here
                    // keeps such rows from storing one.
                    if (obj.IsRetire == (byte)0)
                    {
                        obj.RetireRemark = null;
                    }

                    //T13424::Start
                    retVal = objGroupDB.Save(obj);
                    //T13424::End
                }

                //T13424::Start
                if (this.retVal >= 1)
                {
                    UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
                    // Mode choice: an import always logs ImportFromExcel; otherwise id 0 gives
                    // AddRow and a positive id gives ModifyRow.
                    objUserLogManager.CompareData(obj, objOLD, lstPageField, IsImport ? SoldaFen.BO.UserLog.UserLogMode.ImportFromExcel : (GroupID == 0 ? SoldaFen.BO.UserLog.UserLogMode.AddRow : SoldaFen.BO.UserLog.UserLogMode.ModifyRow), obj.GroupName, "empgroup", "empgroup", GroupID, commonColumn);//T30165
                    return "";
                }
                else
                {
                    // An empty ErrorMsg means validation passed but the database saved no rows, so
                    // the generic save error is returned.
                    if (ErrorMsg == "")
                        return SylaTec.Properties.Resources.SaveError;
                    return ErrorMsg;
                }
                //T13424::End
            }
            catch (Exception ex)
            {
                // Any exception, including one from logging, becomes the generic save error after
                // it is recorded.
                Type ObjType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot save group master.", ex, ObjType);
                return SylaTec.Properties.Resources.SaveError;
            }
        }
        /// <summary>
        /// Passing null makes ValidateData load the page field list itself.
        /// </summary>
        public string Save(Group obj)//T13831
        {
            return this.Save(obj, null);
        }

        /// <summary>
        /// Returns an empty string when at least one row was deleted. A result of 0 becomes the
        /// reference error message, and an exception becomes the delete error.
        /// </summary>
        public string Delete(Group obj)
        {
            try
            {
                this.retVal = objGroupDB.Delete(obj);

                //T13424::Start
                if (this.retVal >= 1)
                {
                    // The return value of AddLog is ignored, so a failed log entry does not change
                    // the delete result.
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.DeleteRow, obj.GroupName);
                    return "";
                }
                else
                {
                    return SylaTec.Properties.Resources.DeleteRefError;
                }
                //T13424::End
            }
            catch (Exception ex)
            {
                Type ObjType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot delete group master.", ex, ObjType);
                return SylaTec.Properties.Resources.DeleteError;
            }
        }
        /// <summary>
        /// Returns whatever GroupDB returns. After logging an exception it returns null, so callers
        /// must tell null apart from an empty list.
        /// </summary>
        public List<Group> GetList()
        {
            List<Group> lstGroup = null;
            try
            {
                lstGroup = new List<Group>();
                lstGroup = objGroupDB.GetList();
                return lstGroup;
            }
            catch (Exception ex)
            {
                Type ObjType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch Group list.", ex, ObjType);
                lstGroup = null;
                return null;
            }
        }
        /// <summary>
        /// Returns null after logging any lookup exception; otherwise passes through the GroupDB
        /// result.
        /// </summary>
        public Group GetItem(int obj)
        {
            Group objGroup = null;
            try
            {
                objGroup = objGroupDB.GetItem(obj);
                return objGroup;
            }
            catch (Exception ex)
            {
                Type ObjType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch group record.", ex, ObjType);
                objGroup = null;
                return null;
            }
        }
        /// <summary>
        /// Same as the id lookup but keyed by a string passed straight to GroupDB.
        /// </summary>
        public Group GetItem(string obj)
        {
            Group objGroup = null;
            try
            {
                objGroup = objGroupDB.GetItem(obj);
                return objGroup;
            }
            catch (Exception ex)
            {
                Type ObjType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch group record.", ex, ObjType);
                objGroup = null;
                return null;
            }
        }
        #endregion

        #region "PRIVATE METHODS"
        #region "VALIDATION"
        /// <summary>
        /// Checks run in a fixed order and the else-if chain stops at the first failure. The
        /// mandatory-field pass runs next, then the budget limit check, each only while the record
        /// is still valid.
        /// </summary>
        private bool ValidateData(Group obj, ref List<PageField> lstPageField)//T13831 Added parameter lstPageField to enhance performance this parameter passed by reference
        {
            try
            {
                bool valid = true;
                // Because the parameter is by ref, the list fetched here goes back to Save for the
                // change log.
                if (lstPageField == null)//T13831 If the parameter lstPageField is null fetch all page field and store it in lstPageField
                {
                    PageFieldManager objPgManag = new PageFieldManager(objDalriTra);
                    lstPageField = objPgManag.GetList("empgroup", false, false);
                }
                objEmployeeManager = new EmployeeManager(this.objDalriTra);
                // In an interactive save every rule runs. In an import a rule runs only for a
                // supplied column: if userPageField holds only "groupalias", just the two alias
                // rules in this chain are checked.
                if (((!IsImport) || (userPageField != null && userPageField.Exists(p => p.FieldName.ToLower() == "GroupName".ToLower()))) && (!Validate.InputString(obj.GroupName, ref ErrorMsg, true, true, true, 50, false, false, false, Validate.SpecialChar.DotMinus)))
                {
                    valid = false;
                    ErrorMsg = FieldCaption(lstPageField, "GroupName") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(p => p.FieldName.ToLower() == "GroupName".ToLower()))) && obj.GroupID == 0 && (IsGroupExists(obj.GroupName) == true))
                {
                    valid = false;
                    ErrorMsg = FieldCaption(lstPageField, "GroupName") + " already exists";
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(p => p.FieldName.ToLower() == "GroupAlias".ToLower()))) && (!Validate.InputString(obj.GroupAlias, ref ErrorMsg, false, true, true, 5, false, false, false, Validate.SpecialChar.DotMinusUS)))//T8907
                {
                    valid = false;
                    ErrorMsg = FieldCaption(lstPageField, "GroupAlias") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(p => p.FieldName.ToLower() == "GroupAlias".ToLower()))) && (Convert.ToString(obj.GroupAlias ?? "").Trim() != string.Empty) && (objEmployeeManager.chkDuplicateFieldValue("EmpGroup", "GroupAlias", obj.GroupAlias, obj.GroupID, "GroupID", LanteVo.AllaTor.EmpSettleType.FNF) == true))
                {
                    valid = false;
                    ErrorMsg = FieldCaption(lstPageField, "GroupAlias") + " already exists";
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(p => p.FieldName.ToLower() == "GroupFlagVal".ToLower()))) && (!Validate.InputInteger(obj.GroupFlagVal, ref ErrorMsg, false, true, 0, 999999999)))
                {
                    valid = false;
                    ErrorMsg = FieldCaption(lstPageField, "GroupFlagVal") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(p => p.FieldName.ToLower() == "JVAccCode".ToLower()))) && (!Validate.InputString(obj.JVAccCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.Empty)))
                {
                    valid = false;
                    ErrorMsg = FieldCaption(lstPageField, "JVAccCode") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(p => p.FieldName.ToLower() == "JVOppAccCode".ToLower()))) && (!Validate.InputString(obj.JVOppAccCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.Empty)))
                {
                    valid = false;
                    ErrorMsg = FieldCaption(lstPageField, "JVOppAccCode") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(p => p.FieldName.ToLower() == "GroupEmail".ToLower()))) && (!Validate.InputString(string.IsNullOrEmpty(obj.GroupEmail) ? null : obj.GroupEmail, ref ErrorMsg, false, false, true, 80, true, false, false, Validate.SpecialChar.Empty)))//T8907
                {
                    valid = false;
                    ErrorMsg = FieldCaption(lstPageField, "GroupEmail") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(p => p.FieldName.ToLower() == "MaxBudCount".ToLower()))) && (!Validate.InputDouble(obj.MaxBudCount, ref ErrorMsg, false, true, 0, 9999999999)))
                {
                    valid = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudCount") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(p => p.FieldName.ToLower() == "MaxBudAmt".ToLower()))) && (!Validate.InputDouble(obj.MaxBudAmt, ref ErrorMsg, false, true, 0, 99999999999999.99)))
                {
                    valid = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudAmt") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(p => p.FieldName.ToLower() == "RetireRemark".ToLower()))) && (!String.IsNullOrWhiteSpace(obj.RetireRemark) && obj.IsRetire != 1))//Validate when IsRetired Yes
                {
                    valid = false;
                    ErrorMsg = "To Update " + FieldCaption(lstPageField, "RetireRemark") + ", " + FieldCaption(lstPageField, "IsRetire") + " should be" + (IsImport == false ? " selected." : " Yes");
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(p => p.FieldName.ToLower() == "RetireRemark".ToLower()))) && (!Validate.InputString(obj.RetireRemark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.Empty)))
                {
                    valid = false;
                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                }
                else if (((!IsImport) || (userPageField != null && userPageField.Exists(p => p.FieldName.ToLower() == "Remark".ToLower()))) && (!Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.Empty)))
                {
                    valid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }
                // For checking mandatory field if mandotory flag is yes
                if (valid)
                {
                    // GroupName is skipped here because the first rule already checked it.
                    List<String> lstAlreadyValidated = new List<string>() { "GroupName" };
                    var lst = (from a in lstPageField where a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)) select a).ToList();
                    if (lst != null)
                    {
                        foreach (PageField pagefield in lst)
                        {
                            // A mandatory page field with no matching Group property is skipped,
                            // because its property type is null.
                            Type propertyType = obj.GetType().GetProperty(pagefield.FieldName) == null ? null : obj.GetType().GetProperty(pagefield.FieldName).PropertyType;
                            if (propertyType != null)
                            {
                                object val = obj.GetType().GetProperty(pagefield.FieldName).GetValue(obj, null);
                                // The loop stops at the first empty mandatory value, with its
                                // message left in ErrorMsg.
                                valid = Validate.UserDefinedMandatory(pagefield.FieldCaption, propertyType, val, ref ErrorMsg);
                                if (!valid)
                                    break;
                            }
                        }

                    }
                }
                //Validate Max Allocation amount >= Max allocated in budget for all objects of Group
                if (valid && obj.GroupID > 0)
                {
                    BudgetManager chk = new BudgetManager(objDalriTra);
                    String MaxBudCountCaption = FieldCaption(lstPageField, "MaxBudCount");
                    String MaxBudAmtCaption = FieldCaption(lstPageField, "MaxBudAmt");
                    String GroupNameCaption = FieldCaption(lstPageField, "GroupName");
                    if (!chk.ValidateBudgetMaster((Int32)BudgetManager.Masters.Groupmds, obj.GroupID, obj.MaxBudCount, MaxBudCountCaption, obj.MaxBudAmt, MaxBudAmtCaption, GroupNameCaption, obj.GroupName, ref ErrorMsg))
                    {
                        valid = false;
                    }
                }
                return valid;
            }
            catch (Exception ex)
            {
                Type ObjType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Validation failed for group master.", ex, ObjType);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        private string FieldCaption(List<PageField> lstPageField, string FieldName)//Added TMPZ14425
        {
            // Returns null when the field is not in the list, and concatenating null adds nothing:
            // a missing GroupName caption gives just " already exists".
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        #endregion
        #region "USER LOG"

        /// <summary>
        /// Returns true only when UserLogManager.Save returns an empty string. The page header
        /// looked up for "empgroup" becomes the module id.
        /// </summary>
        private Boolean AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string remarks)
        {
            // Getting the Page Id From USERPAGE table
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);//T13162
            string strModuleID = objUserPageDB.GetPageHeader("empgroup");
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws OverflowException for a user id outside 0 to 255.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = strModuleID;
            objUserLog.ActionId = (Byte)pAction;
            objUserLog.Remarks = remarks;

            //T13424::Start
            UserLogManager objUserLogManager = new UserLogManager(this.objDalriTra);//T13162
            if (objUserLogManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
            //T13424::End
        }
        #endregion
        #region "Is Exists"
        /// <summary>
        /// Any exception is logged and reported as false, so the duplicate-name rule then lets the
        /// name pass.
        /// </summary>
        private bool IsGroupExists(string mGroupName)
        {
            try
            {
                return objGroupDB.IsGroupExists(mGroupName);
            }
            catch (Exception ex)
            {
                Type ObjType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot find record of Group Master", ex, ObjType);
                return false;
            }

        }
        #endregion
        #endregion
    }
}
