/*
 * Builds the server-side control tree for the birthday or anniversary wish page and passes each
 * request to the page base class. FrameworkInitialize calls __BuildControlTree, which adds the
 * page's top-level pieces in render order: literal markup, the head, and form1 with every body
 * control. Each builder method creates one control, sets its ID and properties, stores named
 * controls in the matching page member, reports the control to an optional tracing helper, and
 * returns it to its parent. The first instance built fills the shared file-dependency list, and
 * FrameworkInitialize hands it to the response on each request.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// birthdaywish_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class birthdaywish_aspx : global::BirthdayWish, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the shared dependency list exists. Because it is static, every page
        /// instance after the first skips rebuilding the list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The wrapped form of the page's markup and code file paths. It is held as object, the
        /// type GetWrappedFileDependencies returns, and is only ever passed back to
        /// AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public birthdaywish_aspx() {
            // Each instance sets its own app-relative path, and only the first instance builds the
            // dependency list. FrameworkInitialize reads that list later, which works because the
            // constructor always finishes on an instance before the base class calls
            // FrameworkInitialize.
            string[] dependencies;
            // The base class resolves ~ and relative paths for this instance against this value,
            // so it must name the page's own markup file.
            this.AppRelativeVirtualPath = "~/BirthdayWish.aspx";
            // The static flag is read before any work is done, so the path array and its wrapping
            // are built only on the first construction and reused afterwards.
            if ((global::ASP.birthdaywish_aspx.@__initialized == false)) {
                // There are two entries, the markup file and its code file. If either file is
                // renamed or moved, its entry here has to change with it.
                dependencies = new string[2];
                dependencies[0] = "~/BirthdayWish.aspx";
                dependencies[1] = "~/BirthdayWish.aspx.cs";
                // Converts the plain virtual paths into the opaque object the base class expects.
                // The flag is set only after this assignment, so the list is always present once
                // the flag reads true.
                global::ASP.birthdaywish_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.birthdaywish_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 comes to about 347 days
            // (30,000,000 / 86,400). Unlike the dependency list, this value is assigned on every
            // construction.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            
            #line 1 "BirthdayWish.aspx"
            
            #line default
            
            #line hidden
            
            #line 2 "D:\git\lanverex\lanverex\BirthdayWish.aspx"

#line default
#line hidden
            
            #line 4 "BirthdayWish.aspx"
            #pragma warning disable 1591
            // Reports the control to the page-inspector tracing helper when one was found. If the
            // helper could not be loaded the call does nothing, so the page renders the same
            // either way. The numeric arguments are passed through unchanged.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        255, 170, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Looks up a public method by name on the page-inspector trace helpers type. Type.GetType
        /// is called with throwOnError false, so a missing assembly gives null rather than an
        /// exception. The method then returns null, and GetMethod also gives null when no public
        /// method has that name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            	var type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            	// A null here is not an error. It is the expected result whenever the tracing
            	// assembly is absent, and SetTraceData checks for it.
            	return type == null ? null : type.GetMethod(helperName);
            }
        /// <summary>
        /// Every builder method sends its trace call through here. When the cached helper is null
        /// nothing happens; otherwise the helper runs as a static method with a null target. Any
        /// exception raised inside the helper would surface from Invoke.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                // The argument array is handed over as it is: the control first, then a null, the
                // two numbers and the flag the caller supplied.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        #pragma warning restore 1591

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("Birthday / Anniversary Wish");
            
            #line 9 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        459, 27, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.LiteralControl @__control5;
            @__control5 = this.@__BuildControl__control5();
            #line default
            #line hidden
            // Children are added through IParserAccessor.AddParsedSubObject, the same entry point
            // the markup parser uses, so each container applies its own rules for accepting parsed
            // content. Every parent in this class adds children this way.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control5)));
            
            #line 9 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        452, 42, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 10 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        494, 6, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 14 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        571, 6, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // BtnClick finds its button with document.getElementById("Button1"). It works only
            // while the button's rendered client id is exactly Button1, which holds here because
            // the button sits directly in form1 with no naming container between them.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        /*css add by tessa*/\r\n        table\r\n        {\r\n            border-spacing: 0px;\r\n            border-collapse: collapse;\r\n            background-color: rgba(255,255,255,0.4);\r\n        }\r\n        TD\r\n        {\r\n            font-size: 13px !important;\r\n            border: solid 1px #eee !important;\r\n            border-collapse: collapse;\r\n            color: #999;\r\n        }\r\n        \r\n        /**/\r\n        .input1\r\n        {\r\n        }\r\n        .fromsub\r\n        {\r\n            width: 97%;\r\n            color: #d0217d;\r\n            background-color: #f7f7f7;\r\n            border: solid 1px #eee;\r\n            text-transform: uppercase;\r\n            font-size: 12px;\r\n        }\r\n        .labelval\r\n        {\r\n            display: inline !important;\r\n            line-height: 30px;\r\n        }\r\n        .bdaypic\r\n        {\r\n            width: 150px;\r\n            border: solid 1px #eee;\r\n            padding: 4px;\r\n        }\r\n        .ajax__htmleditor_editor_default .ajax__htmleditor_editor_container\r\n        {\r\n            /* border: 1px solid #C2C2C2; */\r\n            border-color: #eee !important;\r\n        }\r\n\r\n        body{\r\n            font-family:SEGOEUIL;\r\n        }\r\n    </style>\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n\r\n        function BtnClick() {\r\n\r\n            document.getElementById(\"Button1\").style.backgroundColor = '#808080';\r\n            document.getElementById(\"Button1\").disabled = true;\r\n            __doPostBack('Button1', '');\r\n        }\r\n    \r\n    </script>\r\n");
            
            #line 147 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        1024, 1546, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // Constructing it with the tag name head makes it render as a head element. As a
            // server control it also lets page code reach the header through the page.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__control4;
            @__control4 = this.@__BuildControl__control4();
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The title is added first, and the remaining AddParsedSubObject calls follow in the
            // same order the head content renders.
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control4)));
            global::System.Web.UI.LiteralControl @__control6;
            @__control6 = this.@__BuildControl__control6();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control6)));
            global::System.Web.UI.LiteralControl @__control7;
            @__control7 = this.@__BuildControl__control7();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control7)));
            global::System.Web.UI.LiteralControl @__control8;
            @__control8 = this.@__BuildControl__control8();
            #line default
            #line hidden
            // The style and script literal is the last head child, so BtnClick is defined before
            // the body and its Send button are rendered.
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control8)));
            
            #line 14 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        425, 2152, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            
            #line 149 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        2577, 2, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n<body style=\"background-image: url(Images/bdaybg.png)\">\r\n    ");
            
            #line 151 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        2643, 63, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            
            #line 154 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        2738, 21, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            #line 155 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.ScriptManager();

