/*
 * Wraps the loan distribution data layer with validation, error logging and user activity logging.
 * The constructor decrypts the caller's company code and builds a LoanDistDB with it. GetList,
 * GetItem, Save and Delete delegate to that object and catch exceptions, passing them to
 * SpineException.ExceptionLog and returning null or a resource error string. Save runs
 * ValidateData first, and ErrorMsg and retVal are instance fields shared between these steps.
 * Successful saves and deletes write a user log entry through AddLog, and an empty string returned
 * by Save or Delete means success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib;
using DraroTro.BO.Loan;
using DraroTro.DAL.Loan;
using SoldaFen.BO;
using static SoldaFen.BO.UserLog;
using SoldaFen.BLL;
using SoldaFen.DAL;
namespace DraroTro.BLL.Loan
{
    public class LoanDistMananger
    {
		
        /// <summary>
        /// Type name resolved with Type.GetType in every catch block, so the exception log records
        /// this class.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.LoanDistMananger";
        LoanDistDB objLoanDistDB = null;
		public static string MODULENAME = "Loan Distribution Master";
        #region Public Methods
		/// <summary>
		/// Caller's session object, which supplies the encrypted company code and the user id for
		/// log entries. It is also passed on to PageFieldManager and UserLogManager.
		/// </summary>
		DalriTra objDalriTra = null;
        /// <summary>
        /// Message from the last validation or logging step, set by ValidateData and AddLog and
        /// read by Save to choose its return value.
        /// </summary>
        string ErrorMsg = "";
        int retVal = 0;
		string mCompanyCode = string.Empty;
		/// <summary>
		/// When true, successful saves are logged as Import instead of Add or Edit.
		/// </summary>
		public Boolean IsImport=false;
		
		public LoanDistMananger(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
			// The decrypted company code is used for every DB object this class creates, including
			// the one in AddLog.
			mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
			objLoanDistDB = new LoanDistDB(mCompanyCode);
        }
        
        public List<LoanDist> GetList()
        {
            try
            {
                // Returns null on failure, so callers must handle null as well as an empty list.
                return objLoanDistDB.GetList();
            }
            catch (Exception ex)
            {
                Type CurrClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Loan Distribution list.", ex, CurrClass, SpineException.SpineExceptionType.DATABASE); return null;
            }
        }

        public string Save(LoanDist obj,List<PageField> lstPageField)
        {
            try
            {
				// Code 0 marks a new record, for example, Code 0 with a DB result of 1 logs Add,
				// while Code 7 logs Edit. IsImport overrides both.
				int Mode = 0;
				// Reset so that a failed validation cannot reuse a positive result from an earlier
				// call on this instance.
				retVal = 0;
				
				if (ValidateData(obj,lstPageField))
				{
					Mode = obj.Code;
					retVal = objLoanDistDB.Save(obj);
				}
				
				// retVal stays 0 when validation fails, so that path falls to the else branch and
				// returns ErrorMsg.
				if (retVal > 0)
				{
					AddLog((IsImport ? UserLogMode.Import :(Mode == 0 ? UserLogMode.Add : UserLogMode.Edit)), obj);
					return "";
				}
				else
				{
					// An empty ErrorMsg means validation passed but the DB layer returned 0 or
					// less, so the generic save error is returned.
					if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
					else
                        return ErrorMsg;
				}
            }
            catch (Exception ex)
            {
                Type CurrClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Loan Distribution master.", ex, CurrClass, SpineException.SpineExceptionType.DATABASE); 
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
		
		/// <summary>
		/// Passing null makes ValidateData load the page field list itself.
		/// </summary>
		public string Save(LoanDist obj)
        {
            return Save(obj,null);
        }
		
        public string Delete(LoanDist obj)
        {
            try
            {
                // A positive result means deleted, and -2 is reported as a reference error. Any
                // other value is reported as a general delete error.
                retVal = objLoanDistDB.Delete(obj);
                if (retVal > 0)
                {
                    AddLog(UserLogMode.Delete, obj);
                    return "";
                }
                else
                {
                    if (retVal == -2)
                        return SpineCommonLib.Properties.Resources.DeleteRefError;
                    else
                        return SpineCommonLib.Properties.Resources.DeleteError;
                }
            }
            catch (Exception ex)
            {
                Type CurrClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Loan Distribution master.", ex, CurrClass, SpineException.SpineExceptionType.DATABASE); 
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }
        public LoanDist GetItem(int obj)
        {
            LoanDist LoanDist = null;
            try
            {
                // Looks the record up by its integer key. The catch path returns null.
                LoanDist = objLoanDistDB.GetItem(obj);
                return LoanDist;
            }
            catch (Exception ex)
            {
                Type CurrClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Loan Distribution record.", ex, CurrClass, SpineException.SpineExceptionType.DATABASE);
                LoanDist = null;
                return null;
            }
        }

        #endregion        

        #region "Private Method"

        /// <summary>
        /// Returns true only when every check passes. On false, ErrorMsg holds the message, usually
        /// prefixed with the field caption.
        /// </summary>
        private Boolean ValidateData(LoanDist obj, List<PageField> lstPageField)
        {
            Boolean result = true;
            try
            {
				PageFieldManager objPFM;
				// With no list given, the "LoanDist" page field definitions are loaded here.
				if (lstPageField == null)
				{
					objPFM = new PageFieldManager(objDalriTra);
					lstPageField = objPFM.GetList("LoanDist", false, false);
				}
            // Name is checked with the listed flags and a length limit of 75.
            if (!Validate.InputString(obj.Name, out ErrorMsg, Validate.CanEmpty.No, Validate.CanWhiteSpace.Yes, Validate.SQLInjection.Yes, 75))
            {
                result = false;
                ErrorMsg =FieldCaption(lstPageField,"Name") + " " + ErrorMsg;
            }
		    else if (obj.Code == 0 && (IsLoanDistExist(obj.Name) == true))
            {
               // The duplicate check runs only for new records (Code 0), so an edit keeping its
               // own name does not clash.
               result = false;
                ErrorMsg =FieldCaption(lstPageField,"Name") + " already exists";
            }
				
				//Validate Mandatory Properties
				if (result == true)
				{
					
					// Name is left out of the mandatory loop because it was checked above.
					List<string> lstAlreadyValidated = new List<string>{"Name"};
					// Selects only fields flagged IsMendatory == 1.
					List<PageField> lstPgField = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
					
					if (lstPgField != null)
					{
						foreach (PageField objPgField in lstPgField)
						{
							// The property is found by the page field name through reflection. A
							// field with no matching property on LoanDist is skipped.
							Type TypeAssembly = obj.GetType().GetProperty(objPgField.FieldName)?.PropertyType;
							if (TypeAssembly != null)
							{
								object AssemblyValue = obj.GetType().GetProperty(objPgField.FieldName).GetValue(obj);

								// The loop stops at the first failure, so ErrorMsg describes that
								// field.
								result = SpineCommonLib.Validate.UserDefinedMandatory(objPgField.FieldCaption, TypeAssembly, AssemblyValue, out ErrorMsg);
								if (result == false)
									break;
							}
						}
					}
				}
            }
            catch (Exception ex)
            {
                Type CurrClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for Loan Distribution master.", ex, CurrClass, SpineException.SpineExceptionType.VALIDATION);
                result = false;
                ErrorMsg =" failed to validate!";
            }
            return result;

        }
        /// <summary>
        /// Returns null when FieldName is not in the list. Concatenation then treats it as empty,
        /// giving for example " already exists".
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
		{
		    return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
		}
		
		
        private Boolean AddLog(UserLogMode pAction, LoanDist objLoanDist)
        {          
            Boolean mStatus = false;

            // The module id comes from the "LoanDist" page header and is used both as ModuleId and
            // as the start of Remarks.
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
			String mModuleId = objUserPageDB.GetPageHeader("LoanDist");
			
            SoldaFen.BO.UserLog objLog = new SoldaFen.BO.UserLog();
            // UserId and the action code are stored as bytes, and Convert.ToByte throws for values
            // outside 0 to 255. AddLog has no catch, so that exception reaches the caller's catch
            // block.
            objLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objLog.EntryTime = DateTime.Now;
            objLog.ModuleId = mModuleId;
            objLog.ActionId = Convert.ToByte(pAction);
            if (pAction == UserLogMode.Add || pAction == UserLogMode.Import)
            {
                objLog.Remarks = objLog.ModuleId + " new record added : " + objLoanDist.Name;
            }
            else if (pAction == UserLogMode.Edit)
            {
                objLog.Remarks = objLog.ModuleId + " record edited : " + objLoanDist.Name;
            }
            else if (pAction == UserLogMode.Delete)
            {
                objLog.Remarks = objLog.ModuleId + " record deleted : " + objLoanDist.Name;
            }
            else if (pAction == UserLogMode.View)
            {
                objLog.Remarks = objLog.ModuleId + " record viewed : " + objLoanDist.Name;
            }

            UserLogManager objLogManager = new UserLogManager(objDalriTra);
            // UserLogManager.Save returns an empty string when the log is written. The result also
            // overwrites ErrorMsg.
            ErrorMsg = objLogManager.Save(objLog);

            if (ErrorMsg == string.Empty)
                mStatus = true;
            else
                mStatus = false;

            return mStatus;
        }
        private bool IsLoanDistExist(string Name)
        {
            try
            {
                // If the lookup throws, this returns false, so ValidateData then treats the name
                // as unused.
                return objLoanDistDB.IsLoanDistExists(Name);
            }
            catch (Exception ex)
            {
                Type CurrClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Loan distribution master", ex, CurrClass, SpineException.SpineExceptionType.DATABASE);
                return false;
            }
        }
        #endregion

    }
}
