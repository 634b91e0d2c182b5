/*
 * Builds the control tree of the workflow log report page and serves it as an HTTP handler. The
 * WF_WorkFlowLogRpt base class owns the control fields filled here and the click and value-changed
 * handlers wired here. FrameworkInitialize calls __BuildControlTree, which sets page options and
 * registers two content templates for the master page; each template calls a chain of
 * __BuildControl* methods that create one control or markup fragment and append it to its parent
 * in markup order. The body holds a ScriptManager and an UpdatePanel containing two panels: a
 * filter form with employee, approver, date, flag, status and module fields plus View and Reset
 * buttons, and a report viewer panel that starts hidden. Most builders report their control to an
 * optional tracing helper that is found once by reflection and skipped when absent, and the first
 * instance constructed records the files the page depends on for every later instance.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Reflection;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    /// <summary>
    /// Apply global attribute to allow references to global namespace types from inside namespaces
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class wf_workflowlogrpt_aspx : global::WF_WorkFlowLogRpt, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run, so the dependency list is built once per application
        /// domain rather than on every request.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list from GetWrappedFileDependencies. Every instance shares
        /// it, and FrameworkInitialize hands it to AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// A new page instance is created for each request, so this runs per request. It fixes the
        /// page's app-relative path, builds the shared dependency list on first use only, and
        /// raises the script timeout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public wf_workflowlogrpt_aspx() {
            string[] dependencies;
            // The app-relative location lets the framework resolve ~/ and relative paths, such as
            // the master page file set in __BuildControlTree, against the WF folder.
            this.AppRelativeVirtualPath = "~/WF/WorkFlowLogRpt.aspx";
            // Only the first construction in the application domain enters this block; later ones
            // go straight to the script timeout.
            if ((global::ASP.wf_workflowlogrpt_aspx.__initialized == false)) {
                // Ten paths: this page, the master page and three user controls, each as a markup
                // file plus its code file. These are the files the page is registered as depending
                // on, so a new include must be added here and the array size changed with it.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/WF/WorkFlowLogRpt.aspx.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/WF/WorkFlowLogRpt.aspx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the plain path array into the form
                // AddWrappedFileDependencies accepts. The result is stored statically and reused
                // by every later instance.
                global::ASP.wf_workflowlogrpt_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after __fileDependencies is stored. Nothing is locked, so two instances
                // constructed at the same moment may both build and store the list.
                global::ASP.wf_workflowlogrpt_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before the server may abort a request. The value is reapplied on
            // every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// First head fragment: two page transition meta tags and the SpineLapp.js include. It is
        /// emitted verbatim into the head placeholder ahead of the inline script built by
        /// __BuildControl__control3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            // Passes the control, a null, two fixed integers and a flag to the tracing helper. The
            // call does nothing when the helper could not be loaded, so the page renders the same
            // either way.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(475)), ((int)(232)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolved once, when the class is first used. It stays null when the tracing assembly or
        /// its SetTraceData method is not available, which turns every __PageInspector_SetTraceData
        /// call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.wf_workflowlogrpt_aspx.@__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Looks up a public method by name on a type loaded with Type.GetType. throwOnError is
        /// false and ignoreCase is false, so a missing assembly or type yields null instead of an
        /// exception.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The name is assembly-qualified with version, culture and public key token, so only
            // that exact assembly identity is accepted.
            System.Type type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualSt" +
                    "udio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToke" +
                    "n=b03f5f7f11d50a3a", false, false);
            // If the type loads but has no public method with that name, GetMethod also returns
            // null, with the same effect as a missing type.
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards the parameter array unchanged to the static helper (Invoke with a null target).
        /// An exception thrown inside the helper is not caught here; it surfaces as a
        /// TargetInvocationException in the builder that called it.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This null check is the only guard that makes tracing optional. When the helper is
            // absent, each builder pays one static field read.
            if ((global::ASP.wf_workflowlogrpt_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.wf_workflowlogrpt_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Inline client script for the filter form. Every element lookup prefixes parntId to a
        /// server control ID, so the scripts work only while parntId matches the prefix the content
        /// placeholder adds to its controls' client ids. ValidateForm clears lblErrMsg and returns
        /// false on the first failure, which cancels the View click: From or To date failing
        /// ValidateDateAllowBlank, or, when the From box is not blank, CompdareDate returning
        /// false. On success it greys btnView, disables btnView and btnClear, and posts back under
        /// btnView's hard-coded unique id, which must stay equal to the button's UniqueID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // openEmployeeSearch writes the target field's client id (parntId + ref) into the
            // field named by hdnfield. It then opens GenericMultiSearch.aspx in a 785 by 285
            // popup, with CallFrom set to hdnQuery and FilterCond set to the hdnFilter field's
            // current value, unencoded. For the Employee link this puts parntId + 'HdnEmp' into
            // txtHFld and opens ../GenericMultiSearch.aspx?CallFrom=Employee&FilterCond= followed
            // by hdnFilterCond's value. openSearch does the same without a FilterCond.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n\r\n        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n\r\n        function openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1,titlebar=0\");\r\n\r\n        }\r\n\r\n        function IMG1_onclick() {\r\n\r\n        }\r\n\r\n        function ValidateForm() {\r\n\r\n            document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"\";\r\n            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');\r\n\r\n            if (ValidateDateAllowBlank('txtFromDt') == false) {\r\n                document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From date should be in dd-MMM-yy format.\";\r\n                return false;\r\n            }\r\n\r\n            if (ValidateDateAllowBlank('txtToDt') == false) {\r\n                document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* To date should be in dd-MMM-yy format.\";\r\n                return false;\r\n            }\r\n\r\n            if ((document.getElementById(parntId + 'txtFromDt').value).trim() != '' && (document.getElementById(parntId + 'txtFromDt').value).trim() != '') {\r\n                if (CompdareDate('txtFromDt', 'txtToDt') == false) {\r\n                    document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From date can not be greater than To date.\";\r\n                    return false;\r\n                }\r\n            }\r\n            document.getElementById(parntId + \"btnView\").style.backgroundColor = '#808080';\r\n            document.getElementById(parntId + \"btnView\").disabled = true;\r\n            document.getElementById(parntId + \"btnClear\").disabled = true;\r\n            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');\r\n            return true;\r\n        }\r\n\r\n    </script>\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(793)), ((int)(2273)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of HeadContentPlaceHolder: the meta and include fragment first, then the inline
        /// script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            // AddParsedSubObject appends to the content container's child list in call order, and
            // that order is the order in which the fragments render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Whitespace literals like this one repeat the markup's line breaks and indentation
        /// between server controls. They carry no tags, so they affect only the layout of the HTML
        /// source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(3173)), ((int)(6)), ((bool)(true)) });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl result;
            result = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { result, null, ((int)(3221)), ((int)(10)), ((bool)(true)) });
            return result;
        }
        
        /// <summary>
        /// Builds ScriptManager1 and stores it in the inherited field. It has to be added before
        /// UpdatePanel1, UpdateProgress1 and the calendar extenders, because those AJAX controls
        /// require a ScriptManager that appears before them in the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Assigning the new instance to the inherited field is what lets handler code reach
            // this control. Every builder below that names a field does the same.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(3231)), ((int)(84)), ((bool)(false)) });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl result;
            result = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { result, null, ((int)(3315)), ((int)(10)), ((bool)(true)) });
            return result;
        }
        
        /// <summary>
        /// Leading whitespace inside the update panel's content, ahead of the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(3578)), ((int)(18)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening markup of the filter form: a 750px table whose first cell receives Label1;
        /// __BuildControl__control10 closes that cell. Fragments like this open and close the table
        /// cells that the neighbouring server controls sit in, so a fragment must move together
        /// with its control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n                        <tr>\r\n                            <td class=\"SpineTD\">\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(3641)), ((int)(210)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label of the form, with fixed text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            // ApplyStyleSheetSkin applies the page's style sheet theme before any property is set.
            // Values assigned after it therefore override the skin, and every control builder here
            // follows that order.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Workflow Log Report";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(3851)), ((int)(77)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a 40px row that holds the two message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"height: 40px\">\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(3928)), ((int)(185)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Created with no text, so it shows nothing until code sets Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(4113)), ((int)(50)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that separates lblMsg from lblErrMsg in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl result;
            result = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { result, null, ((int)(4163)), ((int)(34)), ((bool)(true)) });
            return result;
        }
        
        /// <summary>
        /// ValidateForm writes date errors into the element with client id parntId + 'lblErrMsg'
        /// and sets its class to warning, so the ID must stay exactly 'lblErrMsg'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblErrMsg";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(4197)), ((int)(53)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the nested table of filter fields; its first cell
        /// receives the Employee label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(4250)), ((int)(305)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the employee row; lEmp, the search link and HdnEmp complete that row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmployee() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblEmployee";
            @__ctrl.Text = "Employee";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(4555)), ((int)(71)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the Employee caption cell to the cell holding lEmp and its search link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(4626)), ((int)(139)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only 300px box for the employee row. A ReadOnly TextBox ignores posted text on
        /// postback, so its server-side Text is only what server code last set, and changes made to
        /// it in the browser never reach the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(4765)), ((int)(100)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the employee cell with its search link, then opens the approver row. The link calls
        /// openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond'), so txtHFld holds
        /// HdnEmp's client id when the popup opens. The image's onclick calls IMG1_onclick, which
        /// has an empty body and returns undefined, so the click is not cancelled and the link's
        /// href still runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')\">\r\n                                                <img id=\"imgEmp\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                            </a>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(4865)), ((int)(559)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption and tooltip for the approver row; lEmp0, the second search link and HdnEmp0
        /// complete it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmployee0() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblEmployee0";
            @__ctrl.Text = "Approver Employee";
            @__ctrl.ToolTip = "Approver Employee";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(5424)), ((int)(109)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the approver caption cell to the cell holding lEmp0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl result;
            result = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { result, null, ((int)(5533)), ((int)(139)), ((bool)(true)) });
            return result;
        }
        
        /// <summary>
        /// Read-only 300px box for the approver row, with the same postback behaviour as lEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllEmp0() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp0";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(5672)), ((int)(101)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Approver search link. It matches the employee link except that the id written into
        /// txtHFld is HdnEmp0's. It also passes hdnFilterCond, so both searches send the same
        /// filter value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<a\r\n                                                href=\"javascript:openEmployeeSearch('HdnEmp0','txtHFld','Employee','hdnFilterCond')\">\r\n                                                <img id=\"imgEmp0\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                            </a>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(5773)), ((int)(386)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the approver row and opens the From date row, whose 150px inner cell holds
        /// txtFromDt, its calendar extender and the imagebtn1 button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            From date\r\n                                        </td>\r\n                                        <td style=\"padding-left: 0px\">\r\n                                            <table cellpadding=\"0\" cellspacing=\"0\">\r\n                                                <tr>\r\n                                                    <td style=\"width: 150px\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(6239)), ((int)(628)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// From date box, 70px wide. ValidateForm and FromDt_CalendarExtender both find it by the
        /// string 'txtFromDt', so its ID must not change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFromDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtFromDt";
            @__ctrl.CssClass = "input1";
            // Nine characters fit the dd-MMM-yy format used by the calendar and the error text: 2
            // day digits + hyphen + 3 month letters + hyphen + 2 year digits = 9.
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(6867)), ((int)(102)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the From date box and its calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(6969)), ((int)(58)), ((bool)(true)) });
            return @__ctrl;
        }

        /// <summary>
        /// Attaches a popup calendar to txtFromDt that writes picked dates as dd-MMM-yy, the same
        /// format ValidateForm names in its messages.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender @__BuildControlFromDt_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.FromDt_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "FromDt_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            // imagebtn1 is a plain HTML input in the next literal, not a server control, so this
            // ID and that markup must be kept in step by hand.
            @__ctrl.PopupButtonID = "imagebtn1";
            @__ctrl.TargetControlID = "txtFromDt";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(7027)), ((int)(296)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// The From date calendar button, then the right-aligned, non-wrapping cell that holds the
        /// To date caption and box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <input id=\"imagebtn1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                            type=\"image\" />\r\n                                                    </td>\r\n                                                    <td align=\"right\" style=\"white-space: nowrap\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(7323)), ((int)(444)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the To date box, fixed at 49px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControldisplblToDt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.displblToDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.Text = "To date";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(49D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "displblToDt";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(7767)), ((int)(83)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the To date caption and txtToDt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(7850)), ((int)(58)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// To date box with the same 9-character limit and 70px width as txtFromDt. ValidateForm
        /// and ToDt_CalendarExtender refer to it by the string 'txtToDt'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtToDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtToDt";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(7908)), ((int)(100)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between txtToDt and its calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(8008)), ((int)(58)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Mirror of the From date extender, bound to txtToDt and opened by the imagebtn2 input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender @__BuildControlToDt_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.ToDt_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ToDt_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn2";
            @__ctrl.TargetControlID = "txtToDt";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(8066)), ((int)(292)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second calendar button, closing the date row, then the Approved flag row. That row's
        /// 150px cell holds drpApprovedFlag and its right cell holds the View flag pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <input id=\"imagebtn2\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                            type=\"image\" />\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            Approved flag\r\n                                        </td>\r\n                                        <td style=\"padding-left: 0px\">\r\n                                            <table cellpadding=\"0\" cellspacing=\"0\">\r\n                                                <tr>\r\n                                                    <td style=\"width: 150px\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(8358)), ((int)(1027)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Created with no items, as are drpViewedFlag, drpEnabledFlag and drpStatus. Any choices
        /// must be added in code before the list renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpApprovedFlag() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpApprovedFlag = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpApprovedFlag";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(9385)), ((int)(131)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from drpApprovedFlag's cell to the right-aligned cell of the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"right\" style=\"white-space: nowrap\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(9516)), ((int)(217)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for drpViewedFlag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDispViewFlag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispViewFlag = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.Text = "View flag";
            @__ctrl.ID = "lblDispViewFlag";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(9733)), ((int)(76)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the View flag caption and its list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(9809)), ((int)(58)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// View flag list, placed in the same row as drpApprovedFlag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpViewedFlag() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpViewedFlag = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpViewedFlag";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(9867)), ((int)(129)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Approved/View row and opens the Enabled flag row. Its inner cell is 155px
        /// wide, 5px wider than the cells of the rows above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            Enabled flag\r\n                                        </td>\r\n                                        <td style=\"padding-left: 0px\">\r\n                                            <table cellpadding=\"0\" cellspacing=\"0\">\r\n                                                <tr>\r\n                                                    <td style=\"width: 155px\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(9996)), ((int)(799)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Enabled flag list, sharing its row with the Status pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpEnabledFlag() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpEnabledFlag = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpEnabledFlag";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(10795)), ((int)(130)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from drpEnabledFlag's cell to the right-aligned cell for Status.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"right\" style=\"white-space: nowrap\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(10925)), ((int)(217)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Status caption, fixed at 44px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDispStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblDispStatus";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(44D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Status";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(11142)), ((int)(84)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Status caption and drpStatus.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(11226)), ((int)(58)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Status list, last of the four lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpStatus";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(11284)), ((int)(125)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Enabled/Status row and opens the Module row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            Module\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(11409)), ((int)(537)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only 300px TextBox for the Module row, with the same postback behaviour as lEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllblModule() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lblModule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lblModule";
            // The style value keeps a line break and indentation from the markup; browsers treat
            // that as whitespace inside the CSS.
            @__ctrl.Attributes["Style"] = "vertical-align: middle;\r\n                                                text-align: left";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(11946)), ((int)(203)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Module search link: openSearch('hdnModule','txtHFld','WorkModule_Mast') stores
        /// hdnModule's client id in txtHFld and opens GenericMultiSearch.aspx with
        /// CallFrom=WorkModule_Mast and no FilterCond. After it come a 10px spacer row and a nested
        /// table whose first cell holds the View and Reset buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch('hdnModule','txtHFld','WorkModule_Mast')\">\r\n                                                <img id=\"Img2\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                    style=\"vertical-align: middle; text-align: left\" width=\"16\" height=\"16\" /></a>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"height: 10px\">\r\n                                        </td>\r\n                                        <td>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                        </td>\r\n                                        <td>\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(12149)), ((int)(1184)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// View button. The client click runs ValidateForm first, and only a click that gets past
        /// it reaches btnView_Click. It is also listed as a PostBackTrigger of UpdatePanel1, so
        /// despite sitting inside the panel it posts the whole page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnView() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnView";
            @__ctrl.Text = "View";
            // The return in this expression matters: without it a false result from ValidateForm
            // would not cancel the submit.
            @__ctrl.OnClientClick = "return ValidateForm()";
            // The handler is attached to a fresh button on every request, because each request
            // builds the whole tree again.
            @__ctrl.Click += new System.EventHandler(this.btnView_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(13333)), ((int)(177)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the View and Reset buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl result;
            result = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { result, null, ((int)(13510)), ((int)(58)), ((bool)(true)) });
            return result;
        }
        
        /// <summary>
        /// Reset button with no client script; ValidateForm disables it once a View postback
        /// starts. It is also a PostBackTrigger, so it too posts the whole page, to btnClear_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Reset";
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(13568)), ((int)(81)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the next cell, which holds UpdateProgress1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(13649)), ((int)(175)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the progress template: a loading image and a "Please wait" text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <img src=\"../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                                                <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(14079)), ((int)(325)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills whatever container UpdateProgress1 supplies each time it instantiates its
        /// template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Shows its template while an asynchronous postback of UpdatePanel1 is running. btnView
        /// and btnClear are full-postback triggers, so they never start such a postback; btnBack,
        /// inside the panel and not listed as a trigger, is the button here that does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            // The template is wrapped rather than built now, so its controls are created only when
            // UpdateProgress1 instantiates it.
            @__ctrl.ProgressTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32));
            @__ctrl.ID = "UpdateProgress1";
            // Names the update panel by ID string, so renaming UpdatePanel1 means changing this
            // value too.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            // Measured in milliseconds: a postback that finishes within 0.5 s shows no progress
            // indicator.
            @__ctrl.DisplayAfter = 500;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(13824)), ((int)(678)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button table and its row, then opens the cell that holds the five hidden
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(14502)), ((int)(392)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// The search scripts set this field to the client id of the field that should receive a
        /// selection, for example parntId + 'HdnEmp'. The script calls pass the string 'txtHFld',
        /// so the ID must stay as it is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.ID = "txtHFld";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(14894)), ((int)(47)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(14941)), ((int)(46)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// openEmployeeSearch reads this field's current value and sends it as FilterCond for both
        /// the employee and the approver search. It is created empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.ID = "hdnFilterCond";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(14987)), ((int)(53)), ((bool)(false)) });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(15040)), ((int)(46)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnEmp_ValueChanged runs during a postback whose posted value differs from the value the
        /// field held before. A change made in the browser therefore surfaces on the server at the
        /// next postback, not when it happens.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.ID = "HdnEmp";
            // As with the buttons, the handler is wired to the new instance on every request.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(15086)), ((int)(83)), ((bool)(false)) });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(15169)), ((int)(46)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Approver counterpart of HdnEmp: HdnEmp0_ValueChanged runs on the first postback after
        /// its value changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp0() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp0 = @__ctrl;
            @__ctrl.ID = "HdnEmp0";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp0_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(15215)), ((int)(85)), ((bool)(false)) });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(15300)), ((int)(46)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Module counterpart: hdnModule_ValueChanged runs on the first postback after its value
        /// changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnModule() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnModule = @__ctrl;
            @__ctrl.ID = "hdnModule";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnModule_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(15346)), ((int)(89)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden field cell, the nested field table and the outer 750px table, leaving
        /// a 20px spacer row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"height: 20px\">\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(15435)), ((int)(490)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Selection form. Children are appended in exactly the order of the markup, with each
        /// literal opening or closing the cells around the next server control. Inserting or moving
        /// a control therefore means placing its builder call between the matching fragments. The
        /// panel has no Visible setting here, so it renders unless code hides it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlReportForm() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlReportForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlReportForm";
            System.Web.UI.LiteralControl @__ctrl1;
            // Every child of the panel goes through this one parser accessor, in sequence.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblEmployee();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblEmployee0();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControllEmp0();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl1 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControltxtFromDt();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            AjaxControlToolkit.CalendarExtender @__ctrl10;
            @__ctrl10 = this.@__BuildControlFromDt_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControldisplblToDt();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtToDt();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__ctrl1 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            AjaxControlToolkit.CalendarExtender @__ctrl13;
            @__ctrl13 = this.@__BuildControlToDt_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl14;
            @__ctrl14 = this.@__BuildControldrpApprovedFlag();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__ctrl1 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.@__BuildControllblDispViewFlag();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl16;
            @__ctrl16 = this.@__BuildControldrpViewedFlag();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__ctrl1 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl17;
            @__ctrl17 = this.@__BuildControldrpEnabledFlag();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__ctrl1 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControllblDispStatus();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__ctrl1 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl19;
            @__ctrl19 = this.@__BuildControldrpStatus();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__ctrl1 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl20;
            @__ctrl20 = this.@__BuildControllblModule();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__ctrl1 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl21;
            @__ctrl21 = this.@__BuildControlbtnView();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl22;
            @__ctrl22 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__ctrl1 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.UpdateProgress @__ctrl23;
            @__ctrl23 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__ctrl1 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__ctrl1 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl25;
            @__ctrl25 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__ctrl1 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__ctrl1 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl27;
            @__ctrl27 = this.@__BuildControlHdnEmp0();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__ctrl1 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.@__BuildControlhdnModule();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__ctrl1 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The panel reports itself after all its children have been built and added.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(3596)), ((int)(12341)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two panels inside the update panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(15937)), ((int)(18)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the report area: a table 98% wide whose first cell holds lblReportVwHeader.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"98%\">\r\n                        <tr>\r\n                            <td class=\"SpineTD\">\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(16018)), ((int)(208)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading of the report area, with the same text as the form heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblReportVwHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblReportVwHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblReportVwHeader";
            @__ctrl.Text = "Workflow Log Report";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(16226)), ((int)(88)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a 20px row for Label13.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr style=\"height: 20px\">\r\n                            <td>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(16314)), ((int)(185)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Red label with no initial text, so it is empty until code sets Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label13";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(16499)), ((int)(67)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens nested tables for the message row. lblRVMsg goes in the left cell and btnBack in
        /// the right-aligned one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table style=\"width: 100%\">\r\n                                    <tr>\r\n                                        <td style=\"height: 40px\">\r\n                                            <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(16566)), ((int)(568)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold is assigned after ApplyStyleSheetSkin, so it stays off even if a skin turns bold
        /// on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRVMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRVMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblRVMsg";
            @__ctrl.Font.Bold = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(17134)), ((int)(70)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from lblRVMsg's cell to the right-aligned cell for btnBack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"right\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(17204)), ((int)(189)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before btnBack within the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl result;
            result = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { result, null, ((int)(17498)), ((int)(58)), ((bool)(true)) });
            return result;
        }
        
        /// <summary>
        /// Not among UpdatePanel1's PostBackTriggers, so its click inside the panel posts back
        /// asynchronously and refreshes only the panel. After 500 ms of such a postback,
        /// UpdateProgress1 appears.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.Text = "Back to selection";
            @__ctrl.ID = "btnBack";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(17556)), ((int)(91)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row, adds a horizontal rule, and opens the cell that holds
        /// ReportViewer1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            <hr />\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(17647)), ((int)(622)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Full width and 600px tall. No report or data source is set at creation, so any report it
        /// shows has to be supplied in code first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Microsoft.Reporting.WebForms.ReportViewer @__BuildControlReportViewer1() {
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new Microsoft.Reporting.WebForms.ReportViewer();
            this.ReportViewer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ReportViewer1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(18269)), ((int)(149)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the viewer cell and the report area's tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                                <tr style=\"height: 20px\">\r\n                                    <td>\r\n                                    </td>\r\n                                </tr>\r\n                    </table>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(18418)), ((int)(363)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Report area. It holds the viewer, btnBack and its labels, which are still created, wired
        /// and kept in view state on every request even while the panel is hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlReportViewer() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlReportViewer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlReportViewer";
            // A control with Visible false does not render, so the whole report area stays out of
            // the page until code sets Visible to true on some request.
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblReportVwHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblRVMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl1 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl1 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl1);
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl6;
            @__ctrl6 = this.@__BuildControlReportViewer1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl1 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(15955)), ((int)(2838)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the report panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(18793)), ((int)(14)), ((bool)(true)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds UpdatePanel1's content: the form panel, then the report panel, separated by
        /// whitespace. Both panels sit inside the update panel, so switching which one is visible
        /// works on either a full or an asynchronous postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlpnlReportForm();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.@__BuildControlpnlReportViewer();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Trigger entries name controls by ID string and skip the trace call. Renaming btnView
        /// requires changing 'btnView' here as well as in ValidateForm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control50() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnView";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as the btnView trigger, for btnClear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control51() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnClear";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two full-postback triggers, btnView first and then btnClear. No asynchronous
        /// triggers are registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds UpdatePanel1, whose content comes from a template rather than from direct
        /// children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // CompiledTemplateBuilder wraps __BuildControl__control7, which the panel calls when
            // it creates its content container.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ID = "UpdatePanel1";
            // The panel's own Triggers collection is filled in place rather than replaced.
            this.@__BuildControl__control49(@__ctrl.Triggers);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(3325)), ((int)(15528)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside divPageContainer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl result;
            result = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { result, null, ((int)(18853)), ((int)(6)), ((bool)(true)) });
            return result;
        }
        
        /// <summary>
        /// Server-side div with an ID, wrapping ScriptManager1 and UpdatePanel1 in that order. It
        /// is the only non-literal control in the body content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPageContainer() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPageContainer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divPageContainer";
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((int)(3179)), ((int)(15686)), ((bool)(false)) });
            return @__ctrl;
        }
        
        /// <summary>
        /// Final whitespace of the body content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl result;
            result = new System.Web.UI.LiteralControl("\r\n");
            result.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { result, null, ((int)(18865)), ((int)(2)), ((bool)(true)) });
            return result;
        }
        
        /// <summary>
        /// Content of BodyContentPlaceHolder: whitespace, the page container, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControldivPageContainer();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Sets page options before any content exists: an empty title, the master page, view state
        /// encryption, and scroll position kept across postbacks. It then registers the two content
        /// templates; they are instantiated later, when the master page is applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.wf_workflowlogrpt_aspx @__ctrl) {
            @__ctrl.Title = "";
            // A master page file may be set only this early in the request. Its placeholders must
            // include the two names registered below.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Encrypts view state on every response, even when no control asks for encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after each full postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs before the content templates are registered or instantiated, so a culture set
            // by an InitializeCulture override applies to every control built afterwards.
            this.InitializeCulture();
            // The names must match ContentPlaceHolder IDs in MasterPg.master; a name the master
            // lacks makes the page fail when the master is applied.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace outside the two content blocks, added straight to the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Called by the framework at the start of page processing. Base initialization runs first,
        /// then the tree is built, then the shared dependency list is attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization has to come first so the page is ready before its options and
            // content templates are set.
            base.FrameworkInitialize();
            // Passing this page as the root lets __BuildControlTree set page-level options
            // directly on it.
            this.@__BuildControlTree(this);
            // Reads the static list the constructor built, so it relies on the constructor having
            // run first.
            this.AddWrappedFileDependencies(global::ASP.wf_workflowlogrpt_aspx.@__fileDependencies);
            // Request validation is off for the whole page, so posted values, including the hidden
            // fields filled by the popups, reach the handlers unchecked. Any output of those
            // values must be encoded by the code that writes it.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns the same fixed number for every instance of this page type; the page uses this
        /// value in its view state handling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -653279321;
        }
        
        /// <summary>
        /// Entry point as an IHttpHandler. It adds nothing and passes the context to
        /// Page.ProcessRequest, which runs the full page life cycle, FrameworkInitialize included.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
