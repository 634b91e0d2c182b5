/*
 * Business-layer operations for employees: reads pending workflow applications, looks up an
 * employee by name and birth date, counts live and checker employees, and sends approval
 * notification emails. The data reads delegate to the objEmployeeDB field; most of them catch any
 * exception, log it through SpineException.ExceptionLog and return null or 0 instead of throwing.
 * The email method reads the company's reviewer setting, picks a subject and body from a
 * one-letter type code, gathers recipients from the current user's record plus users found by menu
 * id, drops invalid addresses, and sends through SpineEmail.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.DAL;
using DraroTro.BO;
using DraroTro.DAL;
using SpineCommonLib;
using SpineCommonLib.Interface;
using SpineDBHelper;
using SpineSalary.DAL;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;

namespace DraroTro.BLL
{
    public partial class EmployeeManager
        : IManager<Employee, int>
    {
        /// <summary>
        /// These are public static fields that are not readonly, so any caller can reassign them
        /// for every instance.
        /// </summary>
        public static string MODULENAME = "Employee Master";
        public static string DeleteUtilityTitle = "Delete Emp Details Utility";

        #region GetWorkflowModuleWisePendingApplication
        /// <summary>
        /// Returns the table produced by objEmployeeDB for empcode; on any exception it logs and
        /// returns null, so callers must check for null before reading rows.
        /// </summary>
        public DataTable GetWorkflowModuleWisePendingApplication(int empcode)
        {
            DataTable dtWorkflowPending;
            try
            {
              dtWorkflowPending=  objEmployeeDB.GetWorkflowModuleWisePendingApplication(empcode);
                return dtWorkflowPending;
            }
            catch (Exception ex)
            {
                // The type resolved from the MYNAMESPACE string is passed to the logger to tag
                // where the error came from; the returned flag is stored but the exception is not
                // rethrown.
                Type type = Type.GetType(EmployeeManager.MYNAMESPACE);
                bool reThrow = SpineException.ExceptionLog("Cannot fetch workflow module wise pending applications", ex, type);
                return null;
            }
        }
        #endregion
        #region SendEmailFormSubmit
        /// <summary>
        /// Each approval entry becomes one "key-value" line, so {"E01":"A","E02":"B"} gives
        /// "E01-A&lt;/br&gt;E02-B". Type "M" submits, "R" is used only in reviewer mode, and "C"
        /// marks approval. Returns the outcome of the last send made, false when nothing was sent,
        /// and false on any exception.
        /// </summary>
        public bool SendApprovalEmail(Dictionary<string, string> approval, string type)
        {
            bool result = false;
            UserSpineManager objUserSpineManager = new UserSpineManager(objDalriTra);

            SpineEmail objSpineEmail = new SpineEmail();
            string From = string.Empty;
            string message = string.Empty;
            string subject = string.Empty;
            bool isValid = true;
            List<string> approverHRUserEmail = new List<string>();
            // When this setting is "Y", the value passed to Validate.InputString in that argument
            // position is false; any other value, including a missing key, passes true.
            var skipEmailValidation = ConfigurationManager.AppSettings["skipEmailValidation"];

            try
            {
                objAppSetUpDB = new AppSetUpDB(mCompanyCode);
                // A missing setup item becomes "", Conversion.Val turns that into 0 and
                // Convert.ToBoolean into false; a value such as "1" gives true.
                var isReviewerRequired = Convert.ToBoolean(Conversion.Val(objAppSetUpDB.GetItem("Masters", "ReviewerReq")?.SetupValue ?? ""));
                // This comparison is case-sensitive, while the send branches below use ToUpper, so
                // a lowercase "m" gets the approval wording but is still sent by an "M" branch.
                // Any code other than reviewer-mode "M" or "C", including "R", gets the
                // approval-request text.
                if (isReviewerRequired && type == "M")
                {
                    message = "<b> Please find below Employees which has been requested for Review :  </b></br> " + string.Join("</br>", approval.Select(a => a.Key + "-" + a.Value).ToList());
                    subject = "Submit For Employee Review";
                }
                else if (type == "C")
                {
                    message = "<b> Please find below Employees which has been approved :  </b></br> " + string.Join("</br>", approval.Select(a => a.Key + "-" + a.Value).ToList());
                    subject = "Approved Employee By Approver";
                }
                else
                {
                    message = "<b> Please find below Employees which has been requested for Approval :  </b></br> " + string.Join("</br>", approval.Select(a => a.Key + "-" + a.Value).ToList());
                    subject = "Submit For Employee Approval";
                }
                From = ConfigurationManager.AppSettings["FromAddress"];

                // Checker addresses form the to list and reviewer addresses form to1; each comes
                // from a comma-separated field, and a null field yields an empty list. If objSpine
                // were null, the next line would throw and the catch would return false.
                UserSpine objSpine = objUserSpineManager.GetItem(objDalriTra.UserId);
                List<string> to = objSpine.Checker_Email_Id?.Split(',').ToList() ?? new List<string>();
                to = to.Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
                List<string> to1 = objSpine.Reviewer_Email_Id?.Split(',').ToList() ?? new List<string>();
                to1 = to1.Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
                if (isValid)
                {
                    // After RemoveAt, the next item shifts into slot i, so i is decremented to
                    // check it: for ["a","bad","c"], removing index 1 sets i back to 0 and the
                    // next pass checks "c".
                    for (int i = 0; i < to.Count; i++)
                    {
                        if (!SpineCommonLib.Validate.InputString(to[i] ?? (to[i] == string.Empty ? (string)null : to[i]), ref ErrorMsg, true, false, true, 80, skipEmailValidation == "Y" ? false : true, false, false, 0))
                        {
                            to.RemoveAt(i);
                            i--;
                        }
                    }
                    for (int i = 0; i < to1.Count; i++)
                    {
                        if (!SpineCommonLib.Validate.InputString(to1[i] ?? (to1[i] == string.Empty ? (string)null : to1[i]), ref ErrorMsg, true, false, true, 80, skipEmailValidation == "Y" ? false : true, false, false, 0))
                        {
                            to1.RemoveAt(i);
                            i--;
                        }
                    }
                }
                // The current user's own addresses are passed as the last argument of every send
                // below.
                List<string> azureHRUserEmail = objSpine.Email?.Split(',').ToList() ?? new List<string>();
                azureHRUserEmail = azureHRUserEmail.Where(x => !string.IsNullOrWhiteSpace(x)).ToList();

                if (azureHRUserEmail.Count == 0)
                {
                    isValid = false;
                }
                else
                {
                    // This validates the whole Email string, not each split entry, so a
                    // multi-address value is checked as one input.
                    if (!SpineCommonLib.Validate.InputString(objSpine.Email ?? (objSpine.Email == string.Empty ? (string)null : objSpine.Email), ref ErrorMsg, true, false, true, 80, skipEmailValidation == "Y" ? false : true, false, false, 0))
                    {
                        isValid = false;
                    }
                }
               
                // Without reviewer mode, "M" mails the checkers, while "C" mails the checkers plus
                // users returned for the menu ids. Nothing is sent when the user's Email is blank.
                if (!String.IsNullOrWhiteSpace(objSpine.Email) && !isReviewerRequired)
                {
                    if (type.ToUpper() == "M")
                    {
                        result = objSpineEmail.SendEmailSync(From, to, subject, message, true, null, azureHRUserEmail);
                    }
                    if (type.ToUpper() == "C")
                    {
                        List<string> MenuId;
                        if (isReviewerRequired)
                        {
                            // Menu ids are passed as strings to GetUserEmailByMenuId.
                            MenuId = new List<string> { Convert.ToString(147), Convert.ToString(195) };// "147,195"
                            approverHRUserEmail = new List<string>();
                            approverHRUserEmail = objUserSpineManager.GetUserEmailByMenuId(MenuId);
                        }
                        else
                        {
                            MenuId = new List<string> { Convert.ToString(147) };// "147"
                            approverHRUserEmail = new List<string>();
                            approverHRUserEmail = objUserSpineManager.GetUserEmailByMenuId(MenuId);
                        }
                        if (approverHRUserEmail != null && approverHRUserEmail.Count > 0)
                        {
                            // AddRange appends to the to list itself; the Distinct call in the
                            // send then removes exact duplicate strings. The comparison is
                            // case-sensitive, so addresses differing only in case are both kept.
                            to.AddRange(approverHRUserEmail);
                        }
                        result = objSpineEmail.SendEmailSync(From, to.Distinct().ToList(), subject, message, true, null, azureHRUserEmail);

                    }
                }

                // In reviewer mode, "M" mails the reviewers in to1. "R" mails the checkers plus
                // menu 147 users, and "C" mails the checkers plus menu 147 and 195 users. Both
                // operands of & are plain bools, so evaluating both sides changes nothing.
                if (!String.IsNullOrWhiteSpace(objSpine.Email) & isReviewerRequired)
                {
                    if (type.ToUpper() == "M")
                    {
                        result = objSpineEmail.SendEmailSync(From, to1, subject, message, true, null, azureHRUserEmail);
                    }

                    if (type.ToUpper() == "R")
                    {
                        List<string> MenuId = new List<string> { Convert.ToString(147) };// "147"
                        approverHRUserEmail = new List<string>();
                        approverHRUserEmail = objUserSpineManager.GetUserEmailByMenuId(MenuId);
                        if (approverHRUserEmail != null && approverHRUserEmail.Count > 0)
                        {
                            to.AddRange(approverHRUserEmail);
                        }
                        result = objSpineEmail.SendEmailSync(From, to.Distinct().ToList(), subject, message, true, null, azureHRUserEmail);

                    }

                    if (type.ToUpper() == "C")
                    {
                        List<string> MenuId;
                        if (isReviewerRequired)
                        {
                            MenuId = new List<string> { Convert.ToString(147), Convert.ToString(195) };
                            approverHRUserEmail = new List<string>();
                            approverHRUserEmail = objUserSpineManager.GetUserEmailByMenuId(MenuId);
                        }
                        else
                        {
                            MenuId = new List<string> { Convert.ToString(147) };
                            approverHRUserEmail = new List<string>();
                            approverHRUserEmail = objUserSpineManager.GetUserEmailByMenuId(MenuId);
                        }
                        if (approverHRUserEmail != null && approverHRUserEmail.Count > 0)
                        {
                            to.AddRange(approverHRUserEmail);
                        }
                        result = objSpineEmail.SendEmailSync(From, to.Distinct().ToList(), subject, message, true, null, azureHRUserEmail);
                    }
                }

                // The result stays false when the user's Email is blank or the type matches no
                // branch.
                return result;

            }
            catch (Exception ex)
            {
                // Any failure, including in a lookup or a send, is swallowed without logging and
                // reported as false.
                return false;
            }
        }
        #endregion SendEmailFormSubmit
        #region GetEmployeeCountForLoginPage
        /// <summary>
        /// Get Employee Count for login page
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public int GetEmployeeCountForLoginPage(string mCompanyCode)
        {
            // This method builds its own EmployeeDB for the company code passed in rather than
            // using the instance field. Unlike the other methods, it lets exceptions reach the
            // caller.
            EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode);
            return objEmployeeDB.GetLiveEmployeeCountForLicense_Login();

        }
        #endregion GetEmployeeCountForLoginPage

        /// <summary>
        /// To Get Employee  Detail By Employee NAME and Date of Birth
        /// </summary>
        /// <param name="emp_name"></param>
        /// <param name="do_birth"></param>
        /// <returns></returns>
        public Employee GetItem(string emp_name, DateTime do_birth)
        {
            // Delegates the lookup to objEmployeeDB; on any exception it logs and returns null,
            // the same as when no employee is found.
            try
            {
                return objEmployeeDB.GetItem(emp_name, do_birth);
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(EmployeeManager.MYNAMESPACE);
                bool reThrow = SpineException.ExceptionLog("Cannot fetch Employee detail for validate.", ex, type);
                return null;
            }
        }

        public int GetCheckerEmployeeCount()
        {
            try
            {
                int cnt = 0;
                cnt = objEmployeeDB.GetCheckerEmployeeCount();
                // A zero from the first count triggers a second query, so a count of 0 is returned
                // only when both queries give 0. For example, 0 then 5 returns 5.
                if (cnt == 0)
                {
                    cnt = objEmployeeDB.GetCheckerEmployeeCountInStructure();
                }

                return cnt;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(EmployeeManager.MYNAMESPACE);
                bool reThrow = SpineException.ExceptionLog("Cannot Get Active Employees Count", ex, type);
                // A failure is logged and returned as 0, which callers cannot tell apart from
                // having no checker employees.
                return 0;
            }
        }
    }
}
