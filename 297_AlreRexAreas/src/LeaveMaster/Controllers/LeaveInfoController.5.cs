/*
 * Writes user-action entries to a log and turns coded field values into readable text for change
 * messages. AddLog picks a module name, builds a UserLog with the current user and time, and saves
 * it through UserLogManager. retConstIemText looks up old and new values in a list of constants
 * and returns their display texts as an array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlreRex.Models;
using SoldaFen.BO;
using SoldaFen.BLL;
using System.Data;
using System.Data.SqlClient;
using SpineCommonLib;
using Newtonsoft.Json;
namespace AlreRex.Areas.LeaveMaster.Controllers
{
    /// <summary>
    /// Defines the <see cref="LeaveInfoController" />
    /// </summary>
    public partial class LeaveInfoController : Controller
    {
        #region "Variables"
        /// <summary>
        /// The AddLog
        /// </summary>
        /// <param name="pAction">The <see cref="byte"/></param>
        /// <param name="msg">The <see cref="string"/></param>
        /// <param name="moduleid">The <see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        private bool AddLog(byte pAction, string msg, string moduleid = "Grade Wise Leave Settings")
        {
            UserPageManager objupmng = new UserPageManager(this.objDalriTra);
            // Any module name other than this exact string, including the default, is replaced by
            // the page header for "leave_info".
            if (moduleid != "Leave info extention master")
            {
                moduleid = objupmng.GetPageHeader("leave_info");
            }
            // A null, empty or whitespace message is not logged, and the method returns false.
            if (Convert.ToString(msg ?? "").Trim() != string.Empty)
            {
                UserLog objUserLog = new UserLog();
                // Convert.ToByte throws if the user id is above 255.
                objUserLog.UserId = Convert.ToByte(this.objDalriTra.UserId);
                objUserLog.EntryTime = DateTime.Now;
                objUserLog.ModuleId = moduleid;
                objUserLog.ActionId = pAction;
                objUserLog.Remarks = string.Format("{0}", msg);
                UserLogManager objULogMgr = new UserLogManager(this.objDalriTra);

                // Save reports success with an empty string, so any other text makes AddLog return
                // false.
                if (objULogMgr.Save(objUserLog) == string.Empty)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
        /// <summary>
        /// The retConstIemText
        /// </summary>
        /// <param name="lstEntityConstant">The <see cref="List{EntityConstant}"/></param>
        /// <param name="FieldName">The <see cref="string"/></param>
        /// <param name="oldValue">The <see cref="object"/></param>
        /// <param name="newValue">The <see cref="object"/></param>
        /// <returns>The <see cref="string[]"/></returns>
        private string[] retConstIemText(List<SoldaFen.BO.EntityConstant> lstEntityConstant, string FieldName, object oldValue, object newValue)
        {
            // Field names match ignoring case, and values are compared as strings. If nothing
            // matches, the text is empty.
            string strItem1 = Convert.ToString(lstEntityConstant?.Where(x => x.FieldName.ToLower() == FieldName.ToLower() && x.ItemVal == Convert.ToString(oldValue)).Select(x => x.ItemText).FirstOrDefault() ?? "");
            string strItem = ":";
            string strItem2 = Convert.ToString(lstEntityConstant?.Where(x => x.FieldName.ToLower() == FieldName.ToLower() && x.ItemVal == Convert.ToString(newValue)).Select(x => x.ItemText).FirstOrDefault() ?? "");
            // Texts are joined with ':' and then split again. For example, "Casual" and "Sick"
            // give {"Casual","Sick"}. A text that itself contains ':' gives more than two
            // elements.
            return (strItem1 + strItem + Convert.ToString(strItem2)).Split(':');
        }
        #endregion
    }
}
