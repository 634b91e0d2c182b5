/*
 * Validates, rounds, saves, deletes and loads leave settings kept per grade, and passes all
 * storage work to a LeaveInfoDB data-layer object. The constructor decrypts the company code
 * carried by the DalriTra object and builds the data layer from it, so every later call uses that
 * one LeaveInfoDB instance. Save runs ValidateData first, which checks the fields one by one and
 * stops at the first failure, then rounds the decimal fields in place using a setup value. Save
 * and ValidateData share the ErrorMsg and retVal fields to turn the outcome into a message, where
 * an empty string means success. Every public method catches exceptions, logs them through
 * SpineException and returns null or a resource error text instead of throwing.
 */
using System;
using System.Collections.Generic;
using SpineCommonLib;
using SpineCommonLib.Properties;
using DraroTro.BO.Leave;

namespace DraroTro.BLL.Leave
{
    /// <summary>
    /// Business-layer wrapper for one company's leave records; one instance owns a single
    /// LeaveInfoDB and keeps the last error text and result code between calls, so one instance
    /// should not be used by concurrent callers.
    /// </summary>
    public class LeaveInfoManager
    {

        /// <summary>
        /// Type name resolved with Type.GetType in every catch block and handed to
        /// SpineException.ExceptionLog as the type argument.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.LeaveInfoManager";
        /// <summary>
        /// Public static and not const, so any caller can reassign it and the change affects every
        /// instance.
        /// </summary>
        public static string MODULENAME = "LeaveInfo Master";
        /// <summary>
        /// Created once in the constructor with the decrypted company code; GetItem, GetList, Save
        /// and Delete all go through this one instance.
        /// </summary>
        private DraroTro.DAL.Leave.LeaveInfoDB objLeaveInfoDB = null;
        /// <summary>
        /// Kept after construction because ValidateData passes it on to a new AppSetUpManager when
        /// it looks up the rounding setting.
        /// </summary>
        private SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Written by ValidateData, both directly and through the ref argument given to each
        /// Validate call, and read by Save to pick its return text; it keeps its value from one
        /// call to the next.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Integer result of the last data-layer Save or Delete; both Save and Delete treat any
        /// value below 1 as failure. It starts at 0.
        /// </summary>
        private int retVal = 0;

        /// <summary>
        /// Plain company code produced by SpineDecrypt in the constructor; this value, not the
        /// encrypted one, is what LeaveInfoDB receives.
        /// </summary>
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Replaced by a new AppSetUpManager every time ValidateData reaches its rounding step, so
        /// no instance is reused between saves.
        /// </summary>
        private SoldaFen.BLL.AppSetUpManager objAppSetUpManager = null;

