/*
 * Builds the leave round-off dropdown for a view and sends SMTP test mails. The dropdown reads the
 * stored LeaveRoundOff setup value and preselects the matching option. The test action checks the
 * sender address, mails that address from itself using the posted SMTP settings, and reports the
 * outcome as JSON.
 */
using SoldaFen.BLL;
using SPUsers = SoldaFen.BO.Users;
using System.Data;
using SoldaFen.BO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Newtonsoft.Json;
using SpineCommonLib;
using SoldaFen.BO.Helpers;
using System.Threading.Tasks;

namespace AlreRex.Areas.AppSettings.Controllers
{
    public partial class ConfigController : Controller
    {
        /// <summary>
        /// Static, so one dictionary is shared by every request and controller instance.
        /// </summary>
        public static Dictionary<string, string> DicAppSetup = new Dictionary<string, string>();
        private void FillDropDwon_Leave()
        {
            // The null-conditional yields null when no LeaveRoundOff item exists, so every option
            // stays unselected.
            AppSetUpManager objAppSetUpManager = new AppSetUpManager(this.objDalriTra); string value = objAppSetUpManager.GetItem(appSetup_Leave, "LeaveRoundOff")?.SetupValue;
            List<SelectListItem> objItems = new List<SelectListItem>();
            objItems.Add(new SelectListItem { Text = "0", Value = "0" }); objItems.Add(new SelectListItem { Text = "1", Value = "1" }); objItems.Add(new SelectListItem { Text = "2", Value = "2" });
            if (!string.IsNullOrEmpty(value))
            {
                // Only an exact string match selects an option: a stored "2" selects the third
                // option, while "02" selects none.
                if (objItems.Any(x => x.Value == value)) { var match = objItems.Where(x => x.Value == value).First(); match.Selected = true; }
            }
            ViewBag.LeaveRoundOff = objItems;
        }
        public async Task<ActionResult> TestEmail(SMTPSettings objSMTPSettings)
        {
            bool isSuccess = false; string msg = string.Empty;
            if (Validate.InputString(objSMTPSettings.FromAddress, ref msg, true, false, false, 0, AlreRex.Models.General.ValidateEmailPatter() == "Y" ? false : true, false, false, Validate.SpecialChar.All))
            {
                try
                {
                    SpineEmail Email = new SpineEmail(objSMTPSettings.Host, objSMTPSettings.Port, objSMTPSettings.UserName, objSMTPSettings.Password, objSMTPSettings.EnableSsl);
                    // Sender and recipient are both the from address, so the test needs no second
                    // mailbox.
                    bool result = await Email.SendEmail(from: objSMTPSettings.FromAddress, to: objSMTPSettings.FromAddress, subject: "Test Mail", body: "This is a test mail.", isBodyHtml: true);
                    isSuccess = result; Email = null;
                }
                catch (Exception ex) { isSuccess = false; msg = ex.Message; }
            }
            else { msg = string.Format("UserName {0}", msg); }
            // A validation failure and a caught exception both come back with isSuccess false and
            // msg giving the reason.
            return Json(new { isSuccess, msg }, JsonRequestBehavior.AllowGet);
        }
    }
}
