/*
 * Provides static helpers for MVC controllers: posting error or info messages into a
 * ModelStateDictionary, building page titles from a module name and an action name, reading the
 * email-validation skip setting from app settings, and handing back a SpineEssData object only
 * when a user key passes its ValidateWebPay check. The methods share no state.
 */
using SoldaFen.BO;
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using SpineEssData;
using SoldaFen.BLL;

namespace AlreRex.Models
{
    public class General
    {
        private const String ErrorMsgField = "ErrMsg";
        private const String InfoMsgField = "InfoMsg";
        public enum Msg
        {
            Error,
            Info
        }

        /// <summary>
        /// Both message kinds go in through AddModelError, only under different keys (ErrMsg or
        /// InfoMsg), so even an info message leaves the model state invalid; values other than
        /// Error and Info add nothing.
        /// </summary>
        public static void ShowMsg(String msg, Msg msgType, ModelStateDictionary modelState)
        {
            if (Enum.GetName(typeof(Msg), msgType) == Enum.GetName(typeof(Msg), Msg.Error))
            {
                modelState.AddModelError(ErrorMsgField, msg);
            }
            else if (Enum.GetName(typeof(Msg), msgType) == Enum.GetName(typeof(Msg), Msg.Info))
            {
                modelState.AddModelError(InfoMsgField, msg);
            }
        }

        /// <summary>
        /// Runs the switch at most twice. A plain action name matches on the first pass; failing
        /// that, an action made of a verb followed by the module name with its spaces removed is
        /// cut back to the verb and matched again. Example: ("Employee Master",
        /// "EditEmployeeMaster") becomes "edit" on the second pass and returns "Edit Employee
        /// Master". An unknown action returns an empty string, and null inputs are treated as
        /// empty.
        /// </summary>
        public static String SetTitle(string moduleName, string action)
        {
            moduleName = System.Convert.ToString(moduleName ?? "").Trim();
            action = System.Convert.ToString(action ?? "").Trim();

            string retval = string.Empty;
            int count = 0;

            while (true)
            {
                switch (action.ToLower())
                {
                    case "list":
                    case "delete":
                    case "index":
                        // List, delete and index keep a trailing space after the module name, e.g.
                        // "Employee ".
                        retval = $"{moduleName} ";
                        break;
                    case "add":
                        retval = $"Add {moduleName}";
                        break;
                    case "edit":
                        retval = $"Edit {moduleName}";
                        break;
                    case "details":
                        retval = $"{moduleName} Details";
                        break;
                }

                if (!(retval == string.Empty && count == 0))
                {
                    break;
                }

                if ($"list{moduleName.Replace(" ", "").ToLower()}" == action.ToLower())
                {
                    action = "list";
                }
                else if ($"add{moduleName.Replace(" ", "").ToLower()}" == action.ToLower())
                {
                    action = "add";
                }
                else if ($"edit{moduleName.Replace(" ", "").ToLower()}" == action.ToLower())
                {
                    action = "edit";
                }
                else if ($"details{moduleName.Replace(" ", "").ToLower()}" == action.ToLower())
                {
                    action = "details";
                }
                count = 1;
            }
            return retval;
        }

        public static String ValidateEmailPatter()
        {
            string skipValidation = "";
            // Returns the raw skipEmailValidation setting with no parsing; interpreting it is left
            // to the caller.
            skipValidation = Convert.ToString(ConfigurationManager.AppSettings["skipEmailValidation"]);
            return skipValidation;
        }


        /*******************Designation User Permission Validate&&Return Class Object***********************/

        public static SpineEssData.SpineEssData GetEssData(string userKey)
        {
            SpineEssData.SpineEssData objESS = new SpineEssData.SpineEssData();

            // Callers get null when the key fails validation, so they must check the result before
            // use.
            if (objESS.ValidateWebPay(userKey))
            {
                return objESS;
            }
            else
            {
                return null;
            }
        }
    }



}
