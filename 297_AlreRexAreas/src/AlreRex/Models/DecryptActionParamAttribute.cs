/*
 * Before an MVC action runs, this filter decrypts its query-string values and writes them into the
 * action's parameters, each converted to the parameter's declared type. A static exclusion list of
 * controller, action and parameter entries names values that stay plain text. Menu entries from
 * the session are appended to that list while it holds no entry with a MenuId above zero. Ajax
 * requests, controllers or actions marked with SkipDecryptActionParamAttribute, and a disabled
 * GlobalFunctions.enableUrlEncryption switch all bypass decryption. The first value that decrypts
 * to an empty string sends the request to Login/InvalidRequest in the Home area instead of the
 * action.
 */
using SoldaFen.BO;
using SpineCommonLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Models
{
    public class DecryptActionParamAttribute : ActionFilterAttribute
    {
        public static List<MenuInfo> lstIgnoreQueryStringParam = new List<MenuInfo>
        {
            new MenuInfo { menu_contrl = "SalaryMonth", menu_action = "ListBatch", menu_action_para = "showInProgress" },
            new MenuInfo { menu_contrl = "SalaryMonth", menu_action = "AddBatch", menu_action_para = "showInProgress" },
            new MenuInfo { menu_contrl = "SalaryMonth", menu_action = "EditBatch", menu_action_para = "showInProgress" },
            new MenuInfo { menu_contrl = "SalaryMonth", menu_action = "EditBatch", menu_action_para = "returnUrl" },
            new MenuInfo { menu_contrl = "SalaryMonth", menu_action = "ListBatch", menu_action_para = "batch" },
            new MenuInfo { menu_contrl = "EmployeeMaster", menu_action = "Edit", menu_action_para = "type" },
            new MenuInfo { menu_contrl = "EmployeeMaster", menu_action = "Details", menu_action_para = "type" },
            new MenuInfo { menu_contrl = "SalaryStuctureMultiple", menu_action = "Save", menu_action_para = "saveType" },
            new MenuInfo { menu_contrl = "EmployeeMaster", menu_action = "MakerEdit", menu_action_para = "saveType" },
            new MenuInfo { menu_contrl = "EmployeeMaster", menu_action = "CheckerEdit", menu_action_para = "saveType" },
        };

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // The merge repeats on each request until an entry with a MenuId above zero has been
            // appended. The result replaces the static list, so every later request sees it.
            if (lstIgnoreQueryStringParam.Where(a => a.MenuId > 0).Count() == 0)
            {
                // The session value "App_Mnu" is decrypted and deserialized into menu entries.
                // Only entries with a non-empty menu_action_para are added, because an empty one
                // can never match in GetParamterType.
                var MenuList = Validate.Decrypt_Deserialize_Object<List<MenuInfo>>(filterContext.RequestContext.HttpContext.Session["App_Mnu"]);
                if (MenuList != null)
                    lstIgnoreQueryStringParam = lstIgnoreQueryStringParam.Concat(MenuList.Where(a => a.menu_action_para != "").ToList()).ToList();
            }

            // skip decrypting parameters in ajax reuqest call.
            if (filterContext.RequestContext.HttpContext.Request.Headers["X-Requested-With"] != null)
                return;

            if (filterContext.ActionDescriptor.ControllerDescriptor.IsDefined(typeof(SkipDecryptActionParamAttribute), true) || filterContext.ActionDescriptor.IsDefined(typeof(SkipDecryptActionParamAttribute), true))
                return;

            if (!GlobalFunctions.enableUrlEncryption)
                return;

            bool invalidRequest = false;

            ActionDescriptor actDescriptor = filterContext.ActionDescriptor;

            ParameterDescriptor[] actionParams = actDescriptor.GetParameters();

            // With no action parameters or no query string there is nothing to map, so normal
            // model binding is left untouched.
            if (actionParams.Count() <= 0 || HttpContext.Current.Request.QueryString.Count <= 0)
                return;

            Dictionary<string, string> DecryptedQueryStringParameters = new Dictionary<string, string>();

            for (int i = 0; i < HttpContext.Current.Request.QueryString.Count; i++)
            {
                // Keys are lowercased, and GetParamterType gets a lowercased menu_action_para, so
                // matching ignores case.
                var key = HttpContext.Current.Request.QueryString.Keys[i].ToLower();
                // A key stays plain text when an entry for this controller and action names it,
                // either exactly or as a "?key=" or "&key=" fragment inside a menu parameter
                // string.
                if (!lstIgnoreQueryStringParam.Exists(a => GetParamterType(a.menu_action_para.ToLower(), key) && a.menu_action.ToLower() == filterContext.ActionDescriptor.ActionName.ToLower() && a.menu_contrl.ToLower() == filterContext.ActionDescriptor.ControllerDescriptor.ControllerName.ToLower()))
                {
                    // URL decoding turns '+' into a space, so spaces are turned back into '+'
                    // before decrypting.
                    string decryptedData = HttpContext.Current.Request.QueryString[i].Replace(" ", "+");
                    decryptedData = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), decryptedData);
                    // An empty result counts as a failed decryption, and the loop stops at the
                    // first failure.
                    if (decryptedData != "")
                        DecryptedQueryStringParameters.Add(key, decryptedData);
                    else
                    {
                        invalidRequest = true;
                        break;
                    }
                }
            }
            if (invalidRequest != true)
            {
                if ((DecryptedQueryStringParameters.Count > 0) && (actionParams.Count() > 0))
                {
                    foreach (var para in actionParams)
                    {
                        // This is the same exclusion test as for the keys, so an excluded
                        // parameter keeps whatever model binding produced.
                        if (!lstIgnoreQueryStringParam.Exists(a => GetParamterType(a.menu_action_para.ToLower(), para.ParameterName.ToLower()) && a.menu_action.ToLower() == filterContext.ActionDescriptor.ActionName.ToLower() && a.menu_contrl.ToLower() == filterContext.ActionDescriptor.ControllerDescriptor.ControllerName.ToLower()))
                        {
                            // A parameter with no decrypted value also keeps its bound value. For
                            // example, Edit(int id) with ?id=<cipher> that decrypts to "42"
                            // receives 42.
                            if (DecryptedQueryStringParameters.Keys.Contains(para.ParameterName.ToLower()))
                                filterContext.ActionParameters[para.ParameterName] = this.ConvertToDataToDataType(para.ParameterType, DecryptedQueryStringParameters[para.ParameterName.ToLower()]);
                        }
                    }
                }
            }
            else
            {
                // Setting Result short-circuits the request, so the action never runs.
                filterContext.Result = new RedirectToRouteResult(
                    new System.Web.Routing.RouteValueDictionary(new {
                                controller = "Login",
                                action = "InvalidRequest",
                                Area="Home"
                        }
                        ));
            }
        }

        /// <summary>
        /// This uses the type's TypeDescriptor converter. A string the converter cannot parse, such
        /// as "abc" for an int, raises an exception instead of redirecting.
        /// </summary>
        object ConvertToDataToDataType(System.Type dataType, string data)
        {
            var converter = System.ComponentModel.TypeDescriptor.GetConverter(dataType);
            return converter.ConvertFromString(data);
        }

        /// <summary>
        /// Examples: ("id","id") is true; ("?type=1&amp;id=5","id") is true through the "&amp;id="
        /// fragment; ("type=1","type") is false because the name is neither exact nor preceded by
        /// '?' or '&amp;'; an empty menu_action_para is always false.
        /// </summary>
        public static bool GetParamterType(string menu_action_para, string param)
        {
            if (menu_action_para != "")
            {
                if (menu_action_para == param) { return true; }
                else if (menu_action_para.Contains(string.Format("?{0}=", param))) { return true; }
                else if (menu_action_para.Contains(string.Format("&{0}=", param))) { return true; }
                else { return false; }
            }
            else
            {
                return false;
            }
        }
    }
}
