/*
 * Builds the assets-list page's control tree at run time, on top of the AssetsList code-behind
 * class. FrameworkInitialize drives it: __BuildControlTree attaches the master page and registers
 * two content templates. Their builder methods add literal HTML, two labels, the GridView and its
 * SqlDataSource in render order. Each builder passes its new control to
 * __PageInspector_SetTraceData, which forwards to a tracing helper that is looked up by reflection
 * once per type, and does nothing when that helper is absent. The first instance builds the
 * file-dependency list and keeps it in static fields that later instances share.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using BridaFen;
    using System.Drawing;
    using SpineCommon;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class assetslist_aspx : AssetsList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run, so later instances skip rebuilding the dependency
        /// list; shared by every request in the application.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list built once in the constructor; FrameworkInitialize registers it
        /// again on every instance.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public assetslist_aspx() {
            this.AppRelativeVirtualPath = "~/AssetsList.aspx";
            // Only the first instance fills the static cache; later instances go straight to the
            // timeout assignment below.
            if ((global::ASP.assetslist_aspx.@__initialized == false)) {
                // Twelve entries: the master page, this page and four user controls, each paired
                // with its code file, all registered as file dependencies of this page.
                string[] dependencies = new string[12];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/SpineLiteral.ascx";
                dependencies[2] = "~/AssetsList.aspx.cs";
                dependencies[3] = "~/UserControls/SpineLiteral.ascx.cs";
                dependencies[4] = "~/AssetsList.aspx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[6] = "~/MasterPg.master.cs";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                global::ASP.assetslist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.assetslist_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 lets a request run for roughly 347 days; it
            // is set on every instance, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta" +
                    " http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            // Trace payload: slot 0 is the control, slot 1 stays null and slots 2 to 4 carry fixed
            // values passed through unchanged. The array length must match the helper's parameter
            // list, or Invoke throws.
            object[] parameters = new object[5];
            parameters[0] = @__ctrl1;
            parameters[2] = 678;
            parameters[3] = 151;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl1;
        }

        /// <summary>
        /// Resolves the helper type by assembly-qualified name with throwOnError false, so a
        /// missing assembly or type yields null instead of an exception; GetMethod also returns
        /// null when the type lacks that public method.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type helpersType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral" +
                    ", PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }

        private void @__PageInspector_SetTraceData(object[] parameters) {
            // A null cached method, from either lookup failing, makes every builder's trace call a
            // no-op. Invoke gets a null target, so this works only when the helper method is
            // static.
            if ((global::ASP.assetslist_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.assetslist_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Loads the grid script and defines dataTableinit, which applies the table behaviour
            // to elements with class tblGrid. GridView1 is given that CssClass below, so renaming
            // either side breaks the link.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"navbar_files/DataTables/datatables.min.js\" type=\"text/javascrip" +
                    "t\"></script>\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n " +
                    "       function dataTableinit() {\r\n\r\n            DataTableConfig.noDatatable =" +
                    " true;\r\n            $(\'.tblGrid\').applyDataTable(); // mandatory\r\n        }\r\n " +
                    "   </script>\r\n");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl1;
            parameters[2] = 912;
            parameters[3] = 328;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the outer div and the 750px table; later literals close them, so the body is
            // valid HTML only in the order __BuildControlBodyContent adds them.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBod" +
                    "y\" width=\"750px\">\r\n            ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl1;
            parameters[2] = 1410;
            parameters[3] = 109;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl1;
            parameters[2] = 2858;
            parameters[3] = 78;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned first so Page_Load can read and change this label.
            // ApplyStyleSheetSkin runs before ID and Text, so the values set after it take
            // precedence over the skin.
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Assets List";
            global::System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl1;
            parameters[2] = 2936;
            parameters[3] = 69;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 40px" +
                    "\">\r\n                <td class=\"padTop10 padBotm10\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl1;
            parameters[2] = 3005;
            parameters[3] = 152;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            // Page_Load clears this default on every request that gets past the access check, so
            // the text shows only when that check returns early. The colour above is RGB 0, 102,
            // 153.
            @__ctrl.Text = "Details not available.";
            global::System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl1;
            parameters[2] = 3157;
            parameters[3] = 100;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the three nested container divs around the grid; control14 closes them.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>" +
                    "\r\n                    <div class=\"container-table100\">\r\n                        <d" +
                    "iv class=\"wrap-table100\">\r\n                            <div class=\"table100 ver" +
                    "1 m-b-110\">\r\n                                ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl1;
            parameters[2] = 3257;
            parameters[3] = 288;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            // Header rows are a fixed 25 pixels high, with bold white text on the SpineTDLight
            // class.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            // The field is assigned before configuration, so the code-behind's GridView1 and its
            // row handlers work on this instance.
            this.GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // Binds by ID to SqlDataSource1, which is built later in the same template. The two ID
            // strings must stay identical, or binding throws when the grid data-binds.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.PageSize = 31;
            @__ctrl.CssClass = "tblGrid";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-left: #cccccc 1px solid;\r\n     " +
                    "                               border-bottom: #cccccc 1px solid");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740, System.Web.UI.WebControls.UnitType.Pixel);
            // Style helpers map as follows: control8 alternating rows, control9 footer, control10
            // rows, control11 selected row, control12 pager and control13 header. Each helper sets
            // only the properties listed in it.
            this.@__BuildControl__control8(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control9(@__ctrl.FooterStyle);
            this.@__BuildControl__control10(@__ctrl.RowStyle);
            this.@__BuildControl__control11(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control12(@__ctrl.PagerStyle);
            this.@__BuildControl__control13(@__ctrl.HeaderStyle);
            // Wires the code-behind handlers: DataBound reports an empty result, and RowDataBound
            // relabels header cells and reformats data cells.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            global::System.Web.UI.WebControls.GridView @__ctrl1 = @__ctrl;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl1;
            parameters[2] = 3545;
            parameters[3] = 1161;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the three container divs and opens the table row that holds SqlDataSource1.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </div>\r\n                    </d" +
                    "iv>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>" +
                    "\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl1;
            parameters[2] = 4706;
            parameters[3] = 200;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl1 = @__ctrl;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl1;
            parameters[2] = 4906;
            parameters[3] = 74;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the table and the outer div that control4 opened.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 20p" +
                    "x\">\r\n                <td>\r\n                </td>\r\n            </tr>\r\n        " +
                    "</table>\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl1;
            parameters[2] = 4980;
            parameters[3] = 177;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.GridView @__ctrl7;
            @__ctrl7 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl9;
            @__ctrl9 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl10);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.assetslist_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is always encrypted, and the scroll position is restored after each
            // postback.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            // These names must match ContentPlaceHolder IDs in ~/MasterPg.master. Each builder
            // method runs when the master instantiates its template.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace between the content blocks; a page with a master may hold only whitespace
            // literals outside its content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base setup runs first, then the control tree, then the dependencies, so every
            // control exists before Init.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.assetslist_aspx.@__fileDependencies);
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed value that identifies this page type; it takes part in view-state validation.
            return -1326031530;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Set once when the type is first used; null means tracing is off for every builder.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.assetslist_aspx.@__PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    using System;


internal class FastObjectFactory_app_web_assetslist_aspx_cdcab7d2 {

        /// <summary>
        /// The private constructor leaves the static Create method as the class's only use.
        /// </summary>
        private FastObjectFactory_app_web_assetslist_aspx_cdcab7d2() {
        }

        /// <summary>
        /// Returns a new page instance through the public constructor, which also performs the
        /// one-time dependency setup.
        /// </summary>
        private static object Create_ASP_assetslist_aspx() {
            return new ASP.assetslist_aspx();
        }

    }
}