#line default
#line hidden
            // The control is stored in the page member before its ID is set. Every named control
            // below follows the same order: create, store, then configure.
            this.ScriptManager1 = @__ctrl;
            
            #line 155 "BirthdayWish.aspx"
            // The ID fixes the control's name within form1 and is the name the page member refers
            // to.
            @__ctrl.ID = "ScriptManager1";
            
            #line 155 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        2759, 84, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <table width=\"500px\" cellpadding=\"1\" cellspacing=\"2\">\r\n            <tr>\r\n                <td style=\"padding: 20px;\">\r\n                    ");
            
            #line 156 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        2843, 148, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgEmp() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            #line 157 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Image();

#line default
#line hidden
            this.imgEmp = @__ctrl;
            
            #line 157 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 157 "BirthdayWish.aspx"
            // The stylesheet-theme skin was applied just before this line, ahead of ID, CssClass
            // and the other properties. Because those are set afterwards, values given in the
            // markup override values from the skin. Every control built below keeps this order.
            @__ctrl.ID = "imgEmp";
            
            #line 157 "BirthdayWish.aspx"
            @__ctrl.CssClass = "bdaypic";
            
            #line 157 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        2991, 59, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td  style=\"padding: 0px\">\r\n                    <table>\r\n                        <tr>\r\n                            <td style=\"width: 118px; height: 32px\">\r\n                                ");
            
            #line 158 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        3050, 229, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 159 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.Label1 = @__ctrl;
            
            #line 159 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 159 "BirthdayWish.aspx"
            @__ctrl.ID = "Label1";

            #line default
            #line hidden
            
            #line 159 "BirthdayWish.aspx"
            // Text is assigned after the ID, so the caption reads Name : wherever the control
            // renders.
            @__ctrl.Text = "Name :";

