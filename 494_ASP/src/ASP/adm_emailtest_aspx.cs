/*
 * Builds the server side of an e-mail test form as a content page of ~/MasterPg.master, and
 * creates every control in code from fixed property values. The constructor records the page path
 * and fills a dependency list shared by the whole type, once. FrameworkInitialize then builds the
 * control tree and attaches those dependencies. Each builder method creates one control, sets its
 * properties, stores it in a field and returns it; container methods then add the returned
 * children in markup order. The header carries client script that checks the From and To addresses
 * before posting back to Send, and both button clicks go to handlers on the base page type.
 */
namespace ASP {
    using System;
    using ASP;
    
    
    /// <summary>
    /// The page class inherits ADM_EmailTest, which holds the control fields this class assigns and
    /// the btnSend_Click and btnClear_Click handlers it wires up. Implementing IHttpHandler lets
    /// ASP.NET dispatch requests straight to it. IRequiresSessionState marks the page as needing
    /// read and write session state for the whole request.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adm_emailtest_aspx : global::ADM_EmailTest, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        #pragma warning disable 1591
        
        /// <summary>
        /// Static, so one flag serves every instance in the application domain. It stays false
        /// until the first constructor has stored the dependency list, and later constructors then
        /// skip that block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list for the whole type. The constructor fills it, and
        /// FrameworkInitialize passes it on for each request. Because the constructor always runs
        /// before FrameworkInitialize, the field has been assigned by the time it is read.
        /// </summary>
        private static object @__fileDependencies;

        #line 1 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// ConstructorMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adm_emailtest_aspx() {
            // Gives the page its application-relative location. Relative links in the markup
            // resolve from the ~/ADM/ folder, so "../Images/x.gif" points at ~/Images/x.gif.
            this.AppRelativeVirtualPath = "~/ADM/EmailTest.aspx";
            // Builds the dependency list only on the first construction. Each later instance
            // reuses the static value instead of wrapping the same ten paths again.
            if ((global::ASP.adm_emailtest_aspx.@__initialized == false)) {
                string[] dependencies;
                // The array size must match the number of paths assigned below. Adding an eleventh
                // dependency means raising this size, or the extra assignment throws
                // IndexOutOfRangeException. The list pairs the markup and code file of the master
                // page, of this page and of three user controls.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/ADM/EmailTest.aspx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/ADM/EmailTest.aspx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Wraps the raw virtual paths into the form that AddWrappedFileDependencies
                // accepts later, and stores the result before the flag is raised.
                global::ASP.adm_emailtest_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Raised only after the list is stored, so a constructor that sees true also finds
                // a filled dependency field.
                global::ASP.adm_emailtest_aspx.@__initialized = true;
            }
            // Set in every constructor, outside the one-time block, because ScriptTimeout belongs
            // to the current request's server object and is not shared between requests.
            this.Server.ScriptTimeout = 30000000;
        }
        
        #line default
        #line hidden
        
        #line 7 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\"" +
        /// " />\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></scr" +
        /// "ipt>\r\n    "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            // Head markup with two meta tags that request blend transitions on page enter and
            // exit, plus an external script include. Its "../navbar_files/SpineLapp.js" path is
            // relative to ~/ADM/, so it resolves to ~/navbar_files/SpineLapp.js.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n " +
                    "   <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n   " +
                    " <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script" +
                    ">\r\n    ");

