/*
 * Saves, reads, lists and deletes a candidate's pay record, checking that the candidate exists
 * before a save and writing a user-log entry after each successful save or delete. The constructor
 * decrypts the caller's company code and builds the single CanEmpPayDB that every method uses.
 * Save and Delete return an empty string on success and a message otherwise, while GetItem and
 * GetList return null when the data call throws.
 */
#region Using
using System;
using System.Linq;
using System.Collections.Generic;

using SpineCommonLib;
using SoldaFen.BO;
using DraroTro.BO.Recruitment;
using SoldaFen.DAL;
using DraroTro.DAL.Recruitment;
using DraroTro.BO;
using static DraroTro.BO.Employee;
using SpineSalary.DAL;
using DraroTro.BO.Salary;
using DraroTro.DAL;
using static SoldaFen.BO.UserLog;
using SoldaFen.BLL;

using FarPoint.Web.Spread;
#endregion
namespace DraroTro.BLL.Recruitment
{
    public class CanEmpPayManager
    {
        #region declaration

        /// <summary>
        /// Handed to Type.GetType in each catch block to name the class in the exception log.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.BLL.CanEmpPayManager";
        DraroTro.DAL.Recruitment.CanEmpPayDB objCanEmpPayDB = null;
        SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Passed by ref to ValidateData and returned by Save when validation fails.
        /// </summary>
        string ErrorMsg = "";
        int retVal = 0;
        string mCompanyCode = string.Empty;
        string remark = string.Empty;

        /// <summary>
        /// When the caller sets this, Save logs its writes as imports instead of adds or edits.
        /// </summary>
        public bool IsImport = false;
        #endregion

        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public CanEmpPayManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code is decrypted before the DB object is built, so the DB layer
            // receives the decrypted code.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt (SpineCommonLib.GlobalFunctions.getHashKey (SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objCanEmpPayDB = new DraroTro.DAL.Recruitment.CanEmpPayDB(mCompanyCode);
        }

        #endregion


        #region save Candidate pay method


        /// <summary>
        /// saves a Candidate pay record to database
        /// </summary>
        /// <param name="obj">A Candidate pay object to be saved</param>
        public string Save(CanEmpPay obj)
        {
            try
            {
                // Validation only confirms that the candidate exists. The record is saved and
                // logged only when it passes and the DB save returns a positive count.
                if (ValidateData(obj, ref ErrorMsg))
                {
                    if (objCanEmpPayDB.Save(obj) > 0)
                    {
                        // Log mode is Import when IsImport is set; otherwise it is Add for
                        // CandidateID 0 and Edit for any other id.
                        AddLog(IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : obj.CandidateID == 0 ? UserLogMode.Add : UserLogMode.Edit, obj);
                        return "";
                    }
                }
                // Failed validation returns its message, and a failed save with no message returns
                // the generic save error.
                return string.IsNullOrEmpty(ErrorMsg) ? SpineCommonLib.Properties.Resources.SaveError : ErrorMsg;

            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save candidate Employee Pay.", ex, callingClass, SpineException.SpineExceptionType.DataAccessException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
        #endregion
        #region delete Candidate pay method

        /// <summary>
        /// Deletes a Candidate pay record from database
        /// </summary>
        /// <param name="objCanEmpPay">A Candidate pay object to be deleted</param>
        public string Delete(CanEmpPay objCanEmpPay)
        {
            try
            {
                // Deletes by CandidateID. A positive count is logged as a delete, zero or less
                // gives the reference error, and an exception gives the general delete error.
                if (objCanEmpPayDB.Delete(objCanEmpPay.CandidateID) > 0)
                {
                    AddLog(UserLogMode.Delete, objCanEmpPay);
                    return "";
                }

                else
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Candidate Employee Pay.", ex, callingClass, SpineException.SpineExceptionType.DataAccessException);                
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }
        #endregion
        #region get Candidate pay method
        /// <summary>
        /// Gets a Candidate pay record from database
        /// </summary>
        /// <param name="CandidateId">Id of the candidate whose pay record is returned</param>
        /// <returns>A Candidate pay object</returns>
        public CanEmpPay GetItem(int CandidateId)
        {
            try
            {
                return objCanEmpPayDB.GetItem(CandidateId);
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch candidate employee Pay.", ex, callingClass, SpineException.SpineExceptionType.UIException);
                // Returns null when the data call throws, after logging it as a UI exception.
                return null;
            }
        }

        #endregion
        #region get Candidate pay list
        /// <summary>
        /// get List 
        /// </summary>

        public List<CanEmpPay> GetList()
        {
            try
            {
                return objCanEmpPayDB.GetList();
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("cCannot fetch candidate employee Pay List", ex, callingClass, SpineException.SpineExceptionType.UIException);
                return null;
            }
        }


        #endregion

        #region private
        public static string MODULENAME = "Candidate Employee Pay Manager";

        /// <summary>
        /// Validates the data fields
        /// </summary>
        /// <param name="obj">A Candidate pay record to be validated</param>
        /// <param name="ErrorMsg">Validation error, if any</param>
        /// <returns>True if valid else false</returns>
        bool ValidateData(CanEmpPay obj, ref string ErrorMsg)
        {

            // Looks the candidate up by CandidateID and fails with an invalid-candidate message
            // when no master record comes back; no other field of the pay record is checked.
            bool blRetVal = true;
            CandidateMasterManager objManager = new CandidateMasterManager(objDalriTra);
            CandidateMaster objMast = null;
            objMast = objManager.GetItem(obj.CandidateID);

            if (objMast == null)
            {
                blRetVal = false;
                ErrorMsg = "Invalid Candidate";
            }
            return blRetVal;

        }

        /// <summary>
        /// Fetches the candidate again to put its name in the remark, and discards the result of
        /// UserLogManager.Save, so a failed log write does not change the outcome of Save or
        /// Delete.
        /// </summary>
        void AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, CanEmpPay objCanEmpPay)
        {
            SoldaFen.DAL.UserPageDB objcomn = new UserPageDB(mCompanyCode);
            CandidateMasterManager objManager = new CandidateMasterManager(objDalriTra);
            CandidateMaster objMast = null;
            objMast = objManager.GetItem(objCanEmpPay.CandidateID);
            SoldaFen.BO.UserLog objLog = new SoldaFen.BO.UserLog();
            // User id and action are stored as bytes, so both must fit between 0 and 255 for the
            // conversion to succeed.
            objLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objLog.EntryTime = System.DateTime.Now;
            objLog.ModuleId = objcomn.GetPageHeader("CanEmpPays");
            objLog.ActionId = Convert.ToByte(pAction);
            // Add and Import share the new-record wording, Edit and Delete have their own, and any
            // other mode leaves Remarks unset.
            if (pAction == UserLogMode.Add || pAction == UserLogMode.Import)
                objLog.Remarks = objLog.ModuleId + " new record added : " + objMast.CanName;
            else if (pAction == UserLogMode.Edit)
                objLog.Remarks = objLog.ModuleId + " record edited : " + objMast.CanName;
            else if (pAction == UserLogMode.Delete)
                objLog.Remarks = objLog.ModuleId + " record deleted : " + objMast.CanName;
            UserLogManager objLogManager = new UserLogManager(objDalriTra);
            objLogManager.Save(objLog);
        }
        #endregion
    }
}
