/*
 * Two MVC action filters check a posted form against data kept in session when the page was
 * rendered, and redirect with a warning toast when they disagree. ValidateFieldsSess reads the
 * controller's public lstSessFields list by reflection and loads the object stored under the
 * posted "uniqMaster" value. It compares the flagged int and date fields, removes that session
 * entry, then checks constant-bound fields against inline value lists or the entity constant
 * table. ValidateDeleteSess loads the list stored under the posted "uniqList" value and reduces
 * each item to one or two string keys. It fails when any posted row or id is not among those keys.
 * Both filters do nothing while GlobalFunctions.enableSessionValidation is off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using System.Reflection;
using System.Collections;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using SoldaFen.BLL;

namespace AlreRex.Models
{
    /// <summary>
    /// Compare the master form values when it was loaded and when it was posted,
    /// session id with uniq id is used to track master form values in the session variable
    /// changes made under the master UI by mis use or by hacking would be redirect to the list page of the controller
    /// </summary>
    public class ValidateFieldsSess : ActionFilterAttribute
    {
        string _redirectAction = string.Empty;
        string _redirectController = string.Empty;
        string _redirectArea = string.Empty;

        /// <summary>
        /// An empty controller or area means the redirect goes to the controller and area of the
        /// current request, so the default sends the user to List of the same controller.
        /// </summary>
        public ValidateFieldsSess(string redirectAction = "List", string redirectController = "", string redirectArea = "")
        {
            _redirectAction = redirectAction;
            _redirectController = redirectController;
            _redirectArea = redirectArea;
        }

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // With the flag off, the request goes straight to the action and no session entry is
            // read or removed.
            if (GlobalFunctions.enableSessionValidation)
            {
                bool isValidationFailed = false;

                Controller controller = (Controller)filterContext.Controller;
                // The controller must declare a public instance field named lstSessFields;
                // otherwise GetField returns null and the GetValue call throws.
                List<ValidateFields> lstSessFields = (List<ValidateFields>)controller.GetType().GetField("lstSessFields").GetValue(controller);

                System.Collections.Specialized.NameValueCollection objForm = System.Web.HttpContext.Current.Request.Form;
                // A request with no form fields, such as a plain GET, or a null field list skips
                // every check and passes.
                if (objForm.Keys.Count > 0 && lstSessFields != null)
                {
                    string uniqSessValIndex = Convert.ToString(HttpContext.Current.Request.Form["uniqMaster"]);
                    // The hidden "uniqMaster" form value names the session slot that holds the
                    // object as it was loaded. If that slot is empty, the request fails in the
                    // else branch further down.
                    object masterData = HttpContext.Current.Session[uniqSessValIndex];
                    if (masterData != null)
                    {
                        // Only fields flagged IsSessCheckReq are compared with the stored object
                        // here; constant checks use a separate flag further down.
                        var chkFieldsWithconstants = lstSessFields.Where(a => a.IsSessCheckReq).ToList();
                        foreach (var fields in chkFieldsWithconstants)
                        {
                            string fieldName = string.Empty;
                            object value1 = null;
                            string KeyName;
                            // A non-empty FieldParent means a nested property. For example,
                            // FieldParent "Address" and FieldName "City" give the form key
                            // "Address.City" and read masterData.Address.City. Each named property
                            // must exist on the stored object, or GetProperty returns null and the
                            // read throws.
                            if (fields.FieldParent != "")
                            {
                                fieldName = string.Format("{0}.{1}", fields.FieldParent, fields.FieldName);
                                object parentVal = masterData.GetType().GetProperty(fields.FieldParent).GetValue(masterData);
                                value1 = parentVal.GetType().GetProperty(fields.FieldName).GetValue(parentVal);
                            }
                            else
                            {
                                fieldName = fields.FieldName;
                                value1 = masterData.GetType().GetProperty(fields.FieldName).GetValue(masterData);
                            }

                            // Form keys are matched case-insensitively by lowercasing both sides,
                            // and the first match wins.
                            KeyName = objForm.AllKeys.Where(a => a.ToLower() == fieldName.ToLower()).FirstOrDefault();
                            // A field that is absent from the post is not compared at all.
                            if (KeyName != null)
                            {
                                // Int fields are compared as strings. A stored 25 matches a posted
                                // "25", but a posted "025" or " 25" is a mismatch. Type ids other
                                // than 14 and 12 are looked up but never compared.
                                if (fields.FieldTypeId == 14) //int
                                {
                                    if (Convert.ToString(objForm[KeyName]) != Convert.ToString(value1))
                                    {
                                        isValidationFailed = true;
                                        // The first mismatch ends the loop, because one failure is
                                        // enough to reject the post.
                                        break;
                                    }
                                }
                                else if (fields.FieldTypeId == 12) //date
                                {
                                    // An empty posted date becomes DateTime.MinValue, and
                                    // Convert.ToDateTime turns a null stored value into
                                    // DateTime.MinValue too, so empty matches null. A posted text
                                    // that isn't a date makes Convert.ToDateTime throw.
                                    if ((objForm[KeyName] == "" ? DateTime.MinValue : Convert.ToDateTime(objForm[KeyName])) != Convert.ToDateTime(value1))
                                    {
                                        isValidationFailed = true;
                                        break;
                                    }
                                }
                            }
                        }

                        // The entry is removed once compared, pass or fail. A second post carrying
                        // the same uniqMaster therefore finds no data and fails.
                        System.Web.HttpContext.Current.Session.Remove(uniqSessValIndex);

                        #region Check if Value Modified by User against Constant Table

                        // The constant check runs only when the stored-value comparison passed.
                        if (isValidationFailed == false)
                        {
                            var chkFieldsValidateConstant = lstSessFields.Where(a => a.IsConstant).ToList();
                            if (chkFieldsValidateConstant != null)
                            {
                                // The session-scoped DalriTra is decrypted to build the constant
                                // manager. One GetList call fetches the constants for every
                                // distinct TabName among the constant fields.
                                DalriTra objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(HttpContext.Current.Session[string.Format("DalriTra{0}", HttpContext.Current.Session.SessionID)]);
                                EntityConstantManager entityConstantManager = new EntityConstantManager(objDalriTra);
                                List<SoldaFen.BO.EntityConstant> lstEntityConstant = entityConstantManager.GetList(chkFieldsValidateConstant.Select(a => a.TabName).Distinct().ToList());

                                foreach (var fields in chkFieldsValidateConstant)
                                {
                                    string fieldName = string.Empty;
                                    if (fields.FieldParent != "")
                                        fieldName = string.Format("{0}.{1}", fields.FieldParent, fields.FieldName);
                                    else
                                        fieldName = fields.FieldName;

                                    string KeyName = objForm.AllKeys.Where(a => a.ToLower() == fieldName.ToLower()).FirstOrDefault();
                                    if (KeyName != null)
                                    {
                                        // An empty posted value fails only when the field is
                                        // flagged IsConstReq; otherwise an empty value is allowed.
                                        if (Convert.ToString(objForm[KeyName]) == "")
                                        {
                                            if (fields.IsConstReq)
                                                isValidationFailed = true;
                                        }
                                        else if (fields.lstConstValues != null) //to remove dependency on entityconstant table
                                        {
                                            if (!fields.lstConstValues.Exists(a => a == Convert.ToString(objForm[KeyName])))
                                                isValidationFailed = true;
                                        }
                                        else if (!lstEntityConstant.Exists(a => a.TabName.ToLower() == fields.TabName.ToLower() && a.FieldName.ToLower() == fields.FieldName.ToLower() && a.ItemVal == Convert.ToString(objForm[KeyName])))
                                            isValidationFailed = true;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        isValidationFailed = true;
                    }
                }

                if (isValidationFailed)
                {
                    controller.AddToastMessage("Edit restricted", "Can not edit the request, it seems like it has been modified from outside.", ToastType.Warning);
                    // Setting Result stops the action from running. The toast added just before is
                    // shown on the page the user is redirected to.
                    filterContext.Result = new RedirectToRouteResult(
                       new System.Web.Routing.RouteValueDictionary {
                            { "controller", string.IsNullOrEmpty(_redirectController ) ? filterContext.ActionDescriptor.ControllerDescriptor.ControllerName : _redirectController },
                            { "action", _redirectAction },
                            { "area", string.IsNullOrEmpty(_redirectArea ) ? filterContext.RouteData.DataTokens["area"] : _redirectArea }
                       });
                }
            }
        }
    }

    /// <summary>
    /// Compare the UI list when it was loaded and when it was posted(delete),
    /// list array name with uniq id is used to track the list UI in the session variable
    /// want to send the values through the property name pass, it supports up to two props
    /// changes made under the list UI by mis use or by hacking would be redirect to the list page of the controller
    /// </summary>
    public class ValidateDeleteSess : ActionFilterAttribute
    {
        /// <summary>
        /// _propName1 and _propName2 are the property names used as row keys; _propName2 is empty
        /// when only one key is used.
        /// </summary>
        string _lstName = string.Empty, _propName1 = string.Empty, _propName2 = string.Empty;
        ListBoType _listUIBoType, _listStoreBoType;

        /// <summary>
        /// Sets how the stored list items and the posted form are read: objects read through
        /// property reflection, a posted id list, or Hashtable items that are keyed by the first
        /// property name.
        /// </summary>
        public enum ListBoType
        {
            _BoClass = 1,
            _Int = 2,
            _HashTable = 3
        }

        /// <summary>
        /// propNames "A|B" gives _propName1 "A" and _propName2 "B", while "A" gives "A" and "". Any
        /// text after a second pipe is ignored. Either name may be "Parent.Child", one level deep.
        /// </summary>
        public ValidateDeleteSess(string lstName, string propNames, ListBoType listUIBoType = ListBoType._BoClass, ListBoType listStoreBoType = ListBoType._BoClass)
        {
            _lstName = lstName;
            _listUIBoType = listUIBoType;
            _listStoreBoType = listStoreBoType;

            _propName1 = propNames.Contains("|") ? propNames.Split('|')[0] : propNames;
            _propName2 = propNames.Contains("|") ? propNames.Split('|')[1] : "";
        }

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (GlobalFunctions.enableSessionValidation)
            {
                bool isValidationFailed = false;

                Controller controller = (Controller)filterContext.Controller;

                System.Collections.Specialized.NameValueCollection objForm = System.Web.HttpContext.Current.Request.Form;
                // Only requests with form fields are checked, and for those the session entry is
                // removed further down whether or not a list was found.
                if (objForm.Keys.Count > 0)
                {
                    string uniqSessValIndex = Convert.ToString(HttpContext.Current.Request.Form["uniqList"]);
                    // The session value stored under the posted "uniqList" name must implement
                    // IList for this cast.
                    System.Collections.IList objList = (System.Collections.IList)HttpContext.Current.Session[uniqSessValIndex];
                    // When no list is stored under that name, nothing is compared and the request
                    // passes.
                    if (objList != null)
                    {
                        List<UIBoClass> lstOld = null;
                        if (_listStoreBoType == ListBoType._BoClass)
                            lstOld = objList.Cast<Object>().Select(a =>
                            {
                                // A dotted name reads the parent property and then the child
                                // property. For example, "Customer.Id" yields
                                // Convert.ToString(a.Customer.Id); a plain name reads the property
                                // directly. All keys become strings so that they can be compared
                                // with form text.
                                return new UIBoClass
                                {
                                    propName1 = _propName1.Contains(".") ? Convert.ToString(a.GetType().GetProperty(_propName1.Split('.')[0]).GetValue(a).GetType().GetProperty(_propName1.Split('.')[1]).GetValue(a.GetType().GetProperty(_propName1.Split('.')[0]).GetValue(a))) : Convert.ToString(a.GetType().GetProperty(_propName1).GetValue(a)),
                                    propName2 = _propName2 != "" ? (_propName2.Contains(".") ? Convert.ToString(a.GetType().GetProperty(_propName2.Split('.')[0]).GetValue(a).GetType().GetProperty(_propName2.Split('.')[1]).GetValue(a.GetType().GetProperty(_propName2.Split('.')[0]).GetValue(a))) : Convert.ToString(a.GetType().GetProperty(_propName2).GetValue(a))) : ""
                                };
                            }).ToList<UIBoClass>();
                        else if (_listStoreBoType == ListBoType._HashTable)
                            lstOld = objList.Cast<Object>().Select(a =>
                            {
                                // Hashtable items supply only the first key, looked up by
                                // _propName1 as the Hashtable key.
                                return new UIBoClass
                                {
                                    propName1 = Convert.ToString(((Hashtable)a)[_propName1])
                                };
                            }).ToList<UIBoClass>();

                        if (_listUIBoType == ListBoType._BoClass)
                        {
                            // Rows are read from indexed form keys such as "SponsorList[0]...",
                            // "SponsorList[1]...", and the loop stops at the first index with no
                            // keys. At most 1000 rows are checked.
                            for (int i = 0; i < 1000; i++)
                            {
                                var keys = objForm.AllKeys.Where(a => a.Contains(string.Format("{0}[{1}]", _lstName, i))).ToList();
                                if (keys == null || keys.Count == 0)
                                    break;
                                else
                                {
                                    if (_propName2 != "")
                                    {
                                        // Within row i, the first key whose lowercased form
                                        // contains the property name is taken; a dotted name is
                                        // searched as "[Parent][Child]". A stored item must match
                                        // both posted values. For example, "SponsorList[0][Code]"
                                        // = "A1" and "SponsorList[0][Id]" = "7" need an item with
                                        // keys "7" and "A1".
                                        if (!lstOld.Exists(a => a.propName1 == (objForm[keys.Where(b => b.ToLower().Contains((_propName1.Contains(".") ? string.Format("[{0}][{1}]", _propName1.Split('.')[0], _propName1.Split('.')[1]) : _propName1).ToLower())).FirstOrDefault()]) && a.propName2 == (objForm[keys.Where(b => b.ToLower().Contains((_propName2.Contains(".") ? string.Format("[{0}][{1}]", _propName2.Split('.')[0], _propName2.Split('.')[1]) : _propName2).ToLower())).FirstOrDefault()])))
                                        {
                                            isValidationFailed = true;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (!lstOld.Exists(a => a.propName1 == (objForm[keys.Where(b => b.ToLower().Contains((_propName1.Contains(".") ? string.Format("[{0}][{1}]", _propName1.Split('.')[0], _propName1.Split('.')[1]) : _propName1).ToLower())).FirstOrDefault()])))
                                        {
                                            isValidationFailed = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else if (_listUIBoType == ListBoType._Int)
                        {
                            // Every form key whose name contains the list name, ignoring case, is
                            // split into ids. Each id must equal some stored first key. The break
                            // leaves only the inner loop, but the flag stays set.
                            foreach (var key in objForm.Keys)
                            {
                                if (key.ToString().ToLower().Contains(_lstName.ToLower()))
                                {
                                    List<string> idList = CsharpHelper.ConvertToListString(Convert.ToString(objForm[key.ToString()]));
                                    foreach (var deleteId in idList)
                                    {
                                        if (!lstOld.Exists(a => a.propName1 == deleteId))
                                        {
                                            isValidationFailed = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Removing the entry after every post that has fields means each rendered list
                    // serves one delete post.
                    System.Web.HttpContext.Current.Session.Remove(uniqSessValIndex);
                }

                //sub class to accomodate props from difft types of bo objects, if supporting more than 2 props, to add more prop files/logic in sub class
                if (isValidationFailed)
                {
                    controller.AddToastMessage("Edit restricted", "Can not edit the request, it seems like it has been modified from outside.", ToastType.Warning);
                    // AJAX requests, recognised by the X-Requested-With header, get a 403 with
                    // "validation_error" so the page can show the message. Other requests are
                    // redirected to List of the current controller and area.
                    if (filterContext.RequestContext.HttpContext.Request.Headers["X-Requested-With"] != null) //to resolve, to show validation msg instead of redirecting to list page over ajax call
                        filterContext.Result = new HttpStatusCodeResult(403, "validation_error");
                    else
                        filterContext.Result = new RedirectToRouteResult(
                           new System.Web.Routing.RouteValueDictionary {
                                { "controller", filterContext.ActionDescriptor.ControllerDescriptor.ControllerName },
                                { "action", "List" },
                                { "area", filterContext.RouteData.DataTokens["area"] }
                           });
                }
            }
        }

        /// <summary>
        /// Holds the one or two string keys taken from each stored row, so that property-based and
        /// Hashtable lists compare the same way.
        /// </summary>
        class UIBoClass
        {
            public string propName1 { get; set; }
            public string propName2 { get; set; }
        }
    }
}
