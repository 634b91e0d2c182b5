using System;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;

namespace AlreRex.Models
{
    /// <summary>
    /// Keeps the master form's model in the session when the form is loaded, under a unique id that the
    /// form posts back as "uniqMaster"; ValidateFieldsSess compares the posted values with it.
    /// </summary>
    public class StoreFieldsSess : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            if (GlobalFunctions.enableSessionValidation)
            {
                ViewResultBase result = filterContext.Result as ViewResultBase;
                if (result != null && result.ViewData.Model != null)
                {
                    object model = result.ViewData.Model;
                    string uniqSessValIndex = Guid.NewGuid().ToString();
                    var prop = model.GetType().GetProperty("uniqMaster");
                    if (prop != null && prop.CanWrite && prop.PropertyType == typeof(string))
                    {
                        prop.SetValue(model, uniqSessValIndex);
                    }
                    HttpContext.Current.Session[uniqSessValIndex] = model;
                    result.ViewData["uniqMaster"] = uniqSessValIndex;
                }
            }
        }
    }
}