#line default
#line hidden
            
            #line 159 "BirthdayWish.aspx"
            // labelval sets display: inline with !important, and CSS ignores height on inline
            // spans. The line's vertical size therefore comes from the class's 30px line-height,
            // not from any Height property given to these labels.
            @__ctrl.CssClass = "labelval";
            
            #line 159 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        3279, 84, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 253px; height: 32px\">\r\n                                ");
            
            #line 160 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        3363, 138, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 161 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.lblName = @__ctrl;
            
            #line 161 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 161 "BirthdayWish.aspx"
            @__ctrl.ID = "lblName";
            
            #line 161 "BirthdayWish.aspx"
            // Height renders as an inline style. Under labelval's forced inline display it has no
            // effect on the span's box.
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 161 "BirthdayWish.aspx"
            @__ctrl.Font.Bold = true;
            
            #line 161 "BirthdayWish.aspx"
            @__ctrl.CssClass = "labelval";
            
            #line 161 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        3501, 102, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"width: 96px; height: 32px\">\r\n                                ");
            
            #line 163 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        3603, 198, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 164 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.Label3 = @__ctrl;
            
            #line 164 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 164 "BirthdayWish.aspx"
            @__ctrl.ID = "Label3";

            #line default
            #line hidden
            
            #line 164 "BirthdayWish.aspx"
            @__ctrl.Text = "Nick Name :";

#line default
#line hidden
            
            #line 164 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 164 "BirthdayWish.aspx"
            @__ctrl.CssClass = "labelval";
            
            #line 164 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        3801, 103, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 117px; height: 32px\">\r\n                                ");
            
            #line 165 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        3904, 138, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNickname() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 166 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.lblNickname = @__ctrl;
            
            #line 166 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 166 "BirthdayWish.aspx"
            @__ctrl.ID = "lblNickname";
            
            #line 166 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 166 "BirthdayWish.aspx"
            @__ctrl.CssClass = "labelval";
            
            #line 166 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        4042, 89, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"width: 118px; height: 32px;\">\r\n                                ");
            
            #line 168 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        4131, 200, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 169 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.Label5 = @__ctrl;
            
            #line 169 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 169 "BirthdayWish.aspx"
            @__ctrl.ID = "Label5";

            #line default
            #line hidden
            
            #line 169 "BirthdayWish.aspx"
            @__ctrl.Text = "Department :";

#line default
#line hidden
            
            #line 169 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 169 "BirthdayWish.aspx"
            // Unit(84D, Pixel) renders as width: 84px in the span's inline style. Under labelval's
            // forced inline display, that width has no effect on layout.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(84D, global::System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            
            #line 169 "BirthdayWish.aspx"
            @__ctrl.CssClass = "labelval";
            
            #line 169 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        4331, 155, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 253px; height: 32px;\">\r\n                                ");
            
            #line 171 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        4486, 139, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDept() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 172 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.lblDept = @__ctrl;
            
            #line 172 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 172 "BirthdayWish.aspx"
            @__ctrl.ID = "lblDept";
            
            #line 172 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 172 "BirthdayWish.aspx"
            @__ctrl.CssClass = "labelval";
            
            #line 172 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        4625, 85, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"width: 96px; height: 32px;\">\r\n                                ");
            
            #line 174 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        4710, 199, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblWishDt() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 175 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.lblWishDt = @__ctrl;
            
            #line 175 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 175 "BirthdayWish.aspx"
            @__ctrl.ID = "lblWishDt";
            
            #line 175 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            
            #line 175 "BirthdayWish.aspx"
            @__ctrl.Text = "Birth Date :";

