/*
 * Logs each unhandled controller exception, marks it handled and replaces the action's result with
 * a redirect. It logs through SpineException first, then decides whether the failure counts as an
 * expired session: any route except Login/Index counts as expired when there is no session, or
 * when the session lacks its per-session entry. Expired sessions go to Login/SessionExpire.
 * Otherwise, errors from the Login and Upgrade controllers go to Login/ShowErrorLog and all others
 * go to Exception/Error, both carrying the day's error-log file name.
 */
using SpineCommonLib;
using System;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Models
{
    /// <summary>
    /// Derives from ActionFilterAttribute so it can be placed on controllers or actions as an
    /// attribute, while IExceptionFilter supplies the OnException hook that MVC calls after an
    /// action throws.
    /// </summary>
    public class ExceptionLog : ActionFilterAttribute, IExceptionFilter
    {
        public void OnException(ExceptionContext filterContext)
        {
            // Skip for already handled exceptions
            if (!filterContext.ExceptionHandled)
            {
                var route = filterContext.RouteData;
                var ex = filterContext.Exception;
                bool IsSessionExpired = false;
                // Logging comes before the route and session checks, so every exception reaching
                // this branch is recorded whichever redirect follows.
                SpineException.ExceptionLog("", ex, ex.GetType(), SpineException.SpineExceptionType.MVCControllerException);

                // Marking the exception handled stops MVC from rethrowing it and lets the Result
                // set below take effect; it also makes any later filter with the same guard skip
                // it.
                filterContext.ExceptionHandled = true;

                // Route value lookups are case-insensitive, so "Controller" and "action" match
                // however the route spelled them. On Login/Index the session is never treated as
                // expired, so errors there fall through to the ShowErrorLog redirect.
                if (Convert.ToString(filterContext.RouteData.Values["Controller"]) == "Login" && Convert.ToString(filterContext.RouteData.Values["action"]) == "Index")
                {
                    IsSessionExpired = false;
                }
                else
                {
                    //If session is null for Controllers and Actions other than Login/Index
                    if (HttpContext.Current.Session == null)
                    {
                        IsSessionExpired = true;
                    }
                    else if (HttpContext.Current.Session[$"DalriTra{HttpContext.Current.Session.SessionID}"] == null)
                    {
                        IsSessionExpired = true;
                    }
                }
                if (IsSessionExpired)
                {
                    //If session is null for Controllers and Actions other than Login/Index
                    filterContext.Result = new RedirectToRouteResult
                                               (
                                                    new System.Web.Routing.RouteValueDictionary
                                                    (
                                                            new
                                                            {
                                                                action = "SessionExpire",
                                                                controller = "Login",
                                                                Area = "Home"
                                                            }
                                                    )
                                               );
                }
                else
                {
                    if (Convert.ToString(filterContext.RouteData.Values["Controller"]) == "Login" || Convert.ToString(filterContext.RouteData.Values["Controller"]) == "Upgrade")
                    {
                        // The errorlog value is the current local date as two-digit day, two-digit
                        // month and four-digit year plus ".err", so every error on the same day
                        // names the same file.
                        filterContext.Result = new RedirectToRouteResult
                                              (
                                                   new System.Web.Routing.RouteValueDictionary
                                                   (
                                                             new
                                                             {
                                                                 controller = "Login",
                                                                 action = "ShowErrorLog",
                                                                 Area = "Home",
                                                                 errorlog = $"{DateTime.Now:ddMMyyyy}" + ".err"
                                                             }
                                                   )
                                              );

                    }
                    else
                    {
                        filterContext.Result = new RedirectToRouteResult
                                                (
                                                     new System.Web.Routing.RouteValueDictionary
                                                     (
                                                               new
                                                               {
                                                                   controller = "Exception",
                                                                   action = "Error",
                                                                   Area = "Home",
                                                                   errorlog = $"{DateTime.Now:ddMMyyyy}" + ".err"
                                                               }
                                                     )
                                                );
                    }
                }

            }
        }
    }
}
