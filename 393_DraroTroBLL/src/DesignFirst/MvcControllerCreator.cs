/*
 * Builds the C# source text of an ASP.NET MVC controller from the table description held in a
 * MasterCreator. ControllerBuilder is the only public entry point. It starts a fresh StringBuilder
 * and caches the class, object and key names it derives from the MasterCreator in fields, then
 * calls the private builders in a fixed order. Each builder appends one section of the output:
 * using directives, controller fields, constructor, action methods, then private helpers. The
 * emitted actions call helpers (SaveData, GetDetails, GetList, FillDropDown, GethdnCtrlsList) that
 * are written later into the same generated class, so the sections only compile together. Which
 * drop-down code is written for a property depends on its DBConstraint code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DraroTro.BO;
using DraroTro.BO.DesignFirst;

namespace DraroTro.BLL.DesignFirst
{
    /// <summary>
    /// Keeps per-build state in instance fields that every private builder reads, so those builders
    /// only work after ControllerBuilder has set the fields, and each call to ControllerBuilder
    /// overwrites the previous build's state.
    /// </summary>
    public class MvcControllerCreator
    {

        #region ------------ PRIVATE MEMBERS ----------------
        /// <summary>
        /// Indentation prefixes for the generated code: tabN is N tab characters, so tab2 indents
        /// class members and tab3 indents statements inside those members.
        /// </summary>
        private const string tab1 = "\t";
        private const string tab2 = "\t\t";
        private const string tab3 = "\t\t\t";
        private const string tab4 = "\t\t\t\t";
        private const string tab5 = "\t\t\t\t\t";
        private const string tab6 = "\t\t\t\t\t\t";
        private const string tab7 = "\t\t\t\t\t\t\t";
        private const string tab8 = "\t\t\t\t\t\t\t\t";
        private const string tab9 = "\t\t\t\t\t\t\t\t\t";
        private const string tab10 = "\t\t\t\t\t\t\t\t\t\t";
        /// <summary>
        /// Output buffer shared by all builders, replaced with a new instance at the start of every
        /// ControllerBuilder call.
        /// </summary>
        System.Text.StringBuilder sb = null;
        MasterCreator objMasterCreator = null;
        /// <summary>
        /// Name of the model class used in the generated code, for example as the Add parameter
        /// type and the element type of the Delete list.
        /// </summary>
        string BOName = "";
        string BOObjectName = "";
        /// <summary>
        /// Holds the name of one property, not a list. It is used as the int parameter name of
        /// Edit, Details and GetDetails and as the property reset to 0 in the failed Add branch, so
        /// the generated code assumes that property accepts an int.
        /// </summary>
        string PrimaryKeyFields = "";
        string BLLName = "";
        string BLLObjectName = "";
        #endregion
        #region ------------ PUBLIC METHODS ----------------

        /// <summary>
        /// Does nothing; all state is filled in by ControllerBuilder.
        /// </summary>
        public MvcControllerCreator()
        {           
        }

        /// <summary>
        /// Returns the whole controller as one string. For BoClassName "Bank" and BLLClassName
        /// "BankManager", the generated fields are named objBank and objBankManager, and every
        /// later builder reuses those names.
        /// </summary>
        public string ControllerBuilder(MasterCreator obj)
        {
            sb = new System.Text.StringBuilder();
            objMasterCreator = obj;
            BOName = objMasterCreator.BoClassName;
            BOObjectName = "obj" + BOName;
            // Picks the first property whose DBConstraint is "P"; the null-conditional yields null
            // when none exists, which sends control to the fallback below.
            PrimaryKeyFields = objMasterCreator.lstMasterProperty.Where(x => x.DBConstraint == "P").FirstOrDefault()?.FieldName;
            if (string.IsNullOrEmpty(PrimaryKeyFields))
            {
                // Falls back to the first listed property as the key. When lstMasterProperty is
                // empty, FirstOrDefault returns null and reading FieldName throws a
                // NullReferenceException.
                PrimaryKeyFields = objMasterCreator.lstMasterProperty.FirstOrDefault().FieldName;
            }
            BLLName = objMasterCreator.BLLClassName;
            BLLObjectName = "obj" + BLLName;
            // Using directives must come before the namespace declaration, so ReferenceBuilder
            // runs before anything else is appended.
            ReferenceBuilder();
            sb.Append("").Append(System.Environment.NewLine);
            sb.Append("namespace " + objMasterCreator.ControllerNameSpace).Append(System.Environment.NewLine);
            sb.Append("{").Append(System.Environment.NewLine);
            sb.Append(tab1).Append("public class " + objMasterCreator.ControllerName + " : Controller").Append(System.Environment.NewLine);
            sb.Append(tab1).Append("{").Append(System.Environment.NewLine);
            // Section order inside the generated class is fields, constructor, public actions,
            // then private helpers; the region markers each builder writes depend on this order.
            ObjectsBuilder();
            ConstructorBuilder();
            ActionBuilder();
            PrivateMethodBuilder();
            sb.Append(tab1).Append("}").Append(System.Environment.NewLine);
            sb.Append("}").Append(System.Environment.NewLine);
            return sb.ToString();
        }

        #endregion

        #region ------------ PRIVATE METHODS ----------------

        /// <summary>
        /// Writes a fixed set of using directives, then adds the model and manager namespaces only
        /// when they differ, ignoring case, from the two already written. For example, BoNameSpace
        /// "SoldaFen.BO" lowercases to "soldafen.bo" and is skipped, while "Other.BO" gets its own
        /// using line. A null namespace makes ToLower throw.
        /// </summary>
        private void ReferenceBuilder()
        {
            sb.Append("using System;").Append(System.Environment.NewLine);
            sb.Append("using System.Collections.Generic;").Append(System.Environment.NewLine);
            sb.Append("using System.Linq;").Append(System.Environment.NewLine);
            sb.Append("using System.Text;").Append(System.Environment.NewLine);
            sb.Append("using System.Web.Mvc;").Append(System.Environment.NewLine);
            sb.Append("using AlreRex.Models;").Append(System.Environment.NewLine);
            sb.Append("using System.Reflection;").Append(System.Environment.NewLine);
            sb.Append("using SoldaFen.BLL;").Append(System.Environment.NewLine);
            sb.Append("using SoldaFen.BO;").Append(System.Environment.NewLine);
            sb.Append("using SylaTec;").Append(System.Environment.NewLine);
            sb.Append("using AlreRex.Areas.GeneralUtility.Controllers;").Append(System.Environment.NewLine);
            sb.Append("using SoldaFen.BO.Helpers;").Append(System.Environment.NewLine);
            if (objMasterCreator.BoNameSpace.ToLower() != "soldafen.bo")
            {
                sb.Append("using " + objMasterCreator.BoNameSpace + ";").Append(System.Environment.NewLine);
            }
            if (objMasterCreator.BLLNameSpace.ToLower() != "soldafen.bll")
            {
                sb.Append("using " + objMasterCreator.BLLNameSpace + ";").Append(System.Environment.NewLine);
            }
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// Declares the generated controller's fields, all starting as null. The generated
        /// constructor and helpers assign them later; objDalriTra is passed into every manager the
        /// generated code creates.
        /// </summary>
        private void ObjectsBuilder()
        {
            sb.Append(tab2).Append("#region ------------- OBJECTS ------------------").Append(System.Environment.NewLine);
            sb.Append(tab2).Append(BOName + " " + BOObjectName + " = null;").Append(System.Environment.NewLine);
            sb.Append(tab2).Append(BLLName + " " + BLLObjectName + " = null;").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("PageFieldManager objPageFieldManager = null;").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("DalriTra objDalriTra = null;").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("List<PageField> lstPageField = null;").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("#endregion").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// Generates a constructor that looks up a session entry whose key is "DalriTra" followed
        /// by the session ID. When the entry exists, it decrypts and deserializes it into
        /// objDalriTra, stores the page header for TabName in the manager class's static
        /// MODULENAME, and sets ViewBag.Title from that header and the current action name. When
        /// the entry is missing, objDalriTra stays null and no title is set.
        /// </summary>
        private void ConstructorBuilder()
        {
            sb.Append(tab2).Append("#region ------------- CONSTRUCTOR ------------------").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("public " + objMasterCreator.ControllerName + "()").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("if (System.Web.HttpContext.Current.Session[$\"DalriTra{System.Web.HttpContext.Current.Session.SessionID}\"] != null)").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[$\"DalriTra{System.Web.HttpContext.Current.Session.SessionID}\"]);").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("UserPageManager objUserPageManager = new UserPageManager(objDalriTra);").Append(System.Environment.NewLine);
            // TabName is placed verbatim between quotes in the generated code, so it has to be
            // text that is valid inside a C# string literal.
            sb.Append(tab4).Append(BLLName + ".MODULENAME = objUserPageManager.GetPageHeader(\""+objMasterCreator.TabName+"\");").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("ViewBag.Title = General.SetTitle(" + BLLName + ".MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString(\"action\"));").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("#endregion").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// Writes the public actions in this order: hidden-control JSON, Add (GET and POST), Edit
        /// (GET and POST), Details, Delete and List. All of them share one region.
        /// </summary>
        private void ActionBuilder()
        {
            sb.Append(tab2).Append("#region ------------- ACTION METHODS ------------------").Append(System.Environment.NewLine);
            BuildhdnCtrls();
            BuildAddView();
            BuildAddMethod();
            BuildEditView();
            BuildEditMethod();
            BuildDetailView();
            BuildDeleteMethod();
            BuildListView();
            sb.Append(tab2).Append("#endregion").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        private void PrivateMethodBuilder()
        {
            sb.Append(tab2).Append("#region ------------- PRIVATE METHODS ------------------").Append(System.Environment.NewLine);
            BuildHdnCntrlPrivateFunc();
            BuildGetDetailPrivateFunc();
            BuildGetListPrivateFunc();
            BuildSaveDataPrivateFunc();
            BuildFillDropDownPrivateFunc();
            sb.Append(tab2).Append("#endregion").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// Generates an action that returns the page-field list for TabName wrapped as { isSuccess,
        /// value }. AllowGet lets a GET request receive the JSON.
        /// </summary>
        private void BuildhdnCtrls()
        {
            sb.Append(tab2).Append("public JsonResult GethdnCtrls()").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("return Json(new { isSuccess = true, value = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }


        /// <summary>
        /// The GET Add action builds a new, empty model both for FillDropDown and for the view, so
        /// every drop-down starts with the model's default value selected.
        /// </summary>
        private void BuildAddView()
        {
            sb.Append(tab2).Append("public ActionResult Add()").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("FillDropDown(new " + BOName + "());").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("return View(new " + BOName + "());").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// The POST Add action redirects to List when SaveData reports success. On failure it sets
        /// the key property to 0 and shows the Add view again with the posted values, so the
        /// re-rendered form carries a zero key.
        /// </summary>
        private void BuildAddMethod()
        {
            sb.Append(tab2).Append("[ValidateAntiForgeryToken]").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("[HttpPost]").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("public ActionResult Add(" + BOName + " obj)").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("if (SaveData(obj))").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("return RedirectToAction(\"List\");").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("else").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("obj." + PrimaryKeyFields + " = 0;").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("return View(obj);").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// The GET Edit action's parameter has the same name as the key property, so MVC model
        /// binding fills it from a route or query value of that name. It loads the record through
        /// GetDetails and reuses the Add view.
        /// </summary>
        private void BuildEditView()
        {
            sb.Append(tab2).Append("public ActionResult Edit(int " + PrimaryKeyFields + ")").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("" + BOObjectName + " = GetDetails(" + PrimaryKeyFields + ");").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("FillDropDown(" + BOObjectName + ");").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("return View(\"Add\", " + BOObjectName + ");").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// Same flow as the POST Add action, except the key is left unchanged on failure, so the
        /// redisplayed form still refers to the record being edited.
        /// </summary>
        private void BuildEditMethod()
        {
            sb.Append(tab2).Append("[ValidateAntiForgeryToken]").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("[HttpPost]").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("public ActionResult Edit(" + BOName + " obj)").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("if (SaveData(obj))").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("return RedirectToAction(\"List\");").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("else").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("return View(\"Add\", obj);").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// The body is the same as the GET Edit action: load by key, fill drop-downs, render the
        /// Add view.
        /// </summary>
        private void BuildDetailView()
        {
            sb.Append(tab2).Append("public ActionResult Details(int " + PrimaryKeyFields + ")").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("" + BOObjectName + " = GetDetails(" + PrimaryKeyFields + ");").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("FillDropDown(" + BOObjectName + ");").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("return View(\"Add\", " + BOObjectName + ");").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// The Delete parameter is named BOName + "List", so "Bank" gives BankList. Each item is
        /// deleted by a separate manager call, and every result is handed to
        /// CommonController.LogDeleteMsg, which receives the shared lstErrMsg list. After the loop,
        /// ToastDeleteMsg is called once with all collected messages.
        /// </summary>
        private void BuildDeleteMethod()
        {
            sb.Append(tab2).Append("public ActionResult Delete(List<" + BOName + "> " + BOName + "List)").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("string result = string.Empty;").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("List<string> lstErrMsg = new List<string>();").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("" + BLLObjectName + " = new " + BLLName + "(objDalriTra);").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("foreach (" + BOName + " " + BOObjectName + " in " + BOName + "List)").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("{").Append(System.Environment.NewLine);
            // Appending "" before Convert.ToString turns a null Delete result into an empty
            // string, so Trim never runs on null.
            sb.Append(tab4).Append("result = Convert.ToString(" + BLLObjectName + ".Delete(" + BOObjectName + ") + \"\").Trim();").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("CommonController.LogDeleteMsg(result, lstErrMsg);").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("CommonController.ToastDeleteMsg(lstErrMsg, this);").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("return Json(JsonRequestBehavior.AllowGet);").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// The List action passes the manager's full GetList result straight to the view. Add and
        /// Edit redirect here after a successful save.
        /// </summary>
        private void BuildListView()
        {
            sb.Append(tab2).Append("public ActionResult List()").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("return View(GetList());").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// Emits the helper that both GethdnCtrls and SaveData use to fetch page-field settings for
        /// TabName. It creates a new PageFieldManager with objDalriTra on every call.
        /// </summary>
        private void BuildHdnCntrlPrivateFunc()
        {
            sb.Append(tab2).Append("private List<PageField> GethdnCtrlsList()").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("objPageFieldManager = new PageFieldManager(objDalriTra);").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("return objPageFieldManager.GetList(\"" + objMasterCreator.TabName + "\");").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// Emits the helper used by the Edit and Details actions. It creates a new manager and
        /// returns GetItem for the given key value.
        /// </summary>
        private void BuildGetDetailPrivateFunc()
        {
            sb.Append(tab2).Append("private " + BOName + " GetDetails(int " + PrimaryKeyFields + ")").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("" + BLLObjectName + " = new " + BLLName + "(objDalriTra);").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("return " + BLLObjectName + ".GetItem(" + PrimaryKeyFields + ");").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// Emits the helper behind the List action; it creates a manager and returns its GetList
        /// result unfiltered.
        /// </summary>
        private void BuildGetListPrivateFunc()
        {
            sb.Append(tab2).Append("private List<" + BOName + "> GetList()").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("" + BLLObjectName + " = new " + BLLName + "(objDalriTra);").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("return " + BLLObjectName + ".GetList();").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// Emits SaveData, which Add and Edit both call. It loads the page fields, clears on the
        /// model every property named by a page field with IsActive equal to 0, then calls Save
        /// with the model and the same field list. An empty string from Save means success: a
        /// success toast is added and the method returns true. Any other string is shown as an
        /// error toast, and any exception is caught and shown the same way, both returning false.
        /// </summary>
        private void BuildSaveDataPrivateFunc()
        {
            sb.Append(tab2).Append("private bool SaveData(" + BOName + " obj)").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("try").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("PropertyInfo objProp = null;").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("string result = string.Empty;").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("lstPageField = GethdnCtrlsList();").Append(System.Environment.NewLine);
            sb.Append("").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("foreach (PageField prop in lstPageField)").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("{").Append(System.Environment.NewLine);
            // Only inactive page fields are cleared. A field name with no matching property makes
            // GetProperty return null, and that entry is skipped.
            sb.Append(tab5).Append("if (prop.IsActive == 0)").Append(System.Environment.NewLine);
            sb.Append(tab5).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab6).Append("objProp = obj.GetType().GetProperty(prop.FieldName);").Append(System.Environment.NewLine);
            sb.Append(tab6).Append("if (objProp != null)").Append(System.Environment.NewLine);
            sb.Append(tab6).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab7).Append("objProp.SetValue(obj, null);").Append(System.Environment.NewLine);
            sb.Append(tab6).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab5).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("" + BLLObjectName + " = new " + BLLName + "(objDalriTra);").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("result = " + BLLObjectName + ".Save(obj, lstPageField);").Append(System.Environment.NewLine);
            sb.Append("").Append(System.Environment.NewLine);
            // Success is signalled by an empty result string; any text returned by Save is treated
            // as the error message to display.
            sb.Append(tab4).Append("if (result == string.Empty)").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab5).Append("this.AddToastMessage(\"Message\", SylaTec.Properties.Resources.SaveSuccess, ToastType.Success);").Append(System.Environment.NewLine);
            sb.Append(tab5).Append("return true;").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("else").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab5).Append("this.AddToastMessage(\"Error\", result, ToastType.Error);").Append(System.Environment.NewLine);
            sb.Append(tab5).Append("return false;").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("catch (Exception ex)").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("{").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("this.AddToastMessage(\"Error\", ex.Message, ToastType.Error);").Append(System.Environment.NewLine);
            sb.Append(tab4).Append("return false;").Append(System.Environment.NewLine);
            sb.Append(tab3).Append("}").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// Emits FillDropDown, which puts one select list into ViewBag for each drop-down property,
        /// keyed by the property's FieldName. Properties are handled in three groups by
        /// DBConstraint: "C", "F" and "UD". Only properties whose ControlType is "dropdown", in any
        /// letter case, are included. A property with a null ControlType makes the ToLower call in
        /// these filters throw.
        /// </summary>
        private void BuildFillDropDownPrivateFunc()
        {
            sb.Append(tab2).Append("private void FillDropDown(" + BOName + " " + BOObjectName + ")").Append(System.Environment.NewLine);
            sb.Append(tab2).Append("{").Append(System.Environment.NewLine);

            //Fill Dropdown inside EntityConstant
            List<MasterProperty> lstEntityConstant = objMasterCreator.lstMasterProperty.Where(x => x.ControlType.ToLower() == "dropdown" && x.DBConstraint == "C").ToList();
            // The EntityConstantManager declaration is written only when at least one "C"
            // drop-down exists, and it is written once, before the loop, so all those drop-downs
            // share it.
            if (lstEntityConstant != null && lstEntityConstant.Count > 0)
            {
                sb.Append(tab3).Append("EntityConstantManager objEntityConstantManager = new EntityConstantManager(objDalriTra);").Append(System.Environment.NewLine);
                foreach (MasterProperty obj in lstEntityConstant)
                {                    
                    // For FieldName "Status", RefTableName "T" and RefFieldName "F", this writes
                    // ViewBag.Status = new SelectList(objEntityConstantManager.GetList("T", "F"),
                    // "ItemVal", "ItemText", objBank.Status). The model's current value becomes
                    // the selected item.
                    sb.Append(tab3).Append("ViewBag."+obj.FieldName + " = new SelectList(objEntityConstantManager.GetList(\"" + obj.RefTableName + "\", \"" + obj.RefFieldName + "\"), \"ItemVal\", \"ItemText\", " + BOObjectName + "." + obj.FieldName + ");").Append(System.Environment.NewLine);
                    sb.Append(System.Environment.NewLine);
                }
            }

            //Fill Dropdown outside EntityConstant            
            List<MasterProperty> lstForeign = objMasterCreator.lstMasterProperty.Where(x => x.ControlType.ToLower() == "dropdown" && x.DBConstraint == "F").ToList();
            if (lstForeign != null && lstForeign.Count > 0)
            {
                foreach (MasterProperty obj in lstForeign)
                {
                    // The manager class comes from the lowercased reference table name. The value
                    // and text member names come from the first CustomProperty, so every "F"
                    // drop-down needs a non-empty lstCustomProperty; otherwise First() throws
                    // while the code is being generated.
                    string manager = GetManagerClass(obj.RefTableName.ToLower());
                    sb.Append(tab3).Append("" + manager + " obj" + manager + " = new " + manager + "(objDalriTra);").Append(System.Environment.NewLine);
                    // Each "F" drop-down gets its own list variable named "lst" plus FieldName,
                    // which is then passed to the SelectList below.
                    sb.Append(tab3).Append("var lst"+obj.FieldName+" = obj" + manager + ".GetList(); ").Append(System.Environment.NewLine);
                    sb.Append(tab3).Append("ViewBag."+obj.FieldName + " = new SelectList(lst"+obj.FieldName+", \"" + obj.lstCustomProperty.First().ControlValue + "\", \"" + obj.lstCustomProperty.First().ControlText + "\", " + BOObjectName + "." + obj.FieldName + ");").Append(System.Environment.NewLine);
                    sb.Append("").Append(System.Environment.NewLine);
                }
            }

            // The "UD" filter also requires a non-null lstCustomProperty. Each of these drop-downs
            // is written as an inline List<SelectListItem> built from its custom properties
            // instead of a manager call.
            List<MasterProperty> lcUserDefine = objMasterCreator.lstMasterProperty.Where(x => x.ControlType.ToLower() == "dropdown" && x.DBConstraint == "UD" && x.lstCustomProperty != null ).ToList();
            if (lcUserDefine != null && lcUserDefine.Count > 0)
            {
                foreach (MasterProperty obj in lcUserDefine)
                {
                    sb.Append(tab3).Append("ViewBag." +obj.FieldName + " = new List<SelectListItem>()").Append(System.Environment.NewLine);
                    sb.Append(tab3).Append("{").Append(System.Environment.NewLine);
                    // A "UD" property with an empty custom list still gets an empty initializer,
                    // so its ViewBag entry becomes an empty list.
                    if (obj.lstCustomProperty != null && obj.lstCustomProperty.Count > 0)
                    {
                        foreach (CustomProperty op in obj.lstCustomProperty)
                        {
                            // For ControlText "Yes", ControlValue "1" and FieldName "IsOk", this
                            // writes new SelectListItem(){ Text = "Yes", Value = "1", Selected =
                            // "1".ToString() == objBank.IsOk.ToString() }. The trailing comma is
                            // allowed in a C# collection initializer, so the last item needs no
                            // special case.
                            sb.Append(tab4).Append("new SelectListItem(){ Text = \"" + op.ControlText + "\", Value = \"" + op.ControlValue + "\", Selected = \""+op.ControlValue+"\".ToString() == "+ BOObjectName + "." + obj.FieldName +".ToString()  },").Append(System.Environment.NewLine);
                        }
                    }
                    sb.Append(tab3).Append("};").Append(System.Environment.NewLine);
                    sb.Append("").Append(System.Environment.NewLine);
                }
            }

            sb.Append(tab2).Append("}").Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
        }

        /// <summary>
        /// Turns an already lowercased table name into the manager class name used in the generated
        /// code. Known tables map to fixed names; for example, "countrymaster" gives
        /// "CountryManager". Any other name keeps its lowercase text with "Manager" appended, so
        /// "leavetype" gives "leavetypeManager".
        /// </summary>
        private string GetManagerClass(string tabName)
        {
            string className = "";
            switch (tabName)
            {
                case "bankmaster":
                    className = "BankManager";
                    break;
                case "empbranch":
                    className = "BranchManager";
                    break;
                case "empcategory":
                    className = "CategoryManager";
                    break;
                case "user_info":
                    className = "CompanyManager";
                    break;
                case "countrymaster":
                    className = "CountryManager";
                    break;
                case "currencymast":
                    className = "CurrencyManager";
                    break;
                case "empdept":
                    className = "DepartmentManager";
                    break;
                case "desigmaster":
                    className = "DesignationManager";
                    break;
                case "divisionmaster":
                    className = "DivisionManager";
                    break;
                case "empinfo":
                    className = "EmployeeManager";
                    break;
                case "empgroup":
                    className = "GroupManager";
                    break;
                case "policytypemast":
                    className = "InsurancePolicyTypeManager";
                    break;
                case "lang_mast":
                    className = "LanguageManager";
                    break;
                case "milestonemast":
                    className = "MileStoneManager";
                    break;
                case "skillmast":
                    className = "SkillsManager";
                    break;
                case "sponsormaster":
                    className = "SponsorManager";
                    break;
                case "statemast":
                    className = "StateManager";
                    break;
                case "empunit":
                    className = "UnitManager";
                    break;
                // Because the caller passes a lowercased name, the default case never restores the
                // table name's original capitalization.
                default:
                    className = tabName + "Manager";
                    break;
            }
            return className;
        }
        #endregion
    }
}