        /// <summary>
        /// The order of steps matters: the decrypted code must exist before LeaveInfoDB is built,
        /// because the data layer takes it as its first argument. No try block wraps this, so a
        /// failure in decryption or in the data-layer constructor reaches the caller, and a null
        /// objDalriTra throws on the CompanyCode access.
        /// </summary>
        public LeaveInfoManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The key for SpineDecrypt comes from getHashKey applied to the library constant
            // _DOTNETCOSNT, and the ciphertext is the CompanyCode property of the passed object.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(
                                                                     SpineCommonLib.GlobalFunctions.getHashKey(
                                                                     SpineCommonLib.GlobalFunctions._DOTNETCOSNT),
                                                                     objDalriTra.CompanyCode);
            // Receives both the plain code and the original DalriTra object, so the data layer has
            // both values available.
            objLeaveInfoDB = new DraroTro.DAL.Leave.LeaveInfoDB(mCompanyCode, objDalriTra);
        }

        /// <summary>
        /// Looks up one leave record by grade id by passing the id straight to LeaveInfoDB.GetItem;
        /// no checking or rounding is done on reads.
        /// </summary>
        public LeaveInfo GetItem(int gradeId)
        {
            try
            {
                return objLeaveInfoDB.GetItem(gradeId);
            }
            catch (Exception ex)
            {
                // The same logging pattern is used in every catch block in this class: resolve the
                // type named by MYNAMESPACE, then log a fixed message, the exception and the
                // ErrorMessage category.
                Type T = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch LeaveInfo record.",
                                            ex, T, SpineException.SpineExceptionType.ErrorMessage);
                // Any exception from the data layer becomes null here, so callers must test for
                // null before reading the record.
                return null;
            }
        }

        /// <summary>
        /// Returns every leave record as given by LeaveInfoDB.GetList, with no filtering or change
        /// in this layer.
        /// </summary>
        public List<LeaveInfo> GetList()
        {
            try
            {
                return objLeaveInfoDB.GetList(); ;
            }
            catch (Exception ex)
            {
                Type T = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch LeaveInfo list.",
                                             ex, T, SpineException.SpineExceptionType.ErrorMessage);
                // On failure the caller gets null, not an empty list, so code that loops over the
                // result has to check for null first.
                return null;
            }

        }

        /// <summary>
        /// Checks the record field by field in an else-if chain, so only the first failing field is
        /// reported; if all pass, it rounds every decimal setting in place on the same object the
        /// caller gave. Returns true only when every check passed and rounding ran without an
        /// exception.
        /// </summary>
        private bool ValidateData(LeaveInfo obj)
        {
            try
            {
                // Starts as true and becomes false only in the branch that fails; later checks are
                // skipped because every one of them is an else-if.
                bool blnRetVal = true;
                // The grade id is checked first, and only against 0; any other value, negative
                // ones included, goes on to the field checks.
                if (obj.GradeId == 0)
                {
                    blnRetVal = false;
                    ErrorMsg = "Grade Id Can not blank";
                }
                else if (Validate.InputDecimal(obj.sk_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    // The Validate helper writes its own reason into ErrorMsg through the ref
                    // argument, and this line then puts the field label in front. For example, if
                    // InputDecimal leaves "X" in ErrorMsg for sk_leave, the final text is "SL
                    // Eligible X".
                    blnRetVal = false;
                    ErrorMsg = "SL Eligible " + ErrorMsg;
                }

                else if (Validate.InputDecimal(obj.l_sk_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "SL Annual Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.SL_MINUTIL, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "SL Minimum Utilization " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.lm_sk_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "SL Monthly Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.y_sk_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "SL Increment " + ErrorMsg;
                }
                else if (Validate.InputInteger(obj.sl_cr_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    // The month-count fields use InputInteger with bounds 0 to 60, while the leave
                    // amounts above use InputDecimal with bounds of minus to plus 9999999999. A
                    // value of 61 here fails and stops the chain at this field.
                    blnRetVal = false;
                    ErrorMsg = "SL Montly Setting Credit After Months " + ErrorMsg;

                }
                else if (Validate.InputInteger(obj.sl_use_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "SL Start Use After Months " + ErrorMsg;

                }
                //CL
                else if (Validate.InputDecimal(obj.cas_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    // The CL fields go through the same seven checks as SL, in the same order:
                    // eligible, annual limit, minimum use, monthly limit, increment, then the two
                    // month counts.
                    blnRetVal = false;
                    ErrorMsg = "CL Eligible " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.l_cas_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "CL Annual Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.CL_MINUTIL, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "CL Minimum Utilization " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.lm_cas_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "CL Monthly Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.y_cas_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "CL Increment " + ErrorMsg;
                }
                else if (Validate.InputInteger(obj.cl_cr_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "CL Montly Setting Credit After Months " + ErrorMsg;

                }
                else if (Validate.InputInteger(obj.cl_use_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "CL Start Use After Months " + ErrorMsg;

                }

                //PL
                else if (Validate.InputDecimal(obj.priv_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    // The PL group repeats the seven-check pattern; the twelve monthly pr fields
                    // are checked right after it, before the CO group.
                    blnRetVal = false;
                    ErrorMsg = "PL Eligible " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.l_priv_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "PL Annual Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.PL_MINUTIL, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "PL Minimum Utilization " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.lm_priv_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "PL Monthly Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.y_priv_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "PL Increment " + ErrorMsg;
                }
                else if (Validate.InputInteger(obj.pl_cr_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "PL Montly Setting Credit After Months " + ErrorMsg;

                }
                else if (Validate.InputInteger(obj.pl_use_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "PL Start Use After Months " + ErrorMsg;

                }

                //monthlyseting logic
                else if (Validate.InputDecimal(obj.pr01, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                { blnRetVal = false; ErrorMsg = "Month wise leave available January" + ErrorMsg; }
                else if (Validate.InputDecimal(obj.pr02, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                { blnRetVal = false; ErrorMsg = "Month wise leave available February" + ErrorMsg; }

                else if (Validate.InputDecimal(obj.pr03, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                { blnRetVal = false; ErrorMsg = "Month wise leave available March" + ErrorMsg; }
                else if (Validate.InputDecimal(obj.pr04, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                { blnRetVal = false; ErrorMsg = "Month wise leave available April" + ErrorMsg; }
                else if (Validate.InputDecimal(obj.pr05, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                { blnRetVal = false; ErrorMsg = "Month wise leave available May" + ErrorMsg; }
                else if (Validate.InputDecimal(obj.pr06, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                { blnRetVal = false; ErrorMsg = "Month wise leave available June" + ErrorMsg; }
                else if (Validate.InputDecimal(obj.pr07, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                { blnRetVal = false; ErrorMsg = "Month wise leave available July" + ErrorMsg; }
                else if (Validate.InputDecimal(obj.pr08, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                { blnRetVal = false; ErrorMsg = "Month wise leave available August" + ErrorMsg; }
                else if (Validate.InputDecimal(obj.pr09, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                { blnRetVal = false; ErrorMsg = "Month wise leave available September" + ErrorMsg; }
                else if (Validate.InputDecimal(obj.pr10, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                { blnRetVal = false; ErrorMsg = "Month wise leave available October" + ErrorMsg; }
                else if (Validate.InputDecimal(obj.pr11, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                { blnRetVal = false; ErrorMsg = "Month wise leave available November" + ErrorMsg; }
                else if (Validate.InputDecimal(obj.pr12, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                { blnRetVal = false; ErrorMsg = "Month wise leave available December" + ErrorMsg; }
                //COMPANSATIVE LEAVE
                else if (Validate.InputDecimal(obj.com_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    // Before this CO group, pr01 to pr12 are each checked with the decimal bounds,
                    // one label per calendar month; a failure in any of them ends the chain there.
                    blnRetVal = false;
                    ErrorMsg = "CO Eligible " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.l_com_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "CO Annual Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.CO_MINUTIL, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "CO Minimum Utilization " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.lm_com_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "CO Monthly Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.y_com_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "CO Increment " + ErrorMsg;
                }
                else if (Validate.InputInteger(obj.co_cr_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "CO Montly Setting Credit After Months " + ErrorMsg;

                }
                else if (Validate.InputInteger(obj.co_use_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "CO Start Use After Months " + ErrorMsg;

                }

                else if (Validate.InputDecimal(obj.OthLeave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    // The OL group uses the OthLeave fields and OTH_MINUTIL but otherwise keeps
                    // the same seven checks and the same bounds.
                    blnRetVal = false;
                    ErrorMsg = "OL Eligible " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.l_OthLeave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "OL Annual Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.OTH_MINUTIL, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "OL Minimum Utilization " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.lm_OthLeave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "OL Monthly Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.y_OthLeave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "OL Increment " + ErrorMsg;
                }
                else if (Validate.InputInteger(obj.ol_cr_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "OL Montly Setting Credit After Months " + ErrorMsg;

                }
                else if (Validate.InputInteger(obj.ol_use_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "OL Start Use After Months " + ErrorMsg;

                }
                //L1
                else if (Validate.InputDecimal(obj.L1_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    // L1 to L5 are five more leave types, each checked with the same seven-step
                    // pattern, in order from L1 to L5.
                    blnRetVal = false;
                    ErrorMsg = "L1 Eligible " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.l_L1_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L1 Annual Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.L1_MINUTIL, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L1 Minimum Utilization " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.lm_L1_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L1 Monthly Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.y_L1_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L1 Increment " + ErrorMsg;
                }
                else if (Validate.InputInteger(obj.L1_cr_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L1 Montly Setting Credit After Months " + ErrorMsg;

                }
                else if (Validate.InputInteger(obj.L1_use_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L1 Start Use After Months " + ErrorMsg;

                }
                //L2
                else if (Validate.InputDecimal(obj.L2_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L2 Eligible " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.l_L2_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L2 Annual Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.L2_MINUTIL, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L2 Minimum Utilization " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.lm_L2_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L2 Monthly Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.y_L2_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L2 Increment " + ErrorMsg;
                }
                else if (Validate.InputInteger(obj.L2_cr_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L2 Montly Setting Credit After Months " + ErrorMsg;

                }
                else if (Validate.InputInteger(obj.L2_use_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L2 Start Use After Months " + ErrorMsg;

                }
                //L3
                else if (Validate.InputDecimal(obj.L3_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L3 Eligible " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.l_L3_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L3 Annual Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.L3_MINUTIL, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L3 Minimum Utilization " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.lm_L3_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L3 Monthly Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.y_L3_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L3 Increment " + ErrorMsg;
                }
                else if (Validate.InputInteger(obj.L3_cr_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L3 Montly Setting Credit After Months " + ErrorMsg;

                }
                else if (Validate.InputInteger(obj.L3_use_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L3 Start Use After Months " + ErrorMsg;

                }

                //L4
                else if (Validate.InputDecimal(obj.L4_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L4 Eligible " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.l_L4_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L4 Annual Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.L4_MINUTIL, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L4 Minimum Utilization " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.lm_L4_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L4 Monthly Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.y_L4_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L4 Increment " + ErrorMsg;
                }
                else if (Validate.InputInteger(obj.L4_cr_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L4 Montly Setting Credit After Months " + ErrorMsg;

                }
                else if (Validate.InputInteger(obj.L4_use_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L4 Start Use After Months " + ErrorMsg;

                }
                //L5
                else if (Validate.InputDecimal(obj.L5_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    // The L5 group is the end of the chain; its last month check is the final
                    // validation before the rounding step.
                    blnRetVal = false;
                    ErrorMsg = "L5 Eligible " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.l_L5_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L5 Annual Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.L5_MINUTIL, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L5 Minimum Utilization " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.lm_L5_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L5 Monthly Setting C/F Limit " + ErrorMsg;
                }
                else if (Validate.InputDecimal(obj.y_L5_leave, ref ErrorMsg, false, true, -9999999999, 9999999999) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L5 Increment " + ErrorMsg;
                }
                else if (Validate.InputInteger(obj.L5_cr_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L5 Montly Setting Credit After Months " + ErrorMsg;

                }
                else if (Validate.InputInteger(obj.L5_use_after_mnth, ref ErrorMsg, false, true, 0, 60) == false)
                {
                    blnRetVal = false;
                    ErrorMsg = "L5 Start Use After Months " + ErrorMsg;

                }

                // Rounding runs only after every check has passed, so a rejected record reaches
                // the caller unchanged, while an accepted one comes back with its decimal fields
                // rewritten.
                if (blnRetVal == true)
                {
                    // A fresh setup manager is built from the stored DalriTra object on each pass,
                    // so the current rounding setting is read again for every save.
                    objAppSetUpManager = new SoldaFen.BLL.AppSetUpManager(objDalriTra);
                    // Reads the setup entry in module "Leave" under key "LeaveRoundOff"; its text
                    // value is the number of decimal places.
                    SoldaFen.BO.AppSetUp objdecimalround = objAppSetUpManager.GetItem("Leave", "LeaveRoundOff");
                    int decr = 2;
                    // The null-conditional keeps a missing setup record from throwing, because
                    // TryParse then gets null. When the setup value is "3", decr becomes 3 and
                    // every field below is rounded to 3 places.
                    int.TryParse(objdecimalround?.SetupValue, out decr);
                    // Every decimal field that was validated is rounded with the same decr. The
                    // integer month counts and GradeId are not touched.
                    obj.sk_leave = SpineStdFunctions.RoundOff(obj.sk_leave, decr);
                    obj.l_sk_leave = SpineStdFunctions.RoundOff(obj.l_sk_leave, decr);
                    obj.SL_MINUTIL = SpineStdFunctions.RoundOff(obj.SL_MINUTIL, decr);
                    obj.lm_sk_leave = SpineStdFunctions.RoundOff(obj.lm_sk_leave, decr);
                    obj.y_sk_leave = SpineStdFunctions.RoundOff(obj.y_sk_leave, decr);
                    obj.cas_leave = SpineStdFunctions.RoundOff(obj.cas_leave, decr);
                    obj.l_cas_leave = SpineStdFunctions.RoundOff(obj.l_cas_leave, decr);
                    obj.CL_MINUTIL = SpineStdFunctions.RoundOff(obj.CL_MINUTIL, decr);
                    obj.lm_cas_leave = SpineStdFunctions.RoundOff(obj.lm_cas_leave, decr);
                    obj.y_cas_leave = SpineStdFunctions.RoundOff(obj.y_cas_leave, decr);
                    obj.priv_leave = SpineStdFunctions.RoundOff(obj.priv_leave, decr);
                    obj.l_priv_leave = SpineStdFunctions.RoundOff(obj.l_priv_leave, decr);
                    obj.PL_MINUTIL = SpineStdFunctions.RoundOff(obj.PL_MINUTIL, decr);
                    obj.lm_priv_leave = SpineStdFunctions.RoundOff(obj.lm_priv_leave, decr);
                    obj.y_priv_leave = SpineStdFunctions.RoundOff(obj.y_priv_leave, decr);
                    // The twelve monthly pr values get the same rounding as the per-type leave
                    // amounts.
                    obj.pr01 = SpineStdFunctions.RoundOff(obj.pr01, decr);
                    obj.pr02 = SpineStdFunctions.RoundOff(obj.pr02, decr);
                    obj.pr03 = SpineStdFunctions.RoundOff(obj.pr03, decr);
                    obj.pr04 = SpineStdFunctions.RoundOff(obj.pr04, decr);
                    obj.pr05 = SpineStdFunctions.RoundOff(obj.pr05, decr);
                    obj.pr06 = SpineStdFunctions.RoundOff(obj.pr06, decr);
                    obj.pr07 = SpineStdFunctions.RoundOff(obj.pr07, decr);
                    obj.pr08 = SpineStdFunctions.RoundOff(obj.pr08, decr);
                    obj.pr09 = SpineStdFunctions.RoundOff(obj.pr09, decr);
                    obj.pr10 = SpineStdFunctions.RoundOff(obj.pr10, decr);
                    obj.pr11 = SpineStdFunctions.RoundOff(obj.pr11, decr);
                    obj.pr12 = SpineStdFunctions.RoundOff(obj.pr12, decr);
                    obj.com_leave = SpineStdFunctions.RoundOff(obj.com_leave, decr);
                    obj.l_com_leave = SpineStdFunctions.RoundOff(obj.l_com_leave, decr);
                    obj.CO_MINUTIL = SpineStdFunctions.RoundOff(obj.CO_MINUTIL, decr);
                    obj.lm_com_leave = SpineStdFunctions.RoundOff(obj.lm_com_leave, decr);
                    obj.y_com_leave = SpineStdFunctions.RoundOff(obj.y_com_leave, decr);
                    obj.OthLeave = SpineStdFunctions.RoundOff(obj.OthLeave, decr);
                    obj.l_OthLeave = SpineStdFunctions.RoundOff(obj.l_OthLeave, decr);
                    obj.OTH_MINUTIL = SpineStdFunctions.RoundOff(obj.OTH_MINUTIL, decr);
                    obj.lm_OthLeave = SpineStdFunctions.RoundOff(obj.lm_OthLeave, decr);
                    obj.y_OthLeave = SpineStdFunctions.RoundOff(obj.y_OthLeave, decr);
                    obj.L1_leave = SpineStdFunctions.RoundOff(obj.L1_leave, decr);
                    obj.l_L1_leave = SpineStdFunctions.RoundOff(obj.l_L1_leave, decr);
                    obj.L1_MINUTIL = SpineStdFunctions.RoundOff(obj.L1_MINUTIL, decr);
                    obj.lm_L1_leave = SpineStdFunctions.RoundOff(obj.lm_L1_leave, decr);
                    obj.y_L1_leave = SpineStdFunctions.RoundOff(obj.y_L1_leave, decr);
                    obj.L2_leave = SpineStdFunctions.RoundOff(obj.L2_leave, decr);
                    obj.l_L2_leave = SpineStdFunctions.RoundOff(obj.l_L2_leave, decr);
                    obj.L2_MINUTIL = SpineStdFunctions.RoundOff(obj.L2_MINUTIL, decr);
                    obj.lm_L2_leave = SpineStdFunctions.RoundOff(obj.lm_L2_leave, decr);
                    obj.y_L2_leave = SpineStdFunctions.RoundOff(obj.y_L2_leave, decr);
                    obj.L3_leave = SpineStdFunctions.RoundOff(obj.L3_leave, decr);
                    obj.l_L3_leave = SpineStdFunctions.RoundOff(obj.l_L3_leave, decr);
                    obj.L3_MINUTIL = SpineStdFunctions.RoundOff(obj.L3_MINUTIL, decr);
                    obj.lm_L3_leave = SpineStdFunctions.RoundOff(obj.lm_L3_leave, decr);
                    obj.y_L3_leave = SpineStdFunctions.RoundOff(obj.y_L3_leave, decr);
                    obj.L4_leave = SpineStdFunctions.RoundOff(obj.L4_leave, decr);
                    obj.l_L4_leave = SpineStdFunctions.RoundOff(obj.l_L4_leave, decr);
                    obj.L4_MINUTIL = SpineStdFunctions.RoundOff(obj.L4_MINUTIL, decr);
                    obj.lm_L4_leave = SpineStdFunctions.RoundOff(obj.lm_L4_leave, decr);
                    obj.y_L4_leave = SpineStdFunctions.RoundOff(obj.y_L4_leave, decr);
                    obj.L5_leave = SpineStdFunctions.RoundOff(obj.L5_leave, decr);
                    obj.l_L5_leave = SpineStdFunctions.RoundOff(obj.l_L5_leave, decr);
                    obj.L5_MINUTIL = SpineStdFunctions.RoundOff(obj.L5_MINUTIL, decr);
                    obj.lm_L5_leave = SpineStdFunctions.RoundOff(obj.lm_L5_leave, decr);
                    // This is the last rounded field; after it the changed object is what Save
                    // passes to the data layer.
                    obj.y_L5_leave = SpineStdFunctions.RoundOff(obj.y_L5_leave, decr);

                }

                // Reached only when no exception occurred; the result is true exactly when no
                // branch of the chain failed.
                return blnRetVal;
            }
            catch (Exception ex)
            {
                // Any exception in validation or rounding lands here, including a null obj
                // throwing on its first field access, or an error from the setup lookup.
                Type T = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for leave info master", ex, T, SpineException.SpineExceptionType.ErrorMessage);
                // Replaces any message a Validate call had written, so the caller sees only this
                // fixed text after an exception.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string on success and an error text otherwise. Validation and rounding
        /// always come before the write, so the data layer receives the rounded values.
        /// </summary>
        public string Save(LeaveInfo obj)
        {
            try
            {

                // The data-layer Save runs only when ValidateData returns true; otherwise retVal
                // is left as it was.
                if (ValidateData(obj))
                {
                    // The object passed here has already had its decimal fields rounded in place
                    // by ValidateData.
                    retVal = objLeaveInfoDB.Save(obj);

                }
                // A retVal below 1 counts as failure: if ErrorMsg is empty the result is
                // Resources.SaveError, else ErrorMsg itself. For example, on a new instance with
                // GradeId 0, retVal is still 0 and ErrorMsg holds the grade message, so that
                // message is returned. A retVal of 1 or more returns "".
                return retVal < 1 ? ErrorMsg == String.Empty ? Resources.SaveError : ErrorMsg : ""; ;

            }
            catch (Exception ex)
            {
                Type T = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save leveinfo master.",
                                            ex, T, SpineException.SpineExceptionType.ErrorMessage);
                // ValidateData handles its own exceptions, so this catch mostly sees errors thrown
                // by the data-layer Save; the caller gets the general save-error resource text.
                return Resources.SaveError;
            }

        }

        /// <summary>
        /// Deletes without any validation and without reading ErrorMsg; whatever checks the record
        /// needs are left to LeaveInfoDB.Delete.
        /// </summary>
        public string Delete(LeaveInfo obj)
        {
            try
            {
                retVal = objLeaveInfoDB.Delete(obj);
                // Same rule as Save: a result below 1 gives Resources.DeleteError, and anything
                // else gives an empty string for success.
                return retVal < 1 ? Resources.DeleteError : "";
            }
            catch (Exception ex)
            {

                Type T = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not Delete Leave Info master.",
                                            ex, T, SpineException.SpineExceptionType.ErrorMessage);

                // An exception gives the same DeleteError text as a failed result, so the caller
                // cannot tell the two cases apart from the return value.
                return Resources.DeleteError;
            }
        }

    }
}
