/*
 * Checks, when ValidateRequestType is set, up to three named query-string parameters against lists
 * of allowed values before the action runs, and redirects to Login/InvalidRequest if the check
 * fails. An allowed value may carry a menu id and action code, in which case a match also needs
 * MenuWelvoVoter.CheckUserHasAccess to pass. OnActionExecuting also records a start time that
 * OnResultExecuted uses to measure elapsed time.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using SoldaFen.BO;
using SoldaFen.BLL;
using Microsoft.VisualBasic;
using SpineCommonLib;

namespace AlreRex.Models
{
    public class OnActionFilter: ActionFilterAttribute
    {
        #region Properties
        public bool VisitLog { get; set; }
        public bool ValidateRequestType { get; set; } //for checking valid request.
        //Request parameter value format is Query String Value|Menu Id|Menu Action(0-Add,1-Edit,2-Delete,3-View,4-Print)
        public string RequestPara1 { get; set; }
        public string[] RequestPara1Values { get; set; }
        public string RequestPara2 { get; set; }
        public string[] RequestPara2Values { get; set; }
        public string RequestPara3 { get; set; }
        public string[] RequestPara3Values { get; set; }
        #endregion


        #region FilterMethod
        /// <summary>
        /// Set in OnActionExecuting and read in OnResultExecuted to time the action together with
        /// its result.
        /// </summary>
        protected DateTime start_time;
 
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            start_time = DateTime.Now;

            // With ValidateRequestType false, nothing is checked and the action always runs.
            if (ValidateRequestType == true)
            {
                // The flag starts false and is shared across all three parameters without reset. A
                // parameter absent from the query string, or with no values list, is skipped, so
                // if every one is skipped the request is refused. Once one parameter has passed, a
                // later one whose value matches no entry leaves the earlier true in place.
                bool isRequestValid = false;

                if (RequestPara1 != string.Empty)
                {
                    if (System.Web.HttpContext.Current.Request.QueryString[RequestPara1] != null && RequestPara1Values != null)
                    {
                        IsRequestValid(RequestPara1, RequestPara1Values, ref isRequestValid);
                        // A present parameter that fails jumps straight to the redirect without
                        // looking at the remaining ones.
                        if (!isRequestValid) goto FinalResult;
                    }
                }
                if (RequestPara2 != string.Empty)
                {
                    if (System.Web.HttpContext.Current.Request.QueryString[RequestPara2] != null && RequestPara2Values != null)
                    {
                        IsRequestValid(RequestPara2, RequestPara2Values, ref isRequestValid);
                        if (!isRequestValid) goto FinalResult;
                    }
                }
                if (RequestPara3 != string.Empty)
                {
                    if (System.Web.HttpContext.Current.Request.QueryString[RequestPara3] != null && RequestPara3Values != null)
                    {
                        IsRequestValid(RequestPara3, RequestPara3Values, ref isRequestValid);
                        if (!isRequestValid) goto FinalResult;
                    }
                }
            FinalResult:

                if (!isRequestValid)
                {
                    filterContext.Result = new RedirectToRouteResult
                                            (
                                                 new System.Web.Routing.RouteValueDictionary
                                                 (
                                                      new
                                                      {
                                                          action = "InvalidRequest",
                                                          controller = "Login",
                                                          Area = "Home"
                                                      }
                                                 )
                                            );
                }
            }
        }

        /// <summary>
        /// Each entry is either "value|menuId|action" or a bare "value". The query value is trimmed
        /// and compared case-sensitively; a three-part match sets the result to CheckUserHasAccess,
        /// a one-part match sets it true, and the loop stops at the first true. Example: values
        /// {"add|101|0", "edit|101|1"} with ?mode=edit skip the first entry and check action 1 on
        /// menu 101.
        /// </summary>
        private void IsRequestValid(string RequestPara, string[] RequestParaValues, ref bool isRequestValid)
        {
            foreach (string strMenuPara in RequestParaValues)
            {
                // Empty parts are removed, so an entry like "a||1" splits into two parts, matches
                // neither form and is ignored.
                string[] arrMenuParaVal = strMenuPara.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                string strMenuQueryStringVal = string.Empty;

                int intUserAction = 0;
                int intMenuId = 0;

                if (arrMenuParaVal != null)
                {

                    if (arrMenuParaVal.Length == 3)
                    {
                        strMenuQueryStringVal = arrMenuParaVal[0];
                        // Conversion.Val reads the leading number and gives 0 for non-numeric
                        // text, so "101x" becomes 101.
                        intMenuId = System.Convert.ToInt32(Conversion.Val(arrMenuParaVal[1] ?? ""));
                        intUserAction = System.Convert.ToInt32(Conversion.Val(arrMenuParaVal[2] ?? ""));

                        if (System.Convert.ToString(HttpContext.Current.Request.QueryString[RequestPara] ?? "").Trim() == strMenuQueryStringVal)
                        {
                            // A false result here does not stop the loop, so a later entry with
                            // the same value may still grant access.
                            isRequestValid = MenuWelvoVoter.CheckUserHasAccess(intMenuId, (UserAction)intUserAction);
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else if (arrMenuParaVal.Length == 1)
                    {
                        strMenuQueryStringVal = arrMenuParaVal[0];

                        if (System.Convert.ToString(HttpContext.Current.Request.QueryString[RequestPara] ?? "").Trim() == strMenuQueryStringVal)
                        {
                            isRequestValid = true;
                        }
                    }

                    if (isRequestValid)
                        break;
                }
            }

        }

        #endregion

        #region ResultExecuted
        public override void OnResultExecuted(ResultExecutedContext filterContext)
        {
            var route = filterContext.RouteData;

            // The span runs from OnActionExecuting until after the result has executed, so it
            // includes view rendering.
            TimeSpan executionTime = DateTime.Now - start_time;
            string controllerName = Convert.ToString(route.Values["controller"]);
            string actionName = Convert.ToString(route.Values["action"]);
            DateTime currentDatetime = DateTime.Now;
        }
        #endregion
    }
    
}
