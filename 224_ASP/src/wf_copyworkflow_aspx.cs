/*
 * Builds the control tree for the Copy Approver Level page at ~/WF/CopyWorkflow.aspx, which sits
 * inside MasterPg.master and fills the master's head and body placeholders. FrameworkInitialize
 * runs the tree builder, which registers two content templates. When the master instantiates them,
 * the header builder adds transition meta tags, a shared script and the page's own popup and
 * validation script, and the body builder assembles one div of literal markup and server controls.
 * The form has a From and a To approver section, each with read-only level and name boxes and
 * search links backed by hidden fields, plus Copy and Reset buttons wired to handlers of the
 * CopyWorkflow base. Each built control is also passed to an optional tracing helper that is
 * looked up once per type and skipped when it is absent.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Services;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using SpineWorkFlow;
    using System.Web.SessionState;
    using System.Runtime.CompilerServices;
    using System.Drawing;
    using System.Reflection;
    
    
    /// <summary>
    /// Inherits the CopyWorkflow page, so the fields assigned below (lblHeader, btnCopy, the hidden
    /// fields and the rest) and the event handlers they are wired to come from that base. This
    /// class only creates the controls, sets the properties given in the page markup, and places
    /// them in order.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class wf_copyworkflow_aspx : global::CopyWorkflow, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page. It stays false until the first constructor call
        /// has built the dependency list, and later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the ten dependency paths. FrameworkInitialize passes it to
        /// AddWrappedFileDependencies on every request, so it has to be filled before any
        /// FrameworkInitialize runs; the constructor always runs first, which ensures this.
        /// </summary>
        private static object @__fileDependencies;
        
        [DebuggerNonUserCodeAttribute()]
        public wf_copyworkflow_aspx() {
            // Ties each instance to its own app-relative path under the WF folder. The '../'
            // prefixes in the script, image and popup URLs below climb out of that folder.
            this.AppRelativeVirtualPath = "~/WF/CopyWorkflow.aspx";
            if ((ASP.wf_copyworkflow_aspx.@__initialized == false)) {
                // Lists the master page, this page, and three user controls, each with its code
                // file: ten paths in all, matching the array size. The position of a path in the
                // array carries no meaning.
                string[] dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/MasterPg.master.cs";
                dependencies[2] = "~/WF/CopyWorkflow.aspx.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/WF/CopyWorkflow.aspx";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                ASP.wf_copyworkflow_aspx.@__fileDependencies = GetWrappedFileDependencies(dependencies);
                ASP.wf_copyworkflow_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before ASP.NET may end the request. The value is set on every
            // construction, not only on the first one.
            Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first head fragment. It holds two blendTrans meta tags that fade the page in
        /// on entry and out on exit over 0.5 seconds, and a script include of SpineLapp.js from the
        /// navbar_files folder one level above WF.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta " +
                    "http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></" +
                    "script>\r\n    ");
            // Only the fragments added directly to a content template set TemplateControl to this
            // page here. The pieces nested inside divPageContainer leave it unset.
            @__ctrl.TemplateControl = this;
            // The tracing payload is a five-slot array: the control, an empty second slot, two
            // numbers passed through unchanged, and a flag. In this class the flag is true for
            // every literal fragment and false for every server control, including the container
            // div.
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 564;
            parameterArray[3] = 232;
            parameterArray[4] = true;
            // This call goes through the null guard in __PageInspector_SetTraceData. When the
            // helper is missing, nothing happens and the control is returned as built.
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        /// <summary>
        /// Looks up the tracing helper type by its assembly-qualified name, case-sensitively and
        /// without throwing. If the assembly or type cannot be found the result is null. If the
        /// type lacks the named method, GetMethod also returns null, so callers only need one null
        /// check.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            var type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            return type != null ? type.GetMethod(helperName) : null;
        }
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // Invokes the helper as a static method (null target) only when the lookup succeeded.
            // An exception thrown inside it would come back wrapped in TargetInvocationException
            // and stop the control from being built.
            if (ASP.wf_copyworkflow_aspx.__PageInspector_SetTraceDataMethod != null)
                ASP.wf_copyworkflow_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
        
        /// <summary>
        /// Builds the page's inline script and style block, which the form's links and Copy button
        /// depend on. Every element lookup in the script joins the global parntId prefix to a
        /// server control ID. Renaming lblApproverLevel, lblApproverLevel1, lblApproverCode1,
        /// hdnCallFrm or the hidden fields here therefore breaks the script unless its strings are
        /// changed to match.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // openSearch writes parntId + ref, the client ID of the hidden field that should
            // receive the choice, into the field named by hdnfield. It then opens
            // GenericSerach.aspx with CallFrom set to hdnQuery, and adds reqfor=HR when hdnCallFrm
            // holds 'hr'. Example: openSearch('hdnApLevel','txtHFld','ApproverLevel') stores
            // parntId+'hdnApLevel' in txtHFld and opens
            // ../GenericSerach.aspx?CallFrom=ApproverLevel in a 785 by 285 window. openCalendar
            // records its target the same way, then opens ShowCalender.aspx.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        // <!CD" +
                    "ATA[\r\n\r\n        function openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n            doc" +
                    "ument.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            va" +
                    "r datepopup;\r\n\r\n            // Added by alex on 24-Jul-2015\r\n            if" +
                    " ($(\'#\' + parntId + \'hdnCallFrm\').val() == \'hr\')\r\n            { datepopup = wi" +
                    "ndow.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR\", \"Search" +
                    "\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n            else\r\n " +
                    "           { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQue" +
                    "ry, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n        " +
                    "}\r\n\r\n        function openCalendar(ref, hdnfield) {\r\n            document.getEleme" +
                    "ntById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup;\r" +
                    "\n\r\n            datepopup = window.open(\"../ShowCalender.aspx\", \"Calender\", \"left=" +
                    "5,top=140,height=233,width=250,titlebar=0\");\r\n        }\r\n\r\n        function IMG1" +
                    "_onclick() {\r\n\r\n        }\r\n\r\n        function TABLE1_onclick() {\r\n\r\n        }\r" +
                    "\n        //Added Validation and Toaster msg for bug id-636 By jordan\r\n        fun" +
                    "ction ValidateData() {\r\n            var IsValid = true;\r\n            \r\n            i" +
                    "f (document.getElementById(parntId + \'lblApproverLevel\').value == \'\') {\r\n        " +
                    "        messageMgr.ShowError(\'* From Approver level can not be blank !\');\r\n     " +
                    "           IsValid = false;\r\n            }\r\n            else if (document.getEl" +
                    "ementById(parntId + \'lblApproverLevel1\').value == \'\') {\r\n                messageM" +
                    "gr.ShowError(\'To Approver level can not be blank !\');\r\n                IsValid " +
                    "= false;\r\n            }\r\n            else if (document.getElementById(parntId +" +
                    " \'lblApproverCode1\').value == \'\') {\r\n                messageMgr.ShowError(\'* To " +
                    "Approver name can not be blank !\');\r\n                IsValid = false;\r\n       " +
                    "     }\r\n            return IsValid;\r\n        }\r\n\r\n        // ]]>\r\n    </scrip" +
                    "t>\r\n    <style>\r\n        .FieldSetCss {\r\n            width: 50%;\r\n            /*" +
                    "margin-bottom: 10px;*/\r\n        }\r\n    </style>\r\n");
            // ValidateData in the script above checks the From level, the To level and the To name
            // in that order with else-if, so only the first blank box is reported. For example,
            // with both level boxes empty the user sees only the From message. The From name box
            // is not checked. A false return cancels the Copy click. The FieldSetCss rule sets
            // each approver fieldset to half the width of its container.
            @__ctrl.TemplateControl = this;
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 882;
            parameterArray[3] = 2112;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Whitespace that comes before divPageContainer in the body template.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 3164;
            parameterArray[3] = 6;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750px SpineTabBody table that wraps the whole form. Only control28 closes it,
        /// so the two have to stay paired.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=" +
                    "\"750px\">\r\n            ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 3212;
            parameterArray[3] = 98;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the first row and its SpineTD cell, which hold the page title label.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 4777;
            parameterArray[3] = 78;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Page title label with fixed text.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            // Applies the theme's stylesheet skin first, so the property assignments on the
            // following lines override whatever the skin set. Every skinned control below follows
            // the same order, and moving this call after the assignments would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Copy Approver Level";
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 4855;
            parameterArray[3] = 80;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens a 40px-high row whose cell holds the message label.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 40p" +
                    "x\">\r\n                <td>\r\n                    ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 4935;
            parameterArray[3] = 125;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status label with no text when built, left for the base page's handlers to fill.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            // FromArgb(0, 102, 153) is the RGB colour #006699: 0 is 00, 102 is 66 and 153 is 99 in
            // hex.
            @__ctrl.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 5060;
            parameterArray[3] = 70;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the row and cell that hold both approver fieldsets.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                " +
                    "<td>\r\n                    ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 5130;
            parameterArray[3] = 104;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the From Approver fieldset, its TABLE1 table, and the first row and cell.
        /// control14 closes all of them.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                     <fieldset class=\"FieldSetCss\">\r\n               " +
                    "      <legend>From Approver</legend>\r\n                    <table id=\"TABLE1\"" +
                    " onclick=\"return TABLE1_onclick()\">\r\n                        \r\n                 " +
                    "       <tr>\r\n                            <td>\r\n                                ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 5282;
            parameterArray[3] = 305;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the From level box; the asterisk marks a required field, and
        /// RequiredFieldValidator1 and ValidateData enforce it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Level *";
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 5587;
            parameterArray[3] = 65;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption cell and opens the cell for the From level box.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n       " +
                    "                         ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 5652;
            parameterArray[3] = 103;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the From approver level. ReadOnly stops the user from typing into the box, so it
        /// is filled by server code or by script. The search link beside it names hdnApLevel as the
        /// field to fill.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllblApproverLevel() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lblApproverLevel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lblApproverLevel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 5755;
            parameterArray[3] = 149;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search link for the From level. It calls openSearch with the ApproverLevel query and
        /// names hdnApLevel as the field to fill; hdnApLevel's ValueChanged handler is wired
        /// further down.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n       " +
                    "                         <a href=\"javascript:openSearch(\'hdnApLevel\',\'txtHFld\'" +
                    ",\'ApproverLevel\')\">\r\n                                    <img id=\"Img2\" align=" +
                    "\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r" +
                    "\n                                        width=\"16\" height=\"16\" /></a>");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 5904;
            parameterArray[3] = 381;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires lblApproverLevel to be non-empty, in the saveBtn group that btnCopy validates.
        /// ErrorMessage is empty, so the wording is carried only by the ToolTip. The validator
        /// comes after the search link in the same cell, because control12 opens with &lt;/td&gt;.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "lblApproverLevel";
            @__ctrl.ErrorMessage = "";
            @__ctrl.ToolTip = "Approver level can not be blank !";
            @__ctrl.ValidationGroup = "saveBtn";
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 6285;
            parameterArray[3] = 314;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the level row and opens the row and first cell for the From name.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                 " +
                    "       <tr>\r\n                            <td>\r\n                                " +
                    "");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 6599;
            parameterArray[3] = 164;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption without an asterisk: the From name box is the one approver box that neither a
        /// validator nor ValidateData checks.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Name";
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 6763;
            parameterArray[3] = 62;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption cell and opens the cell for the From name box.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n       " +
                    "                         ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 6825;
            parameterArray[3] = 103;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the From approver name. Like the level box it is read-only, 300 pixels wide, and
        /// styled by the input1 class. No validator in the saveBtn group points at it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllblApproverCode() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lblApproverCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lblApproverCode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 6928;
            parameterArray[3] = 148;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the From name's search link, which uses the Employee query and names hdnAprCode as
        /// the target. It then closes the From table and fieldset and opens the To Approver
        /// fieldset with its first row and cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n       " +
                    "                         <a href=\"javascript:openSearch(\'hdnAprCode\',\'txtHFld\'" +
                    ",\'Employee\')\">\r\n                                    <img id=\"Img3\" align=\"middle" +
                    "\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n        " +
                    "                                width=\"16\" height=\"16\" /></a>\r\n              " +
                    "              </td>\r\n                        </tr>\r\n                        </t" +
                    "able>\r\n                     </fieldset>\r\n                 \r\n                   " +
                    " <fieldset class=\"FieldSetCss\">\r\n                     <legend>To Approver</lege" +
                    "nd>\r\n                    <table>\r\n                        \r\n                  " +
                    "      <tr>\r\n                            <td>\r\n                                " +
                    "");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 7076;
            parameterArray[3] = 785;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the To level box; it is required both here and in ValidateData.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Level *";
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 7861;
            parameterArray[3] = 65;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption cell and opens the cell for the To level box.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n       " +
                    "                         ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 7926;
            parameterArray[3] = 103;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the To approver level. ValidateData looks it up as parntId+'lblApproverLevel1',
        /// and RequiredFieldValidator2 checks it on the server.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllblApproverLevel1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lblApproverLevel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lblApproverLevel1";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 8029;
            parameterArray[3] = 150;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search link for the To level, using the ApproverLevel query with hdnApLevel1 as the
        /// target.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n       " +
                    "                         <a href=\"javascript:openSearch(\'hdnApLevel1\',\'txtHFld\'" +
                    ",\'ApproverLevel\')\">\r\n                                    <img id=\"Img1\" align=" +
                    "\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r" +
                    "\n                                        width=\"16\" height=\"16\" /></a>");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 8179;
            parameterArray[3] = 382;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires lblApproverLevel1 to be non-empty in the saveBtn group. Its wording is in the
        /// ToolTip only, because ErrorMessage is empty.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.ControlToValidate = "lblApproverLevel1";
            @__ctrl.ErrorMessage = "";
            @__ctrl.ToolTip = "Approver level can not be blank !";
            @__ctrl.ValidationGroup = "saveBtn";
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 8561;
            parameterArray[3] = 315;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the To level row and opens the row and first cell for the To name.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                 " +
                    "       <tr>\r\n                            <td>\r\n                                " +
                    "");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 8876;
            parameterArray[3] = 164;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the To name box, required here unlike the From name.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Name *";
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 9040;
            parameterArray[3] = 64;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption cell and opens the cell for the To name box.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n       " +
                    "                         ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 9104;
            parameterArray[3] = 103;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the To approver name. It is the third box ValidateData tests, and
        /// RequiredFieldValidator4 checks it on the server.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllblApproverCode1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lblApproverCode1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lblApproverCode1";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 9207;
            parameterArray[3] = 149;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search link for the To name, using the Employee query with hdnAprCode1 as the target.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n       " +
                    "                         <a href=\"javascript:openSearch(\'hdnAprCode1\',\'txtHFld" +
                    "\',\'Employee\')\">\r\n                                    <img id=\"Img4\" align=\"middl" +
                    "e\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n        " +
                    "                                width=\"16\" height=\"16\" /></a>");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 9356;
            parameterArray[3] = 377;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires lblApproverCode1 to be non-empty, completing the three saveBtn checks together
        /// with RequiredFieldValidator1 and RequiredFieldValidator2.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator4() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator4";
            @__ctrl.ControlToValidate = "lblApproverCode1";
            @__ctrl.ErrorMessage = "";
            @__ctrl.ToolTip = "Approver name can not be blank !";
            @__ctrl.ValidationGroup = "saveBtn";
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 9733;
            parameterArray[3] = 313;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the To table, the fieldset, and the enclosing cell and row. It then opens a
        /// three-column cell that holds the two buttons.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n       " +
                    "                \r\n                    </table>\r\n                        </field" +
                    "set>\r\n                </td>\r\n            </tr>\r\n             <tr>\r\n        " +
                    "                    <td colspan=\"3\">\r\n                                ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 10046;
            parameterArray[3] = 299;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copy button. In the browser, ValidateData runs first and a false return stops the
        /// postback. On the server, a button that causes validation validates its group, saveBtn,
        /// before raising Click. Click is raised even when that validation fails, and Page.IsValid
        /// tells btnCopy_Click the outcome.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCopy() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCopy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCopy";
            @__ctrl.Text = "Copy";
            @__ctrl.ValidationGroup = "saveBtn";
            @__ctrl.OnClientClick = "return ValidateData();";
            @__ctrl.Click += new System.EventHandler(this.btnCopy_Click);
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 10345;
            parameterArray[3] = 143;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break and indentation that separate the Copy and Reset buttons in the rendered
        /// markup.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 10488;
            parameterArray[3] = 34;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button with no ValidationGroup, so it validates the default group, which holds
        /// none of this page's validators. Empty level or name boxes therefore do not block a Reset
        /// postback, and ValidateData is not attached to it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button2";
            @__ctrl.Text = "Reset";
            @__ctrl.Click += new System.EventHandler(this.Button2_Click);
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 10522;
            parameterArray[3] = 79;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row, adds an empty 20px spacer row, and opens the row and cell that
        /// hold the hidden fields.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n           " +
                    " <tr style=\"height: 20px\">\r\n                <td>\r\n                </td>" +
                    "\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                " +
                    "    ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 10601;
            parameterArray[3] = 231;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives from openSearch or openCalendar the client ID of the element that a popup
        /// should fill. No server handler is wired to it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.ID = "txtHFld";
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 10832;
            parameterArray[3] = 47;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 10879;
            parameterArray[3] = 22;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the From level search. ValueChanged is raised on a postback whose posted value
        /// differs from the value the field held before. It comes before the button Click events of
        /// the same request, and its handler is in the base page.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnApLevel() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnApLevel = @__ctrl;
            @__ctrl.ID = "hdnApLevel";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnApLevel_ValueChanged);
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 10901;
            parameterArray[3] = 91;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 10992;
            parameterArray[3] = 22;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the From name search. Its change handler runs under the same rule as
        /// hdnApLevel's.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAprCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAprCode = @__ctrl;
            @__ctrl.ID = "hdnAprCode";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnAprCode_ValueChanged);
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 11014;
            parameterArray[3] = 91;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 11105;
            parameterArray[3] = 22;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the To level search, with its own change handler in the base page.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnApLevel1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnApLevel1 = @__ctrl;
            @__ctrl.ID = "hdnApLevel1";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnApLevel1_ValueChanged);
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 11127;
            parameterArray[3] = 93;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 11220;
            parameterArray[3] = 22;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the To name search, with its own change handler in the base page.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAprCode1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAprCode1 = @__ctrl;
            @__ctrl.ID = "hdnAprCode1";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnAprCode1_ValueChanged);
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 11242;
            parameterArray[3] = 93;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 11335;
            parameterArray[3] = 22;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// openSearch reads this field through jQuery as '#'+parntId+'hdnCallFrm'. The value 'hr'
        /// adds reqfor=HR to the search URL. Nothing in this class sets it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrm = @__ctrl;
            @__ctrl.ID = "hdnCallFrm";
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 11357;
            parameterArray[3] = 50;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden-field cell and row, then the SpineTabBody table opened by control5.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 11407;
            parameterArray[3] = 66;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the form as one server-side div whose children render in the exact order they
        /// are added. The literal fragments open and close the HTML tags around the server
        /// controls: control9 opens a fieldset that control14 closes, and control5 opens a table
        /// that control28 closes. Adding or moving a control means placing it between the right
        /// pair of fragments, or the markup stops nesting correctly.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPageContainer() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPageContainer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divPageContainer";
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Title row first, then the message row, then the two approver fieldsets.
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControllblApproverLevel();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl12);
            // Each validator follows its search link fragment, so it renders in the same cell as
            // the link.
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl13 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Label @__ctrl15 = this.@__BuildControlLabel7();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.TextBox @__ctrl17 = this.@__BuildControllblApproverCode();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Label @__ctrl19 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.TextBox @__ctrl21 = this.@__BuildControllblApproverLevel1();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl23 = this.@__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.Label @__ctrl25 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.TextBox @__ctrl27 = this.@__BuildControllblApproverCode1();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl29 = this.@__BuildControlRequiredFieldValidator4();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl30);
            // Copy and Reset share the three-column cell opened by control20, separated by
            // control21.
            System.Web.UI.WebControls.Button @__ctrl31 = this.@__BuildControlbtnCopy();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.Button @__ctrl33 = this.@__BuildControlButton2();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl34);
            // The five hidden fields come after the buttons in their own row. They render as
            // hidden inputs, so the row shows nothing visible, but their values post back with
            // every submit.
            System.Web.UI.WebControls.HiddenField @__ctrl35 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.HiddenField @__ctrl37 = this.@__BuildControlhdnApLevel();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.HiddenField @__ctrl39 = this.@__BuildControlhdnAprCode();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.HiddenField @__ctrl41 = this.@__BuildControlhdnApLevel1();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.HiddenField @__ctrl43 = this.@__BuildControlhdnAprCode1();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.HiddenField @__ctrl45 = this.@__BuildControlhdnCallFrm();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl46);
            // The container is reported to the tracing helper only after all its children are in
            // place.
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 3170;
            parameterArray[3] = 8309;
            parameterArray[4] = false;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing newline after the form div in the body template.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            System.Object[] parameterArray = new System.Object[5];
            parameterArray[0] = @__ctrl;
            parameterArray[2] = 11479;
            parameterArray[3] = 2;
            parameterArray[4] = true;
            this.__PageInspector_SetTraceData(parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills BodyContentPlaceHolder with leading whitespace, the form div and a trailing
        /// newline. It runs when the master instantiates the template, and that is when the fields
        /// for the form's controls are assigned.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControldivPageContainer();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Applies the page's directive settings before any content exists, then registers the two
        /// templates by placeholder ID. The names HeadContentPlaceHolder and BodyContentPlaceHolder
        /// must match ContentPlaceHolder IDs in MasterPg.master for the content to appear.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.wf_copyworkflow_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is encrypted on every response, whatever individual controls ask for.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Called before any control is built, so an InitializeCulture override in the base
            // page can set the culture that the rest of the build and the request use.
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeaderContent));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace sits outside the content templates, since a page that uses a master
            // page may hold nothing else at its top level.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized. It is null when the helper assembly or its
        /// SetTraceData method is unavailable, and then every trace call in this class does
        /// nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Runs early in the page lifecycle: base setup first, then the control tree, then the file
        /// dependencies the constructor prepared. The tree has to exist before later lifecycle
        /// stages load posted data into its controls.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.wf_copyworkflow_aspx.@__fileDependencies);
            // Request validation is off for this page, so posted values containing markup are not
            // rejected before the handlers see them.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns the same constant for every instance and request. View state handling uses this
        /// value, so it must stay the same between the response that renders the page and the
        /// postback that returns it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 595620320;
        }
        
        /// <summary>
        /// Hands the whole request to the base Page processing; the override only forwards the
        /// call.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
