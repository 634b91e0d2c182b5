/*
 * Builds the control tree for ~/EmpOtherDetails.aspx. It derives from EmpOtherDetails, so the
 * inherited protected fields lblHeading, lblMsg, GridView2 and SqlDataSource2 are filled with the
 * instances built here. FrameworkInitialize calls __BuildControlTree, which sets the master page
 * and registers two content templates. When the master page fills its placeholders, it runs
 * __BuildControlHeaderContent and __BuildControlBodyContent, which call the per-control builders
 * in markup order and append each result to the container. Each builder hands its control to
 * __PageInspector_SetTraceData, which does nothing unless the Page Inspector tracing type can be
 * loaded. File dependencies are built once into static fields and attached to every instance.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// empotherdetails_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class empotherdetails_aspx : global::EmpOtherDetails, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag set by the first constructed instance so the dependency array is built only
        /// once; later instances skip that block and reuse __fileDependencies.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the result of GetWrappedFileDependencies; FrameworkInitialize passes it to
        /// AddWrappedFileDependencies for every instance.
        /// </summary>
        private static object @__fileDependencies;

        #line hidden

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public empotherdetails_aspx() {
            string[] dependencies;
            // The virtual path this handler serves; the same path is entry 1 of the dependency
            // list below.
            this.AppRelativeVirtualPath = "~/EmpOtherDetails.aspx";
            if ((global::ASP.empotherdetails_aspx.@__initialized == false)) {
                // Twelve entries: markup and code file for this page, the master page and four
                // user controls. The array length must match the number of assignments, so adding
                // a path means enlarging it.
                dependencies = new string[12];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/EmpOtherDetails.aspx";
                dependencies[2] = "~/UserControls/SpineLiteral.ascx";
                dependencies[3] = "~/UserControls/SpineLiteral.ascx.cs";
                dependencies[4] = "~/EmpOtherDetails.aspx.cs";
                dependencies[5] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[6] = "~/MasterPg.master.cs";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                global::ASP.empotherdetails_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.empotherdetails_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is in seconds; because it is set in the constructor, it applies
            // to every request this instance serves.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Meta tags emitted verbatim into the head placeholder; the literal text is not parsed
            // or encoded on output.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ");
            // Ties the literal to this page as its template control, which the later style and
            // path resolution of controls relies on.
            @__ctrl.TemplateControl = this;
            // Slot 1 is never assigned and stays null, and slots 2–4 hold fixed values. The array
            // goes unchanged into the reflected tracing method as its argument list, so its length
            // and order must match that method's parameters.
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 688;
            parameters[3] = 151;
            parameters[4] = true;
            __PageInspector_SetTraceData( parameters);
            return @__ctrl;
        }
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // The type is looked up by assembly-qualified name with throwOnError false, so a
            // missing tracing assembly yields null instead of an exception.
            System.Type helper = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Returns null when the type is absent; otherwise GetMethod looks up the public method
            // by name, which may also be null.
            return  ((helper != null) ? helper.GetMethod(helperName): null);
        }
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // Invoked with a null target because the looked-up method is static; when the lookup
            // failed, the call is skipped and the page renders without tracing.
            if (__PageInspector_SetTraceDataMethod != null){__PageInspector_SetTraceDataMethod.Invoke(null, parameters);}
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Script includes plus dataTableinit, which applies the table plugin to elements with
            // class tblGrid. That class is the CssClass given to GridView2, so renaming one breaks
            // the other.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script src=""navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"" language=""javascript"">

        function dataTableinit() {

            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable(); // mandatory
        }
    </script>
");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 923;
            parameters[3] = 406;
            parameters[4] = true;
            __PageInspector_SetTraceData( parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Children are rendered in the order they are added, so the meta tags are emitted
            // before the script block.
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the outer div and table, which are closed only by the literal from
            // __BuildControl__control15. Every literal in between must keep the tags balanced.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <div>
        <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1499;
            parameters[3] = 109;
            parameters[4] = true;
            __PageInspector_SetTraceData( parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only literal kept so the rendered markup matches the source layout.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2849;
            parameters[3] = 14;
            parameters[4] = true;
            __PageInspector_SetTraceData( parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the row and cell that lblHeading is placed into; control7 closes them.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            <tr>
                <td class=""SpineTD"">
                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4260;
            parameters[3] = 78;
            parameters[4] = true;
            __PageInspector_SetTraceData( parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeading() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Storing the instance in the inherited field is what lets Page_Load set
            // lblHeading.Text later.
            this.lblHeading = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the stylesheet skin of the page theme, which Page_PreInit assigns from
            // General.LoadTheme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeading";
            // Default caption; on a first request that passes the access check, Page_Load
            // overwrites it with the menu title.
            @__ctrl.Text = "Social Details";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4338;
            parameters[3] = 76;
            parameters[4] = false;
            __PageInspector_SetTraceData( parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""height: 40px"">
                <td class=""padTop10 padBotm10"">
                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4414;
            parameters[3] = 152;
            parameters[4] = true;
            __PageInspector_SetTraceData( parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Assigned to the inherited field that GridView2_DataBound clears when rows are bound.
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            // Text colour given as RGB 0, 102, 153.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4566;
            parameters[3] = 70;
            parameters[4] = false;
            __PageInspector_SetTraceData( parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens three nested divs inside a new row. They stay open around the grid and data
            // source and are closed by control15.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>
                    <div class=""container-table100"">
                        <div class=""wrap-table100"">
                            <div class=""table100 ver1 m-b-110"">
                                ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4636;
            parameters[3] = 288;
            parameters[4] = true;
            __PageInspector_SetTraceData( parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Row style is only a CSS class, so colours for normal rows come from the stylesheet.
            @__ctrl.CssClass = "tablerow";
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Style for the selected row.
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Pager style: white background, dark blue text, left aligned.
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Header style: bold white text in 25-pixel-high cells.
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // Stored in the inherited GridView2 field, which GridView2_DataBound and
            // GridView2_RowDataBound read.
            this.GridView2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView2";
            @__ctrl.CellPadding = 4;
            // Binds by ID to the SqlDataSource built later in the same container. The ID is
            // resolved when the grid binds, by which point both controls have been added.
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            // The tblGrid class is what dataTableinit in the head selects.
            @__ctrl.CssClass = "tblGrid";
            // Eight rows per page when paging is in effect.
            @__ctrl.PageSize = 8;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid;\r\n                                    border-top: #cc" +
                    "cccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px so" +
                    "lid");
            // Style builders run after the grid exists because they configure sub-objects the grid
            // owns.
            this.@__BuildControl__control9(@__ctrl.FooterStyle);
            this.@__BuildControl__control10(@__ctrl.RowStyle);
            this.@__BuildControl__control11(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control12(@__ctrl.PagerStyle);
            this.@__BuildControl__control13(@__ctrl.HeaderStyle);
            // DataBound goes to GridView2_DataBound, which shows an info message when no rows are
            // bound.
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            // RowDataBound is wired to GridView1_RowDataBound, so that method runs for each row.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            // After a page change, GridView2_PageIndexChanged calls obj.CallFill_Social again with
            // the data source.
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView2_PageIndexChanged);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4924;
            parameters[3] = 1773;
            parameters[4] = false;
            __PageInspector_SetTraceData( parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6697;
            parameters[3] = 34;
            parameters[4] = true;
            __PageInspector_SetTraceData( parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            // Only the ID is set here. Page_Load adds the @emp_code select parameter and passes
            // this instance by ref to obj.CallFill_Social.
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource2";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6731;
            parameters[3] = 323;
            parameters[4] = false;
            __PageInspector_SetTraceData( parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes, in reverse order, the divs, row, table and outer div opened by control4 and
            // control8, then adds a 20-pixel spacer row.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </div>
                        </div>
                    </div>
                </td>
            </tr>
            <tr style=""height: 20px"">
                <td>
                </td>
            </tr>
        </table>
    </div>
");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7054;
            parameters[3] = 273;
            parameters[4] = true;
            __PageInspector_SetTraceData( parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblHeading();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.GridView @__ctrl8;
            @__ctrl8 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl10;
            @__ctrl10 = this.@__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl11);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.empotherdetails_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Set during FrameworkInitialize, before PreInit, so the master page is in place when
            // content templates are applied.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is always encrypted for this page.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // The browser scroll position is restored after each postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is initialized before the content templates are registered and before any
            // controls are built.
            this.InitializeCulture();
            // The placeholder names must match ContentPlaceHolder IDs in MasterPg.master. Each
            // builder delegate runs when the master instantiates that placeholder.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeaderContent));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            // Whitespace literals around the content blocks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built, and the dependencies are attached
            // last from the static field set in the constructor.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.empotherdetails_aspx.@__fileDependencies);
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant for this page type.
            return -545393583;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Handling is left entirely to the base page's request pipeline.
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Static initializer that runs once for the type; the field stays null when the tracing
        /// type or method cannot be found.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_empotherdetails_aspx_cdcab7d2 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_empotherdetails_aspx_cdcab7d2 {
        
        /// <summary>
        /// Private constructor, so the class is used only through its static factory method.
        /// </summary>
        private FastObjectFactory_app_web_empotherdetails_aspx_cdcab7d2() {
        }
        
        /// <summary>
        /// Create_ASP_empotherdetails_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_empotherdetails_aspx() {
            // Returns a new page instance on each call, so no instance is shared between requests.
            return new global::ASP.empotherdetails_aspx();
        }
    }
}
#pragma warning restore 1591
