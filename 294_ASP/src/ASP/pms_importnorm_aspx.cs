/*
 * Builds the control tree of the Normalization Import page at ~/PMS/ImportNorm.aspx, which uses
 * the MasterPg.master layout, extends PMS_ImportNorm and is served as an HTTP handler with session
 * access. FrameworkInitialize calls __BuildControlTree, which sets the page directives and
 * registers two content templates for the master's placeholders. When those templates are
 * instantiated, the __BuildControl* methods create each server control, store it in the matching
 * inherited field, wire its events to inherited handler methods, and append it between literal
 * HTML fragments in document order. Nearly all of the body sits inside UpdatePanel1, so its
 * buttons, lists and grid post back asynchronously; btnUpload is the exception, because a
 * PostBackTrigger forces it to a full postback. Most build methods report the new control through
 * __PageInspector_SetTraceData, which does nothing unless the Page Inspector tracing assembly can
 * be loaded.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using AjaxControlToolkit;
    using System.Data.SqlClient;
    using System.Diagnostics;


    /// <summary>
    /// Inheriting PMS_ImportNorm supplies the control fields and event handler methods that the
    /// build methods fill and wire, since neither is declared in this class. IRequiresSessionState
    /// makes ASP.NET acquire read-write session state before ProcessRequest runs, so the handlers
    /// can use Session.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class pms_importnorm_aspx : global::PMS_ImportNorm, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {

        /// <summary>
        /// Set to true once the static dependency list has been built. The constructor checks it,
        /// so only the first instance builds the list and every later instance reuses
        /// __fileDependencies.
        /// </summary>
        static bool __initialized;

        /// <summary>
        /// Wrapped form of the page's source-file dependencies, returned by
        /// GetWrappedFileDependencies and shared by all instances. FrameworkInitialize hands it to
        /// AddWrappedFileDependencies, so a change to any listed file makes ASP.NET treat the
        /// compiled page as out of date.
        /// </summary>
        static object __fileDependencies;

        /// <summary>
        /// Runs for every request that creates the page. It fixes the virtual path the page answers
        /// to, builds the dependency list on the first construction only, and then sets the script
        /// timeout for the current request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public pms_importnorm_aspx() {
            // The app-relative path is what ASP.NET uses to resolve the relative URLs and the
            // template source directory of this page, so it has to match the real location of
            // ImportNorm.aspx.
            this.AppRelativeVirtualPath = "~/PMS/ImportNorm.aspx";
            if ((pms_importnorm_aspx.__initialized == false)) {
                // There are ten entries: the page markup and its code file, the master page and
                // its code file, and the markup and code file of each of three user controls. The
                // array size has to equal the number of assignments below, or one slot stays null
                // or an index goes out of range.
                string[] dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/PMS/ImportNorm.aspx";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx";
                dependencies[6] = "~/PMS/ImportNorm.aspx.cs";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The list is stored before the flag is set, so within this thread
                // __fileDependencies is always assigned by the time __initialized reads true.
                pms_importnorm_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                pms_importnorm_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before ASP.NET may abort the request. ASP.NET does not apply this
            // timeout when compilation debug is on.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Whitespace literal placed first in the head content. It carries no markup, and it is
        /// added only so the head renders exactly the text that sits between the tags of the page
        /// source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 339, 6, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Looks up a method by name on the Page Inspector trace helper type. Type.GetType with
        /// throwOnError false returns null when the tracing assembly cannot be loaded, and
        /// GetMethod returns null when no public method has that name; in both cases the caller
        /// gets null and tracing stays off.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            } else return null;
        }

        /// <summary>
        /// Passes a five-element array to the cached helper through reflection, with no target
        /// object, so the array's elements become the helper's arguments in order. When the helper
        /// was not found the call is skipped, so building the controls never depends on the tracing
        /// assembly.
        /// </summary>
        private void __PageInspector_SetTraceData(Object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Head markup: it loads two script files by relative path, defines CheckUnCheck, and
        /// declares the CSS classes used in the body. TSImpFileLink styles lnkDoc, TSImageButton
        /// sizes imgDelFile to 14 by 14 pixels, TSImpPnlPop gives the popup table its grey
        /// background, and TSTDPadding pads the popup's drag-handle cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            // CheckUnCheck reads the checked state of the element it is given and copies it,
            // through jQuery's attr, onto every checkbox inside an element with class
            // chkSelectChild. ASP.NET renders a CheckBox that has a CssClass as a span carrying
            // that class around the input, which is why the selector is '.chkSelectChild
            // :checkbox' and not a class on the input itself.
            __ctrl = new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../../navbar_files/SpineLapp.js\" language" +
                    "=\"javascript\"></script>\r\n    <script src=\"../../navbar_files/SpineTooltip.js\" typ" +
                    "e=\"text/javascript\"></script>\r\n    <script type=\"text/javascript\" language=\"" +
                    "javascript\">\r\n       \r\n        function CheckUnCheck(ctrl) {\r\n            if ($" +
                    "(ctrl).is(\':checked\'))\r\n            { $(\'.chkSelectChild :checkbox\').attr(\'check" +
                    "ed\', true); }\r\n            else\r\n            { $(\'.chkSelectChild :checkbox\').a" +
                    "ttr(\'checked\', false); }\r\n        }\r\n    </script>\r\n    <style type=\"text/css\"" +
                    ">\r\n        .tableBordered, .tableBordered td\r\n        {\r\n            border: 1px" +
                    " solid #dddddd;\r\n            border-collapse: collapse;\r\n            padding: 8px" +
                    ";\r\n        }\r\n        .divMandatoryFld\r\n        {\r\n            display: inline-" +
                    "block;\r\n            padding: 8px;\r\n            background-color: #DFFFDF;\r\n      " +
                    "      border: 1px solid #CCCCCC;\r\n        }\r\n        \r\n        .divOptionalFld\r\n " +
                    "       {\r\n            display: inline-block;\r\n            padding: 8px;\r\n            " +
                    "margin-left: 70px;\r\n            background-color: white;\r\n            border: 1px s" +
                    "olid #CCCCCC;\r\n        }\r\n        .TSTDPadding\r\n        {\r\n            padding-lef" +
                    "t: 10px;\r\n        }\r\n        .TSImpPnlPop\r\n        {\r\n            background-colo" +
                    "r: #F7F7F7;\r\n        }\r\n        .TSImpFileLink\r\n        {\r\n            font-weight" +
                    ": normal;\r\n            color: #006666;\r\n            text-decoration: underline;\r\n " +
                    "       }\r\n        .TSImageButton\r\n        {\r\n            width: 14px;\r\n            h" +
                    "eight: 14px;\r\n        }\r\n    </style>\r\n");
            __ctrl.TemplateControl = this;
            // The trace array holds the control, a null, two integers and a flag. Throughout this
            // class the flag is true for literal text and false for server controls.
            Object[] objArray1 = new object[5] { __ctrl, null, 434, 1576, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Template body for HeadContentPlaceHolder. It runs when the CompiledTemplateBuilder
        /// registered in __BuildControlTree is instantiated, and the Content container arrives as
        /// __ctrl; the whitespace literal is appended first and the script and style block second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            // Children go through IParserAccessor.AddParsedSubObject, the same entry point the
            // page parser uses. A container can filter or reject what it receives there, as
            // MultiView1 does further down.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 2117, 6, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// The page's only ScriptManager. UpdatePanel1, UpdateProgress1 and ModalPopupExtender1 all
        /// need a ScriptManager on the page, and ASP.NET requires it to appear before any control
        /// that needs it, which is why the body adds it ahead of UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager __ctrl;
            __ctrl = new System.Web.UI.ScriptManager();
            // The field is set before any other property, so the inherited ScriptManager1 field
            // points at this instance from the moment it exists.
            this.ScriptManager1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ScriptManager1";
            Object[] objArray1 = new object[5] { __ctrl, null, 2123, 80, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 2203, 6, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Opens the SpineTabBody table and its header cell. The cell is closed by
        /// __BuildControl__control8 after lblHeader, so these literals and the controls between
        /// them must be appended in exactly this order for the HTML to nest correctly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n            <table class=\"SpineTabBody\" cellpadding=\"0\" cellspacing=\"0\">\r\n                <tr" +
                    ">\r\n                    <td class=\"SpineTD\">\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 2386, 164, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Header label. Its text is set here to "Normalization Import", and any value assigned
        /// later replaces it for that response.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHeader() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblHeader";
            __ctrl.Text = "Normalization Import";
            Object[] objArray1 = new object[5] { __ctrl, null, 2550, 107, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the header row, renders the fixed note about column order and the allowed txt/csv
        /// formats, and opens the tdInfo_ErrMsg cell that holds lblErrMsg and lblMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                  " +
                    "  <td>\r\n                        <div class=\"NoteHead\">\r\n                            No" +
                    "te *\r\n                        </div>\r\n                        <div class=\"NoteBody" +
                    "\">\r\n                            Columns sequence in the file has to be same as mentio" +
                    "ned in File Format Structure.\r\n                            <br />\r\n                  " +
                    "          File formats allowed: txt/csv.\r\n                        </div>\r\n            " +
                    "        </td>\r\n                </tr>\r\n                <tr>\r\n                    <td cla" +
                    "ss=\"tdInfo_ErrMsg\">\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 2657, 648, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Message label with no initial text. It renders as an empty span until code sets Text.
        /// Because it sits inside UpdatePanel1, a text set during an asynchronous postback reaches
        /// the browser when the panel is refreshed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblErrMsg";
            Object[] objArray1 = new object[5] { __ctrl, null, 3305, 53, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 3358, 26, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Second message label in the same cell as lblErrMsg, separated from it only by
        /// whitespace. Both start empty, so the cell shows whichever one code fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblMsg";
            Object[] objArray1 = new object[5] { __ctrl, null, 3384, 50, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the message cell and opens a right-floated cell that holds only btnBack.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n" +
                    "                    <td style=\"float: right\">\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 3434, 145, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Back button wired to btnBack_Click. It lies inside UpdatePanel1 and is not listed as a
        /// trigger, so a click causes an asynchronous postback of the panel rather than a full page
        /// load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBack() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Back";
            __ctrl.ID = "btnBack";
            __ctrl.Click += new System.EventHandler(this.btnBack_Click);
            Object[] objArray1 = new object[5] { __ctrl, null, 3579, 89, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the Back row and opens the cell that holds pnlView, the file selection section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n" +
                    "                    <td>\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 3668, 124, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// First child of pnlView. It opens the two-column layout table: the left cell holds a
        /// nested table with the upload and selection controls, and the right cell, opened by
        /// __BuildControl__control26, holds ltrFileFormatDisp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            <table class=\"tableFullWidth\">\r\n                              " +
                    "  <tr>\r\n                                    <td class=\"tdAlignTop\">\r\n                      " +
                    "                  <table>\r\n                                            <tr>\r\n" +
                    "                                                <td>\r\n                              " +
                    "                      ");
            Object[] objArray1 = new object[5] { __ctrl, null, 3831, 366, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Caption for the file picker. The asterisk is part of the fixed text and does not enforce
        /// anything; any check for a chosen file happens in script or in the handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label2";
            __ctrl.Text = "Select File *";
            Object[] objArray1 = new object[5] { __ctrl, null, 4197, 71, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens a two-column cell for FileUpload1 on the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                        " +
                    "                        <td colspan=\"2\">\r\n                                              " +
                    "      ");
            Object[] objArray1 = new object[5] { __ctrl, null, 4268, 175, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// File picker for a new import file, fixed at 300 pixels wide. The browser sends the
        /// file's content only with a full postback, which is why btnUpload is registered as a
        /// PostBackTrigger of UpdatePanel1; the other buttons post asynchronously and carry no
        /// file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload __BuildControlFileUpload1() {
            System.Web.UI.WebControls.FileUpload __ctrl;
            __ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "FileUpload1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            Object[] objArray1 = new object[5] { __ctrl, null, 4443, 62, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the picker row and opens the next row, whose first cell is empty so the buttons
        /// line up under the picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                " +
                    "            </tr>\r\n                                            <tr>\r\n              " +
                    "                                  <td>\r\n                                                " +
                    "</td>\r\n                                                <td colspan=\"2\">\r\n              " +
                    "                                      ");
            Object[] objArray1 = new object[5] { __ctrl, null, 4505, 385, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Upload button. The browser first runs ValidateUpload(), and a false return from the
        /// onclick cancels the submit, so btnUpload_Click runs only when that function returns
        /// true. The ID must stay "btnUpload", because the PostBackTrigger built in
        /// __BuildControl__control81 refers to it by that string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnUpload() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnUpload = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnUpload";
            __ctrl.Text = "Upload";
            __ctrl.OnClientClick = "return ValidateUpload()";
            // Because of that trigger, this click reloads the whole page. UpdateProgress1 does not
            // appear for it, since that indicator reacts only to asynchronous postbacks.
            __ctrl.Click += new System.EventHandler(this.btnUpload_Click);
            Object[] objArray1 = new object[5] { __ctrl, null, 4890, 181, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            Object[] objArray1 = new object[5] { __ctrl, null, 5071, 54, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Fixed "OR" text between uploading a new file and choosing one with btnSelect and
        /// drpFileSelect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblOr() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblOr = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblOr";
            __ctrl.Text = "OR";
            Object[] objArray1 = new object[5] { __ctrl, null, 5125, 59, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            Object[] objArray1 = new object[5] { __ctrl, null, 5184, 54, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Second way to choose a file: a click posts back asynchronously and raises
        /// btnSelect_Click. The posted form carries the current selection of drpFileSelect, which
        /// the handler can read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSelect() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnSelect = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSelect";
            __ctrl.Text = "Select";
            __ctrl.Click += new System.EventHandler(this.btnSelect_Click);
            Object[] objArray1 = new object[5] { __ctrl, null, 5238, 84, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            Object[] objArray1 = new object[5] { __ctrl, null, 5322, 54, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// List of files to choose from. No items are added here and AutoPostBack stays off, so
        /// changing the selection does not post back by itself; the value travels only with the
        /// next postback, for example from btnSelect or btnImport.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpFileSelect() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpFileSelect = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "drpFileSelect";
            Object[] objArray1 = new object[5] { __ctrl, null, 5376, 125, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the button row and opens another row with an empty first cell, holding lnkDoc,
        /// imgDelFile, the Import and Reset buttons and the progress indicator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                " +
                    "            </tr>\r\n                                            <tr>\r\n              " +
                    "                                  <td>\r\n                                                " +
                    "</td>\r\n                                                <td colspan=\"2\">\r\n              " +
                    "                                      ");
            Object[] objArray1 = new object[5] { __ctrl, null, 5501, 385, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Link for a file. No NavigateUrl or Text is set here, so until code assigns them the
        /// anchor renders without an href and without text. TSImpFileLink from the head styles it
        /// as a normal-weight, underlined link in #006666.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkDoc() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkDoc = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lnkDoc";
            __ctrl.CssClass = "TSImpFileLink";
            Object[] objArray1 = new object[5] { __ctrl, null, 5886, 83, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            Object[] objArray1 = new object[5] { __ctrl, null, 5969, 54, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Image button with the tooltip "Remove Attachment", sized to 14 pixels by TSImageButton.
        /// Its Click uses ImageClickEventHandler, so imgDelFile_Click receives the clicked
        /// coordinates in ImageClickEventArgs. The relative image path resolves from the ~/PMS/
        /// folder to ~/images/remove.jpg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgDelFile() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgDelFile = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "imgDelFile";
            __ctrl.ImageUrl = "../images/remove.jpg";
            __ctrl.CssClass = "TSImageButton";
            __ctrl.ToolTip = "Remove Attachment";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "vertical-align: middle;");
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile_Click);
            Object[] objArray1 = new object[5] { __ctrl, null, 6023, 251, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            Object[] objArray1 = new object[5] { __ctrl, null, 6274, 54, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Import button, guarded on the client by ValidateImport() in the same way as btnUpload.
        /// Unlike btnUpload it is not a trigger, so it posts asynchronously, shows UpdateProgress1
        /// if the request runs past 500 ms, and sends only form values such as drpFileSelect and
        /// the hidden fields, with no file content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnImport() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnImport = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnImport";
            __ctrl.Text = "Import";
            __ctrl.OnClientClick = "return ValidateImport()";
            __ctrl.Click += new System.EventHandler(this.btnImport_Click);
            Object[] objArray1 = new object[5] { __ctrl, null, 6328, 181, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            Object[] objArray1 = new object[5] { __ctrl, null, 6509, 54, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Reset button wired to btnReset_Click, with no client-side check, so every click reaches
        /// the server as an asynchronous postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnReset";
            __ctrl.Text = "Reset";
            __ctrl.Click += new System.EventHandler(this.btnReset_Click);
            Object[] objArray1 = new object[5] { __ctrl, null, 6563, 81, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            Object[] objArray1 = new object[5] { __ctrl, null, 6644, 54, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Body of the progress template: a loading GIF and a "Please wait" message, styled by the
        /// repVwLoadIcon and repVwLoadMsg classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <img src=\"../images/ajax-lo" +
                    "ader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                  " +
                    "                          <span class=\"repVwLoadMsg\">Please wait..........</span>\r" +
                    "\n                                                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 6945, 313, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Builds the content of UpdateProgress1's ProgressTemplate. UpdateProgress instantiates
        /// the template into its own container, so this literal is not part of pnlView's direct
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control24();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }

        /// <summary>
        /// Shows the loading markup while an asynchronous postback of UpdatePanel1 is running, but
        /// only once the request has lasted longer than DisplayAfter, which is 500 milliseconds. A
        /// request that finishes in 300 ms never shows it, while one that takes 2 seconds shows it
        /// for about the last 1.5 seconds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress __ctrl;
            __ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = __ctrl;
            __ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23));
            __ctrl.ID = "UpdateProgress1";
            // The panel is named by its ID string, so renaming UpdatePanel1 requires changing this
            // value as well.
            __ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            __ctrl.DisplayAfter = 500;
            Object[] objArray1 = new object[5] { __ctrl, null, 6698, 654, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the left cell of the button row and opens a cell on its right for Literal1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                " +
                    "                <td>\r\n                                                    ");
            Object[] objArray1 = new object[5] { __ctrl, null, 7352, 163, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Renders its Text with no surrounding element and starts empty, so the cell shows nothing
        /// until code assigns text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = __ctrl;
            __ctrl.ID = "Literal1";
            Object[] objArray1 = new object[5] { __ctrl, null, 7515, 56, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the nested left-hand table and its cell, then opens the right-hand cell of the
        /// layout table for ltrFileFormatDisp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                " +
                    "                            </tr>\r\n                                        </tabl" +
                    "e>\r\n                                    </td>\r\n                                    <td>" +
                    "\r\n                                        ");
            Object[] objArray1 = new object[5] { __ctrl, null, 7571, 283, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Occupies the right-hand cell of the layout table. With the default mode, a Literal
        /// writes its text straight into the page, so any markup it holds renders as HTML and not
        /// as escaped text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlltrFileFormatDisp() {
            System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrFileFormatDisp = __ctrl;
            __ctrl.ID = "ltrFileFormatDisp";
            Object[] objArray1 = new object[5] { __ctrl, null, 7854, 65, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the right-hand cell, the row and the layout table that __BuildControl__control12
        /// opened, completing the HTML inside pnlView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </t" +
                    "r>\r\n                            </table>\r\n                        ");
            Object[] objArray1 = new object[5] { __ctrl, null, 7919, 146, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Panel around the whole file section. Its children are appended in strict source order,
        /// because literal fragments open rows and cells that later fragments close, so inserting
        /// or moving a control here means keeping the matching literal pieces around it. Setting
        /// pnlView.Visible to false hides everything from Label2 through ltrFileFormatDisp,
        /// UpdateProgress1 included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlView() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlView = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "pnlView";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.FileUpload __ctrl4;
            __ctrl4 = this.__BuildControlFileUpload1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControlbtnUpload();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblOr();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Button __ctrl10;
            __ctrl10 = this.__BuildControlbtnSelect();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.DropDownList __ctrl12;
            __ctrl12 = this.__BuildControldrpFileSelect();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.HyperLink __ctrl14;
            __ctrl14 = this.__BuildControllnkDoc();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.ImageButton __ctrl16;
            __ctrl16 = this.__BuildControlimgDelFile();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.Button __ctrl18;
            __ctrl18 = this.__BuildControlbtnImport();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.Button __ctrl20;
            __ctrl20 = this.__BuildControlbtnReset();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.UpdateProgress __ctrl22;
            __ctrl22 = this.__BuildControlUpdateProgress1();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.Literal __ctrl24;
            __ctrl24 = this.__BuildControlLiteral1();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.Literal __ctrl26;
            __ctrl26 = this.__BuildControlltrFileFormatDisp();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl27);
            // The panel itself is reported only after all of its children have been appended.
            Object[] objArray1 = new object[5] { __ctrl, null, 3792, 4285, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the cell that holds pnlView and opens the cell that holds the hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n " +
                    "                   <td>\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 8077, 124, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Each hidden field renders an input of type hidden whose Value posts back with the form,
        /// so it carries a value from one request to the next. Because these fields sit inside
        /// UpdatePanel1, a value set on the server during an asynchronous postback is rendered
        /// again with the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnGoalDef() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnGoalDef = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnGoalDef";
            Object[] objArray1 = new object[5] { __ctrl, null, 8201, 50, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 8251, 26, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Starts at "0" rather than empty, so a numeric parse of it on the first request yields 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnPeriodID() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnPeriodID = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnPeriodID";
            __ctrl.Value = "0";
            Object[] objArray1 = new object[5] { __ctrl, null, 8277, 60, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 8337, 26, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// hdnlblRemark, hdnlblAchievedValue and hdnlblCompDate start with no value and are
        /// declared one after another, each separated by whitespace only, so together they add
        /// nothing visible to the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblRemark() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblRemark = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnlblRemark";
            Object[] objArray1 = new object[5] { __ctrl, null, 8363, 52, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 8415, 26, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblAchievedValue() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblAchievedValue = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnlblAchievedValue";
            Object[] objArray1 = new object[5] { __ctrl, null, 8441, 59, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 8500, 26, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblCompDate() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblCompDate = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnlblCompDate";
            Object[] objArray1 = new object[5] { __ctrl, null, 8526, 54, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 8580, 26, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// hdnUploadedFile, hdnUploadFilePath and hdnUploadErrorFilePath start empty. They keep
        /// whatever the server last rendered into them, so a value survives from one postback to
        /// the next until code clears it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUploadedFile() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUploadedFile = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnUploadedFile";
            Object[] objArray1 = new object[5] { __ctrl, null, 8606, 55, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 8661, 26, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUploadFilePath() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUploadFilePath = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnUploadFilePath";
            Object[] objArray1 = new object[5] { __ctrl, null, 8687, 57, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 8744, 26, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Hidden field with no initial value, holding a value across postbacks in the same way as
        /// the fields above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpTCode() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpTCode = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnEmpTCode";
            Object[] objArray1 = new object[5] { __ctrl, null, 8770, 51, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 8821, 26, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUploadErrorFilePath() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUploadErrorFilePath = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnUploadErrorFilePath";
            Object[] objArray1 = new object[5] { __ctrl, null, 8847, 62, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 8909, 26, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Last hidden field, with no initial value. After it the main table is closed and the
        /// popup markup begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnBackPageMnu";
            Object[] objArray1 = new object[5] { __ctrl, null, 8935, 54, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the hidden-field cell, its row and the SpineTabBody table opened by
        /// __BuildControl__control7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>" +
                    "\r\n            ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 8989, 86, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Opens the popup markup. Div pnlPopUp starts with display:none and is the PopupControlID
        /// of ModalPopupExtender1, and the cell pnlMove is its drag handle. Both are plain HTML
        /// rather than server controls, so their ids render exactly as written here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n            <div id=\"pnlPopUp\" style=\"display: none;\">\r\n                <table border" +
                    "=\"0\" cellpadding=\"0\" cellspacing=\"0\" class=\"TSImpPnlPop\">\r\n                    <tr" +
                    ">\r\n                        <td class=\"TSTDPadding\" id=\"pnlMove\">\r\n                  " +
                    "          <table class=\"tableFullWidth\" border=\"0\" cellpadding=\"0\" cellspacing=\"" +
                    "0\">\r\n                                <tr>\r\n                                    <td c" +
                    "lass=\"SpineTD\">\r\n                                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 9136, 474, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Label in the popup's title bar, empty until code sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTotFile() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotFile = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblTotFile";
            Object[] objArray1 = new object[5] { __ctrl, null, 9610, 54, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the title cell and opens a right-aligned cell for the close button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <t" +
                    "d class=\"SpineTD tdAlignRight\">\r\n                                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 9664, 156, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Close image for the popup, on a transparent background. No Click handler is attached
        /// here and the extender names no cancel control, so a click submits the form as an
        /// asynchronous postback of UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgClose() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgClose = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.AlternateText = "Close";
            __ctrl.ToolTip = "Close";
            __ctrl.ID = "imgClose";
            __ctrl.BackColor = System.Drawing.Color.Transparent;
            __ctrl.ImageUrl = "~/images/error.png";
            Object[] objArray1 = new object[5] { __ctrl, null, 9820, 185, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the title bar table and row, then opens the popup's message cell, which has the
        /// same tdInfo_ErrMsg class as the main page's message cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>" +
                    "\r\n                            </table>\r\n                        </td>\r\n              " +
                    "      </tr>\r\n                    <tr>\r\n                        <td class=\"tdInfo" +
                    "_ErrMsg\">\r\n                            ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 10005, 286, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Popup message label, empty until code sets it. It is paired with lblMsgFileErrMsg in the
        /// same cell, in the same way as lblErrMsg and lblMsg on the main page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgFileMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgFileMsg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblMsgFileMsg";
            Object[] objArray1 = new object[5] { __ctrl, null, 10291, 57, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 10348, 30, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Second popup message label, also empty at the start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgFileErrMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgFileErrMsg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblMsgFileErrMsg";
            Object[] objArray1 = new object[5] { __ctrl, null, 10378, 60, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the message row and opens the row that holds Menu1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                    "   <tr>\r\n                        <td>\r\n                            ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 10438, 144, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Menu entry whose Value is "Delete". The "~/" image path is app-rooted and is resolved by
        /// the Menu when it renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control45() {
            System.Web.UI.WebControls.MenuItem __ctrl = new System.Web.UI.WebControls.MenuItem();
            __ctrl.ImageUrl = "~/Images/Del2.png";
            __ctrl.Text = " Delete";
            __ctrl.ToolTip = " Delete";
            __ctrl.Value = "Delete";
            return __ctrl;
        }

        /// <summary>
        /// Menu entry whose Value is "Filter Data". Its Text begins with a space while its Value
        /// does not, so code comparing values must use the Value without the space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control46() {
            System.Web.UI.WebControls.MenuItem __ctrl = new System.Web.UI.WebControls.MenuItem();
            __ctrl.ImageUrl = "~/Images/Filter.png";
            __ctrl.Text = " Filter Data";
            __ctrl.ToolTip = "Filter Data";
            __ctrl.Value = "Filter Data";
            return __ctrl;
        }

        /// <summary>
        /// Adds the two entries in order, Delete first, which is also their left-to-right order in
        /// the horizontal menu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(System.Web.UI.WebControls.MenuItemCollection __ctrl) {
            System.Web.UI.WebControls.MenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.MenuItem __ctrl2;
            __ctrl2 = this.__BuildControl__control46();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// A style for one level of menu items, giving them the AddPanelStyle class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control48() {
            System.Web.UI.WebControls.MenuItemStyle __ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            __ctrl.CssClass = "AddPanelStyle";
            return __ctrl;
        }

        /// <summary>
        /// LevelMenuItemStyles is indexed by menu depth, so this single entry styles the top level,
        /// the only level here because neither item has child items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(System.Web.UI.WebControls.MenuItemStyleCollection __ctrl) {
            System.Web.UI.WebControls.MenuItemStyle __ctrl1;
            __ctrl1 = this.__BuildControl__control48();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Horizontal menu with the Delete and Filter Data entries. Clicking an entry posts back,
        /// asynchronously because the menu is inside UpdatePanel1, and raises Menu1_MenuItemClick
        /// with the clicked item in e.Item; e.Item.Value is "Delete" or "Filter Data", while Text
        /// and ToolTip begin with a space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            System.Web.UI.WebControls.Menu __ctrl;
            __ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Menu1";
            __ctrl.Font.Bold = false;
            __ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            __ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control44(__ctrl.Items);
            this.__BuildControl__control47(__ctrl.LevelMenuItemStyles);
            __ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            Object[] objArray1 = new object[5] { __ctrl, null, 10582, 879, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the menu row, adds a horizontal rule row, and opens the cell that holds
        /// MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                    "   <tr>\r\n                        <td>\r\n                            <hr />\r\n     " +
                    "                   </td>\r\n                    </tr>\r\n                    <tr>" +
                    "\r\n                        <td>\r\n                            ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 11461, 294, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Whitespace before View1. It is handed to MultiView1, which drops literal text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            Object[] objArray1 = new object[5] { __ctrl, null, 11801, 34, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Opens View1's search table. Its first row lays out the label, field list, "=", search
        /// box and refresh button in separate cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                  " +
                    "      <tr>\r\n                                            <td>\r\n                   " +
                    "                             ");
            Object[] objArray1 = new object[5] { __ctrl, null, 11871, 191, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Leading caption of the search row, fixed text with no behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbl1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbl1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl1";
            __ctrl.Text = "Search for ,";
            Object[] objArray1 = new object[5] { __ctrl, null, 12062, 68, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                           " +
                    "                 <td>\r\n                                                ");
            Object[] objArray1 = new object[5] { __ctrl, null, 12130, 151, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Field list for the search. AutoPostBack makes each change of selection post back at
        /// once, asynchronously inside UpdatePanel1, and raise cboFields_SelectedIndexChanged. The
        /// event fires only when the posted selection differs from the one saved in view state, so
        /// choosing the item already selected raises nothing. No items are added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboFields = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cboFields";
            __ctrl.AutoPostBack = true;
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            Object[] objArray1 = new object[5] { __ctrl, null, 12281, 193, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                           " +
                    "                 <td>\r\n                                                ");
            Object[] objArray1 = new object[5] { __ctrl, null, 12474, 151, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Shows a literal "=" between the chosen field and the search text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label3";
            __ctrl.Text = "=";
            Object[] objArray1 = new object[5] { __ctrl, null, 12625, 59, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                           " +
                    "                 <td>\r\n                                                ");
            Object[] objArray1 = new object[5] { __ctrl, null, 12684, 151, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Search text box styled by input350. With AutoPostBack, the browser posts when the text
        /// has changed and the box loses focus, and txtSearch_TextChanged fires because the posted
        /// text differs from the text held in view state. Typing and then leaving the box unchanged
        /// raises nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.CssClass = "input350";
            __ctrl.ID = "txtSearch";
            __ctrl.AutoPostBack = true;
            __ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            Object[] objArray1 = new object[5] { __ctrl, null, 12835, 188, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                           " +
                    "                 <td>\r\n                                                ");
            Object[] objArray1 = new object[5] { __ctrl, null, 13023, 151, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Refresh button for the search row, so a search can be rerun even when neither cboFields
        /// nor txtSearch changed. On any postback ASP.NET raises change events before the event of
        /// the control that submitted the form, so in one request the change handlers run before
        /// ImageButton1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ImageButton1";
            __ctrl.ImageUrl = "~/Images/go.png";
            __ctrl.ToolTip = "Refresh";
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            Object[] objArray1 = new object[5] { __ctrl, null, 13174, 179, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the first search row and opens a second one whose first three cells are empty,
        /// placing the hint under the search box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                        " +
                    "                </tr>\r\n                                        <tr>\r\n               " +
                    "                             <td colspan=\"3\">\r\n                                     " +
                    "       </td>\r\n                                            <td colspan=\"2\">\r\n    " +
                    "                                            ");
            Object[] objArray1 = new object[5] { __ctrl, null, 13353, 369, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Fixed hint telling users to type dates as MM/dd/yy, for example 03/15/24. The label only
        /// shows text; it neither parses nor checks anything.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label4";
            __ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            Object[] objArray1 = new object[5] { __ctrl, null, 13722, 117, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the hint row and the search table opened by __BuildControl__control51.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                        " +
                    "                </tr>\r\n                                    </table>\r\n                 " +
                    "               ");
            Object[] objArray1 = new object[5] { __ctrl, null, 13839, 178, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// The only View in MultiView1. Its children form the one-row search bar and the hint row
        /// beneath it, appended in the order that keeps the literal table fragments nested
        /// correctly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView1() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.View1 = __ctrl;
            __ctrl.ID = "View1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control51();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllbl1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control52();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControlcboFields();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control54();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtSearch();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control55();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.ImageButton __ctrl10;
            __ctrl10 = this.__BuildControlImageButton1();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl13);
            Object[] objArray1 = new object[5] { __ctrl, null, 11835, 2193, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Whitespace after View1, likewise handed to MultiView1 and dropped.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            Object[] objArray1 = new object[5] { __ctrl, null, 14028, 30, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// MultiView1 renders nothing until ActiveViewIndex is set, and it starts at -1, so View1
        /// and its search bar stay hidden until code sets ActiveViewIndex to 0 or calls
        /// SetActiveView(View1). The whitespace literals around View1 also pass through
        /// AddParsedSubObject; MultiView accepts View children and drops literal text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView __ctrl;
            __ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control50();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlView1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control58();
            __parser.AddParsedSubObject(__ctrl3);
            Object[] objArray1 = new object[5] { __ctrl, null, 11755, 2319, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Closes the cell that holds MultiView1 and opens a padded cell for GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                    "   <tr>\r\n                        <td style=\"padding: 6px;\">\r\n                  " +
                    "          ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 14074, 166, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 14926, 46, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Built again for each data row when GridView1 instantiates the item template, so every
        /// row holds its own chkItem inside that row's naming container, and server code reaches it
        /// with row.FindControl("chkItem"). No page field points at it, since there are as many
        /// instances as rows. Its chkSelectChild class is the hook that CheckUnCheck targets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control64() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkItem";
            __ctrl.CssClass = "chkSelectChild";
            Object[] objArray1 = new object[5] { __ctrl, null, 14972, 70, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 15042, 42, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Item template of the checkbox column. It runs once per data row and appends whitespace,
        /// the row's chkItem, and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control62(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control63();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control64();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control65();
            __parser.AddParsedSubObject(__ctrl3);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 15157, 46, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Header checkbox of the checkbox column. The onclick attribute calls CheckUnCheck in the
        /// browser only; there is no AutoPostBack, so the server learns nothing from this click,
        /// and the row boxes' new states arrive with the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control68() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            Object[] objArray1 = new object[5] { __ctrl, null, 15203, 72, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 15275, 42, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Header template of the checkbox column. It is built once for the header row and holds
        /// chkAll between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control67();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control68();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control69();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// One column: chkAll in the header and a chkItem in each data row. The bindable template
        /// builder receives null in place of a value extractor, so the column shows controls but
        /// supplies no two-way bound values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control61() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control62), null);
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control66));
            return __ctrl;
        }

        /// <summary>
        /// Adds a Select image button to each row. A click makes that row the selected row, applies
        /// SelectedRowStyle, and raises SelectedIndexChanging followed by SelectedIndexChanged,
        /// which is wired to GridView1_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control70() {
            System.Web.UI.WebControls.CommandField __ctrl = new System.Web.UI.WebControls.CommandField();
            __ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            __ctrl.HeaderText = "Select";
            __ctrl.SelectImageUrl = "../Images/ico_edit16.gif";
            __ctrl.SelectText = " Select ";
            __ctrl.ShowSelectButton = true;
            return __ctrl;
        }

        /// <summary>
        /// Explicit columns, checkbox first and Select second. AutoGenerateColumns keeps its
        /// default of true, so any columns generated from the data source appear after these two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control60(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control61();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.CommandField __ctrl2;
            __ctrl2 = this.__BuildControl__control70();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Footer style: white background and dark navy text, RGB 0, 0, 102.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control71(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }

        /// <summary>
        /// Style of ordinary data rows, given entirely by the tablerow class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }

        /// <summary>
        /// Style of the row picked with the Select button, given by SpineSelectorRowstyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control73(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }

        /// <summary>
        /// Pager row style: the same white and navy colours as the footer, with the page links
        /// aligned left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control74(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        /// <summary>
        /// Header style: bold white text in a 25-pixel-high row, with the SpineTDLight class
        /// supplying the rest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control75(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Grid shown in the popup, 600 pixels wide with paging on and the default PageSize of 10,
        /// so 23 rows give pages 1 to 3 with 3 rows on the last page. No DataSourceID is set here,
        /// so the grid does not page by itself; GridView1_PageIndexChanging receives the requested
        /// page in e.NewPageIndex. A height of 1 pixel only sets a minimum, and the table grows
        /// with its rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GridView1";
            __ctrl.AllowPaging = true;
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CellPadding = 3;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border: #cccccc 1px solid;");
            this.__BuildControl__control60(__ctrl.Columns);
            this.__BuildControl__control71(__ctrl.FooterStyle);
            this.__BuildControl__control72(__ctrl.RowStyle);
            this.__BuildControl__control73(__ctrl.SelectedRowStyle);
            this.__BuildControl__control74(__ctrl.PagerStyle);
            this.__BuildControl__control75(__ctrl.HeaderStyle);
            // RowDataBound fires once for every row created during DataBind, header and pager
            // included, and DataBound fires once after all rows are done. Neither is raised unless
            // code calls DataBind.
            __ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            __ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            Object[] objArray1 = new object[5] { __ctrl, null, 14240, 1929, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the grid cell, the popup table and the pnlPopUp div opened by
            // __BuildControl__control39.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r" +
                    "\n            </div>\r\n            ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 16169, 118, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Button hidden with display:none that users never see. ModalPopupExtender1 needs a
        /// TargetControlID, and pointing it at this button means no visible click opens the popup;
        /// it opens when script calls show on the behavior named "programmaticModalPopupBehavior"
        /// or server code calls ModalPopupExtender1.Show().
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlhiddenTargetControlForModalPopup() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.hiddenTargetControlForModalPopup = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hiddenTargetControlForModalPopup";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "display: none");
            Object[] objArray1 = new object[5] { __ctrl, null, 16287, 89, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 16376, 14, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Turns the div pnlPopUp into a modal dialog over a modalBackground overlay. It can be
        /// dragged by the cell pnlMove and is moved back into view when the window is resized or
        /// scrolled. BehaviorID gives client script a fixed name to pass to $find, independent of
        /// the extender's client ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopupExtender1() {
            AjaxControlToolkit.ModalPopupExtender __ctrl;
            __ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ModalPopupExtender1";
            __ctrl.BackgroundCssClass = "modalBackground";
            __ctrl.BehaviorID = "programmaticModalPopupBehavior";
            __ctrl.TargetControlID = "hiddenTargetControlForModalPopup";
            __ctrl.PopupDragHandleControlID = "pnlMove";
            __ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
            __ctrl.PopupControlID = "pnlPopUp";
            Object[] objArray1 = new object[5] { __ctrl, null, 16390, 398, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 16788, 14, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 16861, 10, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Content template of UpdatePanel1 and the bulk of the page: header, messages, Back
        /// button, pnlView, hidden fields, then the popup with its menu, search bar and grid, and
        /// finally the modal pieces. Every asynchronous postback re-renders all of this, so changes
        /// a handler makes to any of these controls reach the browser without a full reload.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblHeader();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblErrMsg();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblMsg();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Button __ctrl8;
            __ctrl8 = this.__BuildControlbtnBack();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Panel __ctrl10;
            __ctrl10 = this.__BuildControlpnlView();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.HiddenField __ctrl12;
            __ctrl12 = this.__BuildControlhdnGoalDef();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.HiddenField __ctrl14;
            __ctrl14 = this.__BuildControlhdnPeriodID();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.HiddenField __ctrl16;
            __ctrl16 = this.__BuildControlhdnlblRemark();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.HiddenField __ctrl18;
            __ctrl18 = this.__BuildControlhdnlblAchievedValue();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.HiddenField __ctrl20;
            __ctrl20 = this.__BuildControlhdnlblCompDate();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.HiddenField __ctrl22;
            __ctrl22 = this.__BuildControlhdnUploadedFile();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.HiddenField __ctrl24;
            __ctrl24 = this.__BuildControlhdnUploadFilePath();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.HiddenField __ctrl26;
            __ctrl26 = this.__BuildControlhdnEmpTCode();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.HiddenField __ctrl28;
            __ctrl28 = this.__BuildControlhdnUploadErrorFilePath();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.HiddenField __ctrl30;
            __ctrl30 = this.__BuildControlhdnBackPageMnu();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            // From here the children belong to the popup: everything up to
            // __BuildControl__control76 ends up inside the hidden div pnlPopUp.
            __ctrl31 = this.__BuildControl__control38();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.LiteralControl __ctrl32;
            __ctrl32 = this.__BuildControl__control39();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.WebControls.Label __ctrl33;
            __ctrl33 = this.__BuildControllblTotFile();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.LiteralControl __ctrl34;
            __ctrl34 = this.__BuildControl__control40();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.WebControls.ImageButton __ctrl35;
            __ctrl35 = this.__BuildControlimgClose();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.LiteralControl __ctrl36;
            __ctrl36 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.WebControls.Label __ctrl37;
            __ctrl37 = this.__BuildControllblMsgFileMsg();
            __parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.LiteralControl __ctrl38;
            __ctrl38 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.WebControls.Label __ctrl39;
            __ctrl39 = this.__BuildControllblMsgFileErrMsg();
            __parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.LiteralControl __ctrl40;
            __ctrl40 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.WebControls.Menu __ctrl41;
            __ctrl41 = this.__BuildControlMenu1();
            __parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.LiteralControl __ctrl42;
            __ctrl42 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.WebControls.MultiView __ctrl43;
            __ctrl43 = this.__BuildControlMultiView1();
            __parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.LiteralControl __ctrl44;
            __ctrl44 = this.__BuildControl__control59();
            __parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.WebControls.GridView __ctrl45;
            __ctrl45 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl45);
            System.Web.UI.LiteralControl __ctrl46;
            __ctrl46 = this.__BuildControl__control76();
            __parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.WebControls.Button __ctrl47;
            __ctrl47 = this.__BuildControlhiddenTargetControlForModalPopup();
            __parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.LiteralControl __ctrl48;
            __ctrl48 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__ctrl48);
            AjaxControlToolkit.ModalPopupExtender __ctrl49;
            __ctrl49 = this.__BuildControlModalPopupExtender1();
            __parser.AddParsedSubObject(__ctrl49);
            System.Web.UI.LiteralControl __ctrl50;
            __ctrl50 = this.__BuildControl__control78();
            __parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.LiteralControl __ctrl51;
            __ctrl51 = this.__BuildControl__control79();
            __parser.AddParsedSubObject(__ctrl51);
        }

        /// <summary>
        /// Trigger naming btnUpload by ID string. It makes that button cause a full postback, which
        /// FileUpload1 needs in order to send its file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.PostBackTrigger __BuildControl__control81() {
            System.Web.UI.PostBackTrigger __ctrl = new System.Web.UI.PostBackTrigger();
            __ctrl.ControlID = "btnUpload";
            return __ctrl;
        }

        /// <summary>
        /// btnUpload is the only trigger, so every other control in the panel keeps causing
        /// asynchronous postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control80(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.PostBackTrigger __ctrl1;
            __ctrl1 = this.__BuildControl__control81();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// UpdateMode and ChildrenAsTriggers keep their defaults, so every control inside causes an
        /// asynchronous postback and every asynchronous postback on the page refreshes this panel.
        /// Its content comes from __BuildControl__control6 through a CompiledTemplateBuilder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            __ctrl.ID = "UpdatePanel1";
            this.__BuildControl__control80(__ctrl.Triggers);
            Object[] objArray1 = new object[5] { __ctrl, null, 2209, 14704, false };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n");
            __ctrl.TemplateControl = this;
            Object[] objArray1 = new object[5] { __ctrl, null, 16913, 2, true };
            __PageInspector_SetTraceData(objArray1);
            return __ctrl;
        }

        /// <summary>
        /// Template body for BodyContentPlaceHolder. ScriptManager1 is appended before
        /// UpdatePanel1, which is the order ASP.NET AJAX requires.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.ScriptManager __ctrl2;
            __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.UpdatePanel __ctrl4;
            __ctrl4 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control82();
            __parser.AddParsedSubObject(__ctrl5);
        }

        /// <summary>
        /// Applies the page directive settings, then registers the two content templates for
        /// MasterPg.master. The template names must match ContentPlaceHolder IDs in the master
        /// page, otherwise ASP.NET rejects the page because it cannot find the placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(pms_importnorm_aspx __ctrl) {

#line 1 "~/PMS/ImportNorm.aspx"
            // An empty title string leaves the head's title text to whatever code or the master
            // page assigns later.
            __ctrl.Title = "";

#line default
#line hidden

#line 2 "~/PMS/ImportNorm.aspx"
            __ctrl.MasterPageFile = "~/MasterPg.master";

#line default
#line hidden

#line 1 "~/PMS/ImportNorm.aspx"
            // View state is always encrypted, whether or not any control asks for it, so the
            // __VIEWSTATE field cannot be read in the browser.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;

#line default
#line hidden

#line 1 "~/PMS/ImportNorm.aspx"
            // After each full postback, the browser's scroll position is restored by posting it in
            // hidden fields and applying it with script.
            __ctrl.MaintainScrollPositionOnPostBack = true;

#line default
#line hidden
            // InitializeCulture runs before any control is built, so a culture that an override
            // sets there applies to all parsing and formatting in this request.
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlHeaderContent));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlBodyContent));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // These two literals are the whitespace around the Content blocks in the page source;
            // only content placed through the templates above takes part in the master page
            // layout.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Order matters here: the base class prepares the page first, then the control tree and
        /// content templates are built, and only then are the file dependencies attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(pms_importnorm_aspx.__fileDependencies);
            // Request validation is turned off for this page. Posted values, including the search
            // box and hidden fields, reach handlers without the ASP.NET check for markup-like
            // input.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }

        /// <summary>
        /// Returns a fixed value for this page type. ASP.NET mixes it into view-state validation,
        /// so view state posted from a page of another type fails validation here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1600126767;
        }

        /// <summary>
        /// Entry point as an IHttpHandler. It hands the whole page lifecycle, from initialization
        /// to rendering, to Page.ProcessRequest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Static initializer that resolves the trace helper once for the type, before any instance
        /// is built. It holds null when the tracing assembly or the method is missing, and then
        /// every __PageInspector_SetTraceData call does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
