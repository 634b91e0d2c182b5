/*
 * Helpers for the controller's settings handling: one turns stored setup values into their display
 * text, one records a user activity entry, and one fills a shared dictionary that maps setup keys
 * to the group they belong to.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.AppSettings.Controllers
{
    public partial class ConfigController : Controller
    {
        /// <summary>
        /// Returns the old and new display texts joined by a comma. For example, old "1" and new
        /// "2" with options 1=Yes and 2=No give "Yes,No". An unmatched side stays empty, as in
        /// ",No", and a null list gives ",".
        /// </summary>
        private string GetSetupOld_NewVal(string oldSetupVal, string newSetupVal, List<SelectListItem> lstOption)//20150810_1
        {
            string oldVal = string.Empty; string newVal = string.Empty;

            if (lstOption != null)
            {
                foreach (SelectListItem item in lstOption)
                {
                    if (oldSetupVal == item.Value)
                    {
                        oldVal = item.Text;
                    }

                    if (newSetupVal == item.Value)
                    {
                        newVal = item.Text;
                    }

                    // Stops scanning as soon as both texts are found. When old and new are equal,
                    // a single item sets both.
                    if (!string.IsNullOrEmpty(oldVal) && !string.IsNullOrEmpty(newVal))
                    {
                        break;
                    }
                }
            }

            return oldVal + "," + newVal;//15022018_1
        }

        //Below function will save User activity in User Log
        private bool AddLog(UserLog objUserLog)
        {
            // Convert.ToByte throws for a user id outside 0 to 255.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;

            UserLogManager objUserLogMgr = new UserLogManager(objDalriTra);

            // Save reports success by returning an empty string; any other result counts as
            // failure.
            if (objUserLogMgr.Save(objUserLog) == string.Empty) { return true; } else { return false; }

        }

        /// <summary>
        /// Adds to the shared DicAppSetup field, so calling this twice on the same dictionary
        /// throws on the duplicate keys.
        /// </summary>
        public Dictionary<string, string> GetAppSetup()
        {
            DicAppSetup.Add("RoundBasic", "Process");//15022018_1
            DicAppSetup.Add("RoundNetSalary", "Process");//15022018_1
            DicAppSetup.Add("UploadExpenseCol", "Process");//15022018_1
            DicAppSetup.Add("PaymentCol", "Process");//15022018_1
            DicAppSetup.Add("SubProcess", "Process");//15022018_1
            DicAppSetup.Add("HRAExemption", "Form16");//15022018_1
            DicAppSetup.Add("ConfirmMonths", "Masters");//15022018_1
            DicAppSetup.Add("ConfirmDays", "Masters");//15022018_1
            DicAppSetup.Add("EmpCodePrefixSett", "Masters");//15022018_1
            DicAppSetup.Add("EmpNameFormat", "Masters");//15022018_1
            DicAppSetup.Add("AbsLeaveType", "Leave");//15022018_1
            DicAppSetup.Add("EmpTANForm16Field", "Form16");//15022018_1
            DicAppSetup.Add("SetDefProcessDate", "Process");//14032018_1
            return DicAppSetup;
        }
    }
}