#line default
#line hidden
            // Binds the literal to this page as its template owner, as the other template-built
            // controls here are bound.
            @__ctrl.TemplateControl = this;
            // Forwards the control and fixed numeric arguments to the optional trace helper. When
            // no helper was found at type load, the call does nothing and has no effect on
            // rendering.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(248)), ((object)(232)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 11 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// ContentTemplate - System.Web.UI.WebControls.Content
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            // Receives the placeholder's content control and adds the two head literals in markup
            // order: the meta tags and script include first, then the inline validation script.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        #line default
        #line hidden
        
        #line 11 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// literal
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            // validateData reads the From box, then the To box, through the prefix parntId plus
            // the server IDs txtForm and txtTo. At the first empty or invalid value it writes a
            // message into lblErrMsg and returns false, which cancels the Send click. When both
            // values pass, it greys and disables btnSend, disables btnClear, calls __doPostBack
            // for btnSend and returns true. Any exception is caught and ignored.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n        function validateData() {\r\n  " +
                    "          try {\r\n                if ((document.getElementById(parntId + \'t" +
                    "xtForm\').value).trim() == \'\') {\r\n                    document.getElementById" +
                    "(parntId + \'lblErrMsg\').innerHTML = \'* From E-mail address can not be blank.\'" +
                    ";\r\n                    return false;\r\n                }\r\n\r\n                el" +
                    "se if (meValidateEmail(document.getElementById(parntId + \'txtForm\').value) ==" +
                    " false) {\r\n                    document.getElementById(parntId + \'lblErrMsg\'" +
                    ").innerHTML = \'* From E-mail address is not valid.\';\r\n                    ret" +
                    "urn false;\r\n                }\r\n\r\n                else if ((document.getElemen" +
                    "tById(parntId + \'txtTo\').value).trim() == \'\') {\r\n                    document." +
                    "getElementById(parntId + \'lblErrMsg\').innerHTML = \'* To E-mail address can not" +
                    " be blank.\';\r\n                    return false;\r\n                }\r\n\r\n          " +
                    "      else if (meValidateEmail(document.getElementById(parntId + \'txtTo\').valu" +
                    "e) == false) {\r\n                    document.getElementById(parntId + \'lblErrMsg" +
                    "\').innerHTML = \'* To E-mail address is not valid.\';\r\n\r\n                    re" +
                    "turn false;\r\n                }\r\n\r\n                document.getElementById(pa" +
                    "rntId + \"btnSend\").style.backgroundColor = \'#808080\';\r\n                docume" +
                    "nt.getElementById(parntId + \"btnSend\").disabled = true;\r\n                docum" +
                    "ent.getElementById(parntId + \"btnClear\").disabled = true;\r\n                __" +
                    "doPostBack(\'ctl00$BodyContentPlaceHolder$btnSend\', \'\');\r\n\r\n                retu" +
                    "rn true;\r\n            }\r\n            catch (ex)\r\n            { }\r\n        }\r\n" +
                    "\r\n        function meValidateEmail(mStr) {\r\n\r\n            //var expr = /^([a" +
                    "-zA-Z0-9]+[\\.]*[a-zA-Z0-9]+)@([a-zA-Z0-9]+)\\.([a-zA-Z0-9]+)$/;\r\n            var ex" +
                    "pr = /^([a-zA-Z0-9]+[\\.]*[a-zA-Z0-9]+)@([a-zA-Z0-9]+)$/;\r\n\r\n            if (mStr" +
                    ".trim() == \'\')\r\n            { return false; }\r\n            else if (!mStr.match" +
                    "(expr))\r\n            { return false; }\r\n\r\n            return true;\r\n        " +
                    "}\r\n\r\n    </script>\r\n");