#line default
#line hidden
            
            #line 175 "BirthdayWish.aspx"
            @__ctrl.CssClass = "labelval";
            
            #line 175 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        4909, 107, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 117px; height: 32px;\">\r\n                                ");
            
            #line 177 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        5016, 139, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBirthdate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 178 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.lblBirthdate = @__ctrl;
            
            #line 178 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 178 "BirthdayWish.aspx"
            @__ctrl.ID = "lblBirthdate";
            
            #line 178 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 178 "BirthdayWish.aspx"
            @__ctrl.Font.Bold = true;
            
            #line 178 "BirthdayWish.aspx"
            @__ctrl.CssClass = "labelval";
            
            #line 178 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        5155, 107, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"width: 118px; height: 32px;\">\r\n                                ");
            
            #line 180 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        5262, 200, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 181 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.Label9 = @__ctrl;
            
            #line 181 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 181 "BirthdayWish.aspx"
            @__ctrl.ID = "Label9";

            #line default
            #line hidden
            
            #line 181 "BirthdayWish.aspx"
            @__ctrl.Text = "Branch :";

#line default
#line hidden
            
            #line 181 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 181 "BirthdayWish.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(84D, global::System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            
            #line 181 "BirthdayWish.aspx"
            @__ctrl.CssClass = "labelval";
            
            #line 181 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        5462, 150, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 253px; height: 32px;\">\r\n                                ");
            
            #line 183 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        5612, 139, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 184 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.lblBranch = @__ctrl;
            
            #line 184 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 184 "BirthdayWish.aspx"
            @__ctrl.ID = "lblBranch";
            
            #line 184 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 184 "BirthdayWish.aspx"
            @__ctrl.CssClass = "labelval";
            
            #line 184 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        5751, 87, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        ");
            
            #line 186 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        5838, 92, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 191 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        6037, 34, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblWishDt0() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 192 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.lblWishDt0 = @__ctrl;
            
            #line 192 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 192 "BirthdayWish.aspx"
            @__ctrl.ID = "lblWishDt0";
            
            #line 192 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            
            #line 192 "BirthdayWish.aspx"
            @__ctrl.Text = "";

