/*
 * Builds and serves the page for HOD resignation requests, on top of the MISHR_ExitReqByHOD base
 * class whose fields and event handlers it fills in and wires up. The constructor sets the page
 * path and, on the first construction, stores the page's file dependencies in a static field.
 * FrameworkInitialize then calls __BuildControlTree, which sets page-level options and registers
 * one content template for each of two master-page placeholders. Each template's builder calls
 * small per-control builders in markup order, and each builder creates one control, stores it in
 * the inherited field, sets its properties and handlers, and reports it through a reflected trace
 * hook that does nothing when its helper type cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using System.Web.DynamicData;
    
    
    /// <summary>
    /// The page class derives from the MISHR_ExitReqByHOD base, which holds the control fields
    /// assigned below (lblHeader, GridView1, HdnEmp and the rest) and the handlers hooked to them.
    /// Implementing IHttpHandler lets the runtime hand requests straight to ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class mishr_exitreqbyhod_aspx : global::MISHR_ExitReqByHOD, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of this page type in the application domain. It is
        /// false until the first constructor has built __fileDependencies, and from then on it lets
        /// later constructions skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static holder for the wrapped dependency list made by GetWrappedFileDependencies.
        /// FrameworkInitialize passes it to AddWrappedFileDependencies, so the constructor's
        /// first-run block has to have filled it before any instance initializes its control tree.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public mishr_exitreqbyhod_aspx() {
            string[] dependencies;
            // The app-relative path of the markup this class renders. It ties the instance to
            // "~/MISHR/ExitReqByHOD.aspx", the same path that appears among the dependencies
            // below.
            this.AppRelativeVirtualPath = "~/MISHR/ExitReqByHOD.aspx";
            // This guard means the ten-entry list is wrapped once and then reused. Later instances
            // read the cached __fileDependencies instead of rebuilding it.
            if ((global::ASP.mishr_exitreqbyhod_aspx.@__initialized == false)) {
                // The array holds exactly ten paths: the master page and its code file, this page
                // and its code file, and the three user controls with their code files. The size
                // must equal the number of slots filled below, or the last assignment overflows
                // the array.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[2] = "~/MISHR/ExitReqByHOD.aspx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/MISHR/ExitReqByHOD.aspx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the plain path array into the object form that
                // AddWrappedFileDependencies accepts later. The result is kept in the static field
                // so that every instance shares it.
                global::ASP.mishr_exitreqbyhod_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the field has been stored, so a construction that
                // sees true also finds the dependency list ready.
                global::ASP.mishr_exitreqbyhod_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. 30000000 seconds is 30000000 / 86400 ≈ 347
            // days, so in practice this timeout never cuts a request short. The value is assigned
            // on every construction, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            @__ctrl.TemplateControl = this;
            // Trace payload: the control itself, a null, two integers and a flag. The array is
            // passed whole as the argument list of the reflected SetTraceData, so its length and
            // element types must match that method's parameters, or Invoke throws.
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        256, 
        151, 
        true};
            // The call is a no-op when the tracing helper could not be found, so rendering never
            // depends on the tracing assembly being present.
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on the Page Inspector helper type. Type.GetType is
        /// called with throwOnError false, so an assembly or type that cannot be loaded gives null
        /// instead of an exception. GetMethod likewise returns null for an unknown name, so callers
        /// must treat null as "tracing off".
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type methodProviderType;
            methodProviderType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.V" +
                "isualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, Public" +
                "KeyToken=b03f5f7f11d50a3a", false, false);
            // Only when the type resolved is there a method to look for. Otherwise the null result
            // turns off every later trace call.
            if ((methodProviderType != null)) {
                return methodProviderType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Sends one control's trace payload to the helper found at type initialization. Invoke
        /// gets a null target because the helper method is called as static. Every builder below
        /// funnels through here.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // The static method field is null whenever the helper was unavailable, and this check
            // turns every trace call into nothing in that case.
            if ((global::ASP.mishr_exitreqbyhod_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.mishr_exitreqbyhod_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\" language=\"javascript\"></script>\r\n" +
                "    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n" +
                "    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n" +
                "    <script type=\"text/javascript\">\r\n" +
                "        function openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n" +
                "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n\r\n" +
                "            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n\r\n" +
                "            function IMG1_onclick() {\r\n\r\n" +
                "            }\r\n" +
                "        }\r\n\r\n\r\n" +
                "        function dataTableinit() {\r\n" +
                "            $('.tblGrid').applyDataTable(); // mandatory\r\n" +
                "        }\r\n\r\n" +
                "        function CheckUnCheck(ctrl) {\r\n" +
                "            if ($(ctrl).is(':checked'))\r\n" +
                "            { $('.chkSelectChild :checkbox').not(':disabled').attr('checked', true); }\r\n" +
                "            else\r\n" +
                "            { $('.chkSelectChild :checkbox').not(':disabled').attr('checked', false); }\r\n" +
                " }\r\n" +
                "    </script>\r\n");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        493, 
        1087, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            // AddParsedSubObject, reached through IParserAccessor, lets the container decide how
            // each parsed child is added. That matters for containers such as MultiView, which
            // filter their children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table class=\"SpineTabBody\" cellpadding=\"0\" cellspacing=\"0\">\r\n        <tr>\r\n            <td class=\"SpineTD\">\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        1687, 
        132, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "HOD Resignation Request";
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        1819, 
        84, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the heading row and opens the padded message row that holds lblErrMsg and
            // lblMsg.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"padTop10\">\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        1903, 
        101, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        2004, 
        53, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        2057, 
        18, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        2075, 
        50, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the message row and opens the toolbar row: an inner full-width table whose
            // first cell holds Menu1.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"padBotm10 padTop10 tdNoLeft\">\r\n                <table width=\"100%\">\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        2125, 
        226, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control9() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/add.gif";
            @__ctrl.Text = " Add New";
            @__ctrl.ToolTip = "Add New";
            @__ctrl.Value = "Add New";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control10() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Del2.png";
            @__ctrl.Text = " Delete";
            @__ctrl.ToolTip = " Delete";
            @__ctrl.Value = "Delete";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.MenuItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control12() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            // StaticSubMenuIndent is 16 px. It only has an effect on child items nested under
            // static items, and none are declared here.
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control8(@__ctrl.Items);
            this.@__BuildControl__control11(@__ctrl.LevelMenuItemStyles);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        2351, 
        994, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the menu cell and opens the next cell, which holds the employee selection
            // panel.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        3345, 
        91, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the inner table of the employee selector. The first cell is 30% wide and 20 px
            // high and holds the label.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td style=\"width: 30%; height: 20px; padding-left: 0px\">\r\n                                            ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        3498, 
        227, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmpCode() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmpCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmpCode";
            @__ctrl.Text = "Employee * ";
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        3725, 
        63, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        3788, 
        139, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtEmp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        3927, 
        102, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch('HdnEmp','txtHFld','ExitStatus_HODEmployeeList')\">\r\n" +
                "                                                <img id=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n" +
                "                                                    width=\"16\" height=\"16\" /></a>\r\n" +
                "                                        </td>\r\n" +
                "                                    </tr>\r\n" +
                "                                </table>\r\n" +
                "                            ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        4029, 
        519, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlEmpSelection() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlEmpSelection = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlEmpSelection";
            @__ctrl.Visible = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblEmpCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxtEmp();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl6);
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        3436, 
        1124, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the selector cell and opens a right-aligned cell. Nothing is placed in it
            // before the next literal closes it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        4560, 
        105, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the toolbar table and its row, then opens the row that holds MultiView1 with
            // the search controls.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        4848, 
        168, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace inside MultiView1. MultiView accepts View children and LiteralControl
            // whitespace through AddParsedSubObject, and the literal is not added as a child, so
            // only View1 becomes a real child.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        5062, 
        22, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the search bar table and the cell for the "Search for ," caption.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        5120, 
        143, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbl1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for ,";
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        5263, 
        68, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        5331, 
        115, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboFields";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        5446, 
        181, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        5627, 
        115, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "=";
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        5742, 
        59, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        5801, 
        115, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtSearch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        5916, 
        188, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        6104, 
        115, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(58, 99, 194);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/go.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl.ToolTip = "Refresh";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        6219, 
        317, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the first search row and opens a second row with three empty cells. That puts
            // the hint label in the fourth column, directly under the search textbox.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n" +
                "                                <td></td>\r\n                                <td></td>\r\n                                <td></td>\r\n" +
                "                                <td>\r\n                                    ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        6536, 
        313, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(383, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        6849, 
        192, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the hint cell, adds one empty trailing cell, and closes the search table
            // inside View1.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td></td>\r\n                            </tr>\r\n                        </table>\r\n                    ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        7041, 
        173, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControlView1() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbl1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.@__BuildControlcboFields();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.ImageButton @__ctrl11;
            @__ctrl11 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl14);
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        5084, 
        2141, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        7225, 
        18, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.View @__ctrl3;
            @__ctrl3 = this.@__BuildControlView1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl4);
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        5016, 
        2243, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the search row and opens the padded row that holds the results grid panel.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"padTop10\">\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        7259, 
        101, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        7399, 
        22, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens three nested table100 wrapper divs around the grid. __BuildControl__control47
            // closes all three after GridView1.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <div class=\"container-table100\">\r\n                        <div class=\"wrap-table100\">\r\n                            <div class=\"table100 ver1 m-b-110\">\r\n                                ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        7447, 
        206, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        8550, 
        50, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control35() {
            // Row checkbox, created again for each data row. Every row reuses the ID chkItem,
            // which stays unique on the client because each GridViewRow is a naming container.
            // CssClass chkSelectChild is the class CheckUnCheck uses to find the row boxes.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkItem";
            @__ctrl.CssClass = "chkSelectChild";
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        8600, 
        70, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        8670, 
        46, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds one data row's checkbox cell: whitespace, chkItem, whitespace. GridView calls it
        /// through the item template once for each row it creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control33(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        8793, 
        50, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control39() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        8843, 
        71, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        8914, 
        46, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header cell of the checkbox column, with chkAll between two whitespace
        /// literals. It runs once when the header row is created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control32() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33), null);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control41() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "Edit";
            @__ctrl.SelectImageUrl = "../Images/ico_edit16.gif";
            @__ctrl.SelectText = " Edit ";
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.CommandField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            System.Drawing.Color objColor;
            objColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = objColor;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control43(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control44(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style: the same white and navy as the footer, plus left alignment. It only shows
        /// when the grid pages, and AllowPaging is not set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control45(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            System.Drawing.Color objColor;
            objColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = objColor;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header style: SpineTDLight class, bold white text, 25 px row height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control46(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            System.Drawing.Color objColor;
            objColor = System.Drawing.Color.White;
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = objColor;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CssClass = "tblGrid";
            System.Drawing.Color objColor;
            objColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderColor = objColor;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            string[] objString2;
            objString2 = new string[0];
            @__ctrl.DataKeyNames = objString2;
            @__ctrl.DataSourceID = "SqlDataSource1";
            // Height is a 1 px minimum. A table grows to fit its rows, so in practice the rows
            // decide the height, while the width is fixed at 740 px.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #ccc" +
                    "ccc 1px solid; border-bottom: #cccccc 1px solid");
            // Columns and the five styles are set before the handlers are attached. The handlers
            // DataBound, SelectedIndexChanged, PageIndexChanged and RowDataBound all live in the
            // base class.
            this.@__BuildControl__control31(@__ctrl.Columns);
            this.@__BuildControl__control42(@__ctrl.FooterStyle);
            this.@__BuildControl__control43(@__ctrl.RowStyle);
            this.@__BuildControl__control44(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control45(@__ctrl.PagerStyle);
            this.@__BuildControl__control46(@__ctrl.HeaderStyle);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        7653, 
        2204, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the three table100 wrapper divs opened by __BuildControl__control30.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                ");
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        9857, 
        114, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlGrid";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.GridView @__ctrl4;
            @__ctrl4 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        7360, 
        2623, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        9983, 
        18, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        10001, 
        74, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the grid row and opens the last row, which holds the four hidden fields.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        10075, 
        84, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        10159, 
        47, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        10206, 
        18, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        10224, 
        83, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        10307, 
        18, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCallFrom() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCallFrom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCallFrom";
            @__ctrl.Value = "HOD";
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        10325, 
        63, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        10388, 
        18, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        10406, 
        54, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        10460, 
        18, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenField1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenField1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenField1";
            @__ctrl.Value = "0";
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        10478, 
        62, 
        false};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the last cell, its row and the outer SpineTabBody table opened by
            // __BuildControl__control4.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            @__ctrl.TemplateControl = this;
            object[] __codeRange = new object[] { 
        @__ctrl, 
        null, 
        10540, 
        50, 
        true};
            this.@__PageInspector_SetTraceData(__codeRange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Menu @__ctrl9;
            @__ctrl9 = this.@__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Panel @__ctrl11;
            @__ctrl11 = this.@__BuildControlpnlEmpSelection();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.MultiView @__ctrl14;
            @__ctrl14 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Panel @__ctrl16;
            @__ctrl16 = this.@__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.SqlDataSource @__ctrl18;
            @__ctrl18 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20;
            @__ctrl20 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.@__BuildControlHdnCallFrom();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.@__BuildControlHiddenField1();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl29);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.mishr_exitreqbyhod_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            // The two newline literals are the only direct children of the page itself. With a
            // master page, everything visible comes through the content templates above.
            @__ctrl2 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mishr_exitreqbyhod_aspx.@__fileDependencies);
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -670388517;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Resolved once when the type initializes, before any constructor runs. It holds the
        /// helper's SetTraceData method, or null when the tracing type or method is missing, and
        /// __PageInspector_SetTraceData checks for that null on every call.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.mishr_exitreqbyhod_aspx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
