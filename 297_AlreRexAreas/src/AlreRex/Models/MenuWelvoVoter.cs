/*
 * Lets an action run only when the signed-in user holds a given right on a menu, and otherwise
 * redirects to Login/InvalidRequest. The constructors load one or more user actions plus either a
 * single menu id or a list of ids. OnActionExecuting then tries each menu and action pair until
 * one passes. The check itself, CheckUserHasAccess, reads two encrypted lists from session state:
 * the menus the user may open and the group rights on each menu. It is public and static, so
 * OnActionFilter also calls it for query-string checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BO;
using SpineCommonLib;

namespace AlreRex.Models
{
    public partial class MenuWelvoVoter : ActionFilterAttribute
    {
        /// <summary>
        /// Used only when _MenuIds is empty; the array-of-ids constructors fill _MenuIds and leave
        /// this at 0.
        /// </summary>
        private int _MenuId = 0;
        /// <summary>
        /// Starts as an empty list so most constructors can add to it; the List constructor
        /// replaces it outright.
        /// </summary>
        private List<UserAction> _UserActions = new List<UserAction>();
        private List<int> _MenuIds = new List<int>();

        // Constructor
        /// <summary>
        /// Constructor containing UserAction and MenuId
        /// Eg. : [MenuWelvoVoter(UserAction.Add, 101)]
        /// </summary>
        /// <param name="MenuID">MenuId</param>
        /// <param name="CheckMenuAccessFor">UserAction</param>
        public MenuWelvoVoter(UserAction CheckMenuAccessFor, int MenuID)
        {
            _UserActions.Add(CheckMenuAccessFor);
            _MenuId = MenuID;
        }

        /// <summary>
        /// Constructor containing UserAction and MenuId Array
        /// Eg. : [MenuWelvoVoter(CheckMenuAccessFor: UserAction.View, MenuID: new int[] { 101, 102 })]
        /// </summary>
        /// <param name="MenuID">MenuId Array</param>
        /// <param name="CheckMenuAccessFor">UserAction</param>
        public MenuWelvoVoter(UserAction CheckMenuAccessFor, int[] MenuID)
        {
            _UserActions.Add(CheckMenuAccessFor);
            // With several menu ids, access to any one of them is enough.
            _MenuIds.AddRange(MenuID.ToList());
        }

        /// <summary>
        /// Constructor containing List of UserAction and MenuId
        /// Eg. : [MenuWelvoVoter(UserAction.List, UserAction.Inactive, UserAction.Tran, 101)]
        /// </summary>
        /// <param name="pMenuId">MenuId</param>
        /// <param name="pUserAction">Params List of UserAction</param>
        public MenuWelvoVoter(List<UserAction> pUserActions, int pMenuId)
        {
            // Keeps the caller's list itself rather than a copy, and a null list makes the filter
            // deny every request. List<T> is not a valid attribute argument type, so this overload
            // can only be used when the filter is created in code.
            _UserActions = pUserActions;
            _MenuId = pMenuId;
        }

        /// <summary>
        /// Constructor containing UserAction Array and MenuId
        /// Eg. : [MenuWelvoVoter(new[] { UserAction.List }, 101)]
        /// </summary>
        /// <param name="pMenuId">MenuId</param>
        /// <param name="pUserAction">UserAction Array</param>
        public MenuWelvoVoter(UserAction[] pUserActions, int pMenuId)
        {
            foreach (UserAction o in pUserActions)
            {
                _UserActions.Add(o);
            }
            _MenuId = pMenuId;
        }

        /// <summary>
        /// Constructor containing MenuId Array and UserAction Array
        /// Eg. : [MenuWelvoVoter(new [] {UserAction.List}, new [] {101, 102, 103})]
        /// </summary>
        /// <param name="pMenuId">MenuId Array</param>
        /// <param name="pUserAction">UserAction Array</param>
        public MenuWelvoVoter(UserAction[] pUserActions, params int[] pMenuIds)
        {
            // A single menu id binds to the (UserAction[], int) overload instead, so this one is
            // reached with two or more ids or an explicit array.
            foreach (UserAction o in pUserActions)
            {
                _UserActions.Add(o);
            }
            _MenuIds.AddRange(pMenuIds.ToList());
        }

        /// <summary>
        /// Access starts as denied and becomes true only when some pair passes, so an empty or null
        /// action list always redirects.
        /// </summary>
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            bool boolIsAccessible = false;

            if (_UserActions != null && _UserActions.Count > 0)
            {
                // If MenuIds are specified
                if (_MenuIds.Count > 0)
                {
                    foreach (int MenuId in _MenuIds)
                    {
                        // Each id in turn is written into _MenuId before checking, and the outer
                        // loop stops at the first menu on which any action is allowed. Example:
                        // with ids {101, 102} and View, a refusal on 101 followed by a pass on 102
                        // lets the action run.
                        _MenuId = MenuId;
                        foreach (UserAction usrAction in _UserActions)
                        {
                            // Throws ArgumentException when an element's runtime type does not
                            // derive directly from Enum.
                            if (usrAction.GetType().BaseType != typeof(Enum))
                            {
                                throw new System.ArgumentException("User Action");
                            }
                            boolIsAccessible = CheckUserHasAccess(_MenuId, usrAction);
                            if (boolIsAccessible)
                            {
                                break;
                            }
                        }
                        if (boolIsAccessible)
                        {
                            break;
                        }
                    }
                }
                else // If MenuIds are not specified
                {
                    foreach (UserAction usrAction in _UserActions)
                    {
                        if (usrAction.GetType().BaseType != typeof(Enum))
                        {
                            throw new System.ArgumentException("User Action");
                        }
                        boolIsAccessible = CheckUserHasAccess(_MenuId, usrAction);
                        if (boolIsAccessible)
                        {
                            break;
                        }
                    }
                }

            }
            if (!boolIsAccessible)
            {
                // Setting Result short-circuits the pipeline, so the action never runs and the
                // user is sent to Login/InvalidRequest.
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

        /// <summary>
        /// Checks if user has access
        /// </summary>
        /// <param name="pMenuId">MenuId</param>
        /// <returns>True if accessible</returns>
        public static bool CheckUserHasAccess(int pMenuId, UserAction pUserAction)
        {
            // The menu must first appear in the session's App_Mnu list; when that list is null,
            // access is denied.
            bool boolIsAccessible = false;

            List<MenuInfo> arrMenus = SpineCommonLib.Validate.Decrypt_Deserialize_Object<List<MenuInfo>>(HttpContext.Current.Session["App_Mnu"]);

            if (arrMenus != null)
            {
                if (arrMenus.Where(x => x.MenuId == pMenuId).Count() > 0)
                {
                    boolIsAccessible = true;
                }
            }

            if (boolIsAccessible)
            {
                List<GroupMenuRights> arrGrpRights = SpineCommonLib.Validate.Decrypt_Deserialize_Object<List<GroupMenuRights>>(HttpContext.Current.Session["App_GrpMnuRights"]);

                if (arrGrpRights != null)
                {
                    // Without a rights list, or without an entry for this menu, access rests on
                    // menu membership alone. With an entry (only the first one for the menu
                    // counts), the result is reset to false and only the requested action's flag
                    // equal to 1 grants it. Actions other than Add, Edit, Delete, View and Print
                    // are then refused. Example: AllowView 1 and AllowEdit 0 give true for View
                    // and false for Edit.
                    var grpMenuRights = arrGrpRights.Where(x => x.objMenuInfo.MenuId == pMenuId).FirstOrDefault();
                    if (grpMenuRights != null)
                    {
                        boolIsAccessible = false;
                        if (pUserAction == UserAction.Add && grpMenuRights.AllowAdd == 1)
                        {
                            boolIsAccessible = true;
                        }
                        else if (pUserAction == UserAction.Edit && grpMenuRights.AllowEdit == 1)
                        {
                            boolIsAccessible = true;
                        }
                        else if (pUserAction == UserAction.Delete && grpMenuRights.AllowDel == 1)
                        {
                            boolIsAccessible = true;
                        }
                        else if (pUserAction == UserAction.View && grpMenuRights.AllowView == 1)
                        {
                            boolIsAccessible = true;
                        }
                        else if (pUserAction == UserAction.Print && grpMenuRights.AllowPrint == 1)
                        {
                            boolIsAccessible = true;
                        }
                    }
                }
            }

            return boolIsAccessible;
        }

        /// <summary>
        /// Digit codes 0 to 4 for Add, Edit, Delete, View and Print, in the same order as the
        /// menu-action part of OnActionFilter's request parameter format.
        /// </summary>
        public const string Add = "0";
        public const string Edit = "1";
        public const string Delete = "2";
        public const string View = "3";
        public const string Print = "4";
    }
}
