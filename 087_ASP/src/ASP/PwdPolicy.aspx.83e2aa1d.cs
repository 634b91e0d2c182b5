/*
 * Builds the server-side control tree for the password policy administration page at
 * ~/ADM/PwdPolicy.aspx and serves it as an HTTP handler with session access. FrameworkInitialize
 * calls __BuildControlTree, which binds the page to a master page and registers a head template
 * and a body template. The body template places a ScriptManager and an UpdatePanel, and the
 * panel's own template builds the form: a heading, a message label, a master check box, the pnlPwd
 * panel of settings inputs, and the Save button. Each builder method creates one control, stores
 * it in an inherited field where one exists, and appends it in markup order to its parent, so
 * literal HTML fragments and server controls interleave into balanced tables. Every builder hands
 * its control to __PageInspector_SetTraceData, which does nothing unless an optional tracing
 * method was found by reflection when the type was initialized.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page class for ~/ADM/PwdPolicy.aspx that derives from PwdPolicy. The control fields it
    /// assigns and the event handlers it wires are not declared in this class, so they come from
    /// that base type.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adm_pwdpolicy_aspx : global::PwdPolicy, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Set after the first constructor run, so the dependency list is built once per AppDomain
        /// and then reused by every later instance of the page.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped form of the ten dependency paths. It is written once in the
        /// constructor and read by FrameworkInitialize on every request, so it must be filled
        /// before FrameworkInitialize runs on any instance.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's own virtual path on each instance, fills the shared dependency list on
        /// the first construction only, and then sets the script timeout. The path and the timeout
        /// are applied to every instance, while the dependency work is skipped after the first one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adm_pwdpolicy_aspx() {
            this.AppRelativeVirtualPath = "~/ADM/PwdPolicy.aspx";
            // Only the first instance enters this block; later instances skip it and reuse the
            // static object. If the page gains another markup or code file it depends on, the
            // array size and the list of assignments must be extended together.
            if ((@__initialized == false)) {
                string[] dependencies;
                // The array size must equal the number of entries assigned below; assigning index
                // 10 or higher would throw IndexOutOfRangeException while the page is being
                // constructed.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/ADM/PwdPolicy.aspx.cs";
                dependencies[2] = "~/ADM/PwdPolicy.aspx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The wrapped object is what AddWrappedFileDependencies later receives.
                // __initialized is set only after this assignment succeeds, so if wrapping throws,
                // the flag stays false and the next instance tries again.
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // Runs on every construction, outside the one-time block.
            // HttpServerUtility.ScriptTimeout is measured in seconds.
            Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Creates the first literal of the head content: a script tag whose src is relative to the
        /// page URL. With the page under ~/ADM/, the browser resolves it one folder up; moving the
        /// page to another folder changes which file that path reaches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // Literal text is written to the response exactly as given; the \r\n sequences only
            // shape the whitespace of the emitted HTML.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r" +
                    "\n    ");
            @__ctrl.TemplateControl = this;
            // Trace data is a five-slot array: the control in slot 0, slot 1 left null, two fixed
            // numbers in slots 2 and 3, and a flag in slot 4 that is true for every literal
            // fragment in this class and false for every server control.
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 259;
            parameters[3] = 87;
            parameters[4] = true;
            // A no-op when the tracing method was not found, so the page builds the same tree with
            // or without the tracing assembly installed.
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on an optional tracing type. Type.GetType is called
        /// with throwOnError and ignoreCase both false, so an absent assembly or type yields null
        /// instead of an exception, and this method then returns null too.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type traceHelpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Micros" +
                    "oft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral" +
                    ", PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((traceHelpers != null)) {
                // GetMethod returns null when no public method has the given name, which
                // __PageInspector_SetTraceData treats the same as a missing type.
                return traceHelpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Calls the looked-up method as a static method, with a null target and the array as its
        /// argument list. An exception thrown inside that method surfaces wrapped in
        /// TargetInvocationException and stops the control tree from being built.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Second head literal: two meta tags for page transition effects and an inline script
        /// defining FunctionValidate, which btnSave's OnClientClick calls before posting back. The
        /// function has to stay defined in a script the page loads, or clicking Save throws a
        /// ReferenceError in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n   " +
                    " <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script" +
                    " language=\"javascript\" type=\"text/javascript\">\r\n        function FunctionVal" +
                    "idate() {\r\n            //if (CompareValue(\"ctl00_ContentPlaceHolder1_txtPassL" +
                    "enFrom\", \"ctl00_ContentPlaceHolder1_txtPassLenTo\") == false) {\r\n           " +
                    " //    document.getElementById(\"ctl00_ContentPlaceHolder1_lblMessage\").innerHTML " +
                    "= \"* Please enter the valid password length of range.\";\r\n            //    retur" +
                    "n false;\r\n            //}\r\n            return true;\r\n        }\r\n\r\n\r\n    </script" +
                    ">\r\n");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 432;
            parameters[3] = 632;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for HeadContentPlaceHolder. It appends the script-include literal and then
        /// the meta and inline-script literal to the container it is given, so they render in that
        /// order inside the master page's head placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // AddParsedSubObject appends to the container's child list; the same accessor is
            // reused for both children, and each call adds after the previous one.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Opens the div that wraps the ScriptManager and the UpdatePanel. The matching closing tag
        /// comes from __BuildControl__control28, so the two literals must be kept as a pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1171;
            parameters[3] = 21;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in the ScriptManager1 field. An
        /// UpdatePanel needs a ScriptManager on the page, and this one is appended to the body
        /// content ahead of UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // The field is assigned before ID and other settings, so code reading ScriptManager1
            // gets the same instance that is added to the tree.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1192;
            parameters[3] = 84;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between ScriptManager1 and UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1276;
            parameters[3] = 10;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a 750px-wide table and its first row and cell. The closing tags are spread over
        /// the literals that follow Label1, lblMsg, chkPassPolicy, pnlPwd and btnSave, and the
        /// table itself is closed in __BuildControl__control27.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"" +
                    "750px\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\"" +
                    ">\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1367;
            parameters[3] = 194;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Static heading label for the form. ApplyStyleSheetSkin runs before ID and Text are set,
        /// so the explicit Text assigned here takes precedence over any value a style sheet theme's
        /// skin supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Password Policy";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1561;
            parameters[3] = 73;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>" +
                    "\r\n                        <td style=\"height: 40px\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1634;
            parameters[3] = 165;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label with no initial text. Its foreground color is fully opaque with red 0,
        /// green 102 and blue 153, because Color.FromArgb with three arguments fixes alpha at 255.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1799;
            parameters[3] = 70;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>" +
                    "\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1869;
            parameters[3] = 144;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Master switch for the policy form. AutoPostBack makes each check or uncheck post back at
        /// once and raise CheckedChanged, handled by chkPassPolicy_CheckedChanged; since the box
        /// sits inside UpdatePanel1, that postback is an asynchronous partial refresh of the panel,
        /// not a full page load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkPassPolicy() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPassPolicy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPassPolicy";
            @__ctrl.Text = "Implement Password Policies";
            @__ctrl.AutoPostBack = true;
            // 10-point font, built as a FontUnit around a point-based Unit. This is the only
            // control in the form given an explicit font size.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Point));
            // The handler is attached while the tree is being built, so it is in place before post
            // data is loaded and change events are raised later in the page life cycle.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkPassPolicy_CheckedChanged);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2013;
            parameters[3] = 203;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the check box row and opens a cell indented 16 pixels that holds pnlPwd.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <t" +
                    "r>\r\n                        <td style=\"padding-left: 16px\">\r\n                 " +
                    "           ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2216;
            parameters[3] = 171;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of pnlPwd. It opens the panel's inner table, adds an 8px spacer row, starts
        /// a nested table, and writes the caption for the expiry input, ending inside the cell
        /// where txtPassExprDays is placed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr style=\"h" +
                    "eight: 8px\">\r\n                                        <td>\r\n                                   " +
                    "     </td>\r\n                                    </tr>\r\n                                 " +
                    "   <tr>\r\n                                        <td style=\"padding-left: 0px\">\r\n " +
                    "                                           <table>\r\n                               " +
                    "                 <tr>\r\n                                                    <td>\r\n " +
                    "                                                       Password expiries in day" +
                    "s\r\n                                                    </td>\r\n                  " +
                    "                                  <td>\r\n                                           " +
                    "             ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2440;
            parameters[3] = 776;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Input for the number of days before a password expires. MaxLength 3 is rendered as the
        /// maxlength attribute, so the browser accepts at most three characters, 0 to 999 when only
        /// digits are typed. Unlike the length, history and attempts inputs, this box starts
        /// enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPassExprDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPassExprDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPassExprDays";
            // The raw Style attribute right-aligns the digits; the 60px width is set separately
            // through Width.
            @__ctrl.Attributes.Add("Style", "text-align: right;");
            // An inline key handler's return value decides whether the keystroke is kept: a false
            // return cancels it. OnlyNumber has to be defined by a script available to the page,
            // otherwise the handler throws in the browser on each key press.
            @__ctrl.Attributes.Add("onkeypress", "return OnlyNumber();");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 3;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3216;
            parameters[3] = 212;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the expiry cell and row and opens the row for the alert lead time, ending inside
        /// the cell that receives txtStartAlert.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                         " +
                    "                       </tr>\r\n                                                 " +
                    "   <tr>\r\n                                                    <td>\r\n                " +
                    "                                        Start alert about expiry before days\r\n   " +
                    "                                                 </td>\r\n                            " +
                    "                        <td>\r\n                                                  " +
                    "      ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3428;
            parameters[3] = 495;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lead-time input for the expiry alert, with the same three-character limit, right
        /// alignment, 60px width and keystroke filter as txtPassExprDays. Like that box, it starts
        /// enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtStartAlert() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtStartAlert = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtStartAlert";
            @__ctrl.Attributes.Add("Style", "text-align: right;");
            @__ctrl.Attributes.Add("onkeypress", "return OnlyNumber();");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 3;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3923;
            parameters[3] = 210;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested expiry table and its row, adds an 8px spacer row, and opens the cell
        /// that holds chkPassLength.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                   " +
                    "                             </tr>\r\n                                           " +
                    "             </table>\r\n                                        </td>\r\n           " +
                    "                         </tr>\r\n                                    <tr style=\"h" +
                    "eight: 8px\">\r\n                                        <td>\r\n                     " +
                    "                   </td>\r\n                                    </tr>\r\n              " +
                    "                      <tr>\r\n                                        <td>\r\n     " +
                    "                                       ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4133;
            parameters[3] = 590;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Toggles the password length range. Each change posts back to
        /// chkPassLength_CheckedChanged as a partial update. The From and To boxes that follow it
        /// are built disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkPassLength() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPassLength = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPassLength";
            @__ctrl.Text = "Set Password Length";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkPassLength_CheckedChanged);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4723;
            parameters[3] = 194;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a cell indented 15px containing a one-row table, with the From caption, the From
        /// box, the To caption and the To box each placed in a cell of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                         " +
                    "           </tr>\r\n                                    <tr>\r\n                       " +
                    "                 <td style=\"padding-left: 15px\">\r\n                                " +
                    "            <table>\r\n                                                <tr>\r\n     " +
                    "                                               <td>\r\n                                " +
                    "                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4917;
            parameters[3] = 428;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "From" for txtPassLenFrom. No AssociatedControlID is set, so it renders as a
        /// span rather than an HTML label element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFr";
            @__ctrl.Text = "From";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5345;
            parameters[3] = 61;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                " +
                    "                                    <td>\r\n                                           " +
                    "             ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5406;
            parameters[3] = 175;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower bound of the password length range. It accepts up to 20 typed characters, unlike
        /// the one-to-three character limits of the other numeric boxes, and starts disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPassLenFrom() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPassLenFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPassLenFrom";
            @__ctrl.MaxLength = 20;
            @__ctrl.Attributes.Add("onfocusloss", "return ValidRange(Event);");
            @__ctrl.Attributes.Add("onkeypress", "return OnlyNumber();");
            @__ctrl.Attributes.Add("Style", "text-align: right;");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            // A disabled TextBox renders the HTML disabled attribute, and browsers leave disabled
            // fields out of the posted form, so this value reaches the server only after the box
            // has been enabled.
            @__ctrl.Enabled = false;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5581;
            parameters[3] = 330;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell boundary between the From box and the To caption; __BuildControl__control15 and
        /// __BuildControl__control17 emit the same fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                " +
                    "                                    <td>\r\n                                           " +
                    "             ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5911;
            parameters[3] = 175;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "To" for txtPassLenTo, rendered as a span like lblFr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTo";
            @__ctrl.Text = "To";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6086;
            parameters[3] = 59;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                " +
                    "                                    <td>\r\n                                           " +
                    "             ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6145;
            parameters[3] = 175;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper bound of the length range, configured like txtPassLenFrom: 20-character limit,
        /// digit keystroke filter, right alignment, 60px width, and disabled when first built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPassLenTo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPassLenTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPassLenTo";
            @__ctrl.MaxLength = 20;
            @__ctrl.Attributes.Add("onkeypress", "return OnlyNumber();");
            @__ctrl.Attributes.Add("Style", "text-align: right;");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Enabled = false;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6320;
            parameters[3] = 288;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the range table and its row, adds another 8px spacer row, and opens the cell for
        /// chkPassHistory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                " +
                    "                             </tr>\r\n                                             " +
                    "   </table>\r\n                                        </td>\r\n                     " +
                    "                </tr>\r\n                                    <tr style=\"height: 8px" +
                    "\">\r\n                                        <td>\r\n                                " +
                    "        </td>\r\n                                    </tr>\r\n                             " +
                    "       <tr>\r\n                                        <td>\r\n                          " +
                    "                  ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6608;
            parameters[3] = 590;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns password history on or off. Each change posts back to
        /// chkPassHistory_CheckedChanged; txtPastPassword, which follows, starts disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkPassHistory() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPassHistory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPassHistory";
            @__ctrl.Text = "Maintain Password History";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkPassHistory_CheckedChanged);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7198;
            parameters[3] = 203;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a cell indented 20px for the history caption and its input;
        /// __BuildControl__control21 emits the same fragment for the attempts row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                         " +
                    "           </tr>\r\n                                    <tr>\r\n                       " +
                    "                 <td style=\"padding-left: 20px\">\r\n                                " +
                    "            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7401;
            parameters[3] = 251;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtPastPassword. No literal lies between the two, so the trailing spaces,
        /// which HTML collapses to one, are the only gap between the caption and the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPastPass() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPastPass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPastPass";
            @__ctrl.Text = "No. of Past Password Not Allowed re re-enter  ";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7652;
            parameters[3] = 109;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// History depth input. MaxLength 1 limits it to a single character, so with digit-only
        /// typing the range is 0 to 9; it starts disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPastPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPastPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPastPassword";
            @__ctrl.Attributes.Add("Style", "text-align: right;");
            @__ctrl.Attributes.Add("onkeypress", "return OnlyNumber();");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 1;
            @__ctrl.Enabled = false;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7761;
            parameters[3] = 265;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the history cell and row, adds an 8px spacer row and opens the cell for
        /// chkUnauthorizedAttempt; __BuildControl__control22 emits the same fragment before
        /// chkFirstLogin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                         " +
                    "           </tr>\r\n                                    <tr style=\"height: 8px\"" +
                    ">\r\n                                        <td>\r\n                                " +
                    "        </td>\r\n                                    </tr>\r\n                             " +
                    "       <tr>\r\n                                        <td>\r\n                          " +
                    "                  ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8026;
            parameters[3] = 422;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns locking after unauthorized attempts on or off. Each change posts back to
        /// chkUnauthorizedAttempt_CheckedChanged; the attempts input that follows starts disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkUnauthorizedAttempt() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkUnauthorizedAttempt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkUnauthorizedAttempt";
            @__ctrl.Text = "Lock User after Unauthorized Attempt";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkUnauthorizedAttempt_CheckedChanged);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8448;
            parameters[3] = 280;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                         " +
                    "           </tr>\r\n                                    <tr>\r\n                       " +
                    "                 <td style=\"padding-left: 20px\">\r\n                                " +
                    "            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8728;
            parameters[3] = 251;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtAttemptsAllowed, placed in the same cell with nothing between them, as
        /// with lblPastPass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblNoAttempts() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNoAttempts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNoAttempts";
            @__ctrl.Text = "No. of attempts allowed  ";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8979;
            parameters[3] = 90;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Allowed attempts input. MaxLength 2 limits it to two characters, so 0 to 99 with digits
        /// only; it starts disabled like the other inputs tied to a check box above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAttemptsAllowed() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAttemptsAllowed = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAttemptsAllowed";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes.Add("Style", "text-align: right;");
            @__ctrl.Attributes.Add("onkeypress", "return OnlyNumber();");
            @__ctrl.MaxLength = 2;
            @__ctrl.Enabled = false;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9069;
            parameters[3] = 268;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                         " +
                    "           </tr>\r\n                                    <tr style=\"height: 8px\"" +
                    ">\r\n                                        <td>\r\n                                " +
                    "        </td>\r\n                                    </tr>\r\n                             " +
                    "       <tr>\r\n                                        <td>\r\n                          " +
                    "                  ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9337;
            parameters[3] = 422;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the four check boxes before it, this one has no AutoPostBack and no handler, so
        /// checking it changes only the browser state; the server reads the value when the form is
        /// next posted, such as by the Save button or another partial postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkFirstLogin() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkFirstLogin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkFirstLogin";
            @__ctrl.Text = "Change Password for First Login";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9759;
            parameters[3] = 89;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first-login row and opens a plain cell for chkSpecialChar;
        /// __BuildControl__control24 emits the same fragment before chkMenuVisibleOff.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                         " +
                    "           </tr>\r\n                                    <tr>\r\n                       " +
                    "                 <td>\r\n                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9848;
            parameters[3] = 224;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Character requirement flag, also without AutoPostBack or a handler, so it is only read
        /// from the posted form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkSpecialChar() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSpecialChar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSpecialChar";
            @__ctrl.Text = "Password should be Alphanumeric with Special Character";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10072;
            parameters[3] = 113;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                         " +
                    "           </tr>\r\n                                    <tr>\r\n                       " +
                    "                 <td>\r\n                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10185;
            parameters[3] = 224;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Menu visibility flag and the last control in pnlPwd; like the two before it, its value
        /// travels only with a later postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkMenuVisibleOff() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkMenuVisibleOff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkMenuVisibleOff";
            @__ctrl.Text = "Hide menus for which rights are not allocated";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10409;
            parameters[3] = 107;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the panel's inner table; it is the final child of pnlPwd.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                         " +
                    "           </tr>\r\n                                </table>\r\n                 " +
                    "           ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10516;
            parameters[3] = 162;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 450px panel that holds every password setting and appends its 31 children,
        /// literal fragments interleaved with controls. A Panel renders as a div, so the table
        /// opened by __BuildControl__control11 sits inside that div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlPwd() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlPwd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlPwd";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            // Each child is created by its builder and appended at once, so the order of these
            // pairs is the order of the rendered HTML. Moving one pair shifts the literal tags
            // around it and leaves the table markup unbalanced.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtPassExprDays();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtStartAlert();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = this.@__BuildControlchkPassLength();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblFr();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtPassLenFrom();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControllblTo();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtPassLenTo();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.CheckBox @__ctrl16;
            @__ctrl16 = this.@__BuildControlchkPassHistory();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControllblPastPass();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.TextBox @__ctrl19;
            @__ctrl19 = this.@__BuildControltxtPastPassword();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.CheckBox @__ctrl21;
            @__ctrl21 = this.@__BuildControlchkUnauthorizedAttempt();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23 = this.@__BuildControllblNoAttempts();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.TextBox @__ctrl24;
            @__ctrl24 = this.@__BuildControltxtAttemptsAllowed();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.CheckBox @__ctrl26;
            @__ctrl26 = this.@__BuildControlchkFirstLogin();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.CheckBox @__ctrl28;
            @__ctrl28 = this.@__BuildControlchkSpecialChar();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.CheckBox @__ctrl30;
            @__ctrl30 = this.@__BuildControlchkMenuVisibleOff();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl31);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2387;
            parameters[3] = 8303;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell holding pnlPwd, adds a 15px spacer row and opens the cell for btnSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "    <tr style=\"height: 15px\">\r\n                        <td>\r\n                 " +
                    "       </td>\r\n                    </tr>\r\n                    <tr>\r\n            " +
                    "            <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10690;
            parameters[3] = 279;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button. OnClientClick runs FunctionValidate from the head script first; a false
        /// return cancels the submit, otherwise the form posts back and btnSave_Click runs on the
        /// server. As a control inside UpdatePanel1, its postback is handled as a partial update of
        /// that panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            // The "return" makes the function's result decide whether the button's default submit
            // goes ahead.
            @__ctrl.OnClientClick = "return FunctionValidate();";
            @__ctrl.Text = "Save";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10969;
            parameters[3] = 167;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Save cell, adds a 20px spacer row, and closes the 750px table opened by
        /// __BuildControl__control7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "    <tr style=\"height: 20px\">\r\n                        <td>\r\n                 " +
                    "       </td>\r\n                    </tr>\r\n                </table>\r\n            " +
                    "");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11136;
            parameters[3] = 233;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdatePanel1: appends the heading, message label, master check box,
        /// settings panel and Save button to the panel's content container, each wrapped in the
        /// table fragments that lay them out. It runs when the UpdatePanel instantiates its
        /// ContentTemplate, and that is when fields such as Label1, lblMsg, pnlPwd and btnSave are
        /// assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = this.@__BuildControlchkPassPolicy();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Panel @__ctrl8;
            // pnlPwd builds all of its own children, so this one call creates every settings input
            // and check box.
            @__ctrl8 = this.@__BuildControlpnlPwd();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl11);
        }
        
        /// <summary>
        /// Creates UpdatePanel1 and gives it a ContentTemplate wrapping __BuildControl__control6,
        /// so the form controls are created by the panel rather than directly by the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // By default an UpdatePanel treats postbacks from controls in its template as
            // triggers, so the auto-posting check boxes and btnSave refresh only this panel
            // asynchronously.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1286;
            parameters[3] = 10129;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the div opened by __BuildControl__control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11415;
            parameters[3] = 14;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for BodyContentPlaceHolder: opening div, ScriptManager1, whitespace,
        /// UpdatePanel1 and closing div, in that order. Keeping ScriptManager1 ahead of
        /// UpdatePanel1 matters because the panel needs a ScriptManager on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            @__ctrl5 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Applies page-level settings and registers the two content templates. MasterPageFile is
        /// set here, during FrameworkInitialize, because ASP.NET only allows changing it up to
        /// PreInit. The template names must match ContentPlaceHolder IDs in the master page, or
        /// ASP.NET throws when it merges the content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(adm_pwdpolicy_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Encrypts view state on every response, not only when some control asks for
            // encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after full postbacks.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is set before any content template is registered or instantiated.
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            // Only the builder delegate is registered here; the body controls are created later,
            // when the master page instantiates this template into its placeholder.
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace-only literals added directly to the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the tree for each request: base initialization first, then the control tree, then
        /// the shared dependency list gathered in the constructor. The list is read from the static
        /// field, so the constructor's one-time block must have run before this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Every instance passes the same object built on first construction.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Request validation is turned off for this page after the tree is built, so posted
            // form values are not checked for markup by ASP.NET.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type; the value does not vary between instances
        /// or requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -738912401;
        }
        
        /// <summary>
        /// IHttpHandler entry point that hands the whole request life cycle, FrameworkInitialize
        /// included, to the Page base. The IRequiresSessionState marker on the class gives this
        /// handler read-write access to session state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Resolved once when the type is initialized, before any instance is built. It stays null
        /// when the tracing assembly or its SetTraceData method is absent, which makes every trace
        /// call in the builders a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.adm_pwdpolicy_aspx.__PageInspector_LoadHelper("SetTraceData");
    }
}
