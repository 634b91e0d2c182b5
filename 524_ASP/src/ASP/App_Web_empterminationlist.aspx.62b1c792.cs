/*
 * Builds the server control tree for the ~/PayMast/EmpTerminationList.aspx Web Forms page on top
 * of PayMast_EmpTerminationList, which supplies the event handlers and control members that the
 * builders fill. FrameworkInitialize calls __BuildControlTree, which sets page options and
 * registers two content templates whose builders fill the master page's placeholders once those
 * templates are instantiated. Each __BuildControl method creates one control or HTML fragment,
 * stores named controls in page members, wires handlers and reports the control to an optional
 * tracing helper. Parents add children with AddParsedSubObject in rendering order. Static state
 * shared by all instances holds the file dependency list and the reflected tracing method.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// paymast_empterminationlist_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class paymast_empterminationlist_aspx : global::PayMast_EmpTerminationList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor that fills __fileDependencies, so later instances
        /// skip rebuilding the list; it is static, so it is shared by every request and instance of
        /// this page type for the life of the application domain.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped form of the ten virtual paths listed in the constructor, computed once and
        /// shared by all instances; FrameworkInitialize passes it to AddWrappedFileDependencies on
        /// every request, so it must already be set before any instance reaches that call.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Fixes the page's app-relative path, fills the shared dependency list on first use and
        /// raises the script timeout. The constructor runs before FrameworkInitialize on the same
        /// instance, so __fileDependencies is set by the time FrameworkInitialize reads it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public paymast_empterminationlist_aspx() {
            string[] dependencies;
            // Virtual paths resolved relative to the page, such as the "../navbar_files" script
            // sources and "~/Images" URLs below, depend on this path matching the page's real
            // location under the application root.
            this.AppRelativeVirtualPath = "~/PayMast/EmpTerminationList.aspx";
            // Only the first instance enters this block; the flag is static, so once it is true
            // every later constructor goes straight to the script timeout.
            if ((ASP.paymast_empterminationlist_aspx.@__initialized == false)) {
                // The array holds ten entries: this page and its code file, the master page and
                // its code file, and three user controls, each with its markup file and code file.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/PayMast/EmpTerminationList.aspx";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx";
                dependencies[6] = "~/PayMast/EmpTerminationList.aspx.cs";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The wrapped list is stored in the static field rather than in a local, so that
                // it outlives this constructor and FrameworkInitialize can hand the same object to
                // each request.
                ASP.paymast_empterminationlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after the field has been assigned, so a constructor that
                // sees true also finds __fileDependencies filled.
                ASP.paymast_empterminationlist_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows a request roughly 30000000
            // / 86400 ≈ 347 days before the server stops it; in practice this removes the time
            // limit for requests to this page.
            this.Server.ScriptTimeout = 30000000;
        }
        
        #line hidden
        /// <summary>
        /// Returns the whitespace fragment that opens the head content template;
        /// __BuildControlHeaderContent adds it before the script and style block built by
        /// __BuildControl__control3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            
            #line 1 "empterminationlist.aspx"
            // Ties the fragment to this page as its template control, so anything it resolves
            // against a template control is resolved against this page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // The tracing helper is called through reflection with these values as positional
            // arguments: the control, the page path, two integers and a flag. Their count and
            // order must match the helper's parameter list, since MethodInfo.Invoke throws when
            // the argument count does not fit.
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        270,
                        6,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static method on the page-inspection tracing helper type by name; it returns
        /// null when the helper assembly cannot be found or has no method of that name, and that
        /// null turns every later tracing call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Both false arguments make GetType return null rather than throw when the type or its
            // assembly cannot be loaded, and keep the name lookup case-sensitive, so a host
            // without the helper still serves the page.
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helperType != null) {
                // GetMethod returns null when no public method has this name, which leaves the
                // static tracing field null.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards one control's trace record to the helper when it was found at type
        /// initialization; every builder in this class calls it once per control, so removing the
        /// null check would throw on hosts without the helper.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((ASP.paymast_empterminationlist_aspx.__PageInspector_SetTraceDataMethod != null)) {
                // The first argument is null because the helper method is invoked as a static
                // method with no instance.
                ASP.paymast_empterminationlist_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Returns the literal head content: three script includes, a dataTableinit function and
        /// table header styles. The function applies the table plugin to elements with class
        /// tblGrid, the CssClass that __BuildControlGridView1 gives GridView1, so renaming either
        /// side breaks the link between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // The relative "../navbar_files" script paths resolve against the page's folder,
            // ~/PayMast, so moving the page to another depth stops the browser from finding these
            // scripts. In the script, column 0 is kept unsortable and column 2 is the default sort
            // column, in ascending order.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"" language=""javascript"">

        function dataTableinit() {

            DataTableConfig.defaultNoSort = [0]; // optional - to stop sorting for columns
            DataTableConfig.defaultSortCol = 2; // optional - to provide default sort column
            DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order

            $('.tblGrid').applyDataTable(); // mandatory
        }
    </script>
    <style type=""text/css"">
        th {
            line-height: 20px !important;
        }

        table.dataTable thead th, table.dataTable thead td {
            padding: 12px 17px !important;
            border-bottom: 1px solid #ccc !important;
        }
    </style>
");
            
            #line 92 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        363,
                        1014,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the head placeholder's container with two literal fragments, first the whitespace
        /// from __BuildControl__control2 and then the script and style block from
        /// __BuildControl__control3; the same local is reused for both because each is added before
        /// it is overwritten.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {

#line 1 "empterminationlist.aspx"

System.Web.UI.LiteralControl @__ctrl1;

#line default
#line hidden
// AddParsedSubObject on IParserAccessor appends a child the way markup parsing would, so children
// render in the order of these calls.
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 1 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control2();

#line default
#line hidden
// The whitespace fragment is added before the script block so the head output keeps that order.
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 23 "empterminationlist.aspx"

#line default
#line hidden

#line 1 "empterminationlist.aspx"
// The local now takes the second literal; the first one is already owned by the container, so
// overwriting the local loses nothing.
@__ctrl1 = this.__BuildControl__control3();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Returns the fragment that opens the outer div of the body content;
        /// __BuildControl__control44 supplies the matching closing tag at the end of
        /// __BuildControlBodyContent, so these two must stay paired.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            
            #line 116 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        1484,
                        21,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ScriptManager that the UpdatePanel below depends on for partial-page
        /// postbacks; __BuildControlBodyContent adds it before UpdatePanel1, because an UpdatePanel
        /// needs a ScriptManager placed ahead of it on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            
            #line 117 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line default
            #line hidden
            
            #line 117 "empterminationlist.aspx"
            // Stores the manager in the page member so code on the page can reach it after the
            // tree is built.
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 117 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        1505,
                        84,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 117 "empterminationlist.aspx"
            // The ID is set after the trace call, so the tracing helper receives the control
            // before it has its ID.
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace fragment placed between ScriptManager1 and UpdatePanel1 in the
        /// body content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            
            #line 118 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        1589,
                        10,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that opens the 850-pixel table, its first row and first cell, into
        /// which Label1 goes; the fragments that follow close and open rows around each control, so
        /// each fragment's open tags rely on the next one's close tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""850px"">
                    <tr>
                        <td class=""SpineTD"">
                            ");
            
            #line 122 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        1680,
                        194,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label1, the heading label in the table's first cell, stores it in the page
        /// member, applies the theme skin and sets its ID and text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1 "empterminationlist.aspx"
            this.Label1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        1874,
                        82,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 1 "empterminationlist.aspx"
            // Applies the page theme's skin for Label before the markup's own property values are
            // set below, so those values win over the skin where both set the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 125 "empterminationlist.aspx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            
            #line 125 "empterminationlist.aspx"
            // The heading text is fixed here; code that reads or replaces Label1.Text after the
            // tree is built sees this value first.
            @__ctrl.Text = "Employee Absconding List";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the heading cell and row and opens the next row's cell,
        /// which holds pnlNote.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td style=""padding-left: 0px;"">
                            ");
            
            #line 128 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        1956,
                        171,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fixed note markup, a NoteHead div and a NoteBody div, that pnlNote wraps;
        /// its text says that employees the manager reported as absconding are listed on this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <div class=""NoteHead"">
                                    Note *
                                </div>
                                <div class=""NoteBody"">
                                    The employee reported as Absconding by the manager, will be listed here for HR
                                    review.
                                </div>
                            ");
            
            #line 131 "empterminationlist.aspx"
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        2166,
                        427,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates pnlNote, stores it in the page member and fills it with the note fragment from
        /// __BuildControl__control9; hiding the panel hides the note along with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlNote() {
            System.Web.UI.WebControls.Panel @__ctrl;
            
            #line 129 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 129 "empterminationlist.aspx"
            this.pnlNote = @__ctrl;
            
            #line default
            #line hidden
            
            #line 129 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 129 "empterminationlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden

            System.Web.UI.LiteralControl @__ctrl1;
            // The panel is used as a parser container, so the note fragment becomes its only
            // child.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 131 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control9();

#line default
#line hidden
// The note fragment is added before the panel's ID is set and before the panel is placed in its
// parent; the panel owns the fragment from here on.
@__parser.AddParsedSubObject(@__ctrl1);
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        2127,
                        478,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);

            
            #line 129 "empterminationlist.aspx"
            @__ctrl.ID = "pnlNote";

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the note row and opens a 40-pixel-high cell, which then
        /// holds lblMsg and lblErrMsg side by side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td style=""height: 40px"" class=""padTop10 padBotm10"">
                            ");
            
            #line 143 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        2605,
                        192,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblMsg, stores it in the page member and gives it a blue-green colour; no text
        /// is set here, so it renders empty until other code assigns Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 145 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 145 "empterminationlist.aspx"
            this.lblMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 145 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        2797,
                        70,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 145 "empterminationlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 145 "empterminationlist.aspx"
            @__ctrl.ID = "lblMsg";
            
            #line default
            #line hidden
            
            #line 145 "empterminationlist.aspx"
            // The colour is red 0, green 102, blue 153, each byte widened to int as FromArgb
            // expects; alpha defaults to fully opaque.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace fragment between lblMsg and lblErrMsg inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            #line 146 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        2867,
                        30,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblErrMsg, stores it in the page member and sets red text with no initial Text,
        /// so the label renders empty until other code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 147 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 147 "empterminationlist.aspx"
            this.lblErrMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 147 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        2897,
                        69,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 147 "empterminationlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 147 "empterminationlist.aspx"
            @__ctrl.ID = "lblErrMsg";
            
            #line default
            #line hidden
            
            #line 147 "empterminationlist.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the message row and opens a nested SpineTabBody table
        /// whose first cell holds Menu1; __BuildControl__control21 closes that nested table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table class=""SpineTabBody"" border=""0"" cellpadding=""0"" cellspacing=""0"">
                                <tr>
                                    <td>
                                        ");
            
            #line 150 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        2966,
                        337,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single "Add New" menu item with an icon; its text has a leading space so it
        /// sits apart from the icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control14() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            
            #line 152 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            
            #line default
            #line hidden
            
            #line 152 "empterminationlist.aspx"
            @__ctrl.ImageUrl = "~/Images/add.gif";
            
            #line default
            #line hidden
            
            #line 152 "empterminationlist.aspx"
            @__ctrl.Text = " Add New";
            
            #line default
            #line hidden
            
            #line 152 "empterminationlist.aspx"
            @__ctrl.ToolTip = "Add New";
            
            #line default
            #line hidden
            
            #line 152 "empterminationlist.aspx"
            // The item's Value equals its tooltip text; the menu click handler receives the item
            // in its event arguments and can tell which item was clicked from this value.
            @__ctrl.Value = "Add New";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a menu's item collection with the single item from __BuildControl__control14;
        /// __BuildControlMenu1 passes Menu1.Items, so Menu1 has exactly one top-level item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {

#line 152 "empterminationlist.aspx"

System.Web.UI.WebControls.MenuItem @__ctrl1;

#line default
#line hidden

            
            #line 152 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control14();

#line default
#line hidden
@__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates a menu item style with CSS class AddPanelStyle, used as the first entry of
        /// Menu1's level styles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control16() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            
            #line 154 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            
            #line default
            #line hidden
            
            #line 154 "empterminationlist.aspx"
            @__ctrl.CssClass = "AddPanelStyle";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds one style to a level style collection; entries in LevelMenuItemStyles apply by menu
        /// depth, so with one entry only the top level (level 0) receives AddPanelStyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {

#line 154 "empterminationlist.aspx"

System.Web.UI.WebControls.MenuItemStyle @__ctrl1;

#line default
#line hidden

            
            #line 154 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control16();

#line default
#line hidden
@__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates Menu1 as a horizontal menu, stores it in the page member, fills its item and
        /// level-style collections, and routes its item clicks to Menu1_MenuItemClick.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            
            #line 150 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.Menu();
            
            #line default
            #line hidden
            
            #line 150 "empterminationlist.aspx"
            this.Menu1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 150 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        3303,
                        737,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 150 "empterminationlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 151 "empterminationlist.aspx"
            @__ctrl.ID = "Menu1";
            
            #line default
            #line hidden
            
            #line 153 "empterminationlist.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 153 "empterminationlist.aspx"
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            
            #line default
            #line hidden
            
            #line 153 "empterminationlist.aspx"
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            
            #line 152 "empterminationlist.aspx"
            // Items are filled through the collection the menu already owns rather than by
            // assigning a new collection.
            this.__BuildControl__control13(@__ctrl.Items);

#line default
#line hidden

            
            #line 154 "empterminationlist.aspx"
            // With a single level style, items nested below the top level get no entry and use the
            // menu's other styles.
            this.__BuildControl__control15(@__ctrl.LevelMenuItemStyles);

#line default
#line hidden
            
            #line 155 "empterminationlist.aspx"
            // A click on "Add New" posts back to the server and raises MenuItemClick; because the
            // menu sits inside UpdatePanel1, that postback is partial rather than a full page
            // load.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes Menu1's cell and opens the next cell in the nested
        /// table, which holds Menu2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            
            #line 160 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        4040,
                        127,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the level-0 style with class AddPanelStyle for Menu2, a separate object from
        /// Menu1's style, so changing one menu's style does not affect the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control19() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            
            #line 168 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            
            #line default
            #line hidden
            
            #line 168 "empterminationlist.aspx"
            @__ctrl.CssClass = "AddPanelStyle";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Menu2's level style collection with its single AddPanelStyle entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {

#line 168 "empterminationlist.aspx"

System.Web.UI.WebControls.MenuItemStyle @__ctrl1;

#line default
#line hidden

            
            #line 168 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control19();

#line default
#line hidden
@__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates Menu2 with the same layout settings as Menu1 but without items, then routes its
        /// clicks to the same handler as Menu1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenu2() {
            System.Web.UI.WebControls.Menu @__ctrl;
            
            #line 162 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.Menu();
            
            #line default
            #line hidden
            
            #line 162 "empterminationlist.aspx"
            this.Menu2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 162 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        4167,
                        815,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 162 "empterminationlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 163 "empterminationlist.aspx"
            @__ctrl.ID = "Menu2";
            
            #line default
            #line hidden
            
            #line 166 "empterminationlist.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 166 "empterminationlist.aspx"
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            
            #line default
            #line hidden
            
            #line 166 "empterminationlist.aspx"
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            
            #line 168 "empterminationlist.aspx"
            // Only level styles are set on Menu2; no items are added here, so the menu shows
            // nothing until other code adds items to it.
            this.__BuildControl__control18(@__ctrl.LevelMenuItemStyles);

#line default
#line hidden
            
            #line 169 "empterminationlist.aspx"
            // Menu2 shares Menu1_MenuItemClick, so that handler receives clicks from both menus
            // and must use its sender or the clicked item to tell them apart.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes Menu2's cell and opens a right-floated cell that holds
        /// the export button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""float: right;"">
                                        ");
            
            #line 174 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        4982,
                        149,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates btnExportExcel, stores it in the page member and wires its click to
        /// btnExportExcel_Click. The button is registered as a full postback trigger in
        /// __BuildControl__control43, so its click reloads the whole page even though the button
        /// sits inside UpdatePanel1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnExportExcel() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 176 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 176 "empterminationlist.aspx"
            this.btnExportExcel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 176 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        5131,
                        103,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 176 "empterminationlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 177 "empterminationlist.aspx"
            @__ctrl.ID = "btnExportExcel";
            
            #line default
            #line hidden
            
            #line 177 "empterminationlist.aspx"
            @__ctrl.Text = "Export To Excel";
            
            #line default
            #line hidden
            
            #line 177 "empterminationlist.aspx"
            // The handler runs during the postback that the click causes; since that postback is a
            // full one, the handler can replace the whole response, as a file download does.
            @__ctrl.Click += new System.EventHandler(this.btnExportExcel_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the nested toolbar table and its row, adds a horizontal
        /// rule row, and opens the cell that holds MultiView2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <hr />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
            
            #line 183 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        5234,
                        414,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns whitespace placed inside MultiView2 before View4; unlike most fragments here it
        /// gets no template control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        5694,
                        34,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that opens the search table inside View4, with its first row and
        /// first cell, into which Label6 goes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table>
                                        <tr>
                                            <td>
                                                ");
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        5764,
                        191,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label6, the "Search for :" caption that sits in the first cell of the search
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 186 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 186 "empterminationlist.aspx"
            this.Label6 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 186 "empterminationlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        5955,
                        70,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 186 "empterminationlist.aspx"
            @__ctrl.ID = "Label6";
            
            #line default
            #line hidden
            
            #line 186 "empterminationlist.aspx"
            @__ctrl.Text = "Search for :";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes Label6's cell and opens the cell for cboFields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        6025,
                        151,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the cboFields drop-down, stores it in the page member and wires its selection
        /// change. No items are added here, so the list stays empty until other code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 188 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 188 "empterminationlist.aspx"
            this.cboFields = @__ctrl;
            
            #line default
            #line hidden
            
            #line 188 "empterminationlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        6176,
                        193,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 188 "empterminationlist.aspx"
            @__ctrl.ID = "cboFields";
            
            #line default
            #line hidden
            
            #line 189 "empterminationlist.aspx"
            // AutoPostBack makes the browser post back as soon as the selection changes; inside
            // UpdatePanel1 this is a partial postback that still raises the server event below.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 190 "empterminationlist.aspx"
            // On the postback that follows a selection change, the page raises
            // SelectedIndexChanged, which calls cboFields_SelectedIndexChanged.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes cboFields' cell and opens the cell for Label25.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        6369,
                        151,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label25, showing "=" between the field choice and the search text, which reads
        /// as "field = value".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel25() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 192 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 192 "empterminationlist.aspx"
            this.Label25 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 192 "empterminationlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        6520,
                        60,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 192 "empterminationlist.aspx"
            @__ctrl.ID = "Label25";
            
            #line default
            #line hidden
            
            #line 192 "empterminationlist.aspx"
            @__ctrl.Text = "=";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes Label25's cell and opens the cell for txtSearch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        6580,
                        151,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 380-pixel txtSearch box, stores it in the page member, sets inline style and
        /// wires TextChanged to txtSearch_TextChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 194 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 194 "empterminationlist.aspx"
            this.txtSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 194 "empterminationlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        6731,
                        249,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 194 "empterminationlist.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 194 "empterminationlist.aspx"
            @__ctrl.ID = "txtSearch";
            
            #line default
            #line hidden
            
            #line 195 "empterminationlist.aspx"
            // With AutoPostBack the browser posts back when the text has changed and the box loses
            // focus; TextChanged fires only when the posted text differs from the previous value,
            // so a postback with the same text does not call the handler.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 196 "empterminationlist.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            
            #line default
            #line hidden
            
            #line 198 "empterminationlist.aspx"
            // Width is set as a fixed 380 pixel unit, which is written into the rendered style.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 199 "empterminationlist.aspx"
            // The handler runs during the postback after the control's posted value has been
            // loaded, so it sees the new text in txtSearch.Text.
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes txtSearch's cell and opens the cell for the
        /// ImageButton3 refresh button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td style=""padding"">
                                                ");
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        6980,
                        167,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ImageButton3, a bordered image button with a "Refresh" tooltip, and wires its
        /// click to ImageButton3_Click, which gives the user a way to post back on demand besides
        /// leaving the text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton3() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 203 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 203 "empterminationlist.aspx"
            this.ImageButton3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 203 "empterminationlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        7147,
                        342,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 203 "empterminationlist.aspx"
            @__ctrl.ID = "ImageButton3";
            
            #line default
            #line hidden
            
            #line 204 "empterminationlist.aspx"
            // The border colour is red 58, green 99, blue 194, drawn solid and one pixel wide by
            // the two properties below.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));
            
            #line default
            #line hidden
            
            #line 204 "empterminationlist.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            
            #line default
            #line hidden
            
            #line 204 "empterminationlist.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 205 "empterminationlist.aspx"
            @__ctrl.ImageUrl = "../Images/go.png";
            
            #line default
            #line hidden
            
            #line 206 "empterminationlist.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            
            #line default
            #line hidden
            
            #line 206 "empterminationlist.aspx"
            @__ctrl.ToolTip = "Refresh";
            
            #line default
            #line hidden
            
            #line 207 "empterminationlist.aspx"
            // ImageClickEventHandler passes the click coordinates in its event arguments, so the
            // handler signature differs from the plain EventHandler used by the other buttons.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton3_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the first search row and opens a second row whose first
        /// three cells are empty, so Label8 lines up under the text box column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td></td>
                                            <td></td>
                                            <td>
                                                ");
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        7489,
                        409,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label8, the dark-green hint under the search box that asks users to enter dates
        /// as MM/dd/yy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 210 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 210 "empterminationlist.aspx"
            this.Label8 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 210 "empterminationlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        7898,
                        137,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 210 "empterminationlist.aspx"
            @__ctrl.ID = "Label8";
            
            #line default
            #line hidden
            
            #line 210 "empterminationlist.aspx"
            // The colour is red 0, green 64, blue 0.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            
            #line default
            #line hidden
            
            #line 210 "empterminationlist.aspx"
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes Label8's cell, adds a trailing empty cell and closes
        /// the search table opened by __BuildControl__control23.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td></td>
                                        </tr>
                                    </table>
                                ");
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        8035,
                        233,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates View4 and fills it with the search row in markup order: the opening fragment,
        /// Label6, cboFields, Label25, txtSearch, ImageButton3, the hint row with Label8 and the
        /// closing fragment. Because the fragments open and close table cells around each control,
        /// changing the order of these calls breaks the table markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView4() {
            System.Web.UI.WebControls.View @__ctrl;
            
            #line 186 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.View();
            
            #line default
            #line hidden
            
            #line 186 "empterminationlist.aspx"
            this.View4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 186 "empterminationlist.aspx"
            @__ctrl.ID = "View4";
            
            #line default
            #line hidden

            // One local holds each literal in turn and separate typed locals hold the controls;
            // each child is owned by the view once it has been added, so the locals are only
            // carriers.
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 186 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control23();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 187 "empterminationlist.aspx"

#line default
#line hidden

#line 186 "empterminationlist.aspx"
System.Web.UI.WebControls.Label @__ctrl2;

#line default
#line hidden

            
            #line 186 "empterminationlist.aspx"
@__ctrl2 = this.__BuildControlLabel6();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl2);

            
            #line 187 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 187 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control24();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 187 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.DropDownList @__ctrl3;
#line default
#line hidden

            
            #line 188 "empterminationlist.aspx"
@__ctrl3 = this.__BuildControlcboFields();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl3);

            
            #line 191 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 191 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control25();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 191 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.Label @__ctrl4;
#line default
#line hidden

            
            #line 192 "empterminationlist.aspx"
@__ctrl4 = this.__BuildControlLabel25();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl4);

            
            #line 192 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 192 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control26();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 192 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.TextBox @__ctrl5;
#line default
#line hidden

            
            #line 193 "empterminationlist.aspx"
@__ctrl5 = this.__BuildControltxtSearch();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl5);

            
            #line 200 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 200 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control27();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 200 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.ImageButton @__ctrl6;
#line default
#line hidden

            
            #line 201 "empterminationlist.aspx"
@__ctrl6 = this.__BuildControlImageButton3();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl6);

            
            #line 208 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 208 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control28();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 208 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.Label @__ctrl7;
#line default
#line hidden

            
            #line 209 "empterminationlist.aspx"
@__ctrl7 = this.__BuildControlLabel8();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl7);

            
            #line 213 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 213 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control29();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            // The view is traced only after all its children have been added, unlike most controls
            // here, which are traced before their properties are set.
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        5728,
                        2551,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace placed inside MultiView2 after View4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        8279,
                        30,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates MultiView2 holding View4 between two whitespace fragments. The active view is
        /// not set here, and a MultiView whose ActiveViewIndex is still -1 renders no view, so the
        /// search row appears only once View4 is made active.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView2() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            
            #line 149 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            
            #line default
            #line hidden
            
            #line 149 "empterminationlist.aspx"
            this.MultiView2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 149 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        5648,
                        2677,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 149 "empterminationlist.aspx"
            @__ctrl.ID = "MultiView2";
            
            #line default
            #line hidden

            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 149 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control22();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 150 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.View @__ctrl2;
#line default
#line hidden

            
            #line 150 "empterminationlist.aspx"
// View4 is added as a child, which makes it the view at index 0; setting ActiveViewIndex to 0 or
// calling SetActiveView with View4 shows it.
@__ctrl2 = this.__BuildControlView4();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl2);

            
            #line 217 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 217 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control30();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes MultiView2's row and opens a row with three nested divs
        /// that wrap GridView1; __BuildControl__control40 closes those divs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <div class=""container-table100"">
                                <div class=""wrap-table100"">
                                    <div class=""table100 ver1 m-b-110"">
                                        ");
            
            #line 225 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        8325,
                        352,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the existing footer style of GridView1 to a white background with dark blue text
        /// (red 0, green 0, blue 102); it changes the style object the grid already owns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 237 "empterminationlist.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;

#line default
#line hidden

            
            #line 237 "empterminationlist.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Gives GridView1's data rows the CSS class tablerow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 241 "empterminationlist.aspx"
            @__ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the grid's only declared column, a command field headed "Edit" that shows an
        /// image button. The button issues the Select command, so clicking it selects the row and
        /// raises SelectedIndexChanged, which calls GridView1_SelectedIndexChanged; it does not put
        /// the row into edit mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control35() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            
            #line 229 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            
            #line default
            #line hidden
            
            #line 229 "empterminationlist.aspx"
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            
            #line default
            #line hidden
            
            #line 229 "empterminationlist.aspx"
            @__ctrl.HeaderText = "Edit";
            
            #line default
            #line hidden
            
            #line 229 "empterminationlist.aspx"
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            
            #line default
            #line hidden
            
            #line 229 "empterminationlist.aspx"
            @__ctrl.SelectText = " Edit ";
            
            #line default
            #line hidden
            
            #line 229 "empterminationlist.aspx"
            // Without ShowSelectButton the field would render no button and the column would be
            // empty.
            @__ctrl.ShowSelectButton = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the command field to GridView1's Columns collection; declared fields render before
        /// any columns the grid generates from its data source, so this one comes first as column
        /// 0, which the head script excludes from sorting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {

#line 229 "empterminationlist.aspx"

System.Web.UI.WebControls.CommandField @__ctrl1;

#line default
#line hidden

            
            #line 229 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control35();

#line default
#line hidden
@__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Sets the pager row to a white background, dark blue text and left alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 244 "empterminationlist.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;

#line default
#line hidden

            
            #line 244 "empterminationlist.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            
            #line default
            #line hidden

            
            #line 244 "empterminationlist.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Gives the selected row the class SpineSelectorRowstyle, so the row picked with the Edit
        /// button is shown differently.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 246 "empterminationlist.aspx"
            @__ctrl.CssClass = "SpineSelectorRowstyle";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the header row to class SpineTDLight with bold white text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 249 "empterminationlist.aspx"
            @__ctrl.CssClass = "SpineTDLight";

#line default
#line hidden

            
            #line 249 "empterminationlist.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden

            
            #line 249 "empterminationlist.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates GridView1, stores it in the page member, applies the skin and its own styles,
        /// and wires four handlers. Its data comes from SqlDataSource1 through DataSourceID, and
        /// its class tblGrid is what the head script uses to apply the table plugin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            
            #line 226 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            #line default
            #line hidden
            
            #line 226 "empterminationlist.aspx"
            this.GridView1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 226 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 226 "empterminationlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        8677,
                        1654,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 226 "empterminationlist.aspx"
            @__ctrl.ID = "GridView1";
            
            #line default
            #line hidden
            
            #line 227 "empterminationlist.aspx"
            // With paging on, the grid shows one page of rows at a time and renders a pager row
            // styled by the PagerStyle settings below.
            @__ctrl.AllowPaging = true;
            
            #line default
            #line hidden
            
            #line 227 "empterminationlist.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 227 "empterminationlist.aspx"
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            
            #line default
            #line hidden
            
            #line 227 "empterminationlist.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 227 "empterminationlist.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 227 "empterminationlist.aspx"
            @__ctrl.CellPadding = 3;
            
            #line default
            #line hidden
            
            #line 227 "empterminationlist.aspx"
            // The grid finds its data source by this ID, so SqlDataSource1 must keep the ID
            // "SqlDataSource1" and stay in a naming container the grid can search; changing either
            // name breaks the binding.
            @__ctrl.DataSourceID = "SqlDataSource1";
            
            #line default
            #line hidden
            
            #line 227 "empterminationlist.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(830, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 228 "empterminationlist.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid");
            
            #line default
            #line hidden
            
            #line 230 "empterminationlist.aspx"
            // With ten rows per page, 25 source rows give three pages holding 10, 10 and 5 rows;
            // page index 2 is the last page.
            @__ctrl.PageSize = 10;
            
            #line default
            #line hidden
            
            #line 231 "empterminationlist.aspx"
            // This class replaces any CssClass the skin applied earlier in this method, and it is
            // the selector the head script uses.
            @__ctrl.CssClass = "tblGrid";
            
            #line default
            #line hidden

            
            #line 237 "empterminationlist.aspx"
            this.__BuildControl__control32(@__ctrl.FooterStyle);

#line default
#line hidden
            
            #line 240 "empterminationlist.aspx"
            this.__BuildControl__control33(@__ctrl.RowStyle);

#line default
#line hidden

            
            #line 229 "empterminationlist.aspx"
            // Columns is filled after the footer and row styles; the styles and columns are
            // independent, so this order has no effect on the result.
            this.__BuildControl__control34(@__ctrl.Columns);

#line default
#line hidden

            
            #line 244 "empterminationlist.aspx"
            this.__BuildControl__control36(@__ctrl.PagerStyle);

#line default
#line hidden

            
            #line 246 "empterminationlist.aspx"
            this.__BuildControl__control37(@__ctrl.SelectedRowStyle);

#line default
#line hidden

            
            #line 249 "empterminationlist.aspx"
            this.__BuildControl__control38(@__ctrl.HeaderStyle);

#line default
#line hidden
            
            #line 252 "empterminationlist.aspx"
            // DataBound runs after the grid has bound all rows of the current page, once per
            // binding, which lets the handler act on the finished grid.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            
            #line default
            #line hidden
            
            #line 253 "empterminationlist.aspx"
            // RowDataBound runs once for each row created during binding, including header, footer
            // and pager rows, so the handler has to check the row type before reading data cells.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            
            #line default
            #line hidden
            
            #line 254 "empterminationlist.aspx"
            // Raised when a row is selected through the Edit command field, after SelectedIndex
            // has changed.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 255 "empterminationlist.aspx"
            // Raised after the page index has changed because of a pager click; with DataSourceID
            // set, the grid binds the new page itself.
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace fragment between GridView1 and SqlDataSource1 inside the wrapping
        /// divs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            
            #line 256 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        10331,
                        42,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource1 and stores it in the page member; only its ID is set here, and
        /// GridView1 reaches it through that ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            
            #line 256 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line default
            #line hidden
            
            #line 256 "empterminationlist.aspx"
            this.SqlDataSource1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 256 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        10373,
                        74,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 256 "empterminationlist.aspx"
            @__ctrl.ID = "SqlDataSource1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the three divs around the grid and its row, and opens a
        /// 20-pixel-high cell that holds hdnCallFrm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </div>
                                </div>
                            </div>
                        </td>
                    </tr>
                    <tr>
                        <td style=""height: 20px"">
                            ");
            
            #line 266 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        10447,
                        285,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hdnCallFrm hidden field and stores it in the page member; a hidden field
        /// renders as a hidden input, so its Value goes back to the server with each postback of
        /// the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 268 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 268 "empterminationlist.aspx"
            this.hdnCallFrm = @__ctrl;
            
            #line default
            #line hidden
            
            #line 268 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        10732,
                        50,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 268 "empterminationlist.aspx"
            @__ctrl.ID = "hdnCallFrm";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the last cell, row and outer 850-pixel table opened by
        /// __BuildControl__control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                </table>

            ");
            
            #line 273 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        10782,
                        100,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds UpdatePanel1's content into the container it is given, adding in markup order the
        /// heading, note, message labels, toolbar menus and export button, search MultiView, grid,
        /// data source and hidden field. The HTML fragments between the controls open and close the
        /// table rows and cells around them, so the order of these calls must follow the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {

#line 121 "empterminationlist.aspx"

System.Web.UI.LiteralControl @__ctrl1;

#line default
#line hidden
// The container passed in is the UpdatePanel's content container, so every control added below is
// refreshed by the panel's partial postbacks.
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 121 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control7();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 124 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.Label @__ctrl2;
#line default
#line hidden

            
            #line 125 "empterminationlist.aspx"
// Label1 goes between the fragment that opens the heading cell and the fragment that closes it.
@__ctrl2 = this.__BuildControlLabel1();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl2);

            
            #line 126 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 126 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control8();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 130 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.Panel @__ctrl3;
#line default
#line hidden

            
            #line 131 "empterminationlist.aspx"
// The panel comes with its note text already inside it.
@__ctrl3 = this.__BuildControlpnlNote();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl3);

            
            #line 138 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 142 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control10();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 142 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.Label @__ctrl4;
#line default
#line hidden

            
            #line 145 "empterminationlist.aspx"
// lblMsg and lblErrMsg share one cell, separated only by the whitespace fragment between them.
@__ctrl4 = this.__BuildControllblMsg();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl4);

            
            #line 145 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 146 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control11();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 146 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.Label @__ctrl5;
#line default
#line hidden

            
            #line 147 "empterminationlist.aspx"
@__ctrl5 = this.__BuildControllblErrMsg();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl5);

            
            #line 148 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 148 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control12();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 149 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.Menu @__ctrl6;
#line default
#line hidden

            
            #line 150 "empterminationlist.aspx"
// Menu1 and Menu2 go into neighbouring cells of the nested toolbar table, followed by the
// right-floated export button.
@__ctrl6 = this.__BuildControlMenu1();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl6);

            
            #line 158 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 158 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control17();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 158 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.Menu @__ctrl7;
#line default
#line hidden

            
            #line 162 "empterminationlist.aspx"
@__ctrl7 = this.__BuildControlMenu2();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl7);

            
            #line 172 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 172 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control20();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 172 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.Button @__ctrl8;
#line default
#line hidden

            
            #line 176 "empterminationlist.aspx"
@__ctrl8 = this.__BuildControlbtnExportExcel();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl8);

            
            #line 178 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 181 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control21();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 181 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.MultiView @__ctrl9;
#line default
#line hidden

            
            #line 149 "empterminationlist.aspx"
// MultiView2 is added after the horizontal rule row, so the search row appears below the toolbar.
@__ctrl9 = this.__BuildControlMultiView2();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl9);

            
            #line 219 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 223 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control31();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 223 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.GridView @__ctrl10;
#line default
#line hidden

            
            #line 226 "empterminationlist.aspx"
// GridView1 is added before SqlDataSource1; the grid looks up its data source by ID when it binds,
// not when it is added, so this order still works.
@__ctrl10 = this.__BuildControlGridView1();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl10);

            
            #line 232 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 232 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control39();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 232 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.SqlDataSource @__ctrl11;
#line default
#line hidden

            
            #line 256 "empterminationlist.aspx"
@__ctrl11 = this.__BuildControlSqlDataSource1();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl11);

            
            #line 258 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 265 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control40();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 265 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.WebControls.HiddenField @__ctrl12;
#line default
#line hidden

            
            #line 268 "empterminationlist.aspx"
// The hidden field is the last control in the panel; only the closing table fragment follows it.
@__ctrl12 = this.__BuildControlhdnCallFrm();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl12);

            
            #line 269 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 272 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control41();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 272 "empterminationlist.aspx"

#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the trigger that makes btnExportExcel cause a full postback instead of a partial
        /// one; it names the button by ID, so renaming the button without changing this ID leaves
        /// the trigger pointing at nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control43() {
            System.Web.UI.PostBackTrigger @__ctrl;
            
            #line 116 "empterminationlist.aspx"
            @__ctrl = new System.Web.UI.PostBackTrigger();
            
            #line default
            #line hidden
            
            #line 117 "empterminationlist.aspx"
            @__ctrl.ControlID = "btnExportExcel";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single postback trigger to UpdatePanel1's trigger collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {

#line 117 "empterminationlist.aspx"

System.Web.UI.PostBackTrigger @__ctrl1;

#line default
#line hidden

            
            #line 117 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control43();

#line default
#line hidden
@__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates UpdatePanel1, gives it a content template that runs __BuildControl__control6 and
        /// registers the export button's trigger. The content controls are not built while this
        /// method runs; they are created when the panel instantiates its template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.CompiledTemplateBuilder @__template;
            // The template wraps __BuildControl__control6, so each time the panel instantiates it,
            // that method runs again against a new container and fills the page members with the
            // new controls.
            @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            
            #line 113 "empterminationlist.aspx"
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            
            #line 113 "empterminationlist.aspx"
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 113 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 113 "empterminationlist.aspx"
            // The template is assigned before the panel is traced and before its ID is set; the
            // panel needs the template only later, when it creates its content.
            @__ctrl.ContentTemplate = @__template;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        1599,
                        9446,
                        false};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            
            #line 113 "empterminationlist.aspx"
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            #line hidden

            
            #line 117 "empterminationlist.aspx"
// Triggers are added through the collection the panel already owns.
this.__BuildControl__control42(@__ctrl.Triggers);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the outer div opened by __BuildControl__control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    </div>
");
            
            #line 277 "empterminationlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object[] __pageInspectorParameters = new System.Object[] { @__ctrl,
                        @"~/PayMast/EmpTerminationList.aspx",
                        11045,
                        14,
                        true};
            this.__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the body placeholder's container: the opening div, ScriptManager1, whitespace,
        /// UpdatePanel1 and the closing div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 114 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control4();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 115 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.ScriptManager @__ctrl2;
#line default
#line hidden

            
            #line 117 "empterminationlist.aspx"
// ScriptManager1 is added before UpdatePanel1, because an UpdatePanel needs a ScriptManager that
// comes before it in the page; swapping these two calls makes the panel fail when it initializes.
@__ctrl2 = this.__BuildControlScriptManager1();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl2);

            
            #line 117 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 117 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control5();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 117 "empterminationlist.aspx"

#line default
#line hidden
System.Web.UI.UpdatePanel @__ctrl3;
#line default
#line hidden

            
            #line 113 "empterminationlist.aspx"
// UpdatePanel1 carries all of the page's interactive controls in its template, so it is the last
// control in the body before the closing div.
@__ctrl3 = this.__BuildControlUpdatePanel1();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl3);

            
            #line 277 "empterminationlist.aspx"

#line default
#line hidden

            
            #line 277 "empterminationlist.aspx"
@__ctrl1 = this.__BuildControl__control44();

#line default
#line hidden
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line 278 "empterminationlist.aspx"

#line default
#line hidden
        }
        
        /// <summary>
        /// Sets page-level options on the page itself, runs culture setup, registers the head and
        /// body content templates by placeholder name and adds two whitespace literals as the
        /// page's own children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(paymast_empterminationlist_aspx @__ctrl) {
            
            #line 1 "empterminationlist.aspx"
            // An empty title leaves the browser title to whatever the master page or later code
            // sets.
            @__ctrl.Title = "";
            
            #line default
            #line hidden
            
            #line 1 "empterminationlist.aspx"
            // The master page is set while the tree is built, before the content templates are
            // registered, so the page renders through ~/MasterPg.master.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            
            #line default
            #line hidden
            
            #line 1 "empterminationlist.aspx"
            // Always encrypts the page's view state, whether or not any control asks for it, so
            // the hidden view state field cannot be read as plain data in the browser.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            
            #line default
            #line hidden
            
            #line 1 "empterminationlist.aspx"
            // The page posts the scroll position back and restores it, so partial and full
            // postbacks from the grid or search box do not jump to the top.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            
            #line default
            #line hidden
            
            #line 1 "empterminationlist.aspx"
            // Called while the tree is built, before any content template is instantiated, so
            // culture settings made there apply when controls format dates and numbers.
            this.InitializeCulture();
            
            #line default
            #line hidden
            // The placeholder names must match ContentPlaceHolder IDs in MasterPg.master; a name
            // with no match there makes the page fail when the master page applies its content.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));

#line 1 "empterminationlist.aspx"
// The two literals below become the page's own children; with a master page, the page's content
// comes from the templates above rather than from these children.
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 1 "empterminationlist.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            
            #line default
            #line hidden
            
            #line 1 "empterminationlist.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs the base setup, builds this page's control tree and then adds the shared file
        /// dependency list for the current request; the list must already be filled by the
        /// constructor, since a null here would add nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The page passes itself as the root, so the builder sets the options above on this
            // same instance.
            this.@__BuildControlTree(this);
            // This runs on every request, unlike the list itself, which the first constructor
            // builds once.
            this.AddWrappedFileDependencies(ASP.paymast_empterminationlist_aspx.@__fileDependencies);
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed constant, the same for every instance and request of this page type, so
        /// any check that compares it expects the same value across postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1325031176;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs the full page life cycle,
        /// including FrameworkInitialize above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Looks up the tracing method once, when the type is initialized, and shares it across all
        /// instances; it stays null when the helper cannot be loaded, and
        /// __PageInspector_SetTraceData then does nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = ASP.paymast_empterminationlist_aspx.__PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