#line default
#line hidden
            // Ties the script literal to this page like the other template literals.
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(566)), ((object)(2035)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 14 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Control Tree
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.adm_emailtest_aspx @__ctrl) {
            // An empty title is assigned here. Any title shown in the browser must come from the
            // master page or be set later in code.
            @__ctrl.Title = "";
            // The master page has to be known before the page's PreInit stage ends. Assigning it
            // while the tree is first built meets that requirement.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always encrypts the page's view state, including the values restored for the text
            // boxes and labels between postbacks.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after a full postback, so the user returns to
            // the same place in the form.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs the culture hook early in construction, so an override can set the request
            // culture before any content is instantiated.
            this.InitializeCulture();
            // The name must match a ContentPlaceHolder ID in the master page. The master
            // instantiates this template, which calls __BuildControlHeaderContent, when it builds
            // that placeholder.
            AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            // Registers the body template under BodyContentPlaceHolder. The client script's
            // hard-coded postback target contains the same name, so renaming the placeholder
            // breaks that script's postback.
            AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace literals sit at the top level of a content page outside its Content
            // templates, so these two line breaks add no visible output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        #line default
        #line hidden
        
        #line default
        #line hidden
        
        #line 11 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n    "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace placed before the page container div in the body content.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(2708)), ((object)(6)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 11 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n        "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace that opens the container div. Unlike most literals here, it is not given
            // a TemplateControl.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

#line default
#line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(2756)), ((object)(10)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 26 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            // ASP.NET requires a ScriptManager in the tree before any UpdatePanel. This one is
            // added to the container div ahead of UpdatePanel1, and that order must be kept.
            @__ctrl = new System.Web.UI.ScriptManager();

#line default
#line hidden
            // Stores the control in the inherited field so page code can reach the ScriptManager
            // by name.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(2766)), ((object)(84)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 28 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"" +
        /// "750px\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n              " +
        /// "      "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the 750px outer table and its first cell. The closing tags live in later
            // literals, so the HTML is only well formed when all pieces render in their fixed
            // order.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width" +
                    "=\"750px\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n        " +
                    "            ");

#line default
#line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(2850)), ((object)(162)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 31 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.Label1 = @__ctrl;
            // Applies the theme's stylesheet skin before the explicit properties are set, so the
            // ID and Text assigned below are what the control ends up with.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            // Heading text shown in the first row of the outer table.
            @__ctrl.Text = "Email Test";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(3012)), ((object)(68)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 34 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <" +
        /// "td>\r\n                    "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the heading row and opens the cell that holds the update panel.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n     " +
                    "           <td>\r\n                    ");

