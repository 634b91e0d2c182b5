/*
 * Extension methods on HtmlHelper that render markup for MVC views: a data grid built by
 * reflection over a list of objects, checkbox, radio, dropdown and button controls, and a family
 * of inputs for application setup records. The grid and button helpers first read an identity
 * object stored in the session under a key built from the session id. They then get the user
 * group's add, edit, delete, view and print rights, which decide which columns and buttons appear.
 * Record ids placed in links pass through SpineEncryptURL before MVC builds the URL. The setup
 * helpers share the static AppSetupCount: each rendered active setup increments it once and then
 * uses it as the index in names like "[3].SetupValue", so setup controls are indexed in the order
 * they are rendered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web;
using System.Web.Caching;
using SoldaFen.BO;
using SoldaFen.BLL;
using SpineCommonLib;
using AlreRex.Models;
using System.Data;

namespace CustomHelpers
{
    /// <summary>
    /// Static holder of the extension methods; its only state is the AppSetupCount property
    /// declared at the end.
    /// </summary>
    public static class CustomControls
    {
        /// <summary>
        /// Returns the grid's column map for a tab, keyed by property name with header text as the
        /// value: BuildTable looks up properties by key and BuildTableHeader prints the value.
        /// Returns null when no identity is stored in the session for this session id.
        /// </summary>
        static Dictionary<string, string> GethdnCtrlsList(string tabName)
        {
            DalriTra identity = null;
            // The session key is the literal prefix followed by the session id, e.g. session id
            // abc gives key DalriTraabc; the stored value is decrypted and deserialized back into
            // the identity object.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
                identity = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
            else
                return null;


            // The manager is built per call from the identity, so the returned fields depend on
            // the signed-in user.
            PageFieldManager fldmanger = new PageFieldManager(identity);
            return fldmanger.GetGridFields(tabName);
        }
        /// <summary>
        /// Gets the user crud button rights.
        /// </summary>
        /// <param name="tabName">Name of the tab.</param>
        /// <returns></returns>
        public static GroupMenuRights GetUserCRUDButtonRights(string tabName, bool chkUserhasAccess)
        {
            // Same session lookup as GethdnCtrlsList. A missing entry yields null, which callers
            // treat as no rights: Table hides edit, delete and view, and CustomButton prints an
            // error span.
            DalriTra identity = null;
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
                identity = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
            else
                return null;

            GroupMenuRights rtnGrpRights = null;
            // With access checking on, rights come from the business layer for the identity's user
            // group and the given tab. Otherwise a rights object with every flag set to 1 is built
            // locally, so every action passes the rights check.
            if (chkUserhasAccess)
            {
                GroupMenuRightsManager grpMenuRightMgr = new GroupMenuRightsManager(identity);
                rtnGrpRights = grpMenuRightMgr.GetUserCRUDButtonRights(identity.UserGroup, tabName);
            }
            else
            {
                rtnGrpRights = new GroupMenuRights();
                rtnGrpRights.AllowAdd = 1;
                rtnGrpRights.AllowEdit = 1;
                rtnGrpRights.AllowDel = 1;
                rtnGrpRights.AllowView = 1;
                rtnGrpRights.AllowPrint = 1;
            }
            return rtnGrpRights;
        }
        #region GridCtrl

        /// <summary>
        /// Renders a grid for items, or an info alert reading No record found when items is null or
        /// empty or name is blank. Ids lists property names whose values are encrypted into the
        /// edit and details links and also written as data attributes on each row's checkbox.
        /// </summary>
        public static IHtmlString Table(this HtmlHelper helper, string name, IList items, IDictionary<string, object> attributes, List<string> Ids, bool allowEdit = true, bool allowDelete = true, bool allowView = true, bool chkUserhasAccess = true, string editActionName = "Edit", string detailActionName = "Details")
        {
            if (items == null || items.Count == 0 || string.IsNullOrEmpty(name))
            {
                TagBuilder tag = new TagBuilder("div");
                tag.InnerHtml = "No record found.";
                tag.MergeAttribute("class", "alert alert-info");
                return new HtmlString(tag.ToString(TagRenderMode.Normal));
            }
            else
            {
                // Rights are looked up by name with every occurrence of "tab" removed, not only a
                // leading one, e.g. "tabCustomer" becomes "Customer".
                GroupMenuRights rights = GetUserCRUDButtonRights(name.Replace("tab", ""), chkUserhasAccess);
                if (rights != null)
                {
                    // Each flag stays true only when the caller allowed it and the rights value is
                    // exactly 1; e.g. allowEdit true with AllowEdit 0 gives false. A caller's
                    // false is never turned back on.
                    allowEdit = allowEdit ? rights.AllowEdit == 1 ? true : false : false;
                    allowDelete = allowDelete ? rights.AllowDel == 1 ? true : false : false;
                    allowView = allowView ? rights.AllowView == 1 ? true : false : false;
                }
                else
                {
                    // Without rights (no identity in the session) all three row actions are turned
                    // off, but the grid itself still renders.
                    allowEdit = false;
                    allowDelete = false;
                    allowView = false;
                }
                // The column map uses the same stripped name, so rights and columns come from one
                // tab key.
                Dictionary<string, string> dicFields = GethdnCtrlsList(name.Replace("tab", ""));

                return new HtmlString(BuildTable(helper, name, items, attributes, dicFields, Ids, allowEdit, allowDelete, allowView, editActionName, detailActionName));
            }

        }

        /// <summary>
        /// Every item is read through the type of the first item, so all rows are looked up on that
        /// one type. The header and then one row per item are written into sb. The result is
        /// wrapped in a table tag that takes the caller's attributes plus name and id set to name.
        /// </summary>
        private static string BuildTable(HtmlHelper helper, string name, IList items, IDictionary<string, object> attributes, Dictionary<string, string> dicFields, List<string> Ids, bool allowEdit, bool allowDelete, bool allowView, string editActionName, string detailActionName)
        {
            StringBuilder sb = new StringBuilder();
            // items is non-empty here because Table returns the alert before calling for an empty
            // list.
            Type p = items[0].GetType();
            BuildTableHeader(sb, p, dicFields, Ids, allowEdit, allowDelete, allowView);
            sb.AppendLine("\t<tbody>");

            // Only column keys that are direct properties of the row type are kept, in the
            // dictionary's enumeration order. The header applies the same filter, so header cells
            // and row cells line up. A dotted key such as Customer.Name is not a property name, so
            // GetProperty returns null and the column is dropped.
            List<PropertyInfo> objProps_chk = new List<PropertyInfo>();
            foreach (var d in dicFields)
                if (p.GetProperty(d.Key) != null)
                    objProps_chk.Add(p.GetProperty(d.Key));

            // Pairs each id name with its PropertyInfo. For a dotted id GetProperty returns null
            // here, and GetPropertyValue resolves that path itself instead.
            List<KeyValuePair<string, PropertyInfo>> lstIdProps = new List<KeyValuePair<string, PropertyInfo>>();

            foreach (string id in Ids)
            {
                lstIdProps.Add(new KeyValuePair<string, PropertyInfo>(id, p.GetProperty(id)));
            }

            // One-based row counter that gives each row's checkbox a distinct id: chkChild1,
            // chkChild2 and so on.
            int chkCount = 0;
            foreach (object item in items)
            {
                chkCount++;
                BuildTableRow(helper, sb, item, p, dicFields, Ids, allowEdit, allowDelete, allowView, editActionName, detailActionName, objProps_chk, lstIdProps, chkCount);
            }
            sb.AppendLine("\t</tbody>");

            // MergeAttribute does not replace existing keys, so an id or name already present in
            // attributes wins over the grid name.
            TagBuilder builder = new TagBuilder("table");
            builder.MergeAttributes(attributes);
            builder.MergeAttribute("name", name);
            builder.MergeAttribute("id", name);
            builder.InnerHtml = sb.ToString();

            return builder.ToString(TagRenderMode.Normal);
        }

        /// <summary>
        /// Reads a value either through propInfo or, for a name containing a dot, by following one
        /// level of nesting: "Order.Total" reads Order on obj, then Total on that value.
        /// actualPropName receives the last segment (Total) or the whole plain name, and callers
        /// use it as an attribute or placeholder name. Only the first two segments are used, so
        /// "A.B.C" is read as "A.B".
        /// </summary>
        private static object GetPropertyValue(Type objType, PropertyInfo propInfo, string propName, object obj, ref string actualPropName)
        {
            if (propName.Contains("."))
            {
                string firstProp = string.Empty;
                string secondProp = string.Empty;
                string[] para = propName.Split('.');

                firstProp = para[0].ToString();
                secondProp = para[1].ToString();

                actualPropName = secondProp;

                // The first property is read twice, once to find the nested value's type and once
                // as the object to read from.
                return objType.GetProperty(firstProp).GetValue(obj).GetType().GetProperty(secondProp).GetValue(objType.GetProperty(firstProp).GetValue(obj));
            }
            else
            {
                actualPropName = propName;
                return propInfo.GetValue(obj);
            }
        }

        /// <summary>
        /// Writes the header row. Action columns come first and in the same order as BuildTableRow
        /// writes them: select checkbox (gated by delete), edit, then view. One header follows for
        /// each column key found on the row type, with the dictionary value as its text.
        /// </summary>
        private static void BuildTableHeader(StringBuilder sb, Type p, Dictionary<string, string> dicFields, List<string> Ids, bool allowEdit, bool allowDelete, bool allowView)
        {
            sb.AppendLine("\t<thead>");
            sb.AppendLine("\t<tr>");

            if (allowDelete)
            {
                // The header checkbox has id chkParent, pairing with the chkChildN boxes written
                // on each row.
                sb.AppendFormat("\t\t<th style='width:40px;' class='td-5'>{0}</th>\n", "<div class='checkbox checkbox-info'><input id='chkParent' type='checkbox'><label for='chkParent'></label></div>");
            }
            if (allowEdit)
            {
                sb.AppendFormat("\t\t<th style='width:40px;' class='td-5'>{0}</th>\n", "");
            }
            if (allowView)
            {
                sb.AppendFormat("\t\t<th style='width:50px;' class='td-5'>{0}</th>\n", "");
            }


            foreach (var item in dicFields)
            {

                if (p.GetProperty(item.Key) != null)
                {
                    // A DisplayFormat whose format string equals one of these two literals exactly
                    // adds the class frmtDate or frmtTime; any other format adds nothing.
                    var format = (DisplayFormatAttribute)p.GetProperty(item.Key).GetCustomAttributes(typeof(DisplayFormatAttribute), true).FirstOrDefault();
                    string cls = "";
                    if (format != null)
                    {
                        if (format.DataFormatString == "{0:DD-MMM-YYYY}")
                            cls = "frmtDate";
                        else if (format.DataFormatString == "{0:hh:mm a}")
                            cls = "frmtTime";
                    }
                    // A th_CssClassAttribute adds its name after the format class, e.g. frmtDate
                    // plus name wide gives class='frmtDate wide'. Without a format class the
                    // result starts with a space.
                    var thClassAttr = (th_CssClassAttribute)p.GetProperty(item.Key).GetCustomAttributes(typeof(th_CssClassAttribute), true).FirstOrDefault();
                    if (thClassAttr != null)
                    {
                        cls = string.Format("{0} {1}", cls, thClassAttr.name);
                    }
                    // An empty class string writes a bare th with no class attribute.
                    cls = cls != string.Empty ? string.Format("class='{0}'", cls) : "";
                    sb.AppendFormat("\t\t<th " + cls + ">{0}</th>\n", item.Value);
                }
            }
            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</thead>");
        }

        /// <summary>
        /// Writes one tr for obj: optional checkbox, edit link and details link cells, then one
        /// cell per property in lstObjProp. The link route values come from BuildParaObject. The
        /// Ids are read again for each row to build the checkbox's data attributes.
        /// </summary>
        private static void BuildTableRow(HtmlHelper helper, StringBuilder sb, object obj, Type objType, Dictionary<string, string> dicFields, List<string> Ids,
            bool allowEdit, bool allowDelete, bool allowView, string editActionName, string detailActionName, List<PropertyInfo> lstObjProp, List<KeyValuePair<string, PropertyInfo>> lstIdProp,
            int chkCount)
        {
            // A null objType falls back to this item's runtime type; BuildTable passes the first
            // item's type.
            if (objType == null)
                objType = obj.GetType();

            // para1 to para5 receive the resolved id property names from BuildParaObject, in Ids
            // order.
            string para1 = "";
            string para2 = "";
            string para3 = "";
            string para4 = "";
            string para5 = "";
            string ctrlData = "";

            // para holds the encrypted id values as anonymous members id, id1 … id4, or is null
            // when there are no ids or more than five.
            object para = BuildParaObject(lstIdProp, objType, obj, ref para1, ref para2, ref para3, ref para4, ref para5);

            foreach (string id in Ids)
            {
                string propName = "";
                object val = GetPropertyValue(objType, objType.GetProperty(id), id, obj, ref propName);
                // Each id adds an attribute such as data-CustomerId='42', with the value
                // HTML-encoded and preceded by a space. For a dotted id the attribute uses the
                // last segment. ctrlData accumulates across all ids.
                ctrlData = string.Format("{0} data-{1}='{2}'", ctrlData, propName, HttpUtility.HtmlEncode(Convert.ToString(val)));
            }


            sb.AppendLine("\t<tr>");

            // Cell order must match BuildTableHeader: checkbox, edit, details, then the data
            // columns, each gated by the same flag.
            if (allowDelete)
            {
                // The checkbox carries the row's data attributes; its id and the label's for both
                // use chkCount, so they pair up.
                sb.AppendFormat("\t\t<td>{0}</td>\n", string.Format("<div class='checkbox checkbox-info'><input id='chkChild{0}' type='checkbox' {1} ><label for='chkChild{2}'></label></div>", chkCount, ctrlData, chkCount));
            }
            // ActionLink builds the URL from para with keys id, id1 and so on. The Replace calls
            // then substitute each literal text para1 to para5 in the generated anchor markup with
            // the matching resolved id property name; an empty name removes that text.
            if (allowEdit)
            {
                //edit action
                sb.AppendFormat("\t\t<td>{0}</td>\n", helper.ActionLink("Edit", editActionName, para).ToString().Replace("para1", para1).Replace("para2", para2).Replace("para3", para3).Replace("para4", para4).Replace("para5", para5));
            }
            if (allowView)
            {
                // Same link building as the edit cell, with the caption Details and
                // detailActionName.
                sb.AppendFormat("\t\t<td>{0}</td>\n", helper.ActionLink("Details", detailActionName, para).ToString().Replace("para1", para1).Replace("para2", para2).Replace("para3", para3).Replace("para4", para4).Replace("para5", para5));
            }

            // Data cells follow lstObjProp, which has the same order and filter as the header.
            foreach (PropertyInfo prop in lstObjProp)
            {
                // Double values are right-aligned and formatted with group separators of the
                // current culture. With an en-US culture, 1234.5 has a fractional part and prints
                // with {0:n} as 1,234.50, while 1234.0 prints with {0:n0} as 1,234. Other types go
                // through Convert.ToString and are HTML-encoded, so a null value gives an empty
                // cell.
                if (prop.PropertyType == typeof(double))
                {
                    double val = Convert.ToDouble(prop.GetValue(obj));
                    if (val % 1 > 0)
                        sb.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", string.Format("{0:n}", val));
                    else
                        sb.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", string.Format("{0:n0}", val));
                }
                else
                    sb.AppendFormat("\t\t<td>{0}</td>\n", HttpUtility.HtmlEncode(Convert.ToString(prop.GetValue(obj))));
            }

            sb.AppendLine("\t</tr>");

        }

        /// <summary>
        /// Builds an anonymous route-values object with one member per id property: id for the
        /// first, then id1, id2 and so on, each value converted to a string and passed through
        /// EncryptData. The ref parameters receive the names resolved by GetPropertyValue, e.g. ids
        /// [OrderId, Line.No] set para1 to OrderId and para2 to No. Null, empty or more than five
        /// ids return null, so the links carry no route values.
        /// </summary>
        private static object BuildParaObject(List<KeyValuePair<string, PropertyInfo>> lstIdProp, Type objType, object obj, ref string para1, ref string para2, ref string para3, ref string para4, ref string para5)
        {
            object para = null;

            if (lstIdProp == null)
                return para;
            if (lstIdProp.Count == 0)
                return para;
            else if (lstIdProp.Count == 1)
                return para = new { id = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[0].Value, lstIdProp[0].Key, obj, ref para1))) };
            else if (lstIdProp.Count == 2)
            {
                return para = new
                {
                    id = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[0].Value, lstIdProp[0].Key, obj, ref para1))),
                    id1 = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[1].Value, lstIdProp[1].Key, obj, ref para2)))
                };
            }
            else if (lstIdProp.Count == 3)
            {
                return para = new
                {
                    id = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[0].Value, lstIdProp[0].Key, obj, ref para1))),
                    id1 = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[1].Value, lstIdProp[1].Key, obj, ref para2))),
                    id2 = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[2].Value, lstIdProp[2].Key, obj, ref para3)))
                };
            }
            else if (lstIdProp.Count == 4)
            {
                return para = new
                {
                    id = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[0].Value, lstIdProp[0].Key, obj, ref para1))),
                    id1 = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[1].Value, lstIdProp[1].Key, obj, ref para2))),
                    id2 = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[2].Value, lstIdProp[2].Key, obj, ref para3))),
                    id3 = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[3].Value, lstIdProp[3].Key, obj, ref para4)))
                };
            }
            else if (lstIdProp.Count == 5)
            {
                return para = new
                {
                    id = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[0].Value, lstIdProp[0].Key, obj, ref para1))),
                    id1 = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[1].Value, lstIdProp[1].Key, obj, ref para2))),
                    id2 = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[2].Value, lstIdProp[2].Key, obj, ref para3))),
                    id3 = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[3].Value, lstIdProp[3].Key, obj, ref para4))),
                    id4 = EncryptData(Convert.ToString(GetPropertyValue(objType, lstIdProp[4].Value, lstIdProp[4].Key, obj, ref para5)))
                };
            }
            else
            {
                // Six or more ids end here; para1 to para5 keep their empty values.
                return para;
            }

        }

        #endregion

        #region Custom Control

        /// <summary>
        /// Renders a checkbox and its label inside a div. options maps stored values to checked
        /// state, e.g. {"Y": true, "N": false}. With value "Y" the box is checked, and data-check
        /// and data-uncheck hold the first keys mapped to true and to false. A blank name yields an
        /// empty string.
        /// </summary>
        public static IHtmlString CustomCheckBox(this HtmlHelper helper, string name, dynamic value, IDictionary<dynamic, bool> options, object htmlattributes = null, string text = "")
        {
            if (string.IsNullOrEmpty(name))
            {
                return new HtmlString(string.Empty);
            }
            else
            {
                bool isChecked = false;

                StringBuilder sb = new StringBuilder();

                var checkboxBuilder = new TagBuilder("input");
                // name, id and data-fval all take name, so the label's for and the wrapper's
                // data-fval refer to the same string.
                checkboxBuilder.MergeAttribute("type", "checkbox");
                checkboxBuilder.MergeAttribute("name", name);
                checkboxBuilder.MergeAttribute("id", name);
                checkboxBuilder.MergeAttribute("data-fval", name);
                // A null value skips the lookup and leaves the box unchecked; a value not found in
                // options also leaves it unchecked.
                if (value != null)
                {
                    if (options.TryGetValue(value, out isChecked))
                    {
                        if (isChecked == true)
                            checkboxBuilder.MergeAttribute("checked", "checked");
                    }
                }

                // value holds the current value, not the checked key; Convert.ToString turns null
                // into an empty string.
                checkboxBuilder.MergeAttribute("value", Convert.ToString(value));
                // With no entry mapped to true, FirstOrDefault returns a default pair whose key is
                // null, so the attribute is empty; the same holds for data-uncheck.
                checkboxBuilder.MergeAttribute("data-check", Convert.ToString(options.FirstOrDefault(a => a.Value == true).Key));
                checkboxBuilder.MergeAttribute("data-uncheck", Convert.ToString(options.FirstOrDefault(a => a.Value == false).Key));
                RouteValueDictionary d = new RouteValueDictionary();
                // Every caller attribute except class goes on the input; class is kept for the
                // wrapper div. MergeAttribute does not replace, so a caller's type, name or id
                // cannot override those set above.
                if (htmlattributes != null)
                {
                    d = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlattributes);
                    foreach (string key in d.Keys)
                    {
                        if (key != "class")
                            checkboxBuilder.MergeAttribute(key, d[key].ToString());
                    }
                }

                sb.Append(checkboxBuilder.ToString(TagRenderMode.Normal));

                // The label's for equals the input id. When text is present it is set as the
                // label's inner HTML.
                TagBuilder labelBuilder = new TagBuilder("label");
                labelBuilder.MergeAttribute("for", name);
                if (!string.IsNullOrEmpty(text))
                {
                    labelBuilder.InnerHtml = text;
                }

                sb.Append(labelBuilder.ToString(TagRenderMode.Normal));


                TagBuilder divtag = new TagBuilder("div");
                divtag.MergeAttribute("data-fval", name);
                divtag.InnerHtml = sb.ToString();
                // The wrapper gets the caller's class, or an empty class attribute when attributes
                // were given without one; with no attributes it has no class at all.
                if (htmlattributes != null)
                    divtag.MergeAttribute("class", d.ContainsKey("class") ? d["class"].ToString() : "");

                return new HtmlString(divtag.ToString(TagRenderMode.Normal));
            }
        }

        /// <summary>
        /// Renders one radio per option, with each key as the label text and each value as the
        /// radio value. All radios share name, so the browser allows one choice. They are emitted
        /// in the dictionary's enumeration order, and a blank name returns an empty string.
        /// </summary>
        public static IHtmlString CustomRadioButton(this HtmlHelper helper, string name, object selectedValue, IDictionary<string, object> options, object htmlattributes = null)
        {
            if (string.IsNullOrEmpty(name))
            {
                return new HtmlString(string.Empty);
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                foreach (var item in options)
                {
                    sb.Append(CreateRadioButton(name, item.Key, item.Value, selectedValue, htmlattributes));
                }

                return new HtmlString(sb.ToString());
            }
        }

        /// <summary>
        /// Builds one radio and its label wrapped in a div. The id joins name and value, e.g. name
        /// Mode and value 2 give Mode_2, which keeps ids distinct across options.
        /// </summary>
        private static IHtmlString CreateRadioButton(string name, string text, object value, object selectedValue, object htmlattributes)
        {
            StringBuilder sb = new StringBuilder();
            string id = string.Format("{0}_{1}", name, value);
            var inputBuilder = new TagBuilder("input");
            inputBuilder.MergeAttribute("data-fval", name);
            inputBuilder.MergeAttribute("id", id);
            inputBuilder.MergeAttribute("name", name);
            inputBuilder.MergeAttribute("type", "radio");

            RouteValueDictionary d = new RouteValueDictionary();
            // Attributes other than class, style and data-fval (compared case-insensitively) go
            // onto the input and are removed from d. What remains, including a caller's data-fval,
            // is applied to the wrapper div.
            if (htmlattributes != null)
            {
                d = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlattributes);
                // Keys are collected first and removed after the loop because the dictionary
                // cannot change while it is being enumerated.
                List<string> keys = new List<string>();
                foreach (string key in d.Keys)
                {
                    if (key.ToLower() != "class" && key.ToLower() != "style" && key.ToLower() != "data-fval")
                    {
                        inputBuilder.MergeAttribute(key, d[key].ToString());
                        keys.Add(key);
                    }
                }
                if (keys.Count > 0)
                {
                    foreach (var key in keys)
                    {
                        d.Remove(key);
                    }
                }
            }

            // The comparison is bound at run time from the actual types: two ints compare by value
            // and two strings by text. selectedValue needs a type that == can compare with the
            // option values.
            if ((dynamic)value == (dynamic)selectedValue)
            {
                inputBuilder.MergeAttribute("checked", "checked");
            }

            inputBuilder.MergeAttribute("value", value.ToString());

            sb.Append(inputBuilder.ToString(TagRenderMode.Normal));

            var labelBuilder = new TagBuilder("label");
            labelBuilder.MergeAttribute("for", id);
            labelBuilder.InnerHtml = text;
            sb.Append(labelBuilder.ToString(TagRenderMode.Normal));

            var divbuilder = new TagBuilder("div");
            divbuilder.InnerHtml = sb.ToString();
            if (d != null)
            {
                divbuilder.MergeAttributes(d);
            }
            return new HtmlString(divbuilder.ToString(TagRenderMode.Normal));
        }

        /// <summary>
        /// Renders toolbar buttons for a module from a map of action key to a pair of element id
        /// and href. Recognised keys are ADD, DELETE, IMPORT, PRINT and EXPORT, each gated by one
        /// rights flag: IMPORT uses AllowAdd and EXPORT uses AllowView. Unknown keys render
        /// nothing. With no identity in the session a red error span is returned instead.
        /// </summary>
        public static IHtmlString CustomButton(this HtmlHelper helper, string module, IDictionary<string, KeyValuePair<string, string>> buttons, bool chkUserhasAccess = true)
        {
            if (string.IsNullOrEmpty(module))
            {
                return new HtmlString(string.Empty);
            }
            else
            {
                // The module name is used as the rights key as given, without the "tab" removal
                // that Table applies.
                GroupMenuRights rights = GetUserCRUDButtonRights(module, chkUserhasAccess);
                if (rights == null)
                {
                    TagBuilder tag = new TagBuilder("span");
                    tag.InnerHtml = "!Error Access buttons";
                    tag.MergeAttribute("class", "text-danger");
                    return new HtmlString(tag.ToString(TagRenderMode.Normal));
                }

                StringBuilder sb = new StringBuilder();
                bool chkAccess = false;
                string cls = string.Empty;
                string txt = string.Empty;

                // Buttons are emitted in the dictionary's enumeration order. chkAccess, cls and
                // txt are reset for each entry, so an unknown key never inherits the previous
                // button's state.
                foreach (var item in buttons)
                {
                    chkAccess = false;
                    cls = string.Empty;
                    txt = string.Empty;
                    switch (item.Key)
                    {
                        case "ADD":
                            chkAccess = rights.AllowAdd == 1 ? true : false;
                            cls = "btn btn-primary";
                            txt = "<i class='fa fa-plus'></i><span class='smscreenhide'> Create</span>";
                            break;
                        case "DELETE":
                            chkAccess = rights.AllowDel == 1 ? true : false;
                            cls = "btn btn-danger";
                            txt = "<i class='fa fa-times'></i><span class='smscreenhide'> Delete</span>";
                            break;
                        case "IMPORT":
                            chkAccess = rights.AllowAdd == 1 ? true : false;
                            cls = "btn btn-success";
                            txt = "<i class='fa fa-upload'></i><span class='smscreenhide'> Import</span>";
                            break;
                        case "PRINT":
                            chkAccess = rights.AllowPrint == 1 ? true : false;
                            cls = "btn btn-primary";
                            txt = "<i class='fa fa-plus'></i><span class='smscreenhide'> Print</span>";
                            break;
                        case "EXPORT":
                            chkAccess = rights.AllowView == 1 ? true : false;
                            cls = "btn btn-warning";
                            txt = "<i class='fa fa-file-excel-o'></i><span class='smscreenhide'> Export</span>";
                            break;
                        default:
                            break;
                    }

                    if (chkAccess)
                    {
                        TagBuilder btnTag = null;
                        // Only ADD becomes a link, using the pair's Value as its href. The others
                        // are type=button elements with no href, identified only by the id taken
                        // from the pair's Key.
                        if (item.Key == "ADD")
                        {
                            btnTag = new TagBuilder("a");
                            btnTag.MergeAttribute("href", item.Value.Value);
                        }
                        else
                        {
                            btnTag = new TagBuilder("button");
                            btnTag.MergeAttribute("type", "button");
                        }

                        btnTag.InnerHtml = txt;
                        btnTag.MergeAttribute("id", item.Value.Key);
                        btnTag.MergeAttribute("class", cls);
                        sb.AppendLine(btnTag.ToString(TagRenderMode.Normal));
                    }

                }
                return new HtmlString(sb.ToString());
            }
        }

        /// <summary>
        /// Renders one link button for a role. button.Key is the caption, button.Value.Key the
        /// element id and button.Value.Value the href. Only the Add, Edit, Delete, Import and Print
        /// roles can set chkAccess; any other role leaves it false and the method returns an empty
        /// string.
        /// </summary>
        public static IHtmlString CustomButton(this HtmlHelper helper, string module, KeyValuePair<string, KeyValuePair<string, string>> button, GroupAccessRole groupAccessRole, object htmlattributes = null, bool dispIcon = true, string iconClass = "")
        {
            if (string.IsNullOrEmpty(module))
            {
                return new HtmlString(string.Empty);
            }
            else
            {
                bool chkUserhasAccess = true;
                // A null icon class becomes empty, and Trim makes a whitespace-only one empty too,
                // so the role's default icon applies.
                iconClass = Convert.ToString(iconClass ?? "").Trim();
                if (groupAccessRole == GroupAccessRole.None)
                {
                    chkUserhasAccess = false;
                }
                else
                {
                    chkUserhasAccess = true;
                }


                // GroupAccessRole.None turns off the rights lookup, giving all-1 rights; every
                // other role checks the session user's rights.
                GroupMenuRights rights = GetUserCRUDButtonRights(module, chkUserhasAccess);
                if (rights == null)
                {
                    TagBuilder tag = new TagBuilder("span");
                    tag.InnerHtml = "!Error Access buttons";
                    tag.MergeAttribute("class", "text-danger");
                    return new HtmlString(tag.ToString(TagRenderMode.Normal));
                }

                StringBuilder sb = new StringBuilder();
                bool chkAccess = false;
                string cls = string.Empty;
                string txt = string.Empty;

                // Each role reads its own rights flag (Import shares AllowAdd) and sets a default
                // icon only when the caller gave none.
                if (groupAccessRole == GroupAccessRole.Add)
                {
                    chkAccess = rights.AllowAdd == 1 ? true : false;
                    iconClass = iconClass == string.Empty ? "fa fa-plus" : iconClass;
                }
                else if (groupAccessRole == GroupAccessRole.Edit)
                {
                    chkAccess = rights.AllowEdit == 1 ? true : false;
                    iconClass = iconClass == string.Empty ? "fa fa-edit" : iconClass;
                }
                else if (groupAccessRole == GroupAccessRole.Delete)
                {
                    chkAccess = rights.AllowDel == 1 ? true : false;
                    iconClass = iconClass == string.Empty ? "fa fa-times" : iconClass;
                }
                else if (groupAccessRole == GroupAccessRole.Import)
                {
                    chkAccess = rights.AllowAdd == 1 ? true : false;
                    iconClass = iconClass == string.Empty ? "fa fa-upload" : iconClass;
                }
                else if (groupAccessRole == GroupAccessRole.Print)
                {
                    chkAccess = rights.AllowPrint == 1 ? true : false;
                    iconClass = iconClass == string.Empty ? "fa fa-plus" : iconClass;
                }

                if (chkAccess)
                {
                    cls = "btn btn-primary";
                    // With dispIcon false the raw caption becomes the inner HTML; otherwise it is
                    // an i element with the icon class followed by the caption in a smscreenhide
                    // span.
                    if (dispIcon == false)
                    {
                        txt = button.Key;
                    }
                    else
                    {
                        txt = string.Format("<i class='{0}'></i><span class='smscreenhide'> {1}</span>", iconClass, button.Key);
                    }
                    TagBuilder btnTag = null;
                    btnTag = new TagBuilder("a");
                    btnTag.MergeAttribute("href", button.Value.Value);
                    btnTag.InnerHtml = txt;
                    btnTag.MergeAttribute("id", button.Value.Key);
                    RouteValueDictionary d = new RouteValueDictionary();
                    // A caller's class replaces btn btn-primary entirely instead of adding to it.
                    // Other attributes are merged but cannot override the href or id set above.
                    if (htmlattributes != null)
                    {
                        d = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlattributes);
                        foreach (string key in d.Keys)
                        {
                            if (key == "class")
                            {
                                cls = d[key].ToString();
                            }
                            else
                            {
                                btnTag.MergeAttribute(key, d[key].ToString());
                            }
                        }

                    }

                    // class is merged last, so the value chosen in the loop is the one written.
                    btnTag.MergeAttribute("class", cls);
                    sb.AppendLine(btnTag.ToString(TagRenderMode.Normal));
                }
                return new HtmlString(sb.ToString());
            }
        }


        /// <summary>
        /// Renders the setup's remark as a label with a hover popover showing its description. It
        /// neither calls AddAppSetupComman nor changes AppSetupCount. Its default for therefore
        /// uses the current count, the index of the most recently rendered setup input. A null
        /// dictionary gives an empty string, and an unknown name gives a Setup Not Found alert.
        /// </summary>
        public static IHtmlString AppSetupLabel(this HtmlHelper helper, Dictionary<string, AppSetUp> dicAppSetUp, string setupName, object htmlattributes = null)
        {
            AppSetUp appSetup = null;
            if (dicAppSetUp == null)
            {
                return new HtmlString("");
            }
            else
            {
                // TryGetValue leaves appSetup null for an unknown name, which selects the alert
                // branch.
                dicAppSetUp.TryGetValue(setupName, out appSetup);
                StringBuilder sb = new StringBuilder();
                if (appSetup != null)
                {
                    TagBuilder tag = new TagBuilder("label");
                    tag.MergeAttribute("for", string.Format("[{0}].SetupValue", AppSetupCount));
                    tag.MergeAttribute("data-toggle", "popover");
                    tag.MergeAttribute("data-placement", "right");
                    tag.MergeAttribute("data-trigger", "hover");
                    tag.MergeAttribute("data-content", appSetup.SetupDesc);
                    tag.InnerHtml = appSetup.SetupRemark;

                    if (htmlattributes != null)
                    {
                        RouteValueDictionary d = new RouteValueDictionary();
                        d = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlattributes);

                        // A caller-supplied for replaces the default. The old value is removed
                        // first because MergeAttributes does not overwrite existing keys.
                        if (d.ContainsKey("for"))
                        {
                            tag.Attributes.Remove("for");
                        }
                        tag.MergeAttributes(d);
                    }
                    sb.AppendLine(tag.ToString(TagRenderMode.Normal));
                }
                else
                {
                    TagBuilder tag = new TagBuilder("div");
                    tag.InnerHtml = "Setup Not Found.";
                    tag.MergeAttribute("class", "alert alert-info");
                    sb.Append(tag.ToString(TagRenderMode.Normal));
                }


                return new HtmlString(sb.ToString());
            }
        }

        /// <summary>
        /// Text input for one setup. AddAppSetupComman first writes the hidden fields and
        /// increments AppSetupCount, so the input shares their index, e.g. the third setup rendered
        /// from zero gets [3].SetupType … [3].SetupValue. A blank stored value shows DefaultValue
        /// instead. When the setup is missing or inactive, only whatever AddAppSetupComman wrote is
        /// returned.
        /// </summary>
        public static IHtmlString AppSetupText(this HtmlHelper helper, Dictionary<string, AppSetUp> dicAppSetUp, string setupName, int maxLength = 255, object htmlattributes = null)
        {
            StringBuilder finalSB = new StringBuilder();
            StringBuilder sb = new StringBuilder();
            AppSetUp appSetup = AddAppSetupComman(helper, dicAppSetUp, setupName, ref sb);
            if (appSetup != null)
            {
                TagBuilder tag = new TagBuilder("input");
                tag.MergeAttribute("type", "text");
                // maxlength defaults to 255 characters.
                tag.MergeAttribute("maxlength", Convert.ToString(maxLength));
                tag.MergeAttribute("name", string.Format("[{0}].SetupValue", AppSetupCount));
                tag.MergeAttribute("value", string.IsNullOrWhiteSpace(appSetup.SetupValue) ? appSetup.DefaultValue : appSetup.SetupValue);
                if (htmlattributes != null)
                {
                    RouteValueDictionary d = new RouteValueDictionary();
                    d = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlattributes);
                    tag.MergeAttributes(d);
                }

                sb.AppendLine(tag.ToString(TagRenderMode.Normal));

                finalSB.Append(@"<div ");
                // The wrapper div carries the popover settings. SetupDesc is placed inside the
                // single-quoted data-content attribute, and data-html true lets the popover show
                // it as HTML.
                finalSB.Append(@" data-toggle = 'popover' data-html = 'true'  data-placement='right' data-trigger='hover' style='display: inline-block;' ");
                finalSB.Append(@" class = 'divToolTipConatiner' ");
                finalSB.Append(@" data-content = '");
                finalSB.Append(appSetup.SetupDesc);
                finalSB.Append(@"'>");
                finalSB.Append(sb.ToString());
                finalSB.Append(@"</div>");
            }
            else
            {
                finalSB.Append(sb.ToString());
            }

            return new HtmlString(finalSB.ToString());
        }

        /// <summary>
        /// Same layout as AppSetupText with a number input, except that SetupValue is written as
        /// stored, with no fallback to DefaultValue.
        /// </summary>
        public static IHtmlString AppSetupNumber(this HtmlHelper helper, Dictionary<string, AppSetUp> dicAppSetUp, string setupName, int maxLength = 255, object htmlattributes = null)
        {
            StringBuilder finalSB = new StringBuilder();
            StringBuilder sb = new StringBuilder();
            AppSetUp appSetup = AddAppSetupComman(helper, dicAppSetUp, setupName, ref sb);
            if (appSetup != null)
            {
                TagBuilder tag = new TagBuilder("input");
                tag.MergeAttribute("type", "number");
                tag.MergeAttribute("maxlength", Convert.ToString(maxLength));
                tag.MergeAttribute("name", string.Format("[{0}].SetupValue", AppSetupCount));
                tag.MergeAttribute("value", appSetup.SetupValue);
                if (htmlattributes != null)
                {
                    RouteValueDictionary d = new RouteValueDictionary();
                    d = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlattributes);
                    tag.MergeAttributes(d);
                }

                sb.AppendLine(tag.ToString(TagRenderMode.Normal));

                finalSB.Append(@"<div ");
                finalSB.Append(@" data-toggle = 'popover' data-html = 'true'  data-placement='right' data-trigger='hover' style='display: inline-block;' ");
                finalSB.Append(@" class = 'divToolTipConatiner' ");
                finalSB.Append(@" data-content = '");
                finalSB.Append(appSetup.SetupDesc);
                finalSB.Append(@"'>");
                finalSB.Append(sb.ToString());
                finalSB.Append(@"</div>");
            }
            else
            {
                finalSB.Append(sb.ToString());
            }

            return new HtmlString(finalSB.ToString());
        }

        /// <summary>
        /// Delegates to CustomCheckBox with the name [N].SetupValue, the stored SetupValue and
        /// SetupRemark as the label text, inside the popover wrapper. The checkbox's id is that
        /// bracketed name, and options maps stored values to checked state as CustomCheckBox
        /// describes.
        /// </summary>
        public static IHtmlString AppSetupCheckbox(this HtmlHelper helper, Dictionary<string, AppSetUp> dicAppSetUp, string setupName, IDictionary<dynamic, bool> options, object htmlattributes = null, string text = "")
        {
            StringBuilder finalSB = new StringBuilder();
            StringBuilder sb = new StringBuilder();
            AppSetUp appSetup = AddAppSetupComman(helper, dicAppSetUp, setupName, ref sb);
            if (appSetup != null)
            {
                IHtmlString checkBox = CustomControls.CustomCheckBox(helper, string.Format("[{0}].SetupValue", AppSetupCount), appSetup.SetupValue, options, htmlattributes, appSetup.SetupRemark);

                sb.Append(checkBox.ToHtmlString());


                finalSB.Append(@"<div ");
                finalSB.Append(@" data-toggle = 'popover' data-html = 'true'  data-placement='right' data-trigger='hover' style='display: inline-block;' ");
                finalSB.Append(@" class = 'divToolTipConatiner' ");
                finalSB.Append(@" data-content = '");
                finalSB.Append(appSetup.SetupDesc);
                finalSB.Append(@"'>");
                finalSB.Append(sb.ToString());
                finalSB.Append(@"</div>");
            }
            else
            {
                finalSB.Append(sb.ToString());
            }
            return new HtmlString(finalSB.ToString());
        }

        /// <summary>
        /// Delegates to CustomRadioButton under the name [N].SetupValue, so each radio's id is
        /// [N].SetupValue_ followed by its value. The option whose value equals SetupValue under
        /// the run-time comparison is checked.
        /// </summary>
        public static IHtmlString AppSetupRadio(this HtmlHelper helper, Dictionary<string, AppSetUp> dicAppSetUp, string setupName, IDictionary<string, object> options, object htmlattributes = null)
        {
            StringBuilder finalSB = new StringBuilder();
            StringBuilder sb = new StringBuilder();
            AppSetUp appSetup = AddAppSetupComman(helper, dicAppSetUp, setupName, ref sb);
            if (appSetup != null)
            {
                IHtmlString radioButton = CustomControls.CustomRadioButton(helper, string.Format("[{0}].SetupValue", AppSetupCount), appSetup.SetupValue, options, htmlattributes);

                sb.Append(radioButton.ToHtmlString());
                finalSB.Append(@"<div ");
                finalSB.Append(@" data-toggle = 'popover' data-html = 'true'  data-placement='right' data-trigger='hover' style='display: inline-block;' ");
                finalSB.Append(@" class = 'divToolTipConatiner' ");
                finalSB.Append(@" data-content = '");
                finalSB.Append(appSetup.SetupDesc);
                finalSB.Append(@"'>");
                finalSB.Append(sb.ToString());
                finalSB.Append(@"</div>");
            }
            else
            {
                finalSB.Append(sb.ToString());
            }
            return new HtmlString(finalSB.ToString());
        }

        /// <summary>
        /// Single-select dropdown; the select itself is named [N].SetupValue and posts the chosen
        /// value directly.
        /// </summary>
        public static IHtmlString AppSetupDropDown(this HtmlHelper helper, Dictionary<string, AppSetUp> dicAppSetUp, string setupName, IEnumerable<SelectListItem> options, object htmlattributes = null, bool addEmptyOption = false)
        {
            StringBuilder finalSB = new StringBuilder();
            finalSB.Append(AppSetupCommonDropDown(helper, dicAppSetUp, setupName, options, htmlattributes, addEmptyOption, isMultiple: false));
            return new HtmlString(finalSB.ToString());
        }

        /// <summary>
        /// Multi-select variant. The select has only an id and no name, so it posts nothing itself.
        /// The value is carried by a hidden [N].SetupValue field holding the stored comma-separated
        /// list.
        /// </summary>
        public static IHtmlString AppSetupDropDownMultiple(this HtmlHelper helper, Dictionary<string, AppSetUp> dicAppSetUp, string setupName, IEnumerable<SelectListItem> options, object htmlattributes = null, bool addEmptyOption = false)
        {
            StringBuilder finalSB = new StringBuilder();
            finalSB.Append(AppSetupCommonDropDown(helper, dicAppSetUp, setupName, options, htmlattributes, addEmptyOption, isMultiple: true));
            return new HtmlString(finalSB.ToString());
        }

        /// <summary>
        /// Writes only hidden fields: the metadata from AddAppSetupComman plus the value as
        /// [N].SetupValue, with no popover wrapper and no DefaultValue fallback.
        /// </summary>
        public static IHtmlString AppSetupHidden(this HtmlHelper helper, Dictionary<string, AppSetUp> dicAppSetUp, string setupName, object htmlattributes = null)
        {
            StringBuilder sb = new StringBuilder();
            AppSetUp appSetup = AddAppSetupComman(helper, dicAppSetUp, setupName, ref sb);
            if (appSetup != null)
            {
                TagBuilder tag = new TagBuilder("input");
                tag.MergeAttribute("type", "hidden");
                tag.MergeAttribute("name", string.Format("[{0}].SetupValue", AppSetupCount));
                tag.MergeAttribute("value", appSetup.SetupValue);
                if (htmlattributes != null)
                {
                    RouteValueDictionary d = new RouteValueDictionary();
                    d = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlattributes);
                    tag.MergeAttributes(d);
                }
                sb.AppendLine(tag.ToString(TagRenderMode.Normal));
            }
            return new HtmlString(sb.ToString());
        }

        /// <summary>
        /// Shared first step of the setup inputs. A null dictionary or an inactive setup (IsActive
        /// 0) returns null with no output; a missing name writes a Setup Not Found alert and
        /// returns null. An active setup increments AppSetupCount and writes hidden fields for
        /// SetupType, DisplayValue, OldSetupValue, DefaultValue, SetupRemark, SetupDesc, IsActive
        /// and ValueType under that index. Each posted entry thus carries these values with its
        /// SetupValue. sb is appended to, not replaced.
        /// </summary>
        private static AppSetUp AddAppSetupComman(this HtmlHelper helper, Dictionary<string, AppSetUp> dicAppSetUp, string setupName, ref StringBuilder sb)
        {
            AppSetUp appSetup = null;
            if (dicAppSetUp == null)
            {
                return appSetup;
            }
            else
            {
                dicAppSetUp.TryGetValue(setupName, out appSetup);

                if (appSetup != null)
                {
                    // Inactive setups return before the counter moves, so they leave no gap: with
                    // the counter at 0 and setups A active, B inactive, C active rendered in that
                    // order, A gets index 1 and C gets 2.
                    if (appSetup.IsActive == 0)
                    {
                        return null;
                    }
                    // The increment comes before any output, so every field of this setup, here
                    // and in the calling helper, uses the new index.
                    AppSetupCount++;
                    TagBuilder tag = new TagBuilder("input");
                    tag.MergeAttribute("type", "hidden");
                    tag.MergeAttribute("name", string.Format("[{0}].SetupType", AppSetupCount));
                    tag.MergeAttribute("value", appSetup.SetupType);
                    sb.AppendLine(tag.ToString(TagRenderMode.Normal));

                    tag = new TagBuilder("input");
                    tag.MergeAttribute("type", "hidden");
                    tag.MergeAttribute("name", string.Format("[{0}].DisplayValue", AppSetupCount));
                    tag.MergeAttribute("value", appSetup.DisplayValue);
                    sb.AppendLine(tag.ToString(TagRenderMode.Normal));

                    tag = new TagBuilder("input");
                    tag.MergeAttribute("type", "hidden");
                    tag.MergeAttribute("name", string.Format("[{0}].OldSetupValue", AppSetupCount));
                    tag.MergeAttribute("value", appSetup.OldSetupValue);
                    sb.AppendLine(tag.ToString(TagRenderMode.Normal));

                    tag = new TagBuilder("input");
                    tag.MergeAttribute("type", "hidden");
                    tag.MergeAttribute("name", string.Format("[{0}].DefaultValue", AppSetupCount));
                    tag.MergeAttribute("value", appSetup.DefaultValue);
                    sb.AppendLine(tag.ToString(TagRenderMode.Normal));


                    tag = new TagBuilder("input");
                    tag.MergeAttribute("type", "hidden");
                    tag.MergeAttribute("name", string.Format("[{0}].SetupRemark", AppSetupCount));
                    tag.MergeAttribute("value", appSetup.SetupRemark);
                    sb.AppendLine(tag.ToString(TagRenderMode.Normal));


                    tag = new TagBuilder("input");
                    tag.MergeAttribute("type", "hidden");
                    tag.MergeAttribute("name", string.Format("[{0}].SetupDesc", AppSetupCount));
                    tag.MergeAttribute("value", appSetup.SetupDesc);
                    sb.AppendLine(tag.ToString(TagRenderMode.Normal));

                    tag = new TagBuilder("input");
                    tag.MergeAttribute("type", "hidden");
                    tag.MergeAttribute("name", string.Format("[{0}].IsActive", AppSetupCount));
                    tag.MergeAttribute("value", Convert.ToString(appSetup.IsActive));
                    sb.AppendLine(tag.ToString(TagRenderMode.Normal));

                    tag = new TagBuilder("input");
                    tag.MergeAttribute("type", "hidden");
                    tag.MergeAttribute("name", string.Format("[{0}].ValueType", AppSetupCount));
                    tag.MergeAttribute("value", Convert.ToString(appSetup.ValueType));
                    sb.AppendLine(tag.ToString(TagRenderMode.Normal));
                }
                else
                {
                    TagBuilder tag = new TagBuilder("div");
                    tag.InnerHtml = "Setup Not Found.";
                    tag.MergeAttribute("class", "alert alert-info");
                    sb.Append(tag.ToString(TagRenderMode.Normal));
                }

                return appSetup;
            }

        }

        private static string AppSetupCommonDropDown(this HtmlHelper helper, Dictionary<string, AppSetUp> dicAppSetUp, string setupName, IEnumerable<SelectListItem> options, object htmlattributes = null, bool addEmptyOption = false, bool isMultiple = false)
        {
            StringBuilder finalSB = new StringBuilder();

            StringBuilder sb = new StringBuilder();
            AppSetUp appSetup = AddAppSetupComman(helper, dicAppSetUp, setupName, ref sb);
            if (appSetup != null)
            {
                // The select differs by mode: a single select carries the bound name, a multi
                // select only an id.
                TagBuilder tag = new TagBuilder("select");
                List<string> arrSetupValues = null;
                if (isMultiple)
                {
                    tag.MergeAttribute("id", string.Format("ddl{0}_{1}", setupName, AppSetupCount));
                    tag.MergeAttribute("multiple", "multiple");
                    // The stored value is split on commas with empty parts dropped, e.g. "2,,5"
                    // gives [2, 5]. An option is selected when its value exactly equals one part,
                    // so spaces around the commas prevent a match.
                    arrSetupValues = appSetup.SetupValue.Split(',').Where(a => a != "").ToList();
                }
                else
                {
                    tag.MergeAttribute("name", string.Format("[{0}].SetupValue", AppSetupCount));
                }

                StringBuilder options_sb = new StringBuilder();
                // When requested, a --Select-- option with an empty value comes first.
                if (addEmptyOption)
                {
                    TagBuilder option = new TagBuilder("option");
                    option.MergeAttribute("value", "");
                    option.InnerHtml = "--Select--";
                    options_sb.Append(option.ToString(TagRenderMode.Normal));
                }
                // A null options list renders a select holding at most the placeholder.
                if (options != null)
                {
                    foreach (var opt in options)
                    {
                        TagBuilder option = new TagBuilder("option");
                        option.MergeAttribute("value", opt.Value);
                        option.InnerHtml = opt.Text;

                        if (isMultiple)
                        {
                            if (arrSetupValues != null)
                            {
                                if (arrSetupValues.Exists(a => a == opt.Value))
                                {
                                    option.MergeAttribute("selected", "selected");
                                }
                            }
                        }
                        else
                        {
                            // Single select marks the option whose value equals SetupValue by
                            // exact, case-sensitive string comparison.
                            if (opt.Value == appSetup.SetupValue)
                            {
                                option.MergeAttribute("selected", "selected");
                            }
                        }

                        options_sb.Append(option.ToString(TagRenderMode.Normal));
                    }
                }


                tag.InnerHtml = options_sb.ToString();

                // Caller attributes are merged after the defaults and cannot replace a name or id
                // already set.
                if (htmlattributes != null)
                {
                    RouteValueDictionary d = new RouteValueDictionary();
                    d = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlattributes);
                    tag.MergeAttributes(d);
                }

                sb.AppendLine(tag.ToString(TagRenderMode.Normal));
                if (isMultiple)
                {
                    // The ids reuse setupName and the index, e.g. setup Colors at index 4 gives
                    // select ddlColors_4 and a hidden field hdnColors_4 named [4].SetupValue.
                    sb.AppendLine(string.Format("<input type=\"hidden\" id=\"hdn{0}_{1}\" name=\"[{2}].SetupValue\" value=\"{3}\">", setupName, AppSetupCount, AppSetupCount, appSetup.SetupValue));
                }

                finalSB.Append(@"<div ");
                finalSB.Append(@" data-toggle = 'popover' data-html = 'true'  data-placement='right' data-trigger='hover' style='display: inline-block;' ");
                finalSB.Append(@" class = 'divToolTipConatiner' ");
                finalSB.Append(@" data-content = '");
                finalSB.Append(appSetup.SetupDesc);
                finalSB.Append(@"'>");
                finalSB.Append(sb.ToString());
                finalSB.Append(@"</div>");
            }
            else
            {
                finalSB.Append(sb.ToString());
            }
            return finalSB.ToString(); ;
        }

        /// <summary>
        /// Renders a select whose name and id are both name. An option is selected if its
        /// SelectListItem says so or if its value equals value converted to a string, e.g. value 3
        /// matches option value "3", so more than one option can be marked. A non-empty emptyOption
        /// becomes a first option with an empty value. A blank name yields a Name not found alert.
        /// </summary>
        public static IHtmlString CustomDropDown(this HtmlHelper helper, string name, IEnumerable<SelectListItem> options, object htmlattributes = null, dynamic value = null, string emptyOption = "")
        {
            if (string.IsNullOrEmpty(name))
            {
                TagBuilder tag = new TagBuilder("div");
                tag.InnerHtml = "Name not found.";
                tag.MergeAttribute("class", "alert alert-info");
                return new HtmlString(tag.ToString(TagRenderMode.Normal));
            }
            else
            {
                TagBuilder tag = new TagBuilder("select");
                tag.MergeAttribute("name", name);
                tag.MergeAttribute("id", name);
                StringBuilder sb = new StringBuilder();
                if (!string.IsNullOrEmpty(emptyOption))
                {
                    TagBuilder option = new TagBuilder("option");
                    option.MergeAttribute("value", "");
                    option.InnerHtml = emptyOption;
                    sb.Append(option.ToString(TagRenderMode.Normal));
                }
                if (options != null)
                {
                    foreach (var opt in options)
                    {
                        TagBuilder option = new TagBuilder("option");
                        option.MergeAttribute("value", opt.Value);
                        option.InnerHtml = opt.Text;
                        if (opt.Selected || opt.Value == Convert.ToString(value))
                        {
                            option.MergeAttribute("selected", "selected");
                        }
                        sb.Append(option.ToString(TagRenderMode.Normal));
                    }
                }
                tag.InnerHtml = sb.ToString();
                if (htmlattributes != null)
                {
                    RouteValueDictionary d = new RouteValueDictionary();
                    d = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlattributes);
                    tag.MergeAttributes(d);
                }

                return new HtmlString(tag.ToString(TagRenderMode.Normal));
            }
        }

        /// <summary>
        /// Builds an action link whose route values are rewritten by BuildObjectActionLink into
        /// members id, id1 … id6, encrypted unless the parameter is on the ignore list. The anchor
        /// markup is then searched for _para0, _para1 and so on, and each is replaced with the
        /// original route key at that position. A blank linkText returns an empty string.
        /// </summary>
        public static IHtmlString EncryptedActionLink(this HtmlHelper helper, string linkText, string action, string controller, object routeValues, object htmlattributes = null)
        {
            if (string.IsNullOrEmpty(linkText))
            {
                return new HtmlString(string.Empty);
            }
            else
            {
                object buildObject = null;
                List<string> lstKeys = null;
                // Accepts either a dictionary or an anonymous object. RouteValueDictionary reads
                // the object's public properties, and a null routeValues gives an empty
                // dictionary.
                IDictionary<string, object> d = routeValues as IDictionary<string, object> ?? new RouteValueDictionary(routeValues);
                if (d != null)
                {
                    // The key order here decides which key becomes id, id1 and so on, and which
                    // one each _paraN placeholder stands for.
                    lstKeys = d.Keys.ToList<string>();
                    buildObject = BuildObjectActionLink(lstKeys, d);
                }

                // ActionLink receives the rewritten object, so the URL carries the keys id, id1
                // and so on rather than the caller's key names.
                string s = helper.ActionLink(linkText, action, controller, buildObject, htmlattributes).ToString();
                // i starts at 0, so _para0 maps to the first key, _para1 to the second, and so on.
                for (int i = 0; i < lstKeys.Count; i++)
                {
                    s = s.Replace("_para" + i.ToString(), lstKeys[i]);
                }
                return new HtmlString(s);
            }
        }

        /// <summary>
        /// Same as AppSetupText but with a password input, including the DefaultValue fallback for
        /// a blank SetupValue.
        /// </summary>
        public static IHtmlString AppSetupPassword(this HtmlHelper helper, Dictionary<string, AppSetUp> dicAppSetUp, string setupName, int maxLength = 255, object htmlattributes = null)
        {
            StringBuilder finalSB = new StringBuilder();
            StringBuilder sb = new StringBuilder();
            AppSetUp appSetup = AddAppSetupComman(helper, dicAppSetUp, setupName, ref sb);
            if (appSetup != null)
            {
                TagBuilder tag = new TagBuilder("input");
                tag.MergeAttribute("type", "password");
                tag.MergeAttribute("maxlength", Convert.ToString(maxLength));
                tag.MergeAttribute("name", string.Format("[{0}].SetupValue", AppSetupCount));
                tag.MergeAttribute("value", string.IsNullOrWhiteSpace(appSetup.SetupValue) ? appSetup.DefaultValue : appSetup.SetupValue);
                if (htmlattributes != null)
                {
                    RouteValueDictionary d = new RouteValueDictionary();
                    d = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlattributes);
                    tag.MergeAttributes(d);
                }

                sb.AppendLine(tag.ToString(TagRenderMode.Normal));

                finalSB.Append(@"<div ");
                finalSB.Append(@" data-toggle = 'popover' data-html = 'true'  data-placement='right' data-trigger='hover' style='display: inline-block;' ");
                finalSB.Append(@" class = 'divToolTipConatiner' ");
                finalSB.Append(@" data-content = '");
                finalSB.Append(appSetup.SetupDesc);
                finalSB.Append(@"'>");
                finalSB.Append(sb.ToString());
                finalSB.Append(@"</div>");
            }
            else
            {
                finalSB.Append(sb.ToString());
            }

            return new HtmlString(finalSB.ToString());
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Maps route keys by position onto anonymous members id, id1 … id6. A value is kept as is
        /// when any entry of the ignore list matches that key through GetParamterType with the
        /// entry's menu_action_para; otherwise it is converted to a string and encrypted. A null
        /// list, zero keys or more than seven keys return null.
        /// </summary>
        static object BuildObjectActionLink(List<string> lstKeys, IDictionary<string, object> dicRouteObjects)
        {
            object rtnObject = null;
            List<MenuInfo> IgnoreList = DecryptActionParamAttribute.lstIgnoreQueryStringParam;

            if (lstKeys == null)
            {
                return rtnObject;
            }

            if (lstKeys.Count == 1)
            {
                // Ignored parameters pass through with their original value and type; all others
                // become encrypted strings.
                return new
                {
                    id = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[0])) ? dicRouteObjects[lstKeys[0]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[0]]))
                };
            }
            else if (lstKeys.Count == 2)
            {
                return new
                {
                    id = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[0])) ? dicRouteObjects[lstKeys[0]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[0]])),
                    id1 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[1])) ? dicRouteObjects[lstKeys[1]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[1]])),
                };
            }
            else if (lstKeys.Count == 3)
            {
                return new
                {
                    id = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[0])) ? dicRouteObjects[lstKeys[0]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[0]])),
                    id1 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[1])) ? dicRouteObjects[lstKeys[1]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[1]])),
                    id2 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[2])) ? dicRouteObjects[lstKeys[2]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[2]])),
                };
            }
            else if (lstKeys.Count == 4)
            {
                return new
                {
                    id = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[0])) ? dicRouteObjects[lstKeys[0]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[0]])),
                    id1 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[1])) ? dicRouteObjects[lstKeys[1]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[1]])),
                    id2 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[2])) ? dicRouteObjects[lstKeys[2]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[2]])),
                    id3 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[3])) ? dicRouteObjects[lstKeys[3]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[3]])),
                };
            }
            else if (lstKeys.Count == 5)
            {
                return new
                {
                    id = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[0])) ? dicRouteObjects[lstKeys[0]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[0]])),
                    id1 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[1])) ? dicRouteObjects[lstKeys[1]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[1]])),
                    id2 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[2])) ? dicRouteObjects[lstKeys[2]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[2]])),
                    id3 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[3])) ? dicRouteObjects[lstKeys[3]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[3]])),
                    id4 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[4])) ? dicRouteObjects[lstKeys[4]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[4]])),
                };
            }
            else if (lstKeys.Count == 6)
            {
                return new
                {
                    id = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[0])) ? dicRouteObjects[lstKeys[0]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[0]])),
                    id1 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[1])) ? dicRouteObjects[lstKeys[1]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[1]])),
                    id2 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[2])) ? dicRouteObjects[lstKeys[2]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[2]])),
                    id3 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[3])) ? dicRouteObjects[lstKeys[3]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[3]])),
                    id4 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[4])) ? dicRouteObjects[lstKeys[4]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[4]])),
                    id5 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[5])) ? dicRouteObjects[lstKeys[5]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[5]])),
                };
            }
            else if (lstKeys.Count == 7)
            {
                return new
                {
                    id = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[0])) ? dicRouteObjects[lstKeys[0]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[0]])),
                    id1 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[1])) ? dicRouteObjects[lstKeys[1]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[1]])),
                    id2 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[2])) ? dicRouteObjects[lstKeys[2]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[2]])),
                    id3 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[3])) ? dicRouteObjects[lstKeys[3]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[3]])),
                    id4 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[4])) ? dicRouteObjects[lstKeys[4]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[4]])),
                    id5 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[5])) ? dicRouteObjects[lstKeys[5]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[5]])),
                    id6 = IgnoreList.Exists(a => GetParamterType(a.menu_action_para, lstKeys[6])) ? dicRouteObjects[lstKeys[6]] : EncryptData(Convert.ToString(dicRouteObjects[lstKeys[6]])),
                };
            }
            else
            {
                return rtnObject;
            }
        }

        /// <summary>
        /// Every id encryption in this class goes through this wrapper, so the grid links and
        /// EncryptedActionLink use the same SpineEncryptURL call.
        /// </summary>
        private static string EncryptData(string data)
        {
            return GlobalFunctions.SpineEncryptURL(data);
        }

        /// <summary>
        /// Delegates matching a parameter name against a menu's action-parameter setting to
        /// DecryptActionParamAttribute.
        /// </summary>
        private static bool GetParamterType(string menu_action_para, string param)
        {
            return DecryptActionParamAttribute.GetParamterType(menu_action_para, param);
        }
        #endregion
        /// <summary>
        /// Running index shared by every setup helper; only AddAppSetupComman increments it. Being
        /// static, it keeps its value across calls and requests for the life of the application
        /// domain. Set it before the first setup helper renders when the indexes must start from a
        /// known value.
        /// </summary>
        public static int AppSetupCount { get; set; } = 0;
    }
}
