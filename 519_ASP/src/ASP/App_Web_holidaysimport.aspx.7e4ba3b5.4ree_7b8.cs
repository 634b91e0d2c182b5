/*
 * Builds the server-side control tree for the holiday import page and serves it as an HTTP handler
 * on top of the Atten_HolidaysImport base class. The constructor records the page path and, while
 * a static flag is still false, the set of master page, page and user-control files the page
 * depends on. FrameworkInitialize then calls __BuildControlTree, which sets page-level options and
 * registers two content templates for the master page. Those templates call
 * __BuildControlHeaderContent and __BuildControlBodyContent, which call one small builder per
 * control or markup fragment and append the results in source order. Builders for named controls
 * store the instance in the matching inherited field, and the buttons and image button have their
 * Click events wired to inherited handlers.
 */
namespace ASP
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;
    using System.Diagnostics;
    using System.Resources;
    using global::Common;
    using global::Resources;
    using global::SpineUserSetup;
    
    
    /// <summary>
    ///atten_holidaysimport_aspx
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class atten_holidaysimport_aspx : global::Atten_HolidaysImport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once an instance has built the shared dependency list, so later constructors
        /// skip rebuilding it. Because it is static, every instance of this page type sees the same
        /// flag.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object that GetWrappedFileDependencies produces from the ten paths listed in
        /// the constructor. FrameworkInitialize passes this same object to
        /// AddWrappedFileDependencies on each instance, so it must be filled before any instance
        /// reaches FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs whenever a new page instance is created. It sets the virtual path and the script
        /// timeout every time, but builds the dependency list only while the static flag is still
        /// false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_holidaysimport_aspx() {
            string[] dependencies;
            // Per-instance state, so it is set on every instance, unlike the shared dependency
            // list below.
            this.AppRelativeVirtualPath = "~/Atten/HolidaysImport.aspx";
            if ((global::ASP.atten_holidaysimport_aspx.@__initialized == false)) {
                // There is exactly one slot per path below: the master page and its code file,
                // this page and its code file, and three user controls with their code files.
                // Adding a dependency means enlarging this array as well as adding an assignment.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Atten/HolidaysImport.aspx";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx";
                dependencies[6] = "~/Atten/HolidaysImport.aspx.cs";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the object the page
                // framework stores and later registers, so edits to any listed file are tracked
                // for this page.
                global::ASP.atten_holidaysimport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after the dependency object has been stored, so a
                // constructor that sees true can expect __fileDependencies to be set.
                global::ASP.atten_holidaysimport_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 allows about 347 days
            // (30,000,000 / 86,400) before the request is cut off. ASP.NET applies this limit only
            // when debug mode is off in configuration.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first head fragment, a literal that includes the SpineLapp.js script. The
        /// literal is given this page as its TemplateControl and reported to the trace helper
        /// before it is returned to __BuildControlHeaderContent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // The ../ prefix resolves against the folder of the requested URL, so the script is
            // fetched from navbar_files one level above Atten. Moving the page to a different
            // folder depth would break this path.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            
            #line 4 "..\..\Atten\HolidaysImport.aspx"
            // Passes the new control and a fixed set of values unchanged to the inspector's
            // SetTraceData. When the helper was not found this call does nothing, so rendering
            // never depends on it.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 260, 87, true });
            
            #line default
            return @__ctrl;
        }

        /// <summary>
        /// Resolved once, when the type is first initialized, and shared by every instance. It
        /// stays null when the Page Inspector tracing type cannot be found, which turns every trace
        /// call in this class into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.atten_holidaysimport_aspx.@__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Looks up a public method by name on the Page Inspector TraceHelpers type. It returns
        /// null instead of throwing when the type cannot be loaded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The two false arguments tell Type.GetType not to throw on failure and to match the
            // name case-sensitively, so a tracing assembly that cannot be loaded simply yields
            // null here.
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // Type.GetMethod returns null when no public method has this name, and it throws
                // AmbiguousMatchException if several public overloads share the name.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the argument array by reflection to the cached SetTraceData method. Null is
        /// passed as the invocation target, which works only for a static method. An exception
        /// thrown inside the helper surfaces wrapped in a TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the second head fragment: the tooltip script include plus an inline style block
        /// for this page. It is appended after control2, so SpineLapp.js is loaded before
        /// SpineTooltip.js.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // The style block defines tableBordered, errLog, ImpTrpnlErrlog and divMandatoryFld by
            // class name only. Nothing in this builder uses them, so they affect any element on
            // the final page that carries one of those classes.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    <style type=\"text/css\">\r\n        .tableBordered, .tableBordered td {\r\n            border: 1px solid #dddddd;\r\n            border-collapse: collapse;\r\n            padding: 8px;\r\n            white-space: nowrap;\r\n        }\r\n\r\n        fieldset {\r\n            border: 1px solid #dddddd;\r\n        }\r\n\r\n            fieldset legend {\r\n                font-weight: bold;\r\n            }\r\n\r\n        .errLog {\r\n            margin-top: 15px;\r\n            color: Red;\r\n        }\r\n\r\n        .ImpTrpnlErrlog {\r\n            height: 209px;\r\n            width: 400px;\r\n        }\r\n\r\n        .divMandatoryFld {\r\n            display: inline-block;\r\n            padding: 8px;\r\n            background-color: #DFFFDF;\r\n            border: 1px solid #CCCCCC;\r\n        }\r\n    </style>\r\n");
            @__ctrl.TemplateControl = this;
            
            #line 5 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 433, 850, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the master page's HeadContentPlaceHolder. It receives the
        /// placeholder's container control and appends the two head literals to it in order. It
        /// runs when the master page instantiates the template, not when the delegate is registered
        /// in __BuildControlTree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            
            #line 4 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl2 = this.@__BuildControl__control2();
            
            #line default
            // AddParsedSubObject is reached through IParserAccessor, the interface controls expose
            // for adding parsed children. For an ordinary container each call appends to the end
            // of its Controls collection, so call order is render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            
            #line 5 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl3 = this.@__BuildControl__control3();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Opens the page body layout: a SpineTabBody table whose first cell holds the header
        /// label. The closing tags follow in control5 and, for the outer table, in control31, so
        /// these fragments form valid HTML only in the order __BuildControlBodyContent appends
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table class=\"SpineTabBody\" cellpadding=\"0\" cellspacing=\"0\">\r\n        <tr>\r\n            <td class=\"SpineTD\">\r\n                ");
            @__ctrl.TemplateControl = this;
            
            #line 65 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1390, 132, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the header label with the fixed text Holiday Master Import and stores it in the
        /// inherited lblHeader field, where base-class code can reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 66 "..\..\Atten\HolidaysImport.aspx"
            // The field is assigned before any property is set, so it refers to the exact instance
            // that is placed in the tree.
            this.lblHeader = @__ctrl;
            
            #line default
            
            #line 66 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line 66 "..\..\Atten\HolidaysImport.aspx"
            // The stylesheet theme skin is applied first and the explicit properties are set
            // afterwards, so the markup's own values override any skin values. Swapping the order
            // would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            @__ctrl.ID = "lblHeader";
            
            #line 66 "..\..\Atten\HolidaysImport.aspx"
            
            #line default
            
            #line 66 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.Text = "Holiday Master Import";
            
            #line default
            
            #line 66 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1522, 82, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header row and opens the padded message row in which the error and status
        /// labels sit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"padTop10 padBotm10\">\r\n                ");
            @__ctrl.TemplateControl = this;
            
            #line 67 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1604, 111, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblErrMsg with no text or style of its own, so anything it shows must be
        /// assigned at run time through the inherited field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 68 "..\..\Atten\HolidaysImport.aspx"
            this.lblErrMsg = @__ctrl;
            
            #line default
            
            #line 68 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line 68 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            @__ctrl.ID = "lblErrMsg";
            
            #line 68 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1715, 53, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two message labels, kept so the output mirrors the markup. In
        /// HTML it can render as a single space between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;

            #line 70 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1768, 18, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblMsg, the second message slot after lblErrMsg. Its text is also left for
        /// run-time code to set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 71 "..\..\Atten\HolidaysImport.aspx"
            this.lblMsg = @__ctrl;
            
            #line default
            
            #line 71 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line 71 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            @__ctrl.ID = "lblMsg";
            
            #line 71 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1786, 50, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the cell that will hold MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            @__ctrl.TemplateControl = this;
            
            #line 73 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1836, 84, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside MultiView1 before its first View. MultiView keeps only View children
        /// from parsing and ignores literal ones, so this whitespace does not reach the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 76 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1966, 22, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the first View's content with a full-width table and a note telling the user that
        /// columns must follow the file format structure and that txt or csv files are accepted.
        /// This text is for display only, and nothing in this class enforces either rule. The
        /// NoteBody div is left open here and closed in control11, after the file-size literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <table class=\"tableFullWidth\">\r\n                            <tr>\r\n                                <td>\r\n                                    <div class=\"NoteHead\">\r\n                                        Note *\r\n                                    </div>\r\n                                    <div class=\"NoteBody\">\r\n                                        Columns sequence in the file has to be same as mentioned in File Format Structure.\r\n                                        <br />\r\n                                        File formats allowed: txt/csv.\r\n                                        <br />\r\n                                        ");
            
            #line 80 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2033, 674, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation between the note text and ltrFileSize, still inside the open NoteBody div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line 92 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2743, 42, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// ltrFileSize is created with no text, so nothing shows at this spot in the note until
        /// run-time code assigns Literal.Text through the inherited field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrFileSize() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 93 "..\..\Atten\HolidaysImport.aspx"
            this.ltrFileSize = @__ctrl;
            
            #line default
            @__ctrl.ID = "ltrFileSize";
            
            #line 93 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2785, 59, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note div and its row, then opens the nested tables whose first row pairs the
        /// Select File caption with the upload control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <table class=\"tableFullWidth\">\r\n                                        <tr>\r\n                                            <td style=\"vertical-align: top;\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            
            #line 94 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2844, 622, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Label14 shows Select File * as the caption of the upload cell. The asterisk is part of
        /// the text and is not produced by any validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel14() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 97 "..\..\Atten\HolidaysImport.aspx"
            this.Label14 = @__ctrl;
            
            #line default
            
            #line 97 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            @__ctrl.ID = "Label14";
            
            #line 97 "..\..\Atten\HolidaysImport.aspx"
            
            #line default

            #line 97 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.Text = "Select File *";
            
            #line default
            
            #line 97 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3466, 62, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption cell and opens the cell for FileUpload1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            
            #line 99 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3528, 187, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// FileUpload1 is the file picker, and base-class code reaches it through the inherited
        /// field. When it is rendered, FileUpload sets the form's enctype to multipart/form-data if
        /// none is set, which lets the browser send the chosen file on a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload1() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            
            #line 102 "..\..\Atten\HolidaysImport.aspx"
            this.FileUpload1 = @__ctrl;
            
            #line default
            
            #line 102 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            @__ctrl.ID = "FileUpload1";
            // input300 is set as a CSS class directly rather than through a skin. Because it is
            // assigned after ApplyStyleSheetSkin, it takes effect even if a skin names another
            // class.
            @__ctrl.CssClass = "input300";
            
            #line 102 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3715, 70, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the upload row and starts a second row. Its empty first cell keeps lnkDoc and
        /// imgDelFile aligned under the upload control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td></td>\r\n                                                        <td colspan=\"2\">\r\n                                                            ");
            
            #line 104 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3785, 383, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// lnkDoc gets styling only. Its text and NavigateUrl are not set here, so it renders as an
        /// anchor without a target until run-time code fills them in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkDoc() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line 107 "..\..\Atten\HolidaysImport.aspx"
            this.lnkDoc = @__ctrl;
            
            #line default
            
            #line 107 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            @__ctrl.ID = "lnkDoc";
            
            #line 107 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            
            #line 107 "..\..\Atten\HolidaysImport.aspx"
            // Color.FromArgb with three byte-sized arguments builds an opaque color (alpha 255)
            // from red, green and blue values. lnkErrorLog uses the same color.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            
            #line default
            
            #line 107 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.Font.Underline = true;
            
            #line default
            
            #line 107 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4168, 169, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation between lnkDoc and the remove icon in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 108 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4337, 62, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// imgDelFile is a small image button that posts back and raises imgDelFile_Click. Because
        /// it is an ImageButton, its click also reports the x and y position clicked inside the
        /// image through ImageClickEventArgs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgDelFile() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 109 "..\..\Atten\HolidaysImport.aspx"
            this.imgDelFile = @__ctrl;
            
            #line default
            
            #line 109 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            @__ctrl.ID = "imgDelFile";
            @__ctrl.ImageUrl = "../images/remove.jpg";
            
            #line 109 "..\..\Atten\HolidaysImport.aspx"
            // Height and Width are both 14-pixel Units, rendered as an inline style, so the icon
            // is drawn at 14 by 14 whatever the actual size of ../images/remove.jpg is.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 109 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 109 "..\..\Atten\HolidaysImport.aspx"
            // ToolTip renders as the title attribute, giving the hover text Remove Attachment. The
            // next line adds a raw Style attribute through IAttributeAccessor, which is passed
            // through as written.
            @__ctrl.ToolTip = "Remove Attachment";
            
            #line default

            #line 109 "..\..\Atten\HolidaysImport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle;");
            
            #line default
            
            #line 109 "..\..\Atten\HolidaysImport.aspx"
            // Wired with ImageClickEventHandler rather than EventHandler because ImageButton.Click
            // carries ImageClickEventArgs. The inherited imgDelFile_Click must have that
            // signature.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile_Click);
            
            #line default
            
            #line 109 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4399, 261, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the lnkDoc row and opens the button row, which again starts with an empty leading
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td></td>\r\n                                                        <td colspan=\"2\">\r\n                                                            ");
            
            #line 111 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4660, 383, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// btnUpload posts the form back and raises the inherited btnUpload_Click. Its Text of
        /// Upload is set after the skin, so a skin cannot replace it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnUpload() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 114 "..\..\Atten\HolidaysImport.aspx"
            this.btnUpload = @__ctrl;
            
            #line default
            
            #line 114 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line 114 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.Text = "Upload";
            
            #line default
            @__ctrl.ID = "btnUpload";

            #line 114 "..\..\Atten\HolidaysImport.aspx"
            // Button.Click uses the plain EventHandler signature. ASP.NET raises the handler while
            // processing postback events, after the Load stage.
            @__ctrl.Click += new System.EventHandler(this.btnUpload_Click);
            
            #line default
            
            #line 114 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5043, 84, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between the Upload and Import buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 115 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5127, 62, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// btnImport posts back and raises btnImport_Click. It is a separate button from Upload, so
        /// the two actions happen on separate postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnImport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 116 "..\..\Atten\HolidaysImport.aspx"
            this.btnImport = @__ctrl;
            
            #line default
            
            #line 116 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line 116 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.Text = "Import";
            
            #line default
            @__ctrl.ID = "btnImport";

            #line 116 "..\..\Atten\HolidaysImport.aspx"
            // The handler is attached as the control is built, before postback data is processed,
            // so it is already in place when the click is raised on a postback.
            @__ctrl.Click += new System.EventHandler(this.btnImport_Click);
            
            #line default
            
            #line 116 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5189, 84, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between the Import and Back buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 117 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5273, 62, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// btnback posts back and raises btnback_Click. It keeps the Button defaults, including
        /// CausesValidation set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnback() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 118 "..\..\Atten\HolidaysImport.aspx"
            this.btnback = @__ctrl;
            
            #line default
            
            #line 118 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line 118 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.Text = "Back";
            
            #line default
            @__ctrl.ID = "btnback";

            #line 118 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnback_Click);
            
            #line default
            
            #line 118 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5335, 78, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and opens a row whose second cell holds the error-log panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td></td>\r\n                                                        <td>\r\n                                                            ");
            
            #line 120 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5413, 371, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// The word Click that starts the sentence Click here to view error log file. The sentence
        /// is split around lnkErrorLog so that only the word here becomes the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                Click\r\n                                                                ");
            
            #line 127 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5845, 137, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// lnkErrorLog shows the text here in an underlined 14-pixel font. No NavigateUrl is set in
        /// this builder, so the link target has to be supplied at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkErrorLog() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line 128 "..\..\Atten\HolidaysImport.aspx"
            this.lnkErrorLog = @__ctrl;
            
            #line default
            
            #line 128 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            @__ctrl.ID = "lnkErrorLog";
            
            #line 128 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            
            #line 128 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            
            #line default
            
            #line 128 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.Font.Underline = true;
            
            #line default
            
            #line 128 "..\..\Atten\HolidaysImport.aspx"
            // FontUnit wraps a 14-pixel Unit, giving an absolute font size rather than a named
            // size such as Small.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel));
            
            #line default
            
            #line 128 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.Text = "here";
            
            #line default
            
            #line 128 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5982, 207, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Finishes the sentence after the link and ends the panel's inner text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                to view error log file\r\n                                                            ");
            
            #line 130 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6189, 150, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Because the whole error-log sentence sits inside this one Panel, setting
        /// pnlErrorlnk.Visible shows or hides all three pieces together. The panel is stored in the
        /// inherited field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlErrorlnk() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 125 "..\..\Atten\HolidaysImport.aspx"
            this.pnlErrorlnk = @__ctrl;
            
            #line default
            
            #line 125 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            @__ctrl.ID = "pnlErrorlnk";
            
            #line 125 "..\..\Atten\HolidaysImport.aspx"
            // ScrollBars.Auto renders overflow:auto, so scroll bars appear only when the content
            // exceeds the panel's size. No size is set here, so whether they appear depends on
            // CSS.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            
            #line default
            
            #line 125 "..\..\Atten\HolidaysImport.aspx"
            System.Web.UI.LiteralControl @__ctrl2;

            #line 127 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl2 = this.@__BuildControl__control19();
            
            #line default
            // The children are appended in the order control19, lnkErrorLog, control20, which
            // produces Click here to view error log file. Changing that order would garble the
            // sentence.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.HyperLink @__ctrl3;
            
            #line 128 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl3 = this.@__BuildControllnkErrorLog();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            
            #line 130 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl4 = this.@__BuildControl__control20();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 125 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5784, 567, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the left-hand nested table and opens the right-hand cell that holds the file
        /// format display.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            
            #line 132 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6351, 331, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// ltrFileFormatDisp starts empty. By default a Literal emits its Text without encoding, so
        /// any HTML assigned to it at run time is rendered as markup beside the upload controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrFileFormatDisp() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 135 "..\..\Atten\HolidaysImport.aspx"
            this.ltrFileFormatDisp = @__ctrl;
            
            #line default
            @__ctrl.ID = "ltrFileFormatDisp";
            
            #line 135 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6682, 65, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes every table and row opened since control9, ending the markup of the first View.
        /// Its tags must match those fragments, or the layout breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"padTop10 padBotm10\"></td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    ");
            
            #line 136 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6747, 449, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lstImpHolidays View that holds the whole import form: the note, file picker,
        /// links, buttons, error-log panel and file format display. It appends 22 children in
        /// source order and stores the View in the inherited field, so the MultiView can be
        /// switched to it by reference or by index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControllstImpHolidays() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            
            #line 74 "..\..\Atten\HolidaysImport.aspx"
            this.lstImpHolidays = @__ctrl;
            
            #line default
            @__ctrl.ID = "lstImpHolidays";
            
            #line 74 "..\..\Atten\HolidaysImport.aspx"
            System.Web.UI.LiteralControl @__ctrl2;

            #line 79 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl2 = this.@__BuildControl__control9();
            
            #line default
            // A View, unlike a MultiView, keeps its literal children, so the HTML fragments
            // appended here do render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            
            #line 92 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl3 = this.@__BuildControl__control10();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl4;
            
            #line 93 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl4 = this.@__BuildControlltrFileSize();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            
            #line 94 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl5 = this.@__BuildControl__control11();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            
            #line 97 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl6 = this.@__BuildControlLabel14();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            
            #line 99 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl7 = this.@__BuildControl__control12();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.FileUpload @__ctrl8;
            
            #line 102 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl8 = this.@__BuildControlFileUpload1();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            
            #line 104 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl9 = this.@__BuildControl__control13();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.HyperLink @__ctrl10;
            
            #line 107 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl10 = this.@__BuildControllnkDoc();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            
            #line 108 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl11 = this.@__BuildControl__control14();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.ImageButton @__ctrl12;
            
            #line 109 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl12 = this.@__BuildControlimgDelFile();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            
            #line 111 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl13 = this.@__BuildControl__control15();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Button @__ctrl14;
            
            #line 114 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl14 = this.@__BuildControlbtnUpload();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            
            #line 115 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl15 = this.@__BuildControl__control16();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Button @__ctrl16;
            
            #line 116 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl16 = this.@__BuildControlbtnImport();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            
            #line 117 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl17 = this.@__BuildControl__control17();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Button @__ctrl18;
            
            #line 118 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl18 = this.@__BuildControlbtnback();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            
            #line 120 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl19 = this.@__BuildControl__control18();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Panel @__ctrl20;
            
            #line 125 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl20 = this.@__BuildControlpnlErrorlnk();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            
            #line 132 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl21 = this.@__BuildControl__control21();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Literal @__ctrl22;
            
            #line 135 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl22 = this.@__BuildControlltrFileFormatDisp();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            
            #line 136 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl23 = this.@__BuildControl__control22();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl23);
            
            #line 74 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1988, 5219, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two Views, which MultiView ignores in the same way as control8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 145 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7207, 22, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// The only content of View1: a run of whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 147 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7265, 22, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// View1 holds nothing but whitespace, so when it is the active view the MultiView area
        /// renders empty while the rest of the page stays in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView1() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            
            #line 146 "..\..\Atten\HolidaysImport.aspx"
            this.View1 = @__ctrl;
            
            #line default
            @__ctrl.ID = "View1";
            
            #line 146 "..\..\Atten\HolidaysImport.aspx"
            System.Web.UI.LiteralControl @__ctrl2;

            #line 147 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl2 = this.@__BuildControl__control24();
            
            #line default
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 146 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7229, 69, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after View1, which MultiView also ignores.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            
            #line 149 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7298, 18, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// MultiView1 ends up with lstImpHolidays at index 0 and View1 at index 1. This builder
        /// leaves ActiveViewIndex at its default of -1, and a MultiView renders neither view until
        /// ActiveViewIndex or SetActiveView selects one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            
            #line 72 "..\..\Atten\HolidaysImport.aspx"
            this.MultiView1 = @__ctrl;
            
            #line default
            
            #line 72 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            @__ctrl.ID = "MultiView1";
            
            #line 72 "..\..\Atten\HolidaysImport.aspx"
            System.Web.UI.LiteralControl @__ctrl2;

            #line 76 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl2 = this.@__BuildControl__control8();
            
            #line default
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.View @__ctrl3;
            
            #line 74 "..\..\Atten\HolidaysImport.aspx"
            // Added before View1, which makes lstImpHolidays index 0. Reordering these two calls
            // would swap their indices.
            @__ctrl3 = this.@__BuildControllstImpHolidays();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            
            #line 145 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl4 = this.@__BuildControl__control23();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.View @__ctrl5;
            
            #line 146 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl5 = this.@__BuildControlView1();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            
            #line 149 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl6 = this.@__BuildControl__control25();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 72 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1920, 5412, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the MultiView cell and opens a last row whose cell holds the five hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            @__ctrl.TemplateControl = this;
            
            #line 151 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7332, 84, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnBackPageMnu renders only a hidden input. Its rendered name and ClientID carry the
        /// master page and content placeholder prefixes, so client script has to use ClientID
        /// rather than the plain ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 152 "..\..\Atten\HolidaysImport.aspx"
            this.hdnBackPageMnu = @__ctrl;
            
            #line default
            
            #line 152 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            @__ctrl.ID = "hdnBackPageMnu";
            
            #line 152 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7416, 54, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden inputs. control28, control29 and control30 play the same role
        /// further down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;

            #line 153 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7470, 18, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnUploadedFile starts with no value. Because it is a HiddenField, anything assigned to
        /// Value is rendered as a hidden input and read back from the form on the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnUploadedFile() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 154 "..\..\Atten\HolidaysImport.aspx"
            this.hdnUploadedFile = @__ctrl;
            
            #line default
            
            #line 154 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            @__ctrl.ID = "hdnUploadedFile";
            
            #line 154 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7488, 55, false });
            
            #line default
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;

            #line 155 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7543, 18, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnUploadFilePath also starts empty. It holds whatever string run-time code assigns and
        /// keeps it across postbacks in the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnUploadFilePath() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 156 "..\..\Atten\HolidaysImport.aspx"
            this.hdnUploadFilePath = @__ctrl;
            
            #line default
            
            #line 156 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            @__ctrl.ID = "hdnUploadFilePath";
            
            #line 156 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7561, 57, false });
            
            #line default
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;

            #line 157 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7618, 18, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnUploadErrorFilePath follows the same pattern and is empty until run-time code assigns
        /// a value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnUploadErrorFilePath() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 158 "..\..\Atten\HolidaysImport.aspx"
            this.hdnUploadErrorFilePath = @__ctrl;
            
            #line default
            
            #line 158 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            @__ctrl.ID = "hdnUploadErrorFilePath";
            
            #line 158 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7636, 62, false });
            
            #line default
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;

            #line 159 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7698, 18, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// HiddenField.Value is a string, so a number kept in hdnTotalHolidaySetting must be parsed
        /// when it is read back. Until something is assigned, code reading it sees an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnTotalHolidaySetting() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 160 "..\..\Atten\HolidaysImport.aspx"
            this.hdnTotalHolidaySetting = @__ctrl;
            
            #line default
            
            #line 160 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            @__ctrl.ID = "hdnTotalHolidaySetting";
            
            #line 160 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7716, 62, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden-field cell, its row and the outer SpineTabBody table opened in
        /// control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            @__ctrl.TemplateControl = this;
            
            #line 162 "..\..\Atten\HolidaysImport.aspx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7778, 50, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for BodyContentPlaceHolder. It appends, in source order, the layout
        /// fragments, the header and message labels, MultiView1 and the five hidden fields to the
        /// placeholder's container. Because each fragment holds unbalanced tags, the order of these
        /// appends is what keeps the HTML properly nested.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            
            #line 64 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl2 = this.@__BuildControl__control4();
            
            #line default
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            
            #line 66 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl3 = this.@__BuildControllblHeader();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            
            #line 67 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl4 = this.@__BuildControl__control5();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            
            #line 68 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl5 = this.@__BuildControllblErrMsg();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            
            #line 70 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl6 = this.@__BuildControl__control6();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            
            #line 71 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl7 = this.@__BuildControllblMsg();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            
            #line 73 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl8 = this.@__BuildControl__control7();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.MultiView @__ctrl9;
            
            #line 72 "..\..\Atten\HolidaysImport.aspx"
            // MultiView1 already holds both Views when it is returned, so its children exist as
            // soon as it joins the body.
            @__ctrl9 = this.@__BuildControlMultiView1();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            
            #line 151 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl10 = this.@__BuildControl__control26();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.HiddenField @__ctrl11;
            
            #line 152 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl11 = this.@__BuildControlhdnBackPageMnu();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            
            #line 153 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl12 = this.@__BuildControl__control27();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.HiddenField @__ctrl13;
            
            #line 154 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl13 = this.@__BuildControlhdnUploadedFile();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            
            #line 155 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl14 = this.@__BuildControl__control28();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.HiddenField @__ctrl15;
            
            #line 156 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl15 = this.@__BuildControlhdnUploadFilePath();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            
            #line 157 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl16 = this.@__BuildControl__control29();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.HiddenField @__ctrl17;
            
            #line 158 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl17 = this.@__BuildControlhdnUploadErrorFilePath();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            
            #line 159 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl18 = this.@__BuildControl__control30();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.HiddenField @__ctrl19;
            
            #line 160 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl19 = this.@__BuildControlhdnTotalHolidaySetting();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            
            #line 162 "..\..\Atten\HolidaysImport.aspx"
            @__ctrl20 = this.@__BuildControl__control31();
            
            #line default
            @__parser.AddParsedSubObject(@__ctrl20);
        }
        
        /// <summary>
        /// Sets page-level options and registers the content templates. FrameworkInitialize calls
        /// it once per instance, passing the page itself as the argument.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.atten_holidaysimport_aspx @__ctrl) {

            #line 1 "..\..\Atten\HolidaysImport.aspx"
            // The page title starts empty, so any title shown must be assigned to Page.Title later
            // in the life cycle.
            @__ctrl.Title = "";
            
            #line default

            #line 1 "..\..\Atten\HolidaysImport.aspx"
            // MasterPageFile must be set before the master page is applied during initialization,
            // and setting it here, before Init, meets that rule.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            
            #line default

            #line 1 "..\..\Atten\HolidaysImport.aspx"
            // Always forces view state encryption on every response, whether or not any control
            // asks for it through RegisterRequiresViewStateEncryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            
            #line default

            #line 1 "..\..\Atten\HolidaysImport.aspx"
            // Adds client script that records the scroll position and restores it after each
            // postback, so clicking Upload or Import does not jump the view back to the top.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            
            #line default

            #line 1 "..\..\Atten\HolidaysImport.aspx"
            // Called before the content templates are registered or instantiated, so a culture set
            // by an InitializeCulture override in the base class is already in effect when the
            // controls are created.
            this.InitializeCulture();
            
            #line default

            #line 1 "..\..\Atten\HolidaysImport.aspx"
            // Registers the head template under the ID HeadContentPlaceHolder. The master page
            // must declare a ContentPlaceHolder with that ID, or applying the master fails.
            @__ctrl.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            
            #line default

            #line 1 "..\..\Atten\HolidaysImport.aspx"
            // Only the delegate is stored here, not invoked, so __BuildControlBodyContent runs
            // only when the master page instantiates its BodyContentPlaceHolder.
            @__ctrl.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            
            #line default
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Top-level literals of a page with a master may hold only whitespace outside its
            // Content regions, and these two line breaks are only whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Starting point for building each instance: the base runs first, then the page-level tree
        /// and templates are set up, then the shared file dependencies are attached, and finally
        /// the request validation mode is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The body controls and their inherited fields are created only later, when the master
            // page instantiates the registered templates, so those fields stay null until then.
            this.@__BuildControlTree(this);
            // Attaches the shared dependency object prepared by a constructor. Every instance
            // registers the same object.
            this.AddWrappedFileDependencies(global::ASP.atten_holidaysimport_aspx.@__fileDependencies);

            #line 1 "..\..\Atten\HolidaysImport.aspx"
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
            
            #line default
        }
        
        /// <summary>
        /// Returns a constant, so the value is the same for every instance and request. The
        /// framework uses it to identify this page type, for example when validating posted view
        /// state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 607073709;
        }
        
        /// <summary>
        /// Delegates straight to the base Page implementation, which runs the whole life cycle for
        /// the request: FrameworkInitialize, then initialization, load, postback events and
        /// rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
