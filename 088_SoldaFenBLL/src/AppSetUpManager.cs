/*
 * Business layer for application setup. It validates and saves setup rows keyed by setup type and
 * display value, and reads them back. It also manages template master records with their default,
 * exclude and password settings, builds a readable file password hint for email, and lists
 * employee page fields with their mandatory flags. Each public method wraps a data-access call in
 * try/catch, logs through SpineException and turns failure into null, an error string or a
 * resource message. Save methods return an empty string on success, otherwise ErrorMsg filled
 * during validation or the generic save error.
 */
namespace SoldaFen.BLL
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SpineCommonLib;
    using SoldaFen.BO;
    using SoldaFen.BO.Helpers;
    using SoldaFen.DAL;
    using DraroTro.DAL;
    using System.Text;
    using SpineDBHelper;
    using DraroTro.DAL.Reim;

    /// <summary>
    /// Holds one AppSetUpDB, one ReimbursementTransDB and a class-wide PageFieldDB, all built in
    /// the constructor. ErrorMsg and retVal are instance fields kept between calls, so a value set
    /// by one call stays until the next call overwrites it.
    /// </summary>
    public class AppSetUpManager
    {
        #region Member Variables

        /// <summary>
        /// Full type name given to Type.GetType so each exception log records this class as its
        /// source.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.AppSetUpManager";
        private AppSetUpDB objAppSetUpDB = null;
        private DraroTro.DAL.Reim.ReimbursementTransDB objReimbursementTransDB = null;
        private DalriTra objDalriTra = null;//this is required because in appconfig there is save button. when user not selected dis id and logged the activity then getting error. so added this property set from caller
        /// <summary>
        /// Filled by Validate through ref and by the checks below; Save methods return it instead
        /// of the generic save error whenever it is not empty.
        /// </summary>
        private string ErrorMsg = string.Empty;
        /// <summary>
        /// Result of the last data call; the save methods treat any value below 1 as failure.
        /// </summary>
        private int retVal = 0;
        /// <summary>
        /// Static, so every constructor replaces it for all instances, and the static GetPageFields
        /// uses whichever company or provider was set last.
        /// </summary>
        private static PageFieldDB objPageFieldDB = null;
        string mCompanyCode = string.Empty;
        public static string MODULENAME = "Application Setup";

        #endregion

        #region Constructor

        /// <summary>
        /// constructor to call class object
        /// </summary>
        /// <param name="objDalriTra"></param>
        public AppSetUpManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code arrives encrypted in DalriTra and is decrypted with the shared hash
            // key first, because every data object below is opened with the plain code.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objAppSetUpDB = new AppSetUpDB(mCompanyCode);
            objPageFieldDB = new PageFieldDB(mCompanyCode);
            objReimbursementTransDB = new DraroTro.DAL.Reim.ReimbursementTransDB(mCompanyCode);
        }


        /// <summary>
        /// Alternative constructor that opens every data object from a provider string and database
        /// type instead of the company code.
        /// </summary>
        public AppSetUpManager(string provider, DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            objAppSetUpDB = new AppSetUpDB(provider, dbType);
            objPageFieldDB = new PageFieldDB(provider, dbType);
            objReimbursementTransDB = new DraroTro.DAL.Reim.ReimbursementTransDB(provider, dbType);
        }
        #endregion

        #region Methods

        /// <summary>
        /// save application setup detail to particular table 
        /// </summary>
        /// <param name="lstAppSetUp"></param>
        /// <param name="pDisplayValue"></param>
        /// <param name="lstForModule"></param>
        /// <returns></returns>
        private string Save(List<AppSetUp> lstAppSetUp, string pDisplayValue, List<string> lstForModule = null)
        {
            // Order of work: validate (which may also rewrite leave adjustment values in the
            // list), re-encrypt the report server credentials, copy remark and description from
            // the stored rows, then save. lstForModule both selects the stored rows and goes to
            // the data save.
            try
            {
                if (ValidateData(lstAppSetUp))
                {
                    // Only the rows with display value Reports count; the entered values come from
                    // SetupValue and the stored encrypted ones from OldSetupValue.
                    string userId = lstAppSetUp.Where(x => x.SetupType == "ServerUserName" && x.DisplayValue == "Reports")?.FirstOrDefault()?.SetupValue;
                    string userPass = lstAppSetUp.Where(x => x.SetupType == "ServerUserPass" && x.DisplayValue == "Reports")?.FirstOrDefault()?.SetupValue;

                    string oldUserId = lstAppSetUp.Where(x => x.SetupType == "ServerUserName" && x.DisplayValue == "Reports")?.FirstOrDefault()?.OldSetupValue;
                    string oldPass = lstAppSetUp.Where(x => x.SetupType == "ServerUserPass" && x.DisplayValue == "Reports")?.FirstOrDefault()?.OldSetupValue;

                    // When the decrypted stored user name equals the entered one, the plain name
                    // is taken from the stored value, so it passes through the encryption below
                    // exactly once.
                    if (!string.IsNullOrWhiteSpace(userId) && !string.IsNullOrWhiteSpace(oldUserId) &&
                        SpineCommonLib.GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), oldUserId) == userId)
                    {
                        userId = SpineCommonLib.GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), oldUserId);
                    }

                    // The password is compared in its stored, encrypted form. When the row still
                    // carries the old value unchanged, it is decrypted first, so the encryption
                    // below yields a single-encrypted value rather than encrypting ciphertext a
                    // second time.
                    if (!string.IsNullOrWhiteSpace(userPass) && !string.IsNullOrWhiteSpace(oldPass) &&
                        oldPass == userPass)
                    {
                        userPass = SpineCommonLib.GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), oldPass);
                    }

                    if (!string.IsNullOrWhiteSpace(userId))
                    {
                        // The encrypted value is written back into the list row itself; a blank
                        // value leaves the row untouched.
                        lstAppSetUp.Where(x => x.SetupType == "ServerUserName" && x.DisplayValue == "Reports").FirstOrDefault().SetupValue = GlobalFunctions.SpineEncrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), userId);
                    }

                    if (!string.IsNullOrWhiteSpace(userPass))
                    {
                        lstAppSetUp.Where(x => x.SetupType == "ServerUserPass" && x.DisplayValue == "Reports").FirstOrDefault().SetupValue = GlobalFunctions.SpineEncrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), userPass);
                    }

                    // Remark and description are not taken from the caller. Each row gets them
                    // from its stored counterpart with the same setup type and display value. A
                    // row with no stored counterpart makes FirstOrDefault return null, the
                    // property access throws, and the catch returns the generic save error.
                    List<AppSetUp> lstAppSetUpOld = objAppSetUpDB.GetList(lstForModule, false);
                    foreach (var item in lstAppSetUp)
                    {
                        item.SetupRemark = Convert.ToString(lstAppSetUpOld.Where(a => a.SetupType == item.SetupType && a.DisplayValue == item.DisplayValue).FirstOrDefault().SetupRemark);
                        item.SetupDesc = Convert.ToString(lstAppSetUpOld.Where(a => a.SetupType == item.SetupType && a.DisplayValue == item.DisplayValue).FirstOrDefault().SetupDesc);
                    }

                    retVal = objAppSetUpDB.Save(lstAppSetUp, pDisplayValue, lstForModule);
                }

                if (retVal < 1)
                {
                    // A message left by validation takes priority over the generic save error
                    // resource.
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }

                // An empty string is the success signal for every Save overload.
                return "";
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Application Setup.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }


        /// <summary>
        /// Saves setup rows for one display value with no module filter.
        /// </summary>
        public string Save(List<AppSetUp> lstAppSetUp, string pDisplayValue)
        {
            return Save(lstAppSetUp, pDisplayValue, null);
        }


        /// <summary>
        /// Saves setup rows for a list of modules, with the display value left empty.
        /// </summary>
        public string Save(List<AppSetUp> lstAppSetUp, List<string> lstForModule)
        {
            return Save(lstAppSetUp, string.Empty, lstForModule);
        }


        /// <summary>
        /// save application setup detail to particular table 
        /// </summary>
        /// <param name="objAppSetUp"></param>
        /// <param name="pDisplayValue"></param>
        /// <param name="pSetupType"></param>
        /// <returns></returns>
        public string Save(AppSetUp objAppSetUp, string pDisplayValue, string pSetupType)
        {
            // Single-row save. The row is validated on its own, so the list-level leave adjustment
            // checks and the credential encryption of the list Save do not run here.
            try
            {
                if (ValidateData(objAppSetUp)) retVal = objAppSetUpDB.Save(objAppSetUp, pDisplayValue, pSetupType);

                if (retVal < 1)
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }

                return "";
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Application Setup.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// get list of application setup detail
        /// </summary>
        /// <param name="pDisplayValue"></param>
        /// <param name="forConfigUI"></param>
        /// <returns></returns>
        public List<AppSetUp> GetList(string pDisplayValue, bool forConfigUI = false)
        {
            try
            {
                // Returns null after logging when the data call throws, so callers must check for
                // null.
                return objAppSetUpDB.GetList(pDisplayValue, forConfigUI);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Application Setup list.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                return null;
            }
        }

        /// <summary>
        /// get list of application setup detail
        /// </summary>
        /// <param name="lstDisplayValues"></param>
        /// <param name="forConfigUI"></param>
        /// <returns></returns>
        public List<AppSetUp> GetList(List<string> lstDisplayValues, bool forConfigUI = false)
        {
            try
            {
                // Same as the single display value overload, but for several display values at
                // once; null on failure.
                return objAppSetUpDB.GetList(lstDisplayValues, forConfigUI);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Application Setup list.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                return null;
            }
        }

        /// <summary>
        /// get application setup detail
        /// </summary>
        /// <param name="pDisplayValue"></param>
        /// <param name="pSetupType"></param>
        /// <returns></returns>
        public AppSetUp GetItem(string pDisplayValue, string pSetupType)
        {
            try
            {
                // Looks up one row by display value and setup type; null after logging on failure.
                return objAppSetUpDB.GetItem(pDisplayValue, pSetupType);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Application Setup details.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                return null;
            }
        }

        /// <summary>
        /// validate applcaition setup details
        /// </summary>
        /// <param name="lst"></param>
        /// <returns></returns>
        private bool ValidateData(List<AppSetUp> lst)
        {
            // Leave adjustment variables are checked across the whole list first, then each row is
            // validated on its own, stopping at the first failing row.
            bool flag = true;
            // The eleven setup types that hold leave adjustment variable codes: one general code
            // and ten per leave type.
            var lstSetupType = (new List<string> { "LeaveAdjVariableCode", "LeaveAdjPLVarCode", "LeaveAdjSLVarCode", "LeaveAdjCLVarCode", "LeaveAdjOLVarCode", "LeaveAdjCOVarCode", "LeaveAdjL1VarCode", "LeaveAdjL2VarCode", "LeaveAdjL3VarCode", "LeaveAdjL4VarCode", "LeaveAdjL5VarCode" });

            // Codes in use are the active Process rows of those types with a non-blank value.
            var lstLVAVar = lst.Where(x => lstSetupType.Contains(x.SetupType) && x.DisplayValue == "Process" && x.IsActive == 1 && !string.IsNullOrWhiteSpace(x.SetupValue))?.Select(x => x.SetupValue).ToList();
            var exist = lst.Any(x => x.SetupType == "LeaveAdjVariableCode" && x.DisplayValue == "Process" && x.IsActive == 1 && !string.IsNullOrWhiteSpace(x.SetupValue));
            // Leave adjustment counts as on only when the UseLeaveAdjVariable Process row holds
            // exactly "1".
            var isUsedLVA = lst.Where(x => x.SetupType == "UseLeaveAdjVariable" && x.DisplayValue == "Process")?.FirstOrDefault()?.SetupValue == "1" ? true : false;
            // Example: PL and SL both set to LVA1 give the list [LVA1, LVA1], a count of 2 against
            // 1 distinct, so validation fails before any row is checked.
            if (isUsedLVA && lstLVAVar != null && lstLVAVar.Count() != lstLVAVar.Distinct().Count())
            {
                flag = false;
                ErrorMsg = "Duplicate variable name assign for leave adjustment.";
                return flag;
            }
            else if (isUsedLVA && lstLVAVar != null && lstLVAVar.Count > 1 && exist)
            {
                // When the general code is set together with at least one other code, the general
                // one is blanked. Example: general X and PL Y leave only PL Y.
                var objLVAvar = lst.Where(x => x.SetupType == "LeaveAdjVariableCode" && x.DisplayValue == "Process" && x.IsActive == 1 && !string.IsNullOrWhiteSpace(x.SetupValue))?.FirstOrDefault();
                objLVAvar.SetupValue = string.Empty;
            }
            else if (!isUsedLVA && flag)
            {
                //clear all
                var lstOfLVA = lst.Where(x => lstSetupType.Contains(x.SetupType) && x.DisplayValue == "Process" && x.IsActive == 1)?.ToList();
                // With leave adjustment off, every active Process leave adjustment code is set to
                // null.
                lstOfLVA?.ForEach(x => x.SetupValue = null);
            }

            // Because the loop stops at the first failure, ErrorMsg describes that row.
            foreach (AppSetUp obj in lst)
            {
                flag = ValidateData(obj);
                if (!flag) break;
            }
            return flag;
        }

        /// <summary>
        /// validate applcaition setup details
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool ValidateData(AppSetUp obj)
        {
            // Checks run in turn; each failing one sets flag to false and puts its field name in
            // front of the text Validate left in ErrorMsg.
            try
            {
                bool flag = true;
                // Setup type and display value are checked with a limit of 100, the setup value
                // with 255 and different flags.
                if (!Validate.InputString(obj.SetupType, ref ErrorMsg, true, true, true, 100))
                {
                    flag = false;
                    ErrorMsg = "Setup Type" + ErrorMsg;
                }
                if (!Validate.InputString(obj.DisplayValue, ref ErrorMsg, true, true, true, 100))
                {
                    flag = false;
                    ErrorMsg = "Display Value" + ErrorMsg;
                }
                if (!Validate.InputString(obj.SetupValue, ref ErrorMsg, false, false, true, 255))
                {
                    flag = false;
                    ErrorMsg = "Setup Value" + ErrorMsg;
                }
                // Comparisons in these rules ignore case by lowering both sides.
                if (obj.SetupType.ToLower() == "DntModReim".ToLower() && obj.DisplayValue.ToLower() == "Process".ToLower())
                {
                    // Unticking the reimbursement option is refused only when reimbursement
                    // transactions already exist and the value really changed from its stored one.
                    // CheckReimTransExist queries the database for each such row.
                    if (objReimbursementTransDB.CheckReimTransExist() && obj.SetupValue == "0" && obj.OldSetupValue != obj.SetupValue)
                    {
                        flag = false;
                        ErrorMsg = "Cannot uncheck 'Do not allow to modify reimbursement amount' option as data already imported from 'Import Voucher Entry'.";
                    }
                    else
                    {
                        flag = true;
                    }
                }

                // Greetings under EmpDefaultSetting gets a tighter limit of 20 on top of the
                // general 255 check.
                if (obj.SetupType.ToLower() == "Greetings".ToLower() && obj.DisplayValue.ToLower() == "EmpDefaultSetting".ToLower())
                {
                    if (!Validate.InputString(obj.SetupValue, ref ErrorMsg, false, false, true, 20))
                    {
                        flag = false;
                        ErrorMsg = "Setup Value" + ErrorMsg;
                    }
                }

                if (obj.SetupType.ToLower() == "ModifyExistingEmpNameFormat".ToLower() && obj.DisplayValue.ToLower() == "Masters".ToLower())
                {
                    // This rule is not only a check. Through BudgetDB it updates the mandatory
                    // setting for EmpFirstName during validation, before the save itself runs.
                    // Convert.ToInt32 throws on a non-numeric value, and the catch turns that into
                    // a false result.
                    var objBudget = new BudgetDB(mCompanyCode);
                    objBudget.SetMendatoryArea("EmpFirstName", Convert.ToInt32(obj.SetupValue), "EmpUserLogin");
                }

                // Val reads the leading number of the text, so "30%" gives 30 and a null or
                // non-numeric value gives 0. That number goes to InputDouble with the limits 20
                // and 100, and the row remark is put in front of the message.
                if (obj.SetupType.ToLower() == "ConsiderTDSRate".ToLower() && obj.DisplayValue.ToLower() == "TaxProjection".ToLower())
                {
                    //Max tax rate %
                    if (!Validate.InputDouble(Microsoft.VisualBasic.Conversion.Val(obj.SetupValue ?? ""), ref ErrorMsg, true, true, 20, 100))
                    {
                        flag = false;
                        ErrorMsg = obj.SetupRemark + " Setup Value" + ErrorMsg;
                    }
                }

                // The payment column row gets its own message, replacing Validate's text, and the
                // method returns at once.
                if (obj.SetupType.ToLower() == "PaymentCol".ToLower() && obj.DisplayValue.ToLower() == "Process".ToLower())
                {
                    if (!Validate.InputString(obj.SetupValue, ref ErrorMsg, true, false, true, 255))
                    {
                        flag = false;
                        ErrorMsg = " Select at least one option for payment consider.";
                    }

                    return flag;
                }

                return flag;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the database checks above, makes the row
                // invalid with a fixed message.
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for Application setup.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// return appconfig value from list
        /// </summary>
        /// <param name="objAppSetUp"></param>
        /// <param name="setupType"></param>
        /// <returns></returns>
        public static string GetSetupValue(List<AppSetUp> objAppSetUp, string setupType)
        {
            // Matches on setup type alone, ignoring display value, and takes the first hit. With
            // no hit it returns an empty string; a hit whose value is null returns null.
            string retVal = "";
            var appSetup = objAppSetUp.Where(a => a.SetupType == setupType).FirstOrDefault();
            if (appSetup != null)
                retVal = appSetup.SetupValue;
            return retVal;
        }

        /// <summary>
        /// save template master detail
        /// </summary>
        /// <param name="objTemplateMaster"></param>
        /// <returns></returns>
        public string SaveTemplateMaster(TemplateMaster objTemplateMaster)
        {
            try
            {
                // The template validator has no rules, so the save always reaches the data layer
                // unless it throws.
                if (ValidateData(objTemplateMaster)) retVal = objAppSetUpDB.SaveTemplateMaster(objTemplateMaster);

                if (retVal < 1)
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }

                return "";
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Template Master Setup.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// delete template master detail
        /// </summary>
        /// <param name="objTemplateMaster"></param>
        /// <returns></returns>
        public string DeleteTemplateMaster(TemplateMaster objTemplateMaster)
        {
            try
            {
                // No validation is done before deleting; fewer than one affected row gives the
                // delete error resource.
                retVal = objAppSetUpDB.DeleteTemplateMaster(objTemplateMaster);

                if (retVal < 1) return SpineCommonLib.Properties.Resources.DeleteError;

                return "";
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete Template master.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// get template master detail
        /// </summary>
        /// <param name="ModuleName"></param>
        /// <param name="ModuleWithCompAlias"></param>
        /// <returns></returns>
        public TemplateMaster GetItemTemplateMaster(TemplateModules ModuleName, string ModuleWithCompAlias = "")
        {
            try
            {
                // Returns null after logging when the data call throws.
                return objAppSetUpDB.GetItemTemplateMaster(ModuleName, ModuleWithCompAlias);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Template Master Setup details.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                return null;
            }
        }

        /// <summary>
        /// get file password pattern description for email
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string GetItemFilePassPatternforEmail(FilePassDetails obj)
        {
            // Turns the stored pattern, a '|' separated list of option codes, into a sentence.
            // Example: "emp_t_code|do_birthyear" gives "Employee code and Birth year eg. if your
            // Employee code is A0001 and Birth year is 1991 then your password will be A00011991".
            string mRetVal;
            try
            {
                StringBuilder mpassoption = new StringBuilder();
                StringBuilder mPasstext = new StringBuilder();
                StringBuilder mValue = new StringBuilder();

                // With no stored details the loop is skipped, and only the fixed example wording
                // with empty parts remains.
                var objData = objAppSetUpDB.GetItemFilePassDetails(obj);

                if (objData != null)
                {
                    var lstPasswordOptions = getPasswordOption();

                    if (Convert.ToString(objData.PassPatt ?? "").Trim() != null && lstPasswordOptions != null)
                    {
                        // An empty pattern splits into one empty code, which matches no option.
                        string[] passOptions = Convert.ToString(objData.PassPatt ?? "").Trim().Split('|');

                        if (passOptions != null && passOptions.Length > 0)
                        {
                            for (int i = 0; i < passOptions.Length; i++)
                            {
                                // A code with no matching option leaves objPassword null; the
                                // access below then throws, and the catch returns an empty string.
                                var objPassword = lstPasswordOptions.Where(x => x.PassValue == passOptions[i]).FirstOrDefault();

                                // A separator goes before each part except the first: " and "
                                // before the last part and ", " otherwise, giving for example A, B
                                // and C.
                                if (mpassoption.Length > 0)
                                {
                                    if (i == passOptions.Length - 1)
                                    {
                                        mpassoption.Append(" and ");
                                        mPasstext.Append(" and ");
                                    }
                                    else
                                    {
                                        mpassoption.Append(", ");
                                        mPasstext.Append(", ");
                                    }
                                }

                                mpassoption.Append(objPassword.PassOption);
                                mPasstext.Append(objPassword.PassExampleText);
                                // Example values are joined with no separator, as they would be in
                                // a real password.
                                mValue.Append(objPassword.PassExampleValue);
                            }
                        }
                    }
                }

                mpassoption.Append(" eg. if your " + mPasstext.ToString());
                mpassoption.Append(" then your password will be " + mValue.ToString());

                mRetVal = mpassoption.ToString();
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch File Password Pattern for Email.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                mRetVal = string.Empty;
            }

            return mRetVal;
        }


        public List<FilePasswordPattern> getPasswordOption()
        {
            try
            {
                // Fixed catalogue in display order. PassValue is the code stored in the pattern,
                // and PassLength is kept as text.
                var passoption = new List<FilePasswordPattern>();
                FilePasswordPattern objpass = null;

                objpass = new FilePasswordPattern();
                objpass.PassOption = "Employee code";
                objpass.PassValue = "emp_t_code";
                objpass.PassLength = "10";
                objpass.PassExampleText = objpass.PassOption + " is A0001";
                objpass.PassExampleValue = "A0001";
                passoption.Add(objpass);

                objpass = new FilePasswordPattern();
                objpass.PassOption = "First 3 char of employee name";
                objpass.PassValue = "emp_name";
                objpass.PassLength = "3";
                objpass.PassExampleText = objpass.PassOption + " is John";
                objpass.PassExampleValue = "Joh";
                passoption.Add(objpass);

                // PAN, last five characters of PAN and Aadhar are added only when neither the
                // international nor the UAE version flag is set. That gives 13 options in that
                // case and 10 otherwise.
                if (!SpinePayFilters.International_version && !SpinePayFilters.UAE_Version)
                {
                    objpass = new FilePasswordPattern();
                    objpass.PassOption = "PAN No.";
                    objpass.PassValue = "pan_no";
                    objpass.PassLength = "10";
                    objpass.PassExampleText = objpass.PassOption + " is AHGGH7718L";
                    objpass.PassExampleValue = "AHGGH7718L";
                    passoption.Add(objpass);
                }

                objpass = new FilePasswordPattern();
                objpass.PassOption = "Birth year";
                objpass.PassValue = "do_birthyear";
                objpass.PassLength = "4";
                objpass.PassExampleText = objpass.PassOption + " is 1991";
                objpass.PassExampleValue = "1991";
                passoption.Add(objpass);

                objpass = new FilePasswordPattern();
                objpass.PassOption = "Birth month";
                objpass.PassValue = "do_birthmonth";
                objpass.PassLength = "2";
                objpass.PassExampleText = objpass.PassOption + " is 11";
                objpass.PassExampleValue = "11";
                passoption.Add(objpass);

                objpass = new FilePasswordPattern();
                objpass.PassOption = "Birth day";
                objpass.PassValue = "do_birthday";
                objpass.PassLength = "2";
                objpass.PassExampleText = objpass.PassOption + " is 15";
                objpass.PassExampleValue = "15";
                passoption.Add(objpass);


                objpass = new FilePasswordPattern();
                objpass.PassOption = "Pin code (Permanent address)";
                objpass.PassValue = "pin";
                objpass.PassLength = "10";
                objpass.PassExampleText = objpass.PassOption + " is 400072";
                objpass.PassExampleValue = "400072";
                passoption.Add(objpass);


                objpass = new FilePasswordPattern();
                objpass.PassOption = "Date of birth (dd/MM/yyyy)";
                objpass.PassValue = "do_birthdd_mm_yyyy";
                objpass.PassLength = "10";
                objpass.PassExampleText = objpass.PassOption + " is 15/11/1991";
                objpass.PassExampleValue = "15/11/1991";
                passoption.Add(objpass);


                objpass = new FilePasswordPattern();
                objpass.PassOption = "Date of join (dd/MM/yyyy)";
                objpass.PassValue = "do_join";
                objpass.PassLength = "10";
                objpass.PassExampleText = objpass.PassOption + " is 15/11/2015";
                objpass.PassExampleValue = "15/11/2015";

                passoption.Add(objpass);
                if (!SpinePayFilters.International_version && !SpinePayFilters.UAE_Version)
                {
                    objpass = new FilePasswordPattern();
                    objpass.PassOption = "Last 5 char of PAN No.";
                    objpass.PassValue = "pan_nolast5char";
                    objpass.PassLength = "5";
                    objpass.PassExampleText = objpass.PassOption + " is AHGGH7718L";
                    objpass.PassExampleValue = "7718L";

                    passoption.Add(objpass);
                }

                objpass = new FilePasswordPattern();
                objpass.PassOption = "Date of birth (ddMMyyyy)";
                objpass.PassValue = "do_birthddmmyyyy";
                objpass.PassLength = "8";
                objpass.PassExampleText = objpass.PassOption + " is 15081991";
                objpass.PassExampleValue = "15081991";

                passoption.Add(objpass);

                objpass = new FilePasswordPattern();
                objpass.PassOption = "First 4 char of father name";
                objpass.PassValue = "father_name";
                objpass.PassLength = "4";
                objpass.PassExampleText = objpass.PassOption + " is Carter";
                objpass.PassExampleValue = "Cart";

                passoption.Add(objpass);

                if (!SpinePayFilters.International_version && !SpinePayFilters.UAE_Version)
                {
                    objpass = new FilePasswordPattern();
                    objpass.PassOption = "Aadhar No.";
                    objpass.PassValue = "adharno";
                    objpass.PassLength = "12";
                    objpass.PassExampleText = objpass.PassOption + " is 111122224444";
                    objpass.PassExampleValue = "111122224444";

                    passoption.Add(objpass);
                }
                return passoption;
            }
            catch (Exception)
            {
                // Returns null on failure; the pattern builder checks for null before using the
                // list.
                return null;
            }
        }

        /// <summary>
        /// validate template master details
        /// </summary>
        /// <param name="objTemplateMaster"></param>
        /// <returns></returns>
        private bool ValidateData(TemplateMaster objTemplateMaster)
        {
            try
            {
                // Holds no rules and returns true.
                bool flag = true;
                return flag;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for Template Master setup.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }


        public int SetDefault(TemplateModules templateModules, bool forEmail, string FileName, string CompAlias = "")
        {
            // @Retval and Retval name the same variable; the @ prefix only marks a verbatim
            // identifier.
            int @Retval = 0;
            Retval = objAppSetUpDB.SetDefault(templateModules, forEmail, FileName, CompAlias);
            return @Retval;
        }

        public int SetPassPatter(TemplateModules templateModules, bool IsPassReq, string PassPatt, int PassLength)
        {
            // Passes the values straight to the data layer with no validation or exception
            // handling, so any exception reaches the caller.
            return objAppSetUpDB.SetPassPatter(templateModules, IsPassReq, PassPatt, PassLength);
        }
        
        public int RemoveExtraSpace(string tabname, string fieldname)
        {
            // Pass-through to the data layer for the given table and field, with no exception
            // handling.
            return objAppSetUpDB.RemoveExtraSpace(tabname, fieldname);
        }

        /// <summary>
        /// get shift list
        /// </summary>
        /// <returns></returns>
        public List<Shifts> GetShiftList()
        {
            try
            {
                // Returns null after logging when the data call throws.
                return objAppSetUpDB.GetShiftList();
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Shift list.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                return null;
            }
        }

        /// <summary>
        /// get pagefields list
        /// </summary>
        /// <returns></returns>
        public static List<PageField> GetPageFields(bool MultiGroup = false)
        {
            // Static, and it uses the class-wide objPageFieldDB, so an instance must have been
            // constructed first.
            try
            {
                List<string> lstTagFieldNames = objPageFieldDB.GetPageFieldNames();

                if (MultiGroup)
                {
                    // Adds Group1 to Group30, thirty extra field names, when several groups are in
                    // use.
                    for (int i = 1; i < 31; i++)
                    {
                        lstTagFieldNames.Add(string.Format("Group{0}", i));
                    }
                }

                List<string> lsTabNames = new List<string>();
                lsTabNames.Add("empinfo");
                lsTabNames.Add("EmpUserLogin");

                // The list is sorted by default caption before filtering, so the returned order
                // follows DefaultCaption.
                var lst = objPageFieldDB.GetList(lsTabNames, lstTagFieldNames, false, false).OrderBy(x => x.DefaultCaption).ToList();
                // GroupId takes its caption from the EmpGroup field. This must run before the
                // filter below, which drops EmpGroup rows because only empinfo and EmpUserLogin
                // are kept. If no GroupId row exists, the access throws and the method returns
                // null.
                lst.FirstOrDefault(x => x.FieldName == "GroupId").FieldCaption = lst.Where(x => x.TabName == "EmpGroup").Select(x => x.FieldCaption).FirstOrDefault();
                // Rows with an empty caption are removed as well.
                lst = lst.Where(x => !string.IsNullOrEmpty(x.FieldCaption) && lsTabNames.Exists(y => y.Equals(x.TabName))).ToList();

                // Local and permanent address fields would otherwise show the same caption, so
                // suffixes tell them apart. For example, a caption City on CityName becomes
                // City_Local.
                ChangeFieldCaption(ref lst, "loc_add1", "_Local");
                ChangeFieldCaption(ref lst, "loc_add2", "_Local");
                ChangeFieldCaption(ref lst, "loc_add3", "_Local");
                ChangeFieldCaption(ref lst, "loc_add4", "_Local");
                ChangeFieldCaption(ref lst, "CityName", "_Local");
                ChangeFieldCaption(ref lst, "DistrictName", "_Local");
                ChangeFieldCaption(ref lst, "PinCode", "_Local");
                ChangeFieldCaption(ref lst, "StateName", "_Local");

                ChangeFieldCaption(ref lst, "per_add1", "_Permanent");
                ChangeFieldCaption(ref lst, "per_add2", "_Permanent");
                ChangeFieldCaption(ref lst, "per_add3", "_Permanent");
                ChangeFieldCaption(ref lst, "per_add4", "_Permanent");
                ChangeFieldCaption(ref lst, "P_CITY", "_Permanent");
                ChangeFieldCaption(ref lst, "P_DIST", "_Permanent");
                ChangeFieldCaption(ref lst, "P_PIN", "_Permanent");
                ChangeFieldCaption(ref lst, "P_STATE", "_Permanent");

                return lst;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for Master setup.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                // A null result here makes SetIsMandatory throw, and it then returns the save
                // error.
                return null;
            }
        }

        /// <summary>
        /// save field caption mendatory to DB
        /// </summary>
        /// <param name="lstPageField"></param>
        /// <returns></returns>
        public string SetIsMandatory(List<PageField> lstPageField, bool MultiGroup)
        {
            try
            {
                // The incoming fields are compared with a fresh read, so only fields whose
                // IsMendatory value changed are saved and logged.
                List<PageField> lstPageFieldsExist = GetPageFields(MultiGroup);

                var lstPage = lstPageField.Where(m => lstPageFieldsExist.Any(x => x.FieldId == m.FieldId && x.IsMendatory != m.IsMendatory)).ToList();

                if (lstPage != null && lstPage.Count > 0)
                {
                    foreach (PageField objpageField in lstPage)
                    {
                        var objpageFieldOld = lstPageFieldsExist.Where(x => x.FieldId == objpageField.FieldId).FirstOrDefault();
                        if (objpageFieldOld != null)
                        {
                            retVal = objPageFieldDB.SetIsMandatory(objpageField);
                            // A result of -1 stops the loop, so the fields after it are not saved,
                            // and the check below returns the error.
                            if (retVal == -1) break;

                            // The log text uses the stored caption, which may carry the _Local or
                            // _Permanent suffix.
                            if (objpageField.IsMendatory == 1)
                                SaveLogs("App Setup Masters", objpageFieldOld.FieldCaption + " field is set as mandatory");
                            else
                                SaveLogs("App Setup Masters", objpageFieldOld.FieldCaption + " field is removed as mandatory");
                        }
                    }
                }
                else
                {
                    // No changed field counts as success.
                    retVal = 1;
                }

                if (retVal < 1)
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }

                return "";
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save field caption isMendatory.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        public int setExcludeFile(TemplateModules templateModules, bool forEmail, string FileName, TemplateMaster objOldTemplate, string CompAlias = "")
        {
            int Retval = 0;
            // Pass-through to the data layer with no exception handling.
            Retval = objAppSetUpDB.setExcludeFile(templateModules, forEmail, FileName, objOldTemplate, CompAlias);
            return Retval;
        }


        private static void ChangeFieldCaption(ref List<PageField> lstPageField, string fieldName, string appendCaption)
        {
            // Matching ignores case. Only the first matching field is changed, in place, and a
            // missing field or a null caption leaves the list as it is.
            var fieldCaption = lstPageField.Where(a => a.FieldName.ToLower() == fieldName.ToLower())?.FirstOrDefault()?.FieldCaption;
            if (fieldCaption != null)
            {
                lstPageField.Where(a => a.FieldName.ToLower() == fieldName.ToLower()).FirstOrDefault().FieldCaption = Convert.ToString(fieldCaption ?? "") + appendCaption;
            }
        }

        private void SaveLogs(string moduleName, string remark)
        {
            try
            {
                // Writes one user log entry with action id 2 for the current user. Failures are
                // logged and swallowed, so they do not undo the mandatory change already saved.
                UserLog objuserlog = null;
                UserLogManager userlogManager = new UserLogManager(objDalriTra);

                objuserlog = new UserLog();
                // Convert.ToByte throws for ids outside 0 to 255, which ends in the catch below.
                objuserlog.UserId = Convert.ToByte(objDalriTra.UserId);
                objuserlog.EntryTime = DateTime.Now;
                objuserlog.ModuleId = moduleName;
                objuserlog.ActionId = 2;
                objuserlog.Remarks = remark;
                userlogManager.Save(objuserlog);

            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save field caption isMendatory.", ex, objType, SpineException.SpineExceptionType.WindowsForms);
            }
        }
        #endregion
    }
}