#line default
#line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(3080)), ((object)(104)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 38 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                            <table>\r\n                                <tr>\r\n     " +
        /// "                               <td colspan=\"2\" style=\"height: 40px\">\r\n        " +
        /// "                                ");
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the inner form table. Its first row spans two columns and holds the two
            // message labels.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                <tr>" +
                    "\r\n                                    <td colspan=\"2\" style=\"height: 40px\"" +
                    ">\r\n                                        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(3277)), ((object)(192)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 40 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden
            // lblMsg stays empty at build time. Any status text it shows is assigned elsewhere;
            // its blue-teal color is RGB 0, 102, 153.
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(3469)), ((object)(70)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 41 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                                        "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the two message labels in the same cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(3539)), ((object)(42)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 42 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden
            // The client script writes its errors into the element whose ID ends in lblErrMsg.
            // Changing this ID without changing the script stops the messages from appearing.
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblErrMsg";
            // Red text separates error output from the colored status text in lblMsg.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(3581)), ((object)(69)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 45 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                                    </td>\r\n                                </tr>" +
        /// "\r\n                                <tr>\r\n                                    <" +
        /// "td>\r\n                                        SMTP Host\r\n                          " +
        /// "          </td>\r\n                                    <td>\r\n                  " +
        /// "                      "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the message row and opens the SMTP Host row, ending inside the input cell
            // where the host text box goes.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                 " +
                    "               </tr>\r\n                                <tr>\r\n      " +
                    "                              <td>\r\n                                      " +
                    "  SMTP Host\r\n                                    </td>\r\n                " +
                    "                    <td>\r\n                                        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(3650)), ((object)(340)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 52 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSMTPHost() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden
            // Host text box. The client script does not check it, so an empty value reaches the
            // server handler unchanged.
            this.txtSMTPHost = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtSMTPHost";
            // Parses "350px" into a pixel Unit of 350. The other five text boxes use the same
            // width, so the input column lines up.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("350px");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(3990)), ((object)(73)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 54 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                                    </td>\r\n                                </tr>" +
        /// "\r\n                                <tr>\r\n                                    <" +
        /// "td>\r\n                                        Port\r\n                             " +
        /// "       </td>\r\n                                    <td>\r\n                         " +
        /// "               "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            // Row label for the port, ending inside the cell that takes txtPort.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                 " +
                    "               </tr>\r\n                                <tr>\r\n      " +
                    "                              <td>\r\n                                      " +
                    "  Port\r\n                                    </td>\r\n                    " +
                    "                <td>\r\n                                        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(4063)), ((object)(335)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 61 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPort() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden
            // The port arrives as free text: nothing on this page restricts it to digits, and the
            // client script does not examine it.
            this.txtPort = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtPort";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("350px");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(4398)), ((object)(69)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 63 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                                    </td>\r\n                                </tr>" +
        /// "\r\n                                <tr>\r\n                                    <" +
        /// "td>\r\n                                        User name\r\n                        " +
        /// "            </td>\r\n                                    <td>\r\n                     " +
        /// "                   "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            // Row label for the user name, ending inside its input cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                 " +
                    "               </tr>\r\n                                <tr>\r\n      " +
                    "                              <td>\r\n                                      " +
                    "  User name\r\n                                    </td>\r\n                 " +
                    "                   <td>\r\n                                        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(4467)), ((object)(340)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 70 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtUserName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden
            // Like the host and port boxes, the user name is not checked on the client.
            this.txtUserName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtUserName";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("350px");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(4807)), ((object)(73)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 72 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                                    </td>\r\n                                </tr>" +
        /// "\r\n                                <tr>\r\n                                    <" +
        /// "td>\r\n                                        Password\r\n                         " +
        /// "           </td>\r\n                                    <td>\r\n                     " +
        /// "                   "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            // Row label for the password, ending inside its input cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                 " +
                    "               </tr>\r\n                                <tr>\r\n      " +
                    "                              <td>\r\n                                      " +
                    "  Password\r\n                                    </td>\r\n                 " +
                    "                   <td>\r\n                                        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(4880)), ((object)(339)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 79 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden
            // Password text box. It gets only an ID and a width, with no TextMode setting, and the
            // client script does not read it.
            this.txtPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtPassword";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("350px");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(5219)), ((object)(73)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 81 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                                        "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace after the password box. The next literal closes that cell, so the two
            // must stay next to each other.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(5292)), ((object)(42)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 83 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                                    </td>\r\n                                </tr>" +
        /// "\r\n                                <tr>\r\n                                    <" +
        /// "td>\r\n                                        From email *\r\n                     " +
        /// "           </td>\r\n                                    <td>\r\n                 " +
        /// "                       "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            // Row for the From address. The asterisk marks the two fields that validateData
            // requires.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                 " +
                    "               </tr>\r\n                                <tr>\r\n      " +
                    "                              <td>\r\n                                      " +
                    "  From email *\r\n                                    </td>\r\n                 " +
                    "                   <td>\r\n                                        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(5361)), ((object)(343)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 90 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtForm() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden
            // The script finds this box as parntId plus "txtForm", so this ID and the script must
            // change together.
            this.txtForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtForm";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("350px");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(5704)), ((object)(69)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 92 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                                    </td>\r\n                                </tr>" +
        /// "\r\n                                <tr>\r\n                                    <" +
        /// "td>\r\n                                        To email *\r\n                       " +
        /// "     </td>\r\n                                    <td>\r\n                           " +
        /// "             "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            // Row for the To address, the second required field.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                 " +
                    "               </tr>\r\n                                <tr>\r\n      " +
                    "                              <td>\r\n                                      " +
                    "  To email *\r\n                                    </td>\r\n                   " +
                    "                 <td>\r\n                                        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(5773)), ((object)(341)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 99 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden
            // The script checks this box as parntId plus "txtTo" after the From box passes, so a
            // From error is always reported first.
            this.txtTo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtTo";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("350px");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(6114)), ((object)(67)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 101 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                                    </td>\r\n                                </tr>" +
        /// "\r\n                                <tr>\r\n                                    <" +
        /// "td colspan=\"2\" style=\"height: 10px\">\r\n                                    </" +
        /// "td>\r\n                                </tr>\r\n                                <tr>" +
        /// "\r\n                                    <td>\r\n                                   " +
        /// " </td>\r\n                                    <td>\r\n                              " +
        /// "          "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the To row, adds a 10px spacer row, and opens a row with an empty label cell
            // and the cell that holds both buttons.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                 " +
                    "               </tr>\r\n                                <tr>\r\n      " +
                    "                              <td colspan=\"2\" style=\"height: 10px\">\r\n       " +
                    "                             </td>\r\n                                </tr" +
                    ">\r\n                                <tr>\r\n                                    <" +
                    "td>\r\n                              " +
                    "      </td>\r\n                                    <td>\r\n                   " +
                    "                     ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(6181)), ((object)(484)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 105 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSend() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden
            // Send button. Its client-side check and its server-side handler both run through this
            // control.
            this.btnSend = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnSend";
            @__ctrl.Text = "Send";
            // The browser runs validateData first, and a false return cancels the click. On
            // success the script itself calls __doPostBack for this button.
            @__ctrl.OnClientClick = "return validateData()";

#line default
#line hidden
            #pragma warning disable 436
            
            #line 106 "/Source/HRLeaveD/ADM/EmailTest.aspx"
            // The server-side handler on the base page type runs when the postback target is this
            // button. Because the button lies inside UpdatePanel1, that postback is asynchronous.
            @__ctrl.Click += new System.EventHandler(this.btnSend_Click);
            
            #line default
            #line hidden
            #pragma warning restore 436
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(6665)), ((object)(161)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 108 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                                        "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the Send and Reset buttons.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(6826)), ((object)(42)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 109 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden
            // The Reset button has no OnClientClick, so it posts back at once and runs
            // btnClear_Click without any client checks.
            this.btnClear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Reset";

#line default
#line hidden
            #pragma warning disable 436
            
            #line 109 "/Source/HRLeaveD/ADM/EmailTest.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            
            #line default
            #line hidden
            #pragma warning restore 436
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(6868)), ((object)(81)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 112 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                                    </td>\r\n                                </tr>" +
        /// "\r\n                            </table>\r\n                        "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the button row and the inner form table, ending the panel's HTML.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                 " +
                    "               </tr>\r\n                            </table>\r\n             " +
                    "           ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(6949)), ((object)(146)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 37 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// ContentTemplate - System.Web.UI.WebControls.Content
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            // Builds every control of the panel content first and then adds them all. The builder
            // calls only create and set up controls; the AddParsedSubObject calls fix their render
            // order.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblMsg();
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control10();
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblErrMsg();
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control11();
            System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtSMTPHost();
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control12();
            System.Web.UI.WebControls.TextBox @__ctrl13;
            @__ctrl13 = this.@__BuildControltxtPort();
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control13();
            System.Web.UI.WebControls.TextBox @__ctrl16;
            @__ctrl16 = this.@__BuildControltxtUserName();
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control14();
            System.Web.UI.WebControls.TextBox @__ctrl19;
            @__ctrl19 = this.@__BuildControltxtPassword();
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control15();
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control16();
            System.Web.UI.WebControls.TextBox @__ctrl25;
            @__ctrl25 = this.@__BuildControltxtForm();
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control17();
            System.Web.UI.WebControls.TextBox @__ctrl28;
            @__ctrl28 = this.@__BuildControltxtTo();
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control18();
            System.Web.UI.WebControls.Button @__ctrl31;
            @__ctrl31 = this.@__BuildControlbtnSend();
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control19();
            System.Web.UI.WebControls.Button @__ctrl34;
            @__ctrl34 = this.@__BuildControlbtnClear();
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control20();
            // Add order is render order. Labels and text boxes must each sit between the literals
            // that open and close their cells, so moving one call produces broken table markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(@__ctrl35);
        }
        
        #line default
        #line hidden
        
        #line 30 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            // UpdatePanel1 lets Send and Reset post back without a full page refresh. The
            // ScriptManager built before it in the container div handles the asynchronous
            // requests.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();