#line default
#line hidden
            
            #line 192 "BirthdayWish.aspx"
            @__ctrl.CssClass = "labelval";
            
            #line 192 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        6071, 96, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 194 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        6167, 30, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 96px; height: 32px;";
            global::System.Web.UI.LiteralControl @__control26;
            @__control26 = this.@__BuildControl__control26();
            #line default
            #line hidden
            // The cell's children are added in order: whitespace, lblWishDt0, whitespace.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control26)));
            global::System.Web.UI.WebControls.Label @__control0;
            @__control0 = this.@__BuildControllblWishDt0();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control0)));
            global::System.Web.UI.LiteralControl @__control27;
            @__control27 = this.@__BuildControl__control27();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control27)));
            
            #line 191 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        5998, 204, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 198 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        6272, 34, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDesig() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 199 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.lblDesig = @__ctrl;
            
            #line 199 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 199 "BirthdayWish.aspx"
            @__ctrl.ID = "lblDesig";
            
            #line 199 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 199 "BirthdayWish.aspx"
            @__ctrl.CssClass = "labelval";
            
            #line 199 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        6306, 86, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 201 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        6392, 30, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 117px; height: 32px;";
            global::System.Web.UI.LiteralControl @__control29;
            @__control29 = this.@__BuildControl__control29();
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control29)));
            global::System.Web.UI.WebControls.Label @__control1;
            @__control1 = this.@__BuildControllblDesig();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control1)));
            global::System.Web.UI.LiteralControl @__control30;
            @__control30 = this.@__BuildControl__control30();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control30)));
            
            #line 198 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        6232, 195, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__control25;
            @__control25 = this.@__BuildControl__control25();
            #line default
            #line hidden
            @__ctrl.Add(@__control25);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__control28;
            @__control28 = this.@__BuildControl__control28();
            #line default
            #line hidden
            @__ctrl.Add(@__control28);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrDesignation() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDesignation = @__ctrl;
            #line 190 "BirthdayWish.aspx"
            @__ctrl.ID = "trDesignation";
            // Cells are added after the ID is set. Both cells and their labels are created new on
            // every call, and lblWishDt0 and lblDesig are reassigned to the new instances.
            this.@__BuildControl__control24(@__ctrl.Cells);
            
            #line 190 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        5930, 528, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <tr>\r\n                            <td style=\"width: 118px; height: 32px;\">\r\n                                ");
            
            #line 203 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        6458, 134, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 204 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.Label8 = @__ctrl;
            
            #line 204 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 204 "BirthdayWish.aspx"
            @__ctrl.ID = "Label8";
            
            #line 204 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            
            #line 204 "BirthdayWish.aspx"
            @__ctrl.Text = "Email :";

#line default
#line hidden
            
            #line 204 "BirthdayWish.aspx"
            @__ctrl.CssClass = "labelval";
            
            #line 204 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        6592, 99, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 253px; height: 32px;\">\r\n                                ");
            
            #line 206 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        6691, 139, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 207 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.lblEmail = @__ctrl;
            
            #line 207 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 207 "BirthdayWish.aspx"
            @__ctrl.ID = "lblEmail";
            
            #line 207 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 207 "BirthdayWish.aspx"
            @__ctrl.CssClass = "labelval";
            
            #line 207 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        6830, 86, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"2\" style=\"padding: 0px\">\r\n                    <table>\r\n                        <tr>\r\n                            ");
            
            #line 210 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        6916, 300, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <td colspan=\"3\" style=\"height: 22px\" colspan=\"3\">\r\n                                ");
            
            #line 211 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        7446, 113, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtsubject() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 212 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

#line default
#line hidden
            this.txtsubject = @__ctrl;
            
            #line 212 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 212 "BirthdayWish.aspx"
            @__ctrl.CssClass = "fromsub";
            
            #line 212 "BirthdayWish.aspx"
            @__ctrl.ID = "txtsubject";
            
            #line 212 "BirthdayWish.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(97D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line 212 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        7559, 89, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"padding-left: 0px\" colspan=\"3\">\r\n                                ");
            
            #line 214 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        7648, 202, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 217 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        7942, 34, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.HTMLEditor.Editor @__BuildControltxtMsg() {
            global::AjaxControlToolkit.HTMLEditor.Editor @__ctrl;
            #line 218 "BirthdayWish.aspx"
            @__ctrl = new global::AjaxControlToolkit.HTMLEditor.Editor();

#line default
#line hidden
            this.txtMsg = @__ctrl;
            
            #line 218 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 218 "BirthdayWish.aspx"
            @__ctrl.ID = "txtMsg";
            
            #line 218 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(250D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 218 "BirthdayWish.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line 218 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        7976, 69, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"3\" height=\"32px\">\r\n                                ");
            
            #line 221 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        8045, 190, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 222 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Button();

#line default
#line hidden
            this.Button1 = @__ctrl;
            
            #line 222 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 222 "BirthdayWish.aspx"
            @__ctrl.CssClass = "input1";
            
            #line 222 "BirthdayWish.aspx"
            @__ctrl.ID = "Button1";

            #line default
            #line hidden
            
            #line 222 "BirthdayWish.aspx"
            @__ctrl.Text = "Send";

