/*
 * Registers the global MVC filters in a fixed order. ValidateInputAttribute(false) turns off
 * request validation for every action.
 */
using AlreRex.Models;
using System.Web;
using System.Web.Mvc;

namespace AlreRex
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
            filters.Add(new RedirectToLogin());
            filters.Add(new ValidateInputAttribute(false));
            filters.Add(new DecryptActionParamAttribute());
            filters.Add(new ExceptionLog());
            filters.Add(new ResultFilter());
        }
    }
}
