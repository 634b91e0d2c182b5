/*
 * Builds the control tree of a Web Forms page with two views: a list of query or request
 * categories, and an edit form for one category, plus a modal panel for uploading a template file.
 * The constructor prepares a shared file dependency list once per application domain.
 * FrameworkInitialize then sets page options and hands two content templates to the master page,
 * whose placeholders later call the header and body builders. Many small builder methods each
 * create or configure one piece, such as a control, a chunk of literal markup, a column, a style
 * or a list item, and parent builders add the results in markup order, so the order of those calls
 * is the order of the rendered HTML. Server controls are stored in fields, and their events are
 * wired to handlers that the base page class QueHRCategoryMast has to provide. Most control
 * builders also pass a small array to an optional trace helper found by reflection, and that call
 * does nothing when the helper cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    
    
    /// <summary>
    /// Page handler for the category page. It inherits from QueHRCategoryMast, so every field
    /// assigned here and every handler wired here must exist there with a matching type and
    /// signature. The fields include ScriptManager1, GridView1 and txtQueCategoryName, and the
    /// handlers include btnSave_Click, Menu1_MenuItemClick and GridView2_SelectedIndexChanged.
    /// Renaming one on either side stops the project from building. IHttpHandler lets the runtime
    /// send requests to this class, and IRequiresSessionState gives its handlers read-write access
    /// to session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class quehrcategorymast_aspx : global::QueHRCategoryMast, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Shared by all instances in the application domain. It is false until the first
        /// constructor finishes the dependency setup, then true for the rest of the domain's life.
        /// It is read and written without a lock, so two first requests arriving together could
        /// both run the setup. Each would build the same list from the same ten paths, and the
        /// later write is kept.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the dependency list in the runtime's wrapped form, built once from the path array
        /// in the constructor. It is null until then. FrameworkInitialize passes the same object on
        /// for every new page instance, so the conversion is not repeated per request.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// A new page object is created for each request, so this runs every time, but the static
        /// setup block inside runs only while the shared flag is false. The virtual path and the
        /// script timeout are set on every instance. DebuggerNonUserCode on this and on the
        /// builders lets the debugger step over them when only user code is being debugged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public quehrcategorymast_aspx() {
            string[] dependencies;
            // The runtime uses this path to resolve relative URLs against the page's own folder,
            // so it must match where the markup file lives.
            this.AppRelativeVirtualPath = "~/QueHRCategoryMast.aspx";
            // The flag check keeps the path array and its conversion to a one-time cost per
            // application domain.
            if ((ASP.quehrcategorymast_aspx.@__initialized == false)) {
                // Exactly ten slots for indexes 0 to 9. Adding another dependency means raising
                // this size as well, or the extra assignment throws IndexOutOfRangeException.
                dependencies = new string[10];
                // The list covers the page markup and its code file, the master page and its code
                // file, and three user controls with their code files, all as app-relative paths.
                // A change to any of these files is then tracked as a change that affects this
                // page.
                dependencies[0] = "~/QueHRCategoryMast.aspx.cs";
                dependencies[1] = "~/MasterPg.master.cs";
                dependencies[2] = "~/QueHRCategoryMast.aspx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the string paths into the form that
                // AddWrappedFileDependencies accepts. Storing the result in a static field lets
                // every later instance reuse it as is.
                ASP.quehrcategorymast_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the list has been stored, so a constructor that sees true finds
                // the list already in place.
                ASP.quehrcategorymast_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds: 30,000,000 / 86,400 is about 347 days, so in
            // practice the request is never cut off by this timeout. ASP.NET enforces the script
            // timeout only when debug compilation is off in configuration.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Returns the first literal of the head placeholder: two meta tags that ask for a
        /// half-second blend transition when the page is entered and when it is left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;

#line 151 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            // A LiteralControl writes its text to the response exactly as given, with no HTML
            // encoding, which is what lets the meta markup through unchanged.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");

#line default
#line hidden
            // Links the literal to this page as its owning template, the same step taken for most
            // controls built here.
            @__ctrl.TemplateControl = this;

#line 626 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // The array holds the control, a null, two numbers and a flag, and is passed through
            // without being changed. Throughout this class the flag is true for literal markup and
            // false for server controls.
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 626, 151, true};
            // Does nothing unless the trace helper was found when the class was first used.
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Resolved once, when the class is first used. It is null whenever the Page Inspector
        /// assembly cannot be found, and then every later trace call reduces to a single null
        /// check.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Looks up a static helper method by name through reflection. Type.GetType with
        /// throwOnError false returns null instead of throwing when the assembly or type is absent,
        /// so a missing helper never stops the page from loading.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The assembly-qualified name includes culture and public key, so only an assembly
            // with that exact strong name satisfies the lookup. The two false arguments ask for no
            // exception on failure and a case-sensitive match.
            System.Type helpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualSt" +
                    "udio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToke" +
                    "n=b03f5f7f11d50a3a", false, false);
            // GetMethod is only called once the type is known, because calling it on a null type
            // would throw NullReferenceException.
            if ((helpers != null)) {
                // Returns null when the type has no public method with this name. If it had
                // several public overloads with this name, GetMethod would throw
                // AmbiguousMatchException instead.
                return helpers.GetMethod(helperName);
            }
            // Null here means tracing is unavailable for the whole application domain.
            return null;
        }

        /// <summary>
        /// Calls the helper as a static method, hence the null target, with the array elements as
        /// its arguments. The array's length and element types must fit the helper's parameters,
        /// and an exception thrown inside the helper arrives here wrapped in
        /// TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // The null check on each call keeps the page working when the helper was not found.
            if (ASP.quehrcategorymast_aspx.__PageInspector_SetTraceDataMethod != null) {
                ASP.quehrcategorymast_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Returns the second head literal. It holds script includes for the page's own script file
        /// and the DataTables plugin, the CSS for the upload panel, and the page's client
        /// functions. The class ReqDeskUploadPnl styled here is the CssClass of pnlFileUpload. The
        /// functions are referenced by controls built later: ValidateForm by btnSave,
        /// ShowUploadPanel by btnAttachDocument, CheckUnCheck by the header check box, and
        /// OpenMultiSearchWithFilter by the request group link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            // The client functions build each element ID as parntId plus the server ID, so the
            // server IDs txtQueCategoryName, txtPrefix, lblErr, lblFileMsg and hdnIsMultiFlow must
            // keep these exact names. ValidateForm returns false at the first failed check, which
            // cancels the save postback. The checks are a category name that is blank after
            // trimming, a name containing '-', and a non-blank prefix that fails
            // validateSpecialCharsString.
            System.Web.UI.LiteralControl @__ctrl;

#line 160 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            // Worked case for ValidateForm. With hdnIsMultiFlow set to '1' and the name '  ', the
            // trimmed name is empty and the message reads '* Request Category can not be blank.';
            // any other hidden value gives 'Query' instead. The name 'A-B' passes the blank test
            // but fails the hyphen test, because search returns index 1 rather than -1.
            // ShowUploadPanel runs the same blank test, then clears lblFileMsg and shows the popup
            // through the behavior ID programmaticModalPopupBehavior.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <script src=\"navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n    <style type=\"text/css\">\r\n        .ReqDeskUploadPnl {\r\n            background-color: whitesmoke;\r\n            border: 1px solid #7A7A7A;\r\n        }\r\n\r\n            .ReqDeskUploadPnl table {\r\n                margin: 10px;\r\n            }\r\n\r\n                .ReqDeskUploadPnl table td {\r\n                    color: Black !important;\r\n                    font-size: 11px;\r\n                }\r\n\r\n            .ReqDeskUploadPnl div {\r\n                background-color: #528ED1;\r\n                color: white;\r\n                padding: 8px 10px;\r\n                font-size: 10pt;\r\n                font-weight: 300;\r\n            }\r\n\r\n            .ReqDeskUploadPnl .errBlock {\r\n                margin: 8px;\r\n                display: block;\r\n            }\r\n\r\n        table.dataTable thead th, table.dataTable thead td {\r\n            border: none;\r\n        }\r\n    </style>\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        function ValidateForm() {\r\n\r\n            document.getElementById(parntId + \"lblErr\").innerHTML = '';\r\n\r\n            var queryName = \"Query\";\r\n            if ($('#' + parntId + 'hdnIsMultiFlow').val() == \"1\") {\r\n                queryName = \"Request\";\r\n            }\r\n\r\n            //---- Commented and Changed By Elvivex 23-Sep-2019 (Bug-Id 4356)  \r\n             //if (document.getElementById(parntId + \"txtQueCategoryName\").value == \"\") {\r\n            if (document.getElementById(parntId + \"txtQueCategoryName\").value.trim() == \"\") {\r\n                //commented to add toaster on 26/10/2020 by Valnovia for PMS Task 259\r\n                //document.getElementById(parntId + \"lblErr\").innerHTML = \"* \" + queryName + \" category can not be blank.\";\r\n                messageMgr.ShowError(\"* \" + queryName + \" Category can not be blank.\");\r\n                return false;\r\n            }\r\n\r\n            var mPanelCat = new String(document.getElementById(parntId + \"txtQueCategoryName\").value);\r\n\r\n            if (mPanelCat.search(\"-\") != -1) {\r\n                 //commented to add toaster on 26/10/2020 by Valnovia for PMS Task 259\r\n                //document.getElementById(parntId + \"lblErr\").innerHTML = \" '-' special character is not allowed.\";\r\n                messageMgr.ShowError(\" '-' special character is not allowed.\");\r\n                return false;\r\n            }\r\n\r\n            if (document.getElementById(parntId + \"txtPrefix\").value.trim() != \"\") {\r\n                if (validateSpecialCharsString(document.getElementById(parntId + \"txtPrefix\").value) == false) {\r\n                    //commented to add toaster on 26/10/2020 by Valnovia for PMS Task 259\r\n                   // document.getElementById(parntId + \"lblErr\").innerHTML = \"Special characters are not allowed in Prefix.\";\r\n                     messageMgr.ShowError(\"Special characters are not allowed in Prefix.\");\r\n                    return false;\r\n                }\r\n            }\r\n\r\n            return true;\r\n        }\r\n\r\n        function OpenMultiSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n\r\n        function IMG1_onclick() { }\r\n\r\n        function ShowUploadPanel() {\r\n\r\n            $('#' + parntId + 'lblErr').text('');\r\n\r\n            if ($('#' + parntId + 'txtQueCategoryName').val().trim() == '') {\r\n                //commented to add toaster on 26/10/2020 by Valnovia for PMS Task 259\r\n               // $('#' + parntId + 'lblErr').text('Request Category can not be blank.');\r\n                 messageMgr.ShowError(\"* Request Category can not be blank.\");\r\n            } else {\r\n                $('#' + parntId + 'lblFileMsg').text('');\r\n                $find('programmaticModalPopupBehavior').show();\r\n            }\r\n        }\r\n\r\n\r\n        //---------- Added By Elvivex 25-Apr-2019 (Tsk-Id 592) ----------  \r\n        function dataTableinit() {\r\n            $('.tblGrid').applyDataTable();\r\n        }\r\n\r\n        function CheckUnCheck(ctrl) {\r\n            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n        }\r\n    </script>\r\n");

#line default
#line hidden
            // CheckUnCheck copies the header box's checked state to every enabled check box inside
            // an element with class chkSelectChild, and leaves disabled boxes alone. The selector
            // looks for check boxes inside the class because a CheckBox puts its CssClass on a
            // wrapping span. dataTableinit calls applyDataTable on every element with class
            // tblGrid, the class both grids use.
            @__ctrl.TemplateControl = this;

#line 860 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // OpenMultiSearchWithFilter first writes the full client ID of the target element into
            // the hidden field it is given. It then opens GenericMultiSearch.aspx in a fixed-size
            // window, passing the search name as CallFrom and the current value of the filter
            // hidden field as FilterCond.
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 860, 4580, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Sets the page-level options and registers the two content sections with the master page.
        /// The content builders are only wrapped here. The master page runs them later, when it
        /// instantiates its placeholders, so none of the header or body controls exist yet when
        /// this method returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.quehrcategorymast_aspx @__ctrl) {
            // An app-relative path. The master page's content placeholders must carry the IDs used
            // in the two AddContentTemplate calls below, or the content has nowhere to go.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is encrypted on every render, whether or not any control asks for it, so
            // the saved grid and form state in the rendered page is encrypted rather than only
            // encoded.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Keeps the browser's scroll position across full postbacks, such as the one caused by
            // the upload button.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs the culture hook before any content is created, so a culture set there already
            // applies when the controls below are built and formatted.
            @__ctrl.InitializeCulture();
            // HeadContentPlaceHolder receives the meta tags, styles and scripts built by
            // __BuildControlHeaderContent.
            @__ctrl.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeaderContent));
            // BodyContentPlaceHolder receives the script manager, the update panel with both
            // views, and the upload popup built by __BuildControlBodyContent.
            @__ctrl.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The two literals hold only line breaks from around the content sections and carry no
            // markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Fills the head placeholder with the meta tags first and the script and style block
        /// second, matching their order in the markup, so the styles and functions exist before
        /// body elements refer to them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Opens the wrapping div of the body content. The literal returned by control102 closes it
        /// after UpdatePanel1, and no check ties the two together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;

#line 5618 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            // Only the opening tag. A LiteralControl carries no structure, so moving either half
            // of the pair breaks the HTML nesting without any error.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 5618 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 5618, 21, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the page's ScriptManager. It is added to the body before UpdatePanel1 and
        /// ModalPopupExtender1, because both need a script manager already present on the page when
        /// they initialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;

#line 5639 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.ScriptManager();

#line 5639 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // Storing the instance in the base class field gives code in the base page access to
            // it by name.
            this.ScriptManager1 = @__ctrl;

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 5639 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "ScriptManager1";

#line default
#line hidden
#line 5639 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 5639, 84, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;

#line 5723 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 5723 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 5723, 10, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Opens the 750-pixel outer table and the header cell that holds lblHeader.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;

#line 5814 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" width=\"750px\" class=\"SpineTabBody\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 5814 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 5814, 194, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the page heading label with the default text 'Query Category'.
        /// ApplyStyleSheetSkin runs before ID and Text are set, so values from a style sheet theme
        /// are overridden by these explicit ones. Every skinned control below keeps the same order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;

#line 6008 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Label();

#line 6008 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // The field lets code in the base page change the heading at run time.
            this.lblHeader = @__ctrl;

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 6008 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "lblHeader";

#line 6008 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = "Query Category";

#line default
#line hidden
#line 6008 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 6008, 75, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the header row and opens the row that holds the note panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;

#line 6083 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 6083 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 6083, 144, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Returns the fixed note text. It says request groups can be added to a category, only
        /// groups allocated to employees can be picked, and the request application shows a user
        /// only their own categories. It also says a category follows its attached workflow module,
        /// with the request desk workflow as the fallback, and that uploads are limited to .html
        /// and .htm files.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;

#line 6266 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <div class=\"NoteHead\" id=\"divHead\">\r\n                                    Note *\r\n                                </div>\r\n                                <div class=\"NoteBody\" id=\"divNote\">\r\n                                    * Using Request Group option single or multiple Request Group can be added to Request\r\n                                    Category.<br />\r\n                                    * Only those Request Group will be available for selection which has been allocated\r\n                                    to employee(s).<br />\r\n                                    * While making Request Desk Application only those Request Category will be displayed\r\n                                    for which he/she belongs.<br />\r\n                                    * Application will follow the attached workflow module to Request category.If no\r\n                                    workflow module is selected than it will consider REQUEST DESK workflow as default.<br/>\r\n                                    * Please upload .html, .htm files only\r\n                                </div>\r\n                            ");

#line 6266 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 6266, 1160, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the note text in pnlNote so the whole note can be shown or hidden as one control
        /// from the base page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlNote() {
            System.Web.UI.WebControls.Panel @__ctrl;

#line 6227 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Panel();

#line 6227 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.pnlNote = @__ctrl;

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 6227 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "pnlNote";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

#line 6227 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 6227, 1211, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the note row and opens a 40-pixel-high row for the two message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;

#line 7438 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"height: 40px\">\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 7438 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 7438, 165, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates lblErr, the red message label styled with spnErrMsg. ValidateForm clears its
        /// HTML at the start of each save attempt and ShowUploadPanel clears its text, so a message
        /// shown here lasts only until the next client-side check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErr() {
            System.Web.UI.WebControls.Label @__ctrl;

#line 7603 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Label();

#line 7603 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.lblErr = @__ctrl;

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 7603 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "lblErr";

#line 7603 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "spnErrMsg";

#line default
#line hidden

#line 7603 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // ForeColor renders as an inline color, which wins over any color the spnErrMsg class
            // sets.
            @__ctrl.ForeColor = System.Drawing.Color.Red;

#line default
#line hidden
#line 7603 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 7603, 87, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;

#line 7690 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 7690 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 7690, 30, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates lblMsg for non-error messages. Its color 0,102,153 is hex 00 66 99, set directly
        /// rather than through a CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;

#line 7720 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Label();

#line 7720 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.lblMsg = @__ctrl;

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 7720 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "lblMsg";

#line 7720 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);

#line default
#line hidden
#line 7720 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 7720, 70, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message row and opens the row that holds MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;

#line 7790 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 7790 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 7790, 144, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;

#line 7980 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

#line 7980 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 7980, 34, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Opens the full-width table in the list view. Its first cell holds Menu1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;

#line 8053 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table class=\"tableFullWidth\">\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");

#line 8053 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 8053, 214, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 'Add New' menu item. Menu1_MenuItemClick receives this item, and its Value is
        /// exactly 'Add New' with no leading space. The leading space in Text only separates the
        /// words from the icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control16() {
            System.Web.UI.WebControls.MenuItem @__ctrl;

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.MenuItem();

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ImageUrl = "~/Images/add.gif";

#line default
#line hidden

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = " Add New";

#line default
#line hidden

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ToolTip = "Add New";

#line default
#line hidden

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Value = "Add New";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 'Delete' item. Its Value is 'Delete', without the leading space that Text and
        /// ToolTip carry, so a comparison against the value must not include that space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control17() {
            System.Web.UI.WebControls.MenuItem @__ctrl;

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.MenuItem();

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ImageUrl = "~/Images/Del2.png";

#line default
#line hidden

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = " Delete";

#line default
#line hidden

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ToolTip = " Delete";

#line default
#line hidden

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Value = "Delete";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Adds the two items to Menu1's root collection in display order, 'Add New' then 'Delete'.
        /// With a horizontal menu that order runs left to right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.MenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Style for the menu items of one level, using the AddPanelStyle class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control19() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "AddPanelStyle";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// LevelMenuItemStyles is indexed by menu depth, so the single entry added here styles only
        /// the root items. A deeper level, if one were added, would fall back to the default item
        /// style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Creates the horizontal action menu above the category grid and wires its item clicks to
        /// Menu1_MenuItemClick. The items and the level style are filled into the menu's own
        /// collections after its simple properties are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Menu();

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // Assigned before configuration, so the base page's field already points at this
            // instance while its items are added.
            this.Menu1 = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "Menu1";

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Font.Bold = false;

#line default
#line hidden

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;

#line default
#line hidden

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // Indent for submenu levels that are shown statically, 16 pixels per level.
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            this.@__BuildControl__control15(@__ctrl.Items);
            // Only one level style is added, by control18.
            this.@__BuildControl__control18(@__ctrl.LevelMenuItemStyles);

#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // A click on either item posts back and raises MenuItemClick. Because the menu sits
            // inside UpdatePanel1, that postback is asynchronous and only the panel is redrawn.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);

#line default
#line hidden
#line 8267 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 8267, 965, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the menu cell, adds a horizontal rule row and opens the nested divs that frame
        /// GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;

#line 9232 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                <hr />\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                <div class=\"container-table100\">\r\n                                                    <div class=\"wrap-table100\">\r\n                                                        <div class=\"table100 ver1 m-b-110\">\r\n                                                            ");

#line 9232 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 9232, 762, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;

#line 11073 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 11073 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 11073, 78, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates one row check box. The builder runs once per data row, so each row gets its own
        /// instance. The shared ID chkItem stays unique on the page because every GridView row is a
        /// naming container and prefixes it, so rendered IDs differ per row. CssClass lands on a
        /// span wrapping the input, which is why the client script selects '.chkSelectChild
        /// :checkbox'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control25() {
            System.Web.UI.WebControls.CheckBox @__ctrl;

#line 11151 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

#line 11151 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line 11151 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "chkItem";

#line 11151 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "chkSelectChild";

#line default
#line hidden
#line 11151 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 11151, 70, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;

#line 11221 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 11221 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 11221, 74, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Item template of the selection column: whitespace, the row check box, then whitespace.
        /// It runs for every row the grid creates, including rows rebuilt from view state on a
        /// postback, so the checked state posted for each row can be read back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;

#line 11400 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 11400 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 11400, 78, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the header check box chkAll. Its onclick runs CheckUnCheck in the browser only.
        /// It has no server event and AutoPostBack keeps its default of false, so ticking it does
        /// not post back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control29() {
            System.Web.UI.WebControls.CheckBox @__ctrl;

#line 11478 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

#line 11478 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line 11478 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
#line 11478 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 11478, 72, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;

#line 11550 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 11550 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 11550, 78, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;

#line 11696 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 11696 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 11696, 74, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Header template of the selection column: whitespace, chkAll, then two whitespace
        /// literals. It is instantiated once, for the header row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl4);
        }

        /// <summary>
        /// Keeps the selection column at 10 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 11960 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
        }

        /// <summary>
        /// Defines the selection column. The item template is bindable but gets no value extractor,
        /// so it supplies no two-way bound values. A row's selection has to be read by finding the
        /// control with ID chkItem inside that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control22() {
            System.Web.UI.WebControls.TemplateField @__ctrl;

#line 10620 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.TemplateField();

#line 10620 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // The item template builder runs for each data row the grid creates.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control23, null);

#line default
#line hidden

#line 10620 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // The header template is a plain, non-bindable template because it holds no data.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control27);

#line default
#line hidden
            // ItemStyle already exists on the field, so it is configured in place rather than
            // replaced.
            this.@__BuildControl__control32(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Defines the edit column as an image select button. Clicking it raises the grid's Select
        /// command, which sets SelectedIndex to that row and then fires SelectedIndexChanged,
        /// handled by GridView1_SelectedIndexChanged. The grid's own edit mode is not involved.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control33() {
            System.Web.UI.WebControls.CommandField @__ctrl;

#line 10644 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.CommandField();

#line 10644 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;

#line default
#line hidden

#line 10644 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.HeaderText = "Edit";

#line default
#line hidden

#line 10644 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";

#line default
#line hidden

#line 10644 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 10644 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.SelectText = " Edit ";

#line default
#line hidden

#line 10644 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // Without ShowSelectButton the column would render no button at all, since no other
            // command button is turned on.
            @__ctrl.ShowSelectButton = true;

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Declares the two fixed columns in order, selection then edit. AutoGenerateColumns keeps
        /// its default of true for GridView1, so the data columns from SqlDataSource1 are added
        /// after these two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.CommandField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Footer style: white background and dark blue text, 0,0,102.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 10682 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;

#line default
#line hidden

#line 10682 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);

#line default
#line hidden
        }

        /// <summary>
        /// Plain row style taken from the tablerow class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 10687 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "tablerow";

#line default
#line hidden
        }

        /// <summary>
        /// Style for the row picked with the edit button, so the category loaded for editing stands
        /// out in the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 10692 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "SpineSelectorRowstyle";

#line default
#line hidden
        }

        /// <summary>
        /// Pager style: white background, dark blue text, left-aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 10698 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;

#line default
#line hidden

#line 10698 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);

#line default
#line hidden

#line 10698 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;

#line default
#line hidden
        }

        /// <summary>
        /// Header style: a 25-pixel row with bold white text on top of its CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 10703 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "SpineTDLight";

#line default
#line hidden

#line 10703 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 10703 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Font.Bold = true;

#line default
#line hidden

#line 10703 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;

#line default
#line hidden
        }

        /// <summary>
        /// Creates the category list grid. DataKeyNames makes DataKeys[i] hold the quehrcategoryid
        /// of row i, which maps a selected or checked row back to its category. Data comes from
        /// SqlDataSource1 by ID. The ID is looked up when the grid binds, so building the source
        /// later in the tree is not a problem, but its commands must be in place by then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.GridView();

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // Stored before configuration, like every control field here, so the base page works
            // with the same instance the tree holds.
            this.GridView1 = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "GridView1";

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // Paging is off, so every category returned by the source is rendered in one table.
            @__ctrl.AllowPaging = false;

#line default
#line hidden

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;

#line default
#line hidden

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);

#line default
#line hidden

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;

#line default
#line hidden

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // 3 pixels of padding inside each cell.
            @__ctrl.CellPadding = 3;

#line default
#line hidden

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // One key column. If the data has no quehrcategoryid field, binding fails when the
            // grid reads the key for its first row.
            @__ctrl.DataKeyNames = new string[] {
                    "quehrcategoryid"};

#line default
#line hidden

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // An inline border style, rendered as a raw style attribute in addition to the border
            // properties set above.
            @__ctrl.DataSourceID = "SqlDataSource1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #" +
                    "cccccc 1px solid; border-bottom: #cccccc 1px solid;");
#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"

#line default
#line hidden

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // 740 pixels fits inside the 750-pixel outer table.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // The class tblGrid is what dataTableinit targets in the browser.
            @__ctrl.CssClass = "tblGrid";

#line default
#line hidden
            // Columns and styles are filled in after the grid's own properties. The column order
            // comes from control21 alone.
            this.@__BuildControl__control21(@__ctrl.Columns);
            this.@__BuildControl__control34(@__ctrl.FooterStyle);
            this.@__BuildControl__control35(@__ctrl.RowStyle);
            this.@__BuildControl__control36(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control37(@__ctrl.PagerStyle);
            this.@__BuildControl__control38(@__ctrl.HeaderStyle);

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // DataBound fires once after all rows are bound. RowDataBound below fires once per
            // row, header and footer included.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);

#line default
#line hidden

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // CheckUnCheck skips disabled row boxes, so a box disabled on the server while its row
            // binds keeps its state when the header box is clicked.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);

#line default
#line hidden

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // Fires after a row's edit button has selected that row.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);

#line default
#line hidden

#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // PageIndexChanged is raised after a pager click has changed the page index.
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);

#line default
#line hidden
#line 9994 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 9994, 3092, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the divs and the table around GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;

#line 13086 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                                                    </div>\r\n                                                </div>\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");

#line 13086 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 13086, 358, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the list view, which holds the menu, a rule and GridView1 inside table markup. It
        /// is the first View added to MultiView1, so its index is 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControllistView() {
            System.Web.UI.WebControls.View @__ctrl;

#line 8014 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.View();

#line 8014 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.listView = @__ctrl;

#line default
#line hidden

#line 8014 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "listView";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Menu @__ctrl2;
            @__ctrl2 = this.@__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.GridView @__ctrl4;
            @__ctrl4 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl5);

#line 8014 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 8014, 5441, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;

#line 13455 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

#line 13455 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 13455, 34, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Opens the table of the edit form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;

#line 13528 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");

#line 13528 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 13528, 191, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Label for the category name. The asterisk marks the field that ValidateForm requires.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblQueCategoryNameDisp() {
            System.Web.UI.WebControls.Label @__ctrl;

#line 13719 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Label();

#line 13719 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.lblQueCategoryNameDisp = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "lblQueCategoryNameDisp";

#line 13719 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = "Query Category *";

#line default
#line hidden
#line 13719 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 13719, 90, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the label cell and opens the cell for the name box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;

#line 13809 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");

#line 13809 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 13809, 151, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the category name box. MaxLength 100 renders as the maxlength attribute, which
        /// limits typing in the browser, but the TextBox does not cut a longer posted value.
        /// ValidateForm rejects a value that is blank after trimming or that contains '-'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtQueCategoryName() {
            System.Web.UI.WebControls.TextBox @__ctrl;

#line 13960 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line 13960 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.txtQueCategoryName = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 13960 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 13960 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "txtQueCategoryName";

#line default
#line hidden

#line 13960 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.MaxLength = 100;

#line default
#line hidden

#line 13960 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
#line 13960 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 13960, 167, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the name cell. The prefix cell follows in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;

#line 14127 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            ");

#line 14127 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 14127, 97, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested table inside the prefix cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;

#line 14257 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");

#line 14257 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 14257, 239, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Label for the optional prefix field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblPrefix() {
            System.Web.UI.WebControls.Label @__ctrl;

#line 14496 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Label();

#line 14496 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.lblPrefix = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "lblPrefix";

#line 14496 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = "Prefix";

#line default
#line hidden
#line 14496 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 14496, 57, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the prefix label cell and opens the cell for txtPrefix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;

#line 14553 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");

#line 14553 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 14553, 187, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the prefix box, with the browser limited to 50 characters. ValidateForm checks
        /// it only when its trimmed value is not empty, so a blank prefix is accepted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPrefix() {
            System.Web.UI.WebControls.TextBox @__ctrl;

#line 14740 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line 14740 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.txtPrefix = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 14740 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "txtPrefix";

#line default
#line hidden

#line 14740 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.MaxLength = 50;

#line default
#line hidden

#line 14740 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 14740 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
#line 14740 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 14740, 92, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the nested prefix table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;

#line 14832 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");

#line 14832 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 14832, 226, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the prefix cell as a server-side table cell with an ID, so label and box can be
        /// hidden together with one Visible setting. A cell with Visible false is not rendered at
        /// all.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdPrefix() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

#line 14224 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line 14224 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.tdPrefix = @__ctrl;

#line default
#line hidden

#line 14224 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "tdPrefix";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control44();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblPrefix();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtPrefix();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl5);

#line 14224 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 14224, 839, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Ends the first form row and opens the workflow module row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;

#line 15063 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");

#line 15063 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 15063, 193, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Label for the workflow module list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblWorkModuleDisp() {
            System.Web.UI.WebControls.Label @__ctrl;

#line 15256 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Label();

#line 15256 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.lblWorkModuleDisp = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "lblWorkModuleDisp";

#line 15256 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = "Workflow Module";

#line default
#line hidden
#line 15256 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 15256, 84, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the label cell and opens a two-column cell for the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;

#line 15340 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td colspan=\"2\">\r\n                                                ");

#line 15340 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 15340, 163, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the workflow module list, which gets its items from SqlDataSource2 when it
        /// binds. According to the page note, a category saved without a module follows the request
        /// desk workflow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlWorkModule() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

#line 15503 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

#line 15503 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.ddlWorkModule = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 15503 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "ddlWorkModule";

#line default
#line hidden

#line 15503 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // Resolved like GridView1's source, by ID lookup at bind time, so the source built
            // just after the list can still be found.
            @__ctrl.DataSourceID = "SqlDataSource2";

#line default
#line hidden

#line 15503 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
#line 15503 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 15503, 218, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;

#line 15721 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

#line 15721 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 15721, 50, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the data source for ddlWorkModule. Only its ID is set in this class, so its
        /// connection and select command have to be assigned before ddlWorkModule binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;

#line 15771 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();

#line 15771 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.SqlDataSource2 = @__ctrl;

#line default
#line hidden

#line 15771 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "SqlDataSource2";

#line default
#line hidden
#line 15771 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 15771, 74, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the workflow row and opens the request group row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;

#line 15845 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");

#line 15845 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 15845, 244, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Label for the request group field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblQueryRequestGroupDisp() {
            System.Web.UI.WebControls.Label @__ctrl;

#line 16089 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Label();

#line 16089 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.lblQueryRequestGroupDisp = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "lblQueryRequestGroupDisp";

#line 16089 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = "Request Group";

#line default
#line hidden
#line 16089 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 16089, 89, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the label cell and opens the cell for the request group box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;

#line 16178 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");

#line 16178 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 16178, 151, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the request group display box. Because ReadOnly is true, a value written into it
        /// in the browser is not taken back on postback. The chosen groups reach the server through
        /// hidden fields such as HdnQueryRequestGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllQueryRequestGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;

#line 16329 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line 16329 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.lQueryRequestGroup = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 16329 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "lQueryRequestGroup";

#line default
#line hidden

#line 16329 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 16329 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ReadOnly = true;

#line default
#line hidden
#line 16329 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 16329, 96, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the request group box cell and opens the cell for the search link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;

#line 16425 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");

#line 16425 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 16425, 151, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Search link for request groups. A click stores parntId plus 'HdnQueryRequestGroup' in
        /// txtHFld, then opens GenericMultiSearch.aspx?CallFrom=QueryRequestGroup&amp;FilterCond=
        /// followed by hdnFilterCond's value. The image's onclick calls IMG1_onclick, which returns
        /// nothing, so the link still follows its href.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;

#line 16620 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <a href=\"javascript:OpenMultiSearchWithFilter('HdnQueryRequestGroup','txtHFld','QueryRequestGroup','hdnFilterCond')\">\r\n                                                        <img id=\"Img9\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"Images/emp1.gif\"\r\n                                                            width=\"16\" height=\"16\" />\r\n                                                    </a>\r\n                                                ");

#line 16620 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 16620, 518, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the search link in a panel, so hiding pnlSelectImg removes the only control on
        /// this page that opens the request group search.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlSelectImg() {
            System.Web.UI.WebControls.Panel @__ctrl;

#line 16576 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Panel();

#line 16576 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.pnlSelectImg = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "pnlSelectImg";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control53();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

#line 16576 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 16576, 574, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the request group row. The confirmation row trConf follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;

#line 17150 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");

#line 17150 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 17150, 140, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Caption text for the confirmation row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;

#line 17371 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("Confirmation Required\r\n                                            ");

#line 17371 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 17371, 67, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// First cell of the confirmation row. It has no ID and no field, so it can be reached only
        /// through trConf's Cells collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

#line 17367 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control57();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

#line 17367 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 17367, 76, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;

#line 17505 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

#line 17505 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 17505, 50, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// The 'Yes' choice, with value '1'. As the first item it is the one selected when no other
        /// item has been chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control61() {
            System.Web.UI.WebControls.ListItem @__ctrl;

#line 17725 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.ListItem();

#line 17725 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Value = "1";

#line default
#line hidden

#line 17725 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = "Yes";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// The 'No' choice, with value '0'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control62() {
            System.Web.UI.WebControls.ListItem @__ctrl;

#line 17727 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.ListItem();

#line 17727 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Value = "0";

#line default
#line hidden

#line 17727 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = "No";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Adds 'Yes' then 'No'. This order decides both the display order and the default
        /// selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control60(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control62();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Creates the confirmation list with fixed items, so SelectedValue is always '1' or '0'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlConfirmation() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

#line 17555 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

#line 17555 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.ddlConfirmation = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "ddlConfirmation";
            this.@__BuildControl__control60(@__ctrl.Items);
#line 17555 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 17555, 314, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;

#line 17869 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

#line 17869 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 17869, 46, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Second cell of the confirmation row. It spans two columns like the other value cells of
        /// the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control58() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

#line 17489 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line 17489 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ColSpan = 2;

#line default
#line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control59();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlConfirmation();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl3);

#line 17489 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 17489, 431, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Adds the caption cell and the value cell to the row, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control55(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the confirmation row as a server-side table row with an ID, so the whole row can
        /// be hidden with one Visible setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrConf() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

#line 17290 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

#line 17290 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.trConf = @__ctrl;

#line default
#line hidden

#line 17290 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "trConf";
            // The row's Cells collection is filled by control55, caption cell first.
            this.@__BuildControl__control55(@__ctrl.Cells);
#line 17290 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 17290, 677, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Opens the template upload row. Its label cell uses the tdAlignTop class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;

#line 17967 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td class=\"tdAlignTop\">\r\n                                                ");

#line 17967 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 17967, 165, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Label for the uploaded template files.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblAttachmentDisp() {
            System.Web.UI.WebControls.Label @__ctrl;

#line 18132 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Label();

#line 18132 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.lblAttachmentDisp = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "lblAttachmentDisp";

#line 18132 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = "Upload Template";

#line default
#line hidden
#line 18132 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 18132, 84, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the label cell and opens the two-column cell for pnlAttachment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;

#line 18216 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td colspan=\"2\">\r\n                                                ");

#line 18216 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 18216, 163, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Opens a 250-pixel div around GridView2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;

#line 18424 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <div style=\"width: 250px; padding-bottom: 5px;\">\r\n                                                        ");

#line 18424 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 18424, 160, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Alternating row style for GridView2: white background with text color 40,71,117.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control67(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;

#line default
#line hidden

#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(40, 71, 117);

#line default
#line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;

#line 19343 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 19343 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 19343, 74, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the per-row document link lnkReqDeskCatDoc, underlined and colored 0,102,102.
        /// One instance is made per row and its ID is prefixed by the row's naming container. No
        /// NavigateUrl is set here, and a HyperLink without one renders an anchor with no href, so
        /// the address has to be supplied per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control72() {
            System.Web.UI.WebControls.HyperLink @__ctrl;

#line 19417 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HyperLink();

#line 19417 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line 19417 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "lnkReqDeskCatDoc";

#line 19417 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Font.Bold = false;

#line default
#line hidden

#line 19417 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 102);

#line default
#line hidden

#line 19417 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Font.Underline = true;

#line default
#line hidden
#line 19417 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 19417, 205, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;

#line 19622 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 19622 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 19622, 70, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Item template of the link column: whitespace, the link, then whitespace. It runs once
        /// per data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control70(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control71();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Defines the link column. It has no header text, so its header cell is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control69() {
            System.Web.UI.WebControls.TemplateField @__ctrl;

#line 19279 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.TemplateField();

#line 19279 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control70, null);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Shows the uploadFile field of each data item as text. Whatever data is bound to
        /// GridView2 must expose a field or property named uploadFile, or binding throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control74() {
            System.Web.UI.WebControls.BoundField @__ctrl;

#line 19707 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.BoundField();

#line 19707 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.DataField = "uploadFile";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Defines the remove column as an image select button. A click selects that row, so it
        /// reaches the server as GridView2_SelectedIndexChanged, with the clicked row available
        /// through SelectedIndex and SelectedRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control75() {
            System.Web.UI.WebControls.CommandField @__ctrl;

#line 19739 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.CommandField();

#line 19739 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;

#line default
#line hidden

#line 19739 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.HeaderText = "Remove";

#line default
#line hidden

#line 19739 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.SelectImageUrl = "~/images/remove.jpg";

#line default
#line hidden

#line 19739 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.SelectText = " Remove ";

#line default
#line hidden

#line 19739 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ShowSelectButton = true;

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Adds the three columns in order: link, file name, remove.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control68(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control69();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control74();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.CommandField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl3);
        }

        /// <summary>
        /// Edit row style, a gray background of 153,153,153.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control76(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 19926 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);

#line default
#line hidden
        }

        /// <summary>
        /// Footer style: bold white text on the blue 93,123,157.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control77(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 19931 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);

#line default
#line hidden

#line 19931 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Font.Bold = true;

#line default
#line hidden

#line 19931 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;

#line default
#line hidden
        }

        /// <summary>
        /// Header style, using the same colors as the footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control78(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 19937 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);

#line default
#line hidden

#line 19937 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Font.Bold = true;

#line default
#line hidden

#line 19937 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;

#line default
#line hidden
        }

        /// <summary>
        /// Pager style: white centered text on dark blue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control79(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 19942 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(40, 71, 117);

#line default
#line hidden

#line 19942 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;

#line default
#line hidden

#line 19942 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

#line default
#line hidden
        }

        /// <summary>
        /// Normal row style from the tablerow class, shared with GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control80(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 19947 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "tablerow";

#line default
#line hidden
        }

        /// <summary>
        /// Selected row style, the same class GridView1 uses. The row whose remove button was
        /// clicked stays highlighted until the selection changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control81(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 19952 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "SpineSelectorRowstyle";

#line default
#line hidden
        }

        /// <summary>
        /// The four sorted styles apply only to the column the grid is sorted by. This one colors
        /// that column's cells when the sort is ascending.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control82(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 19957 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(233, 231, 226);

#line default
#line hidden
        }

        /// <summary>
        /// Header of an ascending sorted column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control83(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 19962 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(80, 108, 140);

#line default
#line hidden
        }

        /// <summary>
        /// Cells of a descending sorted column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control84(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 19967 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 253, 248);

#line default
#line hidden
        }

        /// <summary>
        /// Header of a descending sorted column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control85(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 19972 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(111, 141, 174);

#line default
#line hidden
        }

        /// <summary>
        /// Creates the uploaded-file grid. AutoGenerateColumns is false, so only the three declared
        /// columns appear, whatever fields the data has. It has no DataSourceID and no
        /// DataKeyNames, so its data must be assigned through DataSource and DataBind, and its
        /// DataKeys collection stays empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;

#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.GridView();

#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.GridView2 = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "GridView2";

#line default
#line hidden

#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.AutoGenerateColumns = false;

#line default
#line hidden

#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CellPadding = 4;

#line default
#line hidden

#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);

#line default
#line hidden

#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;

#line default
#line hidden

#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "tblGrid";

#line default
#line hidden
            // Each call fills a different style or the column list, so their order among
            // themselves does not change the output.
            this.@__BuildControl__control67(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control68(@__ctrl.Columns);
            this.@__BuildControl__control76(@__ctrl.EditRowStyle);
            this.@__BuildControl__control77(@__ctrl.FooterStyle);
            this.@__BuildControl__control78(@__ctrl.HeaderStyle);
            this.@__BuildControl__control79(@__ctrl.PagerStyle);
            this.@__BuildControl__control80(@__ctrl.RowStyle);
            this.@__BuildControl__control81(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control82(@__ctrl.SortedAscendingCellStyle);
            this.@__BuildControl__control83(@__ctrl.SortedAscendingHeaderStyle);
            this.@__BuildControl__control84(@__ctrl.SortedDescendingCellStyle);
            this.@__BuildControl__control85(@__ctrl.SortedDescendingHeaderStyle);

#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // DataBound fires once per binding pass, and RowDataBound fires once per row, header
            // and footer included.
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);

#line default
#line hidden

#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);

#line default
#line hidden

#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // Raised when a row's remove button selects it.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView2_SelectedIndexChanged);
#line 18584 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 18584, 2894, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;

#line 21478 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                ");

#line 21478 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 21478, 110, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the upload grid in pnlAttachment so the whole file list can be hidden as one
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlAttachment() {
            System.Web.UI.WebControls.Panel @__ctrl;

#line 18379 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Panel();

#line 18379 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.pnlAttachment = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "pnlAttachment";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control66();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl3);

#line 18379 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 18379, 3221, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the upload row and opens the button row. An empty first cell lines the buttons up
        /// under the value column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;

#line 21600 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td></td>\r\n                                            <td colspan=\"2\">\r\n                                                ");

#line 21600 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 21600, 311, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Save button, wired to btnSave_Click. In a browser running the script,
        /// OnClientClick runs ValidateForm first, and a false result stops the form from being
        /// submitted. The button sits inside UpdatePanel1, so a save that passes is sent as an
        /// asynchronous postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;

#line 21911 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Button();

#line 21911 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.btnSave = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "btnSave";

#line 21911 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 21911 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // The 'return' passes ValidateForm's false on to the browser's click handling. Without
            // it the submit would go ahead even after a failed check.
            @__ctrl.OnClientClick = "return ValidateForm();";

#line default
#line hidden

#line 21911 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = "Save";

#line default
#line hidden

#line 21911 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // With this ValidationGroup, the click validates only validators in groupSave.
            @__ctrl.ValidationGroup = "groupSave";

#line default
#line hidden

#line 21911 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // Runs on the server for a submitted click, after validation of groupSave.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);

#line default
#line hidden
#line 21911 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 21911, 216, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;

#line 22127 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

#line 22127 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 22127, 50, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Cancel button, wired to btnClear_Click. It has no client-side check and no
        /// validation group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;

#line 22177 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Button();

#line 22177 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.btnClear = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            @__ctrl.ID = "btnClear";

#line 22177 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 22177 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = "Cancel";

#line default
#line hidden

#line 22177 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);

#line default
#line hidden
#line 22177 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 22177, 153, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;

#line 22330 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

#line 22330 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 22330, 50, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the 'Upload Template' button as a plain HTML input of type button, which never
        /// submits the form. Its onclick runs ShowUploadPanel, which will not open the popup while
        /// the category name is blank.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnAttachDocument() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;

#line 22380 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();

#line 22380 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.btnAttachDocument = @__ctrl;

#line default
#line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");

#line 22380 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Name = "btnAttachDocument";

#line default
#line hidden

#line 22380 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "btnAttachDocument";

#line default
#line hidden

#line 22380 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // The caption shown on the input.
            @__ctrl.Value = "Upload Template";

#line default
#line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "ShowUploadPanel();");
#line 22380 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 22380, 192, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button row and the edit form table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;

#line 22572 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");

#line 22572 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 22572, 178, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the edit view, the second View in MultiView1 and so index 1. Its children are
        /// added in form order: name and prefix, workflow module, request group with its search
        /// link, and the confirmation row. After those come the template upload grid and the Save,
        /// Cancel and Upload Template buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControleditView() {
            System.Web.UI.WebControls.View @__ctrl;

#line 13489 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.View();

#line 13489 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.editView = @__ctrl;

#line default
#line hidden

#line 13489 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "editView";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control41();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblQueCategoryNameDisp();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtQueCategoryName();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.@__BuildControltdPrefix();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblWorkModuleDisp();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.DropDownList @__ctrl10;
            @__ctrl10 = this.@__BuildControlddlWorkModule();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.SqlDataSource @__ctrl12;
            @__ctrl12 = this.@__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblQueryRequestGroupDisp();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.TextBox @__ctrl16;
            @__ctrl16 = this.@__BuildControllQueryRequestGroup();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Panel @__ctrl18;
            @__ctrl18 = this.@__BuildControlpnlSelectImg();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl20;
            @__ctrl20 = this.@__BuildControltrConf();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControllblAttachmentDisp();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.Panel @__ctrl24;
            @__ctrl24 = this.@__BuildControlpnlAttachment();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.Button @__ctrl26;
            @__ctrl26 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.Button @__ctrl28;
            @__ctrl28 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl30;
            @__ctrl30 = this.@__BuildControlbtnAttachDocument();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl31);

#line 13489 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 13489, 9272, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;

#line 22761 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

#line 22761 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 22761, 30, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates MultiView1, holding listView at index 0 and editView at index 1. Only the active
        /// View renders. ActiveViewIndex is not set here and starts at -1, so neither view shows
        /// until page code makes one active.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;

#line 7934 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.MultiView();

#line 7934 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.MultiView1 = @__ctrl;

#line default
#line hidden

#line 7934 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 7934 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControllistView();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.View @__ctrl4;
            @__ctrl4 = this.@__BuildControleditView();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl5);

#line 7934 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 7934, 14873, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the MultiView row and opens a 20-pixel row that holds the data source and the
        /// hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;

#line 22807 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"height: 20px\">\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 22807 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 22807, 165, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates SqlDataSource1, the source that GridView1 names in DataSourceID. Only its ID is
        /// set here, so its connection and commands have to be assigned before GridView1 binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;

#line 22972 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();

#line 22972 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.SqlDataSource1 = @__ctrl;

#line default
#line hidden

#line 22972 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 22972 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "SqlDataSource1";

#line default
#line hidden
#line 22972 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 22972, 74, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;

#line 23046 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 23046 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23046, 30, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// hdnQueCategoryId keeps its value across postbacks because it is rendered as an input and
        /// posted with the form. It is empty until page code sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnQueCategoryId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;

#line 23076 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 23076 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.hdnQueCategoryId = @__ctrl;

#line default
#line hidden

#line 23076 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 23076 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "hdnQueCategoryId";

#line default
#line hidden
#line 23076 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23076, 56, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;

#line 23132 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 23132 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23132, 30, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Read by ValidateForm. The value '1' switches its messages from 'Query' to 'Request', and
        /// any other value, including empty, keeps 'Query'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnIsMultiFlow() {
            System.Web.UI.WebControls.HiddenField @__ctrl;

#line 23162 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 23162 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.hdnIsMultiFlow = @__ctrl;

#line default
#line hidden

#line 23162 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 23162 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "hdnIsMultiFlow";

#line default
#line hidden
#line 23162 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23162, 54, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;

#line 23216 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 23216 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23216, 30, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Receives the full client ID of the element a search popup should fill.
        /// OpenMultiSearchWithFilter writes it just before opening the popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;

#line 23246 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 23246 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.txtHFld = @__ctrl;

#line default
#line hidden

#line 23246 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 23246 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "txtHFld";

#line default
#line hidden
#line 23246 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23246, 47, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;

#line 23293 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 23293 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23293, 30, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Its current value is sent as the FilterCond query parameter when the request group
        /// search opens. An empty value sends an empty filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;

#line 23323 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 23323 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.hdnFilterCond = @__ctrl;

#line default
#line hidden

#line 23323 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 23323 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "hdnFilterCond";

#line default
#line hidden
#line 23323 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23323, 53, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;

#line 23376 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 23376 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23376, 30, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Target of the request group search. A change made in the browser does not post back by
        /// itself. ValueChanged fires on the next postback when the posted value differs from the
        /// saved one. It is raised with the other change events, before the click event of the
        /// control that caused the postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnQueryRequestGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;

#line 23406 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 23406 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.HdnQueryRequestGroup = @__ctrl;

#line default
#line hidden

#line 23406 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 23406 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "HdnQueryRequestGroup";

#line default
#line hidden
#line 23406 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnQueryRequestGroup_ValueChanged);
#line 23406 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23406, 111, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;

#line 23517 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 23517 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23517, 30, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// hdnfileUploadDirectory is kept across postbacks the same way, as a value posted with the
        /// form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnfileUploadDirectory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;

#line 23547 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 23547 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.hdnfileUploadDirectory = @__ctrl;

#line default
#line hidden

#line 23547 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 23547 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "hdnfileUploadDirectory";

#line default
#line hidden
#line 23547 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23547, 62, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;

#line 23609 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 23609 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23609, 30, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// hdnQueryRequestGroupId is kept across postbacks the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnQueryRequestGroupId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;

#line 23639 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 23639 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.hdnQueryRequestGroupId = @__ctrl;

#line default
#line hidden

#line 23639 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 23639 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "hdnQueryRequestGroupId";

#line default
#line hidden
#line 23639 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23639, 62, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;

#line 23701 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 23701 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23701, 30, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// hdnDisplayReqPrefix is kept across postbacks the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnDisplayReqPrefix() {
            System.Web.UI.WebControls.HiddenField @__ctrl;

#line 23731 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

#line 23731 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.hdnDisplayReqPrefix = @__ctrl;

#line default
#line hidden

#line 23731 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 23731 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "hdnDisplayReqPrefix";

#line default
#line hidden
#line 23731 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23731, 59, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the last row and the outer table inside the update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;

#line 23790 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 23790 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23790, 98, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Content of UpdatePanel1, built when the panel instantiates its template. Everything in
        /// it, from the heading through the MultiView to the hidden fields, is rendered again on
        /// each asynchronous postback that updates the panel. Changes made to these controls during
        /// such a postback therefore reach the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.@__BuildControlpnlNote();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblErr();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.MultiView @__ctrl10;
            @__ctrl10 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.SqlDataSource @__ctrl12;
            @__ctrl12 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.@__BuildControlhdnQueCategoryId();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.@__BuildControlhdnIsMultiFlow();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20;
            @__ctrl20 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.@__BuildControlHdnQueryRequestGroup();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.@__BuildControlhdnfileUploadDirectory();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlhdnQueryRequestGroupId();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.@__BuildControlhdnDisplayReqPrefix();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control101();
            @__parser.AddParsedSubObject(@__ctrl29);
        }

        /// <summary>
        /// Creates UpdatePanel1. Its content template is wrapped here and run by the panel itself.
        /// UpdateMode keeps its default of Always, so the panel refreshes on every asynchronous
        /// postback, and buttons and menus inside it post back asynchronously.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;

#line 5733 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.UpdatePanel();

#line 5733 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.UpdatePanel1 = @__ctrl;

#line default
#line hidden

#line 5733 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 5733 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // The panel runs this builder when it instantiates its template during initialization,
            // and the fields for the content controls are set only then.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control6);

#line default
#line hidden

#line 5733 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "UpdatePanel1";

#line default
#line hidden
#line 5733 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 5733, 18201, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the div opened before the script manager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;

#line 23934 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n    ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 23934 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23934, 18, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Header of the upload popup. divUploadHeader is the element named as the popup's drag
        /// handle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;

#line 24025 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <div id=\"divUploadHeader\">\r\n            <img src=\"images/PushpinHS.png\" />\r\n            Upload File\r\n        </div>\r\n        ");

#line 24025 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 24025, 135, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates lblFileMsg for upload messages. ShowUploadPanel clears it each time the popup
        /// opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblFileMsg() {
            System.Web.UI.WebControls.Label @__ctrl;

#line 24160 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Label();

#line 24160 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.lblFileMsg = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 24160 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "spnErrMsg";

#line default
#line hidden

#line 24160 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "lblFileMsg";

#line default
#line hidden

#line 24160 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;

#line default
#line hidden
#line 24160 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 24160, 91, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Opens the table of the upload form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;

#line 24251 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    ");

#line 24251 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 24251, 79, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Label next to the file chooser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel12() {
            System.Web.UI.WebControls.Label @__ctrl;

#line 24330 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Label();

#line 24330 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.Label12 = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 24330 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "Label12";

#line default
#line hidden

#line 24330 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = "Attachment";

#line default
#line hidden
#line 24330 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 24330, 69, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the label cell and opens the chooser cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;

#line 24399 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    ");

#line 24399 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 24399, 67, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the file chooser. pnlFileUpload sits outside UpdatePanel1, so the upload button
        /// triggers a full postback. File contents are not sent by an asynchronous UpdatePanel
        /// postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload2() {
            System.Web.UI.WebControls.FileUpload @__ctrl;

#line 24466 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.FileUpload();

#line 24466 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.FileUpload2 = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 24466 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "FileUpload2";

#line default
#line hidden

#line 24466 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
#line 24466 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 24466, 64, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the chooser row and opens the button row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;

#line 24530 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-top: 8px;\"></td>\r\n                <td style=\"padding-top: 8px;\">\r\n                    ");

#line 24530 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 24530, 183, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Upload button, wired to btnUpload_Click. OnClientClick returns the result of
        /// validateFileUpload, so false cancels the submit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnUpload() {
            System.Web.UI.WebControls.Button @__ctrl;

#line 24713 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Button();

#line 24713 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.btnUpload = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 24713 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "btnUpload";

#line default
#line hidden

#line 24713 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.OnClientClick = "return validateFileUpload()";

#line default
#line hidden

#line 24713 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = "Upload";

#line default
#line hidden

#line 24713 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // The chosen file is available through FileUpload2 only during the postback this click
            // causes.
            @__ctrl.Click += new System.EventHandler(this.btnUpload_Click);

#line default
#line hidden
#line 24713 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 24713, 153, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;

#line 24866 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");

#line 24866 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 24866, 22, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Close button. It has no click handler and no client script, so it submits
        /// the form with a full postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClose() {
            System.Web.UI.WebControls.Button @__ctrl;

#line 24888 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Button();

#line 24888 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.btnClose = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 24888 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "btnClose";

#line default
#line hidden

#line 24888 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.Text = "Close";

#line default
#line hidden
#line 24888 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 24888, 56, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Closes the upload form table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;

#line 24944 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");

#line 24944 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 24944, 66, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates pnlFileUpload, the panel ModalPopupExtender1 shows as its popup. Its class
        /// ReqDeskUploadPnl picks up the panel, table and header styles from the head block. It is
        /// a direct child of the body content, not of UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlFileUpload() {
            System.Web.UI.WebControls.Panel @__ctrl;

#line 23952 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Panel();

#line 23952 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.pnlFileUpload = @__ctrl;

#line default
#line hidden

#line 23952 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 23952 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.CssClass = "ReqDeskUploadPnl";

#line default
#line hidden

#line 23952 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "pnlFileUpload";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control103();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblFileMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabel12();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.FileUpload @__ctrl6;
            @__ctrl6 = this.@__BuildControlFileUpload2();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnUpload();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnClose();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl11);

#line 23952 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 23952, 1070, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;

#line 25022 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 25022 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 25022, 6, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates a hidden button used only as the popup's TargetControlID, which the extender
        /// requires. With display: none it cannot be clicked, so the popup opens only when script
        /// calls show on its behavior.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlhiddenTargetControlForModalPopup() {
            System.Web.UI.WebControls.Button @__ctrl;

#line 25028 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Button();

#line 25028 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.hiddenTargetControlForModalPopup = @__ctrl;

#line default
#line hidden

#line 25028 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 25028 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "hiddenTargetControlForModalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
#line 25028 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 25028, 89, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;

#line 25117 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 25117 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 25117, 6, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the modal popup for pnlFileUpload. ShowUploadPanel passes the BehaviorID
        /// programmaticModalPopupBehavior to $find, so changing one means changing the other. The
        /// popup can be dragged by divUploadHeader and covers the page with the modalBackground
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender @__BuildControlModalPopupExtender1() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;

#line 25123 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();

#line 25123 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            this.ModalPopupExtender1 = @__ctrl;

#line default
#line hidden

#line 25123 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 25123 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // The drag handle is named by the HTML ID of the plain header div.
            @__ctrl.PopupDragHandleControlID = "divUploadHeader";

#line default
#line hidden

#line 25123 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.ID = "ModalPopupExtender1";

#line default
#line hidden

#line 25123 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BackgroundCssClass = "modalBackground";

#line default
#line hidden

#line 25123 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.BehaviorID = "programmaticModalPopupBehavior";

#line default
#line hidden

#line 25123 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            @__ctrl.PopupControlID = "pnlFileUpload";

#line default
#line hidden

#line 25123 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // Recenters the popup when the window is resized or scrolled, so it stays in view over
            // the modal background.
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;

#line default
#line hidden

#line 25123 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            // Required by the extender. It points at the hidden button built just before.
            @__ctrl.TargetControlID = "hiddenTargetControlForModalPopup";

#line default
#line hidden
#line 25123 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 25123, 379, false};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control111() {
            System.Web.UI.LiteralControl @__ctrl;

#line 25502 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");

#line default
#line hidden
            @__ctrl.TemplateControl = this;

#line 25502 "D:\SPINE_Project\SPINE_app\QueHRCategoryMast.aspx"
            System.Object[] __PageInspector_TraceData=new System.Object[]{@__ctrl, null, 25502, 2, true};
            __PageInspector_SetTraceData(__PageInspector_TraceData);
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Fills the body placeholder in this order: opening div, ScriptManager1, UpdatePanel1,
        /// closing div, the upload panel, its hidden target button, then ModalPopupExtender1. The
        /// script manager comes first, and the extender follows both controls it names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.@__BuildControlpnlFileUpload();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlhiddenTargetControlForModalPopup();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl9);
            AjaxControlToolkit.ModalPopupExtender @__ctrl10;
            @__ctrl10 = this.@__BuildControlModalPopupExtender1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control111();
            @__parser.AddParsedSubObject(@__ctrl11);
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds the whole control tree into this page,
        /// then attaches the shared dependency list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // After this call the page-level options are set, but controls inside content
            // templates exist only once the master page and UpdatePanel1 instantiate those
            // templates.
            this.@__BuildControlTree(this);
            // Uses the list the constructor stored. The constructor runs before this method, so
            // the list is already set here.
            this.AddWrappedFileDependencies(ASP.quehrcategorymast_aspx.@__fileDependencies);
            // This is set after the tree is built, so it applies to the page itself. Controls
            // whose ValidateRequestMode is Inherit take the disabled setting.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a fixed number that identifies this page type to the runtime's view state
        /// handling. It has to stay the same between rendering a page and receiving its postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1281894446;
        }

        /// <summary>
        /// Hands the request to the base page class, which runs the page life cycle, including
        /// FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
