/*
 * Builds the server control tree for a three-step workflow import page: a file upload row above a
 * tab container whose tabs pick a module, file and options, map columns between two grids, and run
 * the import. FrameworkInitialize calls __BuildControlTree, which registers two content templates
 * for the master page's placeholders. The body template nests a ScriptManager, a div, an
 * UpdatePanel and the three tab panels. Each builder creates one control or HTML fragment, stores
 * server controls in fields inherited from WF_WFImport, subscribes that type's handlers, and
 * appends children through IParserAccessor, so call order is render order.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// wf_wfimport_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class wf_wfimport_aspx : global::WF_WFImport, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Static flag shared by every instance of the page in the application domain. It becomes
        /// true only after the dependency list below has been stored, so later constructors skip
        /// rebuilding it. It has no initializer and starts false, so the first constructor to run
        /// does the work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency list computed once in the constructor. It is typed as
        /// object because the page only hands it back to AddWrappedFileDependencies in
        /// FrameworkInitialize and never reads its contents.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs on every request that creates the page. It sets the virtual path, fills the shared
        /// dependency list only on the first construction, and then sets the script timeout again
        /// for this request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public wf_wfimport_aspx() {
                // The "~/" form is relative to the application root. It has to match the page's
                // real location, because the relative "../" URLs in the head and progress
                // fragments assume the page sits one folder below the root.
                this.AppRelativeVirtualPath = "~/WF/WFImport.aspx";
                // Only the first construction after the type is loaded enters this block. Every
                // later instance reuses the stored list and does not call
                // GetWrappedFileDependencies again.
                if ((global::ASP.wf_wfimport_aspx.@__initialized == false)) {
                    string[] dependencies;
                    // Ten entries: this page and its code file, the master page and its code file,
                    // and three user control files, each listed with its code file. Adding a file
                    // means raising the array size to match, or the extra index assignment throws
                    // IndexOutOfRangeException.
                    dependencies = new string[10];
                    dependencies[0] = "~/MasterPg.master";
                    dependencies[1] = "~/WF/WFImport.aspx";
                    dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                    dependencies[3] = "~/MasterPg.master.cs";
                    dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                    dependencies[5] = "~/UserControls/UserAgreement.ascx";
                    dependencies[6] = "~/WF/WFImport.aspx.cs";
                    dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                    dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                    dependencies[9] = "~/UserControls/Disclaimer.ascx";
                    // Turns the virtual paths into the form AddWrappedFileDependencies accepts, so
                    // the page's dependency set covers all ten files. The result is kept in the
                    // static field so the conversion happens once, not per request.
                    global::ASP.wf_wfimport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                    // Set only after the field above holds a value. If the conversion throws, the
                    // flag stays false and the next construction tries again.
                    global::ASP.wf_wfimport_aspx.@__initialized = true;
                }
                // ScriptTimeout is measured in seconds, so 30,000,000 seconds is about 347 days
                // (30,000,000 / 86,400 ≈ 347.2), far longer than any import request. It is
                // assigned on every construction because it applies to the current request, not to
                // the type.
                this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // LiteralControl writes its text out unchanged, so "\r\n    " reaches the browser as a
            // CRLF followed by four spaces.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            // Ties the literal to this page as its template owner. Several other literal builders
            // in this class skip this assignment, so its presence or absence only marks which
            // fragments carry a page reference.
            @__ctrl.TemplateControl = this;
            // Five values go to the tracing helper: the new control, a null, two integers and a
            // flag. In this class the flag is true for literal fragments and false for server
            // controls such as labels, grids and panels.
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 339, 6, true};
            // Does nothing unless the tracing method was found when the type loaded, so the
            // builder gives the same result with or without the helper present.
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        /// <summary>
        /// Looks up a static tracing method by name in a type named by its full assembly-qualified
        /// name. Type.GetType is called with throwOnError and ignoreCase both false, so a missing
        /// assembly or type yields null rather than an exception. This class calls it once, for
        /// "SetTraceData", to fill the static field at its end.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // The type name is split across concatenated string literals but forms one
            // assembly-qualified name with version, culture and public key token. If any part
            // fails to match an installed assembly, GetType returns null and tracing is silently
            // disabled.
            var type = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms." +
                    "TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, C" +
                    "ulture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);

            // Type.GetMethod with only a name returns null when no public method has that name. It
            // throws AmbiguousMatchException when several public overloads share it, and this
            // exception would surface during type initialization.
            if (type != null) return type.GetMethod(helperName);

            // A null result here is the normal outcome when the tracing assembly is absent.
            // Callers treat null as "tracing off".
            return null;
        }

        /// <summary>
        /// Called by nearly every builder that creates a control or fragment. It forwards the
        /// builder's five-element array to the reflected static method, passing null as the target
        /// because that method is static.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // This null check is the only guard. When the method exists, MethodInfo.Invoke spreads
            // the array elements into its parameters, so the array length must match its parameter
            // count. Any exception the helper throws reaches the builder wrapped in
            // TargetInvocationException.
            if (__PageInspector_SetTraceDataMethod != null)
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // Same CRLF plus four spaces as control2, so the head content's spacing stays as it is
            // laid out.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            // The integers in this array differ from control2's even though the text is the same,
            // which is how the tracing helper tells the fragments apart.
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 390, 6, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Another CRLF plus four spaces. Removing it changes only the whitespace in the
            // rendered head.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 486, 6, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // The script path begins with "../" because the page sits one folder below the root.
            // WFImpTxtWidth (35px) is used by txtLineNo, WFImpPanel (450 by 300px) by the Pnl and
            // pnl2 panels, WFImpLable by Label5 and Label4, and WFImpProgressTemp (750px) by the
            // progress table, so renaming a class here means renaming it at those controls too.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <style type=\"text/css\">\r\n        .WFImpTxtWidth\r\n        {\r\n            width: 35px;\r\n        }\r\n        .WFImpPanel\r\n        {\r\n            border-color: Gray;\r\n            border-width: 1;\r\n            height: 300px;\r\n            width: 450px;\r\n        }\r\n        .WFImpLable\r\n        {\r\n            display: inline-block;\r\n            height: 16px;\r\n            width: 240px;\r\n            font-weight: 700;\r\n        }\r\n        .WFImpProgressTemp\r\n        {\r\n            background-color: #FFFFE8;\r\n            width: 750px;\r\n        }\r\n    </style>\r\n   \r\n");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 517, 645, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            // AddParsedSubObject appends each object to the container's child list, so the order
            // of these calls is the order in which the fragments render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control5();
            // Appending the style block last places the CSS after the whitespace fragments inside
            // the head placeholder's output.
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // CRLF plus four spaces, the same whitespace used in the head fragments.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 1269, 6, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Storing the instance in the inherited field lets the page's handlers reach the
            // script manager after the template has run. Until the body template is instantiated,
            // this field stays unassigned.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The ID is the server-side identifier. Nothing else in this class looks the script
            // manager up by name.
            @__ctrl.ID = "ScriptManager1";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 1275, 80, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 1355, 6, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            // A CRLF and eight spaces, one level deeper than the body placeholder fragments
            // because it sits inside the div.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 1403, 10, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            // The table uses cellpadding and cellspacing of zero and the SpineTabBody class. The
            // first cell uses SpineTD, and its contents are the heading label added next.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 1606, 180, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeading() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Assigned to the inherited field so handlers can change the heading text.
            this.lblHeading = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin applies any stylesheet-theme skin for Label before the
            // properties below are set. Because explicit assignments come after it, the ID and
            // Text set here win over the same skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHeading";
            // Fixed heading text. Because it is set in the builder, it is the starting value on
            // every request, and any change a handler makes must be kept through view state to
            // persist.
            @__ctrl.Text = "Workflow Import";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 1786, 77, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"tdInfo_ErrMsg\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 1863, 166, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            // The three-argument FromArgb overload takes red, green and blue with alpha fixed at
            // 255. Here (0, 102, 153) gives the colour #006699.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 2029, 70, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 2099, 30, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            // Red text sets error messages apart from the blue-toned messages in lblMsg, even
            // though both share one cell.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 2129, 69, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            // The nested table opens its first row and cell here. control14 and control15 close
            // each cell and open the next, and control16 closes the inner table and the outer row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <table>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 2198, 273, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            // Static caption text. Nothing in this class changes it.
            @__ctrl.Text = "Upload File :";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 2471, 71, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 2542, 127, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload1() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            // The inherited field is how btnUpload_Click can reach the posted file after the
            // UpdatePanel template has been instantiated.
            this.FileUpload1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUpload1";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 2669, 50, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 2719, 127, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnUpload() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnUpload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // This ID must stay equal to the ControlID string in the PostBackTrigger built by
            // control89. Renaming one without the other turns the upload into an asynchronous
            // postback that carries no file.
            @__ctrl.ID = "btnUpload";
            @__ctrl.Text = "Upload File";
            // Clicking runs btnUpload_Click, which is inherited from WF_WFImport.
            @__ctrl.Click += new global::System.EventHandler(this.btnUpload_Click);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 2846, 89, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 2935, 264, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 3270, 34, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            // The surrounding CRLFs and spaces become part of the header template's output, not
            // just formatting.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        Step 1 : Upload / Select file\r\n                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 3445, 109, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control19();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the table, its first row and the first cell, which will hold Label1.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 3626, 207, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Select Module :";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 3833, 73, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 3906, 163, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlModule() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlModule = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlModule";
            // With AutoPostBack on, changing the selection submits the form straight away.
            // ddlModule sits inside UpdatePanel1, whose children trigger asynchronous postbacks by
            // default, and it is not a PostBackTrigger, so this post is partial.
            @__ctrl.AutoPostBack = true;
            // The postback raises ddlModule_SelectedIndexChanged, which is inherited from
            // WF_WFImport. It fires only when the posted selection differs from the one in view
            // state.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlModule_SelectedIndexChanged);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 4069, 254, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 4323, 264, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Select File :";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 4587, 71, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 4658, 163, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlFile() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlFile";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 4821, 119, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 4940, 264, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Separator :";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 5204, 69, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 5273, 163, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control28() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Comma";
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control29() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Tab";
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl2);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlSeparator() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlSeparator = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSeparator";
            // Items go straight into ddlSeparator.Items through control27. Reordering the calls in
            // control27 changes which separator is the default.
            this.@__BuildControl__control27(@__ctrl.Items);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 5436, 306, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td colspan=\"2\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 5742, 276, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAutomap() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkAutomap = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAutomap";
            // Starts checked on every fresh request. Only the posted form value changes it on
            // postback.
            @__ctrl.Checked = true;
            @__ctrl.Text = "Auto map columns which are having same header name";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 6018, 120, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td colspan=\"2\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 6138, 276, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSkipHeader() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkSkipHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSkipHeader";
            // Also starts checked, so by default the first line is treated as a header.
            @__ctrl.Checked = true;
            @__ctrl.Text = "Skip Header while reading file";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 6414, 103, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td colspan=\"2\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 6517, 276, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkReplaceExistifSecAppr() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkReplaceExistifSecAppr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkReplaceExistifSecAppr";
            @__ctrl.Text = "Replace existing secondary approver";
            // A server control with Visible false emits no HTML at all. The browser therefore
            // never posts its state, and Checked stays at its default false until a handler makes
            // the box visible and the user ticks it.
            @__ctrl.Visible = false;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 6793, 177, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td colspan=\"2\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 6970, 276, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Start Uploading data from the Line No. :";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 7246, 99, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 7345, 54, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtLineNo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLineNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLineNo";
            // The starting value is the string "0". The text box holds text only, so any number is
            // parsed by whichever handler reads it, and non-numeric input is passed through as
            // typed.
            @__ctrl.Text = "0";
            // WFImpTxtWidth comes from the head style block and sets the box to 35px wide.
            @__ctrl.CssClass = "WFImpTxtWidth";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 7399, 79, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td colspan=\"2\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 7478, 276, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnStep1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnStep1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnStep1";
            @__ctrl.Text = "Next Step";
            // Clicking runs btnStep1_Click, inherited from WF_WFImport, through an asynchronous
            // postback of UpdatePanel1.
            @__ctrl.Click += new global::System.EventHandler(this.btnStep1_Click);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 7754, 85, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 7839, 194, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control21();
            // As with the other templates, the container is used through IParserAccessor, and each
            // AddParsedSubObject call adds the next child in render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControlddlModule();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.DropDownList @__ctrl8 = this.@__BuildControlddlFile();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.DropDownList @__ctrl12 = this.@__BuildControlddlSeparator();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.CheckBox @__ctrl14 = this.@__BuildControlchkAutomap();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.CheckBox @__ctrl16 = this.@__BuildControlchkSkipHeader();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.CheckBox @__ctrl18 = this.@__BuildControlchkReplaceExistifSecAppr();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Label @__ctrl20 = this.@__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.TextBox @__ctrl22 = this.@__BuildControltxtLineNo();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.Button @__ctrl24 = this.@__BuildControlbtnStep1();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl25);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel @__BuildControlTabPanel1() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            this.TabPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The header template delegate is control18, which adds the "Step 1" literal.
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control18);
            // The content template delegate is control20. Until the tab instantiates it, fields
            // such as ddlModule and btnStep1 remain unassigned.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control20);
            @__ctrl.ID = "TabPanel1";
            // HeaderText and the header template carry the same words, so the caption reads the
            // same whichever one the tab renders.
            @__ctrl.HeaderText = "Step 1 : Upload / Select file";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 3304, 4796, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 8100, 34, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        Step 2 : Select the Field\r\n                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 8271, 105, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control39();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            // The tableFullWidth class is on the outer table. The inner table and its first row
            // and cell open here and are closed by control42 and control52.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <table class=\"tableFullWidth\">\r\n                                            <tr>\r\n                                                <td>\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 8448, 431, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Available fields for uploading data";
            // WFImpLable comes from the head style block: bold, inline-block, 240px wide and 16px
            // high.
            @__ctrl.CssClass = "WFImpLable";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 8879, 184, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 9063, 324, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 9462, 70, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control46() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            // ButtonType.Image renders an image input using SelectImageUrl. The "~/" path is
            // resolved against the application root when rendered.
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            @__ctrl.SelectText = "";
            // Clicking the select image sets the grid's SelectedIndex and raises
            // SelectedIndexChanged, which is wired to GridView1_SelectedIndexChanged in
            // __BuildControlGridView1.
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.CommandField @__ctrl1 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl1);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // The inherited field is assigned here, inside the TabPanel2 content template, so it
            // stays unassigned until that template runs.
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.White;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            // A border of one pixel in white on a white background. Together with GridLines.None,
            // no visible lines separate the cells.
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 1;
            @__ctrl.CellSpacing = 1;
            // FontUnit.XSmall is a named relative size, not a point value, so the browser decides
            // the exact size.
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            // The style helpers receive the grid's own style objects and change them in place.
            // They return nothing, and none of them replaces a style object.
            this.@__BuildControl__control44(@__ctrl.HeaderStyle);
            this.@__BuildControl__control45(@__ctrl.Columns);
            this.@__BuildControl__control47(@__ctrl.FooterStyle);
            this.@__BuildControl__control48(@__ctrl.RowStyle);
            this.@__BuildControl__control49(@__ctrl.PagerStyle);
            this.@__BuildControl__control50(@__ctrl.SelectedRowStyle);
            // Row selection through the command field raises GridView1_SelectedIndexChanged,
            // inherited from WF_WFImport.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.GridView1_SelectedIndexChanged);
            // RowDataBound fires once for each row created during data binding, including the
            // header and footer rows, so GridView1_RowDataBound can change cells as they are
            // produced.
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 9532, 1653, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 11185, 66, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPnl() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Pnl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Pnl";
            // WFImpPanel fixes the panel at 450 by 300 pixels, so a grid larger than that does not
            // stretch the layout.
            @__ctrl.CssClass = "WFImpPanel";
            // With ScrollBars.Both, the panel shows horizontal and vertical scrollbars when the
            // grid overflows the fixed size.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Both;
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control43();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 9387, 1876, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                </td>\r\n                                                <td>\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 11263, 556, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Selected files columns";
            @__ctrl.CssClass = "WFImpLable";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 11819, 102, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 11921, 324, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 12321, 70, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control57() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            @__ctrl.SelectText = "";
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.CommandField @__ctrl1 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl1);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(214)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.White;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 1;
            @__ctrl.CellSpacing = 1;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            this.@__BuildControl__control55(@__ctrl.HeaderStyle);
            this.@__BuildControl__control56(@__ctrl.Columns);
            this.@__BuildControl__control58(@__ctrl.FooterStyle);
            this.@__BuildControl__control59(@__ctrl.RowStyle);
            this.@__BuildControl__control60(@__ctrl.PagerStyle);
            this.@__BuildControl__control61(@__ctrl.SelectedRowStyle);
            // Only RowDataBound is subscribed on this grid. A click on its select image changes
            // SelectedIndex and the row style, but no handler from this class runs.
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 12391, 1618, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 14009, 66, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnl2() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnl2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnl2";
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Both;
            @__ctrl.CssClass = "WFImpPanel";
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control54();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 12245, 1842, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td colspan=\"2\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 14087, 468, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnStep2Prev() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnStep2Prev = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnStep2Prev";
            @__ctrl.Text = "Previous";
            // Clicking runs btnStep2Prev_Click, inherited from WF_WFImport.
            @__ctrl.Click += new global::System.EventHandler(this.btnStep2Prev_Click);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 14555, 92, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 14647, 54, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnStep2() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnStep2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnStep2";
            @__ctrl.Text = "Next Step";
            // Clicking runs btnStep2_Click, inherited from WF_WFImport.
            @__ctrl.Click += new global::System.EventHandler(this.btnStep2_Click);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 14701, 85, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 14786, 194, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control41();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4 = this.@__BuildControlPnl();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Panel @__ctrl8 = this.@__BuildControlpnl2();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Button @__ctrl10 = this.@__BuildControlbtnStep2Prev();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControlbtnStep2();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl13);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel @__BuildControlTabPanel2() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            this.TabPanel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control38);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control40);
            @__ctrl.ID = "TabPanel2";
            @__ctrl.HeaderText = "Step 2 : Select the Field";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 8134, 6913, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 15047, 34, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        Step 3 : Upload Data\r\n                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 15213, 100, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control67(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control68();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 15385, 207, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 15647, 58, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLink() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLink";
            @__ctrl.Text = "Click";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 15705, 64, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 15769, 58, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControllnkDownload() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.lnkDownload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkDownload";
            @__ctrl.Text = "here";
            // Load fires for this control on every request once it is in the tree, even while
            // pnlLink is hidden, because Visible only affects rendering. lnkDownload_Load is
            // inherited from WF_WFImport.
            @__ctrl.Load += new global::System.EventHandler(this.lnkDownload_Load);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 15827, 101, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 15928, 58, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "to download error log";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 15986, 79, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 16065, 54, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlLink() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlLink = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlLink";
            // Hidden to start with. Nothing inside the panel renders, link included, until a
            // handler sets Visible to true.
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control71();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblLink();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.HyperLink @__ctrl4 = this.@__BuildControllnkDownload();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 15592, 539, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 16131, 264, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnStep3Prev() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnStep3Prev = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnStep3Prev";
            @__ctrl.Text = "Previous";
            // Clicking runs btnStep3Prev_Click, inherited from WF_WFImport.
            @__ctrl.Click += new global::System.EventHandler(this.btnStep3Prev_Click);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 16395, 92, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 16487, 54, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnStep3() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnStep3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnStep3";
            @__ctrl.Text = "Import data";
            // Clicking runs btnStep3_Click, inherited from WF_WFImport. It is an asynchronous
            // postback of UpdatePanel1, so UpdateProgress1 can show its template while the request
            // is in progress.
            @__ctrl.Click += new global::System.EventHandler(this.btnStep3_Click);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 16541, 87, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 16628, 54, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            // The table carries SpineTabBody and WFImpProgressTemp, the latter setting its width
            // to 750px. Its two cells are 30px and 720px wide, adding up to the same 750px. The
            // image path starts with "../" for the same reason as the head script include.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody WFImpProgressTemp\">\r\n                                                                <tr style=\"height: 40px\">\r\n                                                                    <td align=\"left\" style=\"width: 30px\">\r\n                                                                        <img src=\"../Images/ajax-loader.gif\" height=\"25px\" width=\"25px\" />\r\n                                                                    </td>\r\n                                                                    <td align=\"left\" style=\"font-size: 12pt; width: 720px; color: #426200\">\r\n                                                                        Please wait..........\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 16911, 1063, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control78(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control79();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            global::System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is wrapped in a CompiledTemplateBuilder and instantiated by the control
            // itself.
            @__ctrl.ProgressTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control78);
            @__ctrl.ID = "UpdateProgress1";
            // The panel is matched by its ID string. "UpdatePanel1" must match the ID set in
            // __BuildControlUpdatePanel1, or the progress template no longer appears for that
            // panel's postbacks.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 16682, 1386, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 18068, 194, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control70();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpnlLink();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnStep3Prev();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlbtnStep3();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.UpdateProgress @__ctrl8 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl9);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel @__BuildControlTabPanel3() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            this.TabPanel3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control67);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control69);
            @__ctrl.ID = "TabPanel3";
            @__ctrl.HeaderText = "Step 3 : Upload Data";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 15081, 3248, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 18329, 30, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabContainer @__BuildControlTabContainer1() {
            global::AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabContainer();
            this.TabContainer1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TabContainer1";
            // ActiveTabIndex counts from zero in the order the panels are appended below
            // (TabPanel1 = 0, TabPanel2 = 1, TabPanel3 = 2). The value 2 therefore opens on the
            // Step 3 tab until a handler changes it.
            @__ctrl.ActiveTabIndex = 2;
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control17();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // TabPanel1 is built and appended first, so it takes index 0. Reordering these appends
            // changes which tab ActiveTabIndex 2 refers to.
            AjaxControlToolkit.TabPanel @__ctrl2 = this.@__BuildControlTabPanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl3);
            AjaxControlToolkit.TabPanel @__ctrl4 = this.@__BuildControlTabPanel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl5);
            AjaxControlToolkit.TabPanel @__ctrl6 = this.@__BuildControlTabPanel3();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 3199, 15179, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"spineTDFooter\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 18378, 166, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilePath() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFilePath = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilePath";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 18544, 51, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 18595, 30, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnErrorLogFile() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnErrorLogFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnErrorLogFile";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 18625, 55, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 18680, 30, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnEmpCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpCode";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 18710, 50, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 18760, 30, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnAprLevel() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnAprLevel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnAprLevel";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 18790, 51, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 18841, 30, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnApproverCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnApproverCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnApproverCode";
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 18871, 55, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 18926, 98, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblHeading();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.FileUpload @__ctrl10 = this.@__BuildControlFileUpload1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControlbtnUpload();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl13);
            // The tab container is built here, so all three tab panels and their templates sit
            // inside UpdatePanel1, and their buttons post back asynchronously by default.
            AjaxControlToolkit.TabContainer @__ctrl14 = this.@__BuildControlTabContainer1();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16 = this.@__BuildControlhdnFilePath();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18 = this.@__BuildControlhdnErrorLogFile();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20 = this.@__BuildControlhdnEmpCode();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22 = this.@__BuildControlhdnAprLevel();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24 = this.@__BuildControlhdnApproverCode();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl25);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control89() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            // ControlID holds the server ID "btnUpload", which must stay equal to the ID set in
            // __BuildControlbtnUpload.
            @__ctrl.ControlID = "btnUpload";
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control88(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1 = this.@__BuildControl__control89();
            @__ctrl.Add(@__ctrl1);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The content template is stored here and instantiated by the panel, which creates
            // every form control and assigns its inherited field.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control9);
            // UpdateProgress1 refers to this panel by this exact ID string, so the two must change
            // together.
            @__ctrl.ID = "UpdatePanel1";
            this.@__BuildControl__control88(@__ctrl.Triggers);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 1413, 17657, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 19070, 6, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPageContainer() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // The div is assigned to an inherited field, so handlers can change its attributes or
            // visibility.
            this.divPageContainer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divPageContainer";
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 1361, 17721, false};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            System.Object[] __pageInspectorParameters = new object[] 
            { @__ctrl, null, 19082, 2, true};
            __PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControldivPageContainer();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(wf_wfimport_aspx @__ctrl) {
            // Sets the title to an empty string, so the page gives no title of its own unless a
            // handler assigns one later.
            @__ctrl.Title = "";
            // The master page path is relative to the application root, and the same file is first
            // in the dependency list built in the constructor.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // ViewStateEncryptionMode.Always encrypts the view state on every response, whether or
            // not any control asks for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After a postback the browser returns to the scroll position it had before
            // submitting, which keeps the user's place in the long step 1 form.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs culture setup once, before the content templates are registered and before any
            // control in them is built.
            this.InitializeCulture();
            // "HeadContentPlaceHolder" and "BodyContentPlaceHolder" must match ContentPlaceHolder
            // IDs in the master page. A name with no match leaves that template's controls out of
            // the page.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeaderContent));
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            // The two CRLF literals added directly to the page are whitespace outside the content
            // templates. They carry no markup of their own.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        
        #line default
        #line hidden
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Only the top-level options and templates are set up here. The controls inside the
            // templates are created later, when the master page's placeholders instantiate them.
            this.@__BuildControlTree(this);
            // Uses the list stored by the constructor. The constructor always runs before this
            // method on the same instance, so on the first request the static field is already
            // filled.
            AddWrappedFileDependencies(@__fileDependencies);
            // Request validation is turned off for this page, so handlers receive posted form
            // values as raw text.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1640062941;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Set once when the type initializes, by looking up "SetTraceData" through
        /// __PageInspector_LoadHelper. A null result switches every __PageInspector_SetTraceData
        /// call into a no-op for the life of the application domain.
        /// </summary>
        private static readonly global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = ASP.wf_wfimport_aspx.__PageInspector_LoadHelper("SetTraceData");
    }
}

#pragma warning restore 1591