#line default
#line hidden
            this.UpdatePanel1 = @__ctrl;
            // The content is stored as a template, so __BuildControl__control8 runs only when the
            // panel instantiates its template, not during this method. The text box and label
            // fields stay unset until then.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "UpdatePanel1";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(3184)), ((object)(3969)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line default
        #line hidden
        
        #line 118 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 10px" +
        /// "\">\r\n                <td>\r\n                </td>\r\n            </tr>\r\n         " +
        /// "   <tr>\r\n                <td style=\"padding-left: 0px\">\r\n                    " +
        /// ""
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the panel's cell, adds a 10px spacer row, and opens the cell for the progress
            // indicator.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"heigh" +
                    "t: 10px\">\r\n                <td>\r\n                </td>\r\n            </tr" +
                    ">\r\n            <tr>\r\n                <td style=\"padding-left: 0px\">\r\n      " +
                    "              ");

#line default
#line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(7153)), ((object)(233)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 126 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                            <table cellpadding=\"0\" cellspacing=\"0\" style=\"backgro" +
        /// "und-color: #FFFFE8; border-top-width: thin;\r\n                                b" +
        /// "order-top-style: solid; border-top-color: lightgray;\" width=\"748px\">\r\n           " +
        /// "                     <tr style=\"height: 25px\">\r\n                                 " +
        /// "       <td align=\"left\" style=\"width: 30px\">\r\n                                   " +
        /// " <img src=\"../Images/ajax-loader.gif\" height=\"20px\" width=\"20px\" />\r\n          " +
        /// "                          </td>\r\n                                    <td align" +
        /// "=\"left\" style=\"font-size: 10pt; width: 720px; color: #426200\">\r\n                 " +
        /// "                       Please wait..........\r\n                                   " +
        /// " </td>\r\n                                </tr>\r\n                            </tab" +
        /// "le>\r\n                        "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            // Progress content: a 20px loader image and a "Please wait" message in a 748px table.
            // "../Images/ajax-loader.gif" resolves from ~/ADM/ to ~/Images/ajax-loader.gif.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table cellpadding=\"0\" cellspacing=\"0\" style" +
                    "=\"background-color: #FFFFE8; border-top-width: thin;\r\n                    " +
                    "            border-top-style: solid; border-top-color: lightgray;\" width=\"74" +
                    "8px\">\r\n                                <tr style=\"height: 25px\">\r\n              " +
                    "                      <td align=\"left\" style=\"width: 30px\">\r\n              " +
                    "                          <img src=\"../Images/ajax-loader.gif\" height=\"20px" +
                    "\" width=\"20px\" />\r\n                                    </td>\r\n          " +
                    "                          <td align=\"left\" style=\"font-size: 10pt; width:" +
                    " 720px; color: #426200\">\r\n                                        Please w" +
                    "ait..........\r\n                                    </td>\r\n                   " +
                    "             </tr>\r\n                            </table>\r\n                   " +
                    "     ");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(7569)), ((object)(832)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 119 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// ContentTemplate - System.Web.UI.WebControls.Content
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            // Template method for the progress control, with a single literal as its only child.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        #line default
        #line hidden
        
        #line 125 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            // Shows its template while an asynchronous postback from UpdatePanel1 is pending.
            @__ctrl = new System.Web.UI.UpdateProgress();

#line default
#line hidden
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22));
            @__ctrl.ID = "UpdateProgress1";
            // Links the indicator to the panel by its ID string, so renaming UpdatePanel1 silently
            // detaches it.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            // Waits 200 ms before showing. A Send that completes in 150 ms never shows the loader;
            // one taking a full second shows it for about 800 ms.
            @__ctrl.DisplayAfter = 200;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(7386)), ((object)(1077)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line default
        #line hidden
        
        #line 143 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the indicator's cell and row and the 750px outer table opened before the
            // heading label.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");

#line default
#line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(8463)), ((object)(66)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 23 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// BuildMethod
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPageContainer() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // A server-side div, so the page can reach the container through the divPageContainer
            // field.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

#line default
#line hidden
            this.divPageContainer = @__ctrl;
            @__ctrl.TemplateControl = this;
            // An HtmlGenericControl is not a naming container, so this ID does not become part of
            // the button names used in the client script's postback target.
            @__ctrl.ID = "divPageContainer";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabel1();
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            System.Web.UI.UpdatePanel @__ctrl6;
            @__ctrl6 = this.@__BuildControlUpdatePanel1();
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control21();
            System.Web.UI.UpdateProgress @__ctrl8;
            @__ctrl8 = this.@__BuildControlUpdateProgress1();
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control24();
            // Children are added in markup order. The ScriptManager comes before UpdatePanel1, and
            // each literal surrounds the controls it opens and closes.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(@__ctrl9);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(2714)), ((object)(5821)), ((object)(false)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 150 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Content - System.Web.UI.LiteralControl
        /// "\r\n"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            // Trailing line break that ends the body content after the container div.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((object)(8535)), ((object)(2)), ((object)(true)));

#line default
#line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 21 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// ContentTemplate - System.Web.UI.WebControls.Content
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            // Body template called through the content template registered for
            // BodyContentPlaceHolder. It adds leading whitespace, the container div with all form
            // controls, and a trailing line break.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControldivPageContainer();
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control25();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        #line default
        #line hidden
        
        #line default
        #line hidden
        
        #line 153 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// FrameworkInitialize
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class must initialize first. Building the tree next registers both content
            // templates and the master page file before the page's later lifecycle stages read
            // them.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Registers the ten files listed in the constructor as file dependencies of this
            // page's response. The constructor has always filled the static list before this line
            // runs.
            this.AddWrappedFileDependencies(global::ASP.adm_emailtest_aspx.@__fileDependencies);
            // Request validation is turned off for this page. Posted field values reach the
            // handlers without ASP.NET's built-in markup check.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        #line default
        #line hidden
        
        #line default
        #line hidden
        
        #line default
        #line hidden
        
        #line 153 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// <summary>
        /// Returns a fixed value instead of computing one, so every instance of this page type
        /// reports the same hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1616384548;
        }
        
        #line default
        #line hidden
        
        #line 153 "/Source/HRLeaveD/ADM/EmailTest.aspx"
        /// Запуск обработчика
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Hands the whole request, from lifecycle to rendering, to the base page. The override
            // keeps this class usable directly as the IHttpHandler for the request.
            base.ProcessRequest(context);
        }
        
        #line default
        #line hidden
        
        /// <summary>
        /// Looks up a tracing helper type by its assembly-qualified name. The two false arguments
        /// mean no exception when the type is missing and a case-sensitive match, so a missing type
        /// yields null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type helpers = Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helpers != null) {
                // GetMethod returns null when no public method with that name exists, so the
                // result can be null even when the type loads.
                return helpers.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Initialized once when the type is first used, so the reflection lookup is not repeated
        /// per control or per request. A null result turns every trace call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        /// <summary>
        /// Every builder method calls this wrapper. The null check keeps control construction
        /// working on any server where the helper type is absent.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {              
                // Invoked as a static method, with a null target, and given the control plus its
                // numeric arguments as passed.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        #pragma warning restore 1591
    }
}