#line default
#line hidden
            
            #line 222 "BirthdayWish.aspx"
            // BtnClick greys and disables the button, then calls __doPostBack with Button1 as the
            // event target. A disabled button is not submitted as a form field, so naming it as
            // the event target is what lets the server still raise Click. Disabling it also blocks
            // a second click while the post is in progress.
            @__ctrl.OnClientClick = "BtnClick();";

#line default
#line hidden
            
            #line 222 "BirthdayWish.aspx"
            // The handler is attached while the tree is built, so it is in place before postback
            // events are raised. Renaming Button1_Click means changing this line too.
            @__ctrl.Click += new global::System.EventHandler(this.Button1_Click);
            #line default
            #line hidden
            
            #line 222 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        8235, 161, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 223 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        8396, 34, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnClose() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 224 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Button();

#line default
#line hidden
            this.btnClose = @__ctrl;
            
            #line 224 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 224 "BirthdayWish.aspx"
            @__ctrl.CssClass = "input1";
            
            #line 224 "BirthdayWish.aspx"
            @__ctrl.ID = "btnClose";

            #line default
            #line hidden
            
            #line 224 "BirthdayWish.aspx"
            @__ctrl.Text = "Close";

#line default
#line hidden
            
            #line 224 "BirthdayWish.aspx"
            @__ctrl.OnClientClick = "window.close();";

#line default
#line hidden
            
            #line 224 "BirthdayWish.aspx"
            // As with Button1, the server Click handler is wired during tree building, so it
            // exists before postback events are dispatched.
            @__ctrl.Click += new global::System.EventHandler(this.btnClose_Click);
            #line default
            #line hidden
            
            #line 224 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        8430, 168, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The &nbsp; keeps a space between the Close button and lblMsg.
            @__ctrl = new global::System.Web.UI.LiteralControl("&nbsp;\r\n                                ");
            
            #line 225 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        8598, 40, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 228 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();

#line default
#line hidden
            this.lblMsg = @__ctrl;
            
            #line 228 "BirthdayWish.aspx"
            ((global::System.Web.UI.IApplyStyleSheetSkin)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 228 "BirthdayWish.aspx"
            @__ctrl.ID = "lblMsg";
            
            #line 228 "BirthdayWish.aspx"
            @__ctrl.Font.Bold = true;

#line default
#line hidden
            
            #line 228 "BirthdayWish.aspx"
            // Each byte is cast to int because FromArgb takes int components. Red 0, green 102,
            // blue 153 give #006699.
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            
            #line 228 "BirthdayWish.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 228 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        8638, 101, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n" +
                    "                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    ");
            
            #line 236 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        8739, 174, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 153 "BirthdayWish.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();

