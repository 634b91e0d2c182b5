using System;
using System.Collections;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;

namespace AlreRex.Models
{
    /// <summary>
    /// Keeps the list shown by a list page in the session, under a unique id that the page posts back as
    /// "uniqList"; ValidateDeleteSess checks the posted rows against it. The list is the view's model, or,
    /// for a JSON result, the property of the result named by the constructor's argument.
    /// </summary>
    public class StoreDeleteSess : ActionFilterAttribute
    {
        string _lstName = string.Empty;

        public StoreDeleteSess(string lstName)
        {
            _lstName = lstName;
        }

        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            if (GlobalFunctions.enableSessionValidation)
            {
                IList objList = null;
                ViewResultBase viewResult = filterContext.Result as ViewResultBase;
                JsonResult jsonResult = filterContext.Result as JsonResult;
                if (viewResult != null)
                {
                    objList = viewResult.ViewData.Model as IList;
                }
                else if (jsonResult != null && jsonResult.Data != null)
                {
                    var prop = jsonResult.Data.GetType().GetProperty(_lstName);
                    objList = prop != null ? prop.GetValue(jsonResult.Data) as IList : jsonResult.Data as IList;
                }

                if (objList != null)
                {
                    string uniqSessValIndex = Guid.NewGuid().ToString();
                    HttpContext.Current.Session[uniqSessValIndex] = objList;
                    if (viewResult != null)
                        viewResult.ViewData["uniqList"] = uniqSessValIndex;
                    else
                        filterContext.HttpContext.Response.AppendHeader("uniqList", uniqSessValIndex);
                }
            }
        }
    }
}
