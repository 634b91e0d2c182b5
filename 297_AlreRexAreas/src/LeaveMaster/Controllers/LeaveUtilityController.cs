/*
 * Serves the leave utility page and handles its AJAX calls, each of which answers with JSON. The
 * constructor restores a per-session context object, and every LeaveMasterManager created later is
 * built from it. StartProcess checks the posted year, utility code and day count, then calls one
 * manager operation chosen by the leaveUtilityFor code. A second switch on the same code turns the
 * pass and fail counters into summary text. Code 9 deletes nothing: it returns the duplicate leave
 * rows, which have the same row type that DeleteLeaveRecords takes. CompareValidateOTP wraps a
 * shared OTP check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SoldaFen.BO;

namespace AlreRex.Areas.LeaveMaster.Controllers
{
    public class LeaveUtilityController : Controller
    {
        #region Common
        /// <summary>
        /// Set only when the session entry exists. Otherwise it stays null and is still passed to
        /// every manager built in this controller.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Built inside StartProcess and DeleteLeaveRecords, not in the constructor, from whatever
        /// objDalriTra holds for this request.
        /// </summary>
        DraroTro.BLL.Leave.LeaveMasterManager objLeaveMasterManager = null;
        DraroTro.BLL.EmployeeManager objEmployeeManager = null;
        SpineSalary.BLL.Attend.MonthlyAttenManager objMonthlyAttenManager = null;
        public LeaveUtilityController()
        {
            // The session key is the text "DalriTra" followed by the session ID. Only when that
            // entry exists is it decrypted and deserialized, and only then is the page title
            // looked up under "leave_utility".
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                this.objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                ViewBag.Title = objUserPageManager.GetPageHeader("leave_utility");
            }
        }
        #endregion

        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Edit, 49)]
        public ActionResult Index()
        {
            // Passes an empty StandardFilters so the view's filter form has a model to bind to.
            return View(new DraroTro.BO.StandardFilters());
        }

        /// <summary>
        /// hdnUtilFor picks a leaveUtilityFor value, forYear limits the work to one year, and
        /// noOfDaysPLCalc is used only by code 5. A success response carries the summary text, the
        /// failed employees and the HTML heading for them.
        /// </summary>
        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Edit, 49)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult StartProcess(DraroTro.BO.StandardFilters objStandardFilters, int forYear, int hdnUtilFor, int noOfDaysPLCalc)
        {
            try
            {
                // OutResult starts true, so a branch that calls no manager, such as LTC_Master,
                // still takes the success path.
                bool isValid = true, OutResult = true;
                int passRecord = 0, failRecord = 0;
                // Stays null unless the chosen manager method assigns it through ref.
                List<DraroTro.BO.ListView.EmpInfoListView> failList = null;
                List<DraroTro.BO.Leave.ListView.LeaveMasterListView> result = new List<DraroTro.BO.Leave.ListView.LeaveMasterListView>();
                string errTxt = string.Empty, msgTxt = string.Empty, failMsgTxt = string.Empty, oprTxt = string.Empty;
                #region Validate
                // The checks run in order and the first one that fails sets errTxt. A year of 0 is
                // accepted only for code 8 (Reset_Leave_Record). Code 0 is then rejected, and code
                // 5 needs a positive day count. For example, forYear 0 with hdnUtilFor 8 passes,
                // but forYear 0 with hdnUtilFor 6 fails with "Invalid for year". A code above 9
                // passes every check and matches no case below.
                if (forYear == 0 && hdnUtilFor != 8) { errTxt = "Invalid for year"; isValid = false; }
                else if (hdnUtilFor == 0) { errTxt = "Invalid Utility Selected"; isValid = false; }
                else if (hdnUtilFor == 5 && noOfDaysPLCalc <= 0) { errTxt = "Number of Days can not be zero or less than zero"; isValid = false; }
                #endregion
                if (isValid)
                {
                    objLeaveMasterManager = new DraroTro.BLL.Leave.LeaveMasterManager(objDalriTra);
                    switch (hdnUtilFor)
                    {
                        case (int)leaveUtilityFor.Update_from_STD_Leave_Master:
                            oprTxt = "Update from STD Leave Master - Utility";
                            OutResult = objLeaveMasterManager.UpdateFrmStdLeaveMaster(objStandardFilters, forYear, ref errTxt, ref passRecord, ref failRecord, ref failList, false);
                            break;
                        case (int)leaveUtilityFor.Update_and_Carry_Forward_from_Last_Year:
                            oprTxt = "Update and Carry Forward from Last Year - Utility";
                            OutResult = objLeaveMasterManager.Update_CarryForwardLastYrLeaveMaster(objStandardFilters, forYear, ref errTxt, ref passRecord, ref failRecord, ref failList);
                            break;
                        case (int)leaveUtilityFor.Recalc_Used_Leave_from_Process_data:
                            oprTxt = "Recalc-Used Leave from Process data - Utility";
                            OutResult = objLeaveMasterManager.RecalcUserLeaveFrmProcessData(objStandardFilters, forYear, ref errTxt, ref passRecord, ref failRecord, ref failList, true);
                            break;
                        case (int)leaveUtilityFor.Update_Used_Leave_from_Muster:
                            oprTxt = "Update Used Leave from Muster - Utility";
                            OutResult = objLeaveMasterManager.UpdateUsedLeaveFrmMuster(objStandardFilters, forYear, ref errTxt, ref passRecord, ref failRecord, ref failList);
                            break;
                        case (int)leaveUtilityFor.Calculate_PL_for_Current_Year_on_the_Basis_of_Last_Year_Atten:
                            oprTxt = "Calculate PL for Current Year on the Basis of Last Year Atten - Utility";
                            OutResult = objLeaveMasterManager.CalcPLBasedOnLastYearAtten(objStandardFilters, forYear, noOfDaysPLCalc, ref errTxt, ref passRecord, ref failRecord, ref failList);
                            break;
                        // Codes 6 and 8 call the same manager method. Only the code passed as the
                        // last argument, and oprTxt, tells them apart.
                        case (int)leaveUtilityFor.Delete_Multiple_Records:
                            oprTxt = "Delete Multiple Records - Utility";
                            OutResult = objLeaveMasterManager.DeleteMultipleLeaveMaster(objStandardFilters, forYear, ref errTxt, ref passRecord, ref failRecord, ref failList, hdnUtilFor);
                            break;
                        // Nothing runs for this code. OutResult stays true and the second switch
                        // has no matching case, so the reply is a success with empty texts and a
                        // null failList.
                        case (int)leaveUtilityFor.LTC_Master:
                            break;
                        case (int)leaveUtilityFor.Reset_Leave_Record:
                            oprTxt = "Reset Leave Record - Utility";
                            OutResult = objLeaveMasterManager.DeleteMultipleLeaveMaster(objStandardFilters, forYear, ref errTxt, ref passRecord, ref failRecord, ref failList, hdnUtilFor);
                            break;
                        case (int)leaveUtilityFor.Delete_Leave_Records:
                            oprTxt = "Delete Leave Record - Utility";

                            // Keeps only the setting rows whose year1 resolves to forYear. If the
                            // manager returns null, each ?. step below also gives null, and result
                            // ends up null.
                            var lstGetSplFormaul = objLeaveMasterManager.GetEmpWiseLeaveSettingList(0, 0, -1, objStandardFilters)?.Where(x => SpineCommonLib.SpineStdFunctions.GetYearFromMnthYear(x.year1) == forYear).ToList();
                            // Groups the rows by emp_code and keeps the employees with more than
                            // one row for that year.
                            var duplicateRecords = lstGetSplFormaul?.GroupBy(x => x.emp_code).Where(g => g.Count() > 1).ToList();
                            // Returns every row of those employees. For example, if employee A has
                            // two rows for forYear and B has one, result holds A's two rows and
                            // none of B's.
                            result = lstGetSplFormaul?.Where(x => duplicateRecords.Exists(a => a.Key == x.emp_code)).ToList();

                            break;
                    }
                    // isValid is always true inside this block, so OutResult alone decides. When a
                    // manager returns false, control falls to the error reply below with errTxt
                    // filled through ref.
                    if (isValid && OutResult)
                    {
                        switch (hdnUtilFor)
                        {
                            case (int)leaveUtilityFor.Update_from_STD_Leave_Master:
                            case (int)leaveUtilityFor.Update_and_Carry_Forward_from_Last_Year:
                            case (int)leaveUtilityFor.Recalc_Used_Leave_from_Process_data:
                            case (int)leaveUtilityFor.Update_Used_Leave_from_Muster:
                            case (int)leaveUtilityFor.Calculate_PL_for_Current_Year_on_the_Basis_of_Last_Year_Atten:
                                // Reads failList.Count with no null check, so the manager must
                                // have set failList. If it is null, the exception goes to the
                                // catch and its message is returned.
                                failMsgTxt = string.Format("<h2>{0} failed Employee(s) for {1}.</h2>", failList.Count, oprTxt);
                                if (passRecord > 0 || failRecord > 0)
                                {
                                    // The total is passRecord plus the absolute value of
                                    // failRecord. For example, passRecord 10 and failRecord 2 give
                                    // "Completed for : 12 Employee(s)" with 10 successful and 2
                                    // failed.
                                    msgTxt = string.Format("{0} Completed for : {1} Employee(s).<br/>With {2} Successful and {3} Failed", oprTxt, (passRecord + Math.Abs(failRecord)), passRecord, failRecord);
                                }
                                else
                                {
                                    // Used when both counters are zero, meaning the manager found
                                    // nothing to change.
                                    msgTxt = string.Format("{0} Run Successfully. Employee(s) Leave data already processed", oprTxt);
                                }
                                break;
                            case (int)leaveUtilityFor.Delete_Multiple_Records:
                                // An empty list is created so that Count is safe and the JSON
                                // carries an empty array instead of null.
                                if (failList == null) { failList = new List<DraroTro.BO.ListView.EmpInfoListView>(); }
                                failMsgTxt = "<h2>Records of these Employee(s) are already processed, hence cannot be deleted.</h2>";
                                if (passRecord > 0 || failRecord > 0 || failList.Count > 0)
                                {
                                    if (failList.Count > 0)
                                    {
                                        // failList.Count is reported as "not deleted", a figure
                                        // separate from failRecord. For example, 5 passed, 0
                                        // failed and 2 listed give "5 Successful, 0 Failed and 2
                                        // not deleted."
                                        msgTxt = string.Format("{0} Completed for : {1} Employee(s).<br/>With {2} Successful, {3} Failed and {4} not deleted.", oprTxt, (passRecord + Math.Abs(failRecord)), passRecord, failRecord, failList.Count);
                                    }
                                    else
                                    {
                                        msgTxt = string.Format("{0} Completed for : {1} Employee(s).<br/>With {2} Successful and {3} Failed", oprTxt, (passRecord + Math.Abs(failRecord)), passRecord, failRecord);
                                    }
                                }
                                else
                                {
                                    msgTxt = string.Format("{0} Run Successfully. Employee(s) Leave data already deleted", oprTxt);
                                }
                                break;
                            case (int)leaveUtilityFor.Reset_Leave_Record:
                                if (failList == null) { failList = new List<DraroTro.BO.ListView.EmpInfoListView>(); }
                                failMsgTxt = "<h2>Records of these Employee(s) are already processed, hence cannot be deleted.</h2>";
                                if (passRecord > 0 || failRecord > 0 || failList.Count > 0)
                                {
                                    if (failList.Count > 0)
                                    {
                                        msgTxt = string.Format("{0} Completed for : {1} Employee(s).<br/>With {2} Successful, {3} Failed and {4} not deleted.", oprTxt, (passRecord + Math.Abs(failRecord)), passRecord, failRecord, failList.Count);
                                    }
                                    else
                                    {
                                        msgTxt = string.Format("{0} Completed for : {1} Employee(s).<br/>With {2} Successful and {3} Failed", oprTxt, (passRecord + Math.Abs(failRecord)), passRecord, failRecord);
                                    }
                                }
                                else
                                {
                                    msgTxt = string.Format("{0} Run Successfully. Employee(s) Leave data already deleted", oprTxt);
                                }
                                break;
                            // No summary text for this code; the client gets the duplicate rows in
                            // result.
                            case (int)leaveUtilityFor.Delete_Leave_Records:
                                msgTxt = "";
                                break;

                        }
                        // This is the only reply that includes result, which is an empty list for
                        // every code except 9.
                        return Json(new { successMsg = true, successMsgText = msgTxt, failMsg = failList, failMsgText = failMsgTxt, result = result }, JsonRequestBehavior.AllowGet);
                    }
                }
                if (!isValid || !OutResult)
                {
                    // errTxt holds either the validation message or whatever the manager wrote
                    // through ref.
                    return Json(new { successMsg = false, successMsgText = errTxt }, JsonRequestBehavior.AllowGet);
                }
                return Json(new { successMsg = true, successMsgText = msgTxt, failMsg = failList, failMsgText = failMsgTxt }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception exp)
            {
                // Any exception in the process is reported as a failed run, with its message as
                // the text.
                return Json(new { successMsg = false, successMsgText = exp.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Success is true in both replies, and Msg says whether the OTP check passed.
        /// </summary>
        public ActionResult CompareValidateOTP(string otp, string usedFor)
        {
            if (GeneralUtility.Controllers.CommonController.ValidateOTP(otp, usedFor))
            {
                return Json(new { Success = true, Msg = true }, JsonRequestBehavior.AllowGet);
            }
            return Json(new { Success = true, Msg = false }, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Deletes the posted rows by passing code 9 to the manager, which fills outputMsg. An
        /// exception returns successMsg false with no text.
        /// </summary>
        public ActionResult DeleteLeaveRecords(List<DraroTro.BO.Leave.ListView.LeaveMasterListView> lstLeave)
        {
            try
            {
                bool data = false;
                string outputMsg = "";
                objLeaveMasterManager = new DraroTro.BLL.Leave.LeaveMasterManager(objDalriTra);
                data = objLeaveMasterManager.DeleteLeaveMasterRecords(lstLeave, (int)leaveUtilityFor.Delete_Leave_Records, ref outputMsg);
                return Json(new { successMsg = data, successMsgText = outputMsg }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { successMsg = false }, JsonRequestBehavior.AllowGet);
            }
        }

        #region helpers
        /// <summary>
        /// The values run from 1 to 9, so 0 is not a member, which is why StartProcess rejects it.
        /// StartProcess also compares the raw ints 5 and 8, which match
        /// Calculate_PL_for_Current_Year_on_the_Basis_of_Last_Year_Atten and Reset_Leave_Record.
        /// </summary>
        enum leaveUtilityFor
        {
            Update_from_STD_Leave_Master = 1,
            Update_and_Carry_Forward_from_Last_Year,
            Recalc_Used_Leave_from_Process_data,
            Update_Used_Leave_from_Muster,
            Calculate_PL_for_Current_Year_on_the_Basis_of_Last_Year_Atten,
            Delete_Multiple_Records,
            LTC_Master,
            Reset_Leave_Record,
            Delete_Leave_Records
        };
        #endregion
    }
}