#line default
#line hidden
            this.form1 = @__ctrl;
            
            #line 153 "BirthdayWish.aspx"
            // The form is named before its children are built, so each child's ID is set inside an
            // already-named form.
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__control11;
            @__control11 = this.@__BuildControl__control11();
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control11)));
            global::System.Web.UI.ScriptManager @__control2;
            // ScriptManager1 is the second child of the form, after only the opening div literal.
            // That keeps it inside a server form and ahead of every AJAX-enabled control.
            @__control2 = this.@__BuildControlScriptManager1();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control2)));
            global::System.Web.UI.LiteralControl @__control12;
            @__control12 = this.@__BuildControl__control12();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control12)));
            global::System.Web.UI.WebControls.Image @__control13;
            @__control13 = this.@__BuildControlimgEmp();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control13)));
            global::System.Web.UI.LiteralControl @__control14;
            @__control14 = this.@__BuildControl__control13();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control14)));
            global::System.Web.UI.WebControls.Label @__control3;
            @__control3 = this.@__BuildControlLabel1();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control3)));
            global::System.Web.UI.LiteralControl @__control15;
            @__control15 = this.@__BuildControl__control14();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control15)));
            global::System.Web.UI.WebControls.Label @__control4;
            @__control4 = this.@__BuildControllblName();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control4)));
            global::System.Web.UI.LiteralControl @__control16;
            @__control16 = this.@__BuildControl__control15();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control16)));
            global::System.Web.UI.WebControls.Label @__control5;
            @__control5 = this.@__BuildControlLabel3();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control5)));
            global::System.Web.UI.LiteralControl @__control17;
            @__control17 = this.@__BuildControl__control16();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control17)));
            global::System.Web.UI.WebControls.Label @__control6;
            @__control6 = this.@__BuildControllblNickname();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control6)));
            global::System.Web.UI.LiteralControl @__control18;
            @__control18 = this.@__BuildControl__control17();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control18)));
            global::System.Web.UI.WebControls.Label @__control7;
            @__control7 = this.@__BuildControlLabel5();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control7)));
            global::System.Web.UI.LiteralControl @__control19;
            @__control19 = this.@__BuildControl__control18();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control19)));
            global::System.Web.UI.WebControls.Label @__control8;
            @__control8 = this.@__BuildControllblDept();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control8)));
            global::System.Web.UI.LiteralControl @__control20;
            @__control20 = this.@__BuildControl__control19();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control20)));
            global::System.Web.UI.WebControls.Label @__control9;
            @__control9 = this.@__BuildControllblWishDt();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control9)));
            global::System.Web.UI.LiteralControl @__control21;
            @__control21 = this.@__BuildControl__control20();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control21)));
            global::System.Web.UI.WebControls.Label @__control10;
            @__control10 = this.@__BuildControllblBirthdate();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control10)));
            global::System.Web.UI.LiteralControl @__control22;
            @__control22 = this.@__BuildControl__control21();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control22)));
            global::System.Web.UI.WebControls.Label @__control23;
            @__control23 = this.@__BuildControlLabel9();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control23)));
            global::System.Web.UI.LiteralControl @__control24;
            @__control24 = this.@__BuildControl__control22();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control24)));
            global::System.Web.UI.WebControls.Label @__control25;
            @__control25 = this.@__BuildControllblBranch();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control25)));
            global::System.Web.UI.LiteralControl @__control26;
            @__control26 = this.@__BuildControl__control23();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control26)));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__control27;
            // The designation row is inserted as a single control between the branch row's closing
            // literal and the email row's opening literal. The surrounding literal text supplies
            // the tr and td tags of every other row.
            @__control27 = this.@__BuildControltrDesignation();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control27)));
            global::System.Web.UI.LiteralControl @__control28;
            @__control28 = this.@__BuildControl__control31();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control28)));
            global::System.Web.UI.WebControls.Label @__control29;
            @__control29 = this.@__BuildControlLabel8();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control29)));
            global::System.Web.UI.LiteralControl @__control30;
            @__control30 = this.@__BuildControl__control32();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control30)));
            global::System.Web.UI.WebControls.Label @__control31;
            @__control31 = this.@__BuildControllblEmail();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control31)));
            global::System.Web.UI.LiteralControl @__control32;
            @__control32 = this.@__BuildControl__control33();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control32)));
            global::System.Web.UI.LiteralControl @__control33;
            @__control33 = this.@__BuildControl__control34();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control33)));
            global::System.Web.UI.WebControls.TextBox @__control34;
            @__control34 = this.@__BuildControltxtsubject();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control34)));
            global::System.Web.UI.LiteralControl @__control35;
            @__control35 = this.@__BuildControl__control35();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control35)));
            global::System.Web.UI.LiteralControl @__control36;
            @__control36 = this.@__BuildControl__control36();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control36)));
            global::AjaxControlToolkit.HTMLEditor.Editor @__control37;
            // The editor is added well after ScriptManager1, keeping the order ASP.NET AJAX
            // requires.
            @__control37 = this.@__BuildControltxtMsg();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control37)));
            global::System.Web.UI.LiteralControl @__control38;
            @__control38 = this.@__BuildControl__control37();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control38)));
            global::System.Web.UI.WebControls.Button @__control39;
            // Button1 has to stay inside form1. Its postback and BtnClick's __doPostBack call both
            // submit this form.
            @__control39 = this.@__BuildControlButton1();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control39)));
            global::System.Web.UI.LiteralControl @__control40;
            @__control40 = this.@__BuildControl__control38();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control40)));
            global::System.Web.UI.WebControls.Button @__control41;
            @__control41 = this.@__BuildControlbtnClose();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control41)));
            global::System.Web.UI.LiteralControl @__control42;
            @__control42 = this.@__BuildControl__control39();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control42)));
            global::System.Web.UI.WebControls.Label @__control43;
            // lblMsg follows the &nbsp; literal, so it sits on the same line as the buttons.
            @__control43 = this.@__BuildControllblMsg();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control43)));
            global::System.Web.UI.LiteralControl @__control44;
            @__control44 = this.@__BuildControl__control40();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control44)));
            
            #line 153 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        2706, 6214, false});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n");
            
            #line 238 "BirthdayWish.aspx"
            
            #line default
            #line hidden
            
            #line 240 "BirthdayWish.aspx"
            
#line default
#line hidden
            
            #line 242 "BirthdayWish.aspx"
            #pragma warning disable 1591
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 
                        8920, 20, true});
            #pragma warning restore 1591
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Looks up the SetTraceData helper once per application domain, when the class is first
        /// used. A null result turns off the tracing calls for every instance.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.birthdaywish_aspx @__ctrl) {
            // Sets page-level options first, then adds the page's top-level children in render
            // order: doctype, head, a line break, the body opening, form1, and the closing tags.
            // ViewStateEncryptionMode.Always makes the page encrypt its view state whatever its
            // controls request.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after a postback, so pressing Send or Close
            // returns the user to the same point on the page.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            #line 241 "BirthdayWish.aspx"
            // InitializeCulture runs here, before any child control is created. Culture settings
            // made in it therefore already apply while the controls are built and for the rest of
            // the request.
            this.InitializeCulture();

#line default
#line hidden
            global::System.Web.UI.LiteralControl @__control2;
            @__control2 = this.@__BuildControl__control2();
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Top-level children are added to the page through the same parser entry point the
            // containers use, so render order equals call order here as well.
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control2)));
            global::System.Web.UI.HtmlControls.HtmlHead @__control3;
            @__control3 = this.@__BuildControl__control3();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control3)));
            global::System.Web.UI.LiteralControl @__control9;
            @__control9 = this.@__BuildControl__control9();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control9)));
            global::System.Web.UI.LiteralControl @__control10;
            @__control10 = this.@__BuildControl__control10();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control10)));
            global::System.Web.UI.HtmlControls.HtmlForm @__control11;
            // form1 is built entirely, with all its children and named members, before it is
            // attached to the page.
            @__control11 = this.@__BuildControlform1();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control11)));
            global::System.Web.UI.LiteralControl @__control41;
            @__control41 = this.@__BuildControl__control41();
            #line default
            #line hidden
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__control41)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The page passes itself as the root, so every top-level piece becomes a direct child
            // of the page.
            this.@__BuildControlTree(this);
            // Registers the markup and code files as dependencies of this response, using the list
            // the first constructed instance built.
            this.AddWrappedFileDependencies(global::ASP.birthdaywish_aspx.@__fileDependencies);
            #line 155 "BirthdayWish.aspx"
            // Request validation is turned off for the page so that the formatted message can post
            // back its HTML markup. With validation on, ASP.NET would reject any postback whose
            // message contains tags. Any code that shows or sends these posted values has to deal
            // with the markup itself.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns one fixed constant for every instance instead of computing a hash. The base
            // Page class reads it through this override, so it has to stay the same between a
            // request and the postback that follows it.
            return 1443717514;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Hands the whole request to the Page base class, which calls FrameworkInitialize and
            // then runs the page lifecycle. This override adds nothing of its own.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
