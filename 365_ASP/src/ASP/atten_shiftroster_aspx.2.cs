/*
 * Builds the server-side control tree of the shift roster page and serves it as an HTTP handler.
 * FrameworkInitialize starts the chain by calling __BuildControlTree, which sets page options and
 * registers two content templates that the master page instantiates into its
 * HeadContentPlaceHolder and BodyContentPlaceHolder. The body template adds a ScriptManager, an
 * UpdatePanel whose template holds the 750px Table1 of four rows, and a client script that exports
 * a grid to an Excel file. Each builder creates a control, configures it, fills its children
 * through further builders and returns it, so the nesting of calls follows the nesting of the
 * page's elements. The Table1 and UpdatePanelMain fields are assigned during the build, so they
 * are set only after FrameworkInitialize has run.
 */
namespace ASP {
    #line 136 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using AjaxControlToolkit;
    
    #line default
    #line hidden
    
    #line 138 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using Microsoft.Reporting.WebForms;
    
    #line default
    #line hidden
    
    #line 2 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden
    
    #line 4 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden
    
    #line 3 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden
    
    #line 7 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden
    
    #line 6 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden
    
    #line 5 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using SpineCommon;
    
    #line default
    #line hidden
    
    #line 11 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden
    
    #line 10 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 8 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden
    
    #line 9 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden
    
    #line 137 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 135 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 135 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 2 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 4 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 4 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 3 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden
    
    #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden
    
    #line 2 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden
    
    #line 3 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 4 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden

    using System.Diagnostics;
    using System.Reflection;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    using Microsoft.Reporting.WebForms;
    using SpineCommon;
    
    public partial class atten_shiftroster_aspx : ShiftRoster, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the fourth row of Table1, which __BuildControl__control6 adds last. It is a
        /// 20px-high row whose cells are filled by __BuildControl__control787.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control786() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 124 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 20px");
            
            #line default
            #line hidden
            // Cells go into the row's own Cells collection, so they become children of this row
            // rather than of the table.
            this.__BuildControl__control787(@__ctrl.Cells);


            #line 135 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"

            // Passes the finished row and fixed trace values to __PageInspector_SetTraceData
            // before returning. The row is not yet attached to a parent; the caller adds it to the
            // table's Rows.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143562, 87, false });
            return @__ctrl;
        }

        /// <summary>
        /// Fills Table1's row collection. The order of the four Add calls is the order in which the
        /// rows render, so reordering the calls reorders the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {

            #line 113 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control7();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl1);
            
            #line 114 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControl__control12();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl2);
            
            #line 121 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3 = this.__BuildControl__control776();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl3);
            
            #line 122 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4 = this.__BuildControl__control786();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl4);
        }

        /// <summary>
        /// Creates Table1, sets its layout attributes and fills its rows. It also stores the table
        /// in the page's Table1 field so other page code can reach it. The returned table is
        /// attached by __BuildControl__control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable1() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            
            #line 35 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            // The chained assignment makes the local and the Table1 field refer to the same
            // instance, so every later setting in this method is also visible through the field.
            @__ctrl = this.Table1 = new System.Web.UI.HtmlControls.HtmlTable();

            #line default
            #line hidden
            
            #line 35 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;


            #line 35 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            // Zero padding and spacing render as cellpadding and cellspacing attributes of 0 on
            // the table element.
            @__ctrl.CellPadding = 0;

            #line default
            #line hidden
            
            #line 35 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            @__ctrl.CellSpacing = 0;

            #line default
            #line hidden
            
            #line 35 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "SpineTabBody");

            #line default
            #line hidden
            
            #line 35 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            // The ID makes the table reachable through FindControl and gives it a client ID that
            // is prefixed by its naming containers.
            @__ctrl.ID = "Table1";

            #line default
            #line hidden
            
            #line 35 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            // HtmlTable.Width is a string, so this value is written into the width attribute
            // exactly as given.
            @__ctrl.Width = "750px";

            #line default
            #line hidden
            // Rows are added only after the table's own attributes have been set, through the Rows
            // collection builder.
            this.__BuildControl__control6(@__ctrl.Rows);


            #line 125 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18304, 125371, false });
            return @__ctrl;
        }

        /// <summary>
        /// Emits the text that follows Table1 inside the UpdatePanel: a closing div tag surrounded
        /// by line breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control789() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </div>\r\n        ");
            
            #line 127 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;


            #line 134 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143675, 30, true });
            return @__ctrl;
        }

        /// <summary>
        /// Template method for UpdatePanelMain's content. The panel calls it with its content
        /// container whenever the template is instantiated. It adds the opening literal, Table1 and
        /// the closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control5();
            // Each AddParsedSubObject call through IParserAccessor appends one child, so the order
            // of the three calls below fixes the rendering order of the panel content.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTable __ctrl2 = this.__BuildControlTable1();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control789();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Builds a trigger that makes btnExportAllocation post back the whole page instead of
        /// doing an asynchronous partial refresh of the panel. Under partial rendering the response
        /// is parsed as panel updates, so output of any other kind would not reach the browser
        /// unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control791() {
            #line 135 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            System.Web.UI.PostBackTrigger @__ctrl = new System.Web.UI.PostBackTrigger();

            #line default
            #line hidden
            
            #line 135 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            // ControlID is resolved by name when the trigger is initialized. If no control with
            // this ID can be found from the panel, the UpdatePanel throws at that point.
            @__ctrl.ControlID = "btnExportAllocation";

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Same kind of full-postback trigger, here for btnExportToExcel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control792() {
            #line 135 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            System.Web.UI.PostBackTrigger @__ctrl = new System.Web.UI.PostBackTrigger();

            #line default
            #line hidden
            
            #line 135 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            @__ctrl.ControlID = "btnExportToExcel";

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Registers both full-postback triggers on UpdatePanelMain. With the panel's default
        /// ChildrenAsTriggers setting, a button inside the panel that is missing from this list
        /// would post back asynchronously.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control790(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger __ctrl1 = this.__BuildControl__control791();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.PostBackTrigger __ctrl2 = this.__BuildControl__control792();
            @__ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Creates UpdatePanelMain and stores it in the field of the same name. It then attaches
        /// __BuildControl__control4 as the content template and registers the triggers. The body
        /// content adds the panel after ScriptManager1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanelMain() {
            System.Web.UI.UpdatePanel @__ctrl;
            
            #line 34 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            @__ctrl = this.UpdatePanelMain = new System.Web.UI.UpdatePanel();

            #line default
            #line hidden
            
            #line 34 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;


            #line 34 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            // The builder only wraps the delegate. The table and its rows are created later, when
            // the panel instantiates the template, not during this call.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control4);

            #line default
            #line hidden
            
            #line 34 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            @__ctrl.ID = "UpdatePanelMain";

            #line default
            #line hidden
            // The triggers go into the panel's own Triggers collection, so their ControlIDs are
            // looked up relative to this panel.
            this.__BuildControl__control790(@__ctrl.Triggers);


            #line 134 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18011, 125736, false });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the client script block that is placed after the UpdatePanel in the body content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control793() {
            System.Web.UI.LiteralControl @__ctrl;
            // ExportJQ finds the grid by its rendered client ID, turns the SpineTDLight header
            // cells black, clones the table and drops rows whose display is none. It passes the
            // remaining HTML to exportCommon and returns false so a calling button does not
            // submit. exportCommon wraps the HTML in a bordered table and encodes it into a data
            // URI with the Excel MIME type. It then clicks a temporary link whose download name is
            // the given file name, and any exception shows an error through messageMgr. The
            // hard-coded client ID matches only while the grid keeps that ID and naming-container
            // path.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <!-- Added By Sam Doe 08-Feb-2019 (Tsk-Id 404) -->\r\n    <script type=\"text/javascript\">\r\n        function ExportJQ() {\r\n            var ele_Header = $(\"#ctl00_BodyContentPlaceHolder_GridView2\").find('.SpineTDLight');\r\n            ele_Header.css('color', 'black');\r\n            var tblClone = $('#ctl00_BodyContentPlaceHolder_GridView2').clone();\r\n            $('tr', tblClone).filter(function () { return $(this).css('display') == 'none'; }).remove();\r\n            gridHTML = tblClone.html();\r\n            exportCommon(gridHTML, \"Shift Listing Report.xls\");\r\n            return false;\r\n        }\r\n\r\n        function exportCommon(HTML, filename) {\r\n            try {\r\n                var tab_text, result, link, gridHTML = \"\";\r\n                tab_text = \"<table border = '2px'>\";\r\n                tab_text += HTML;\r\n                tab_text += '</table>';\r\n                result = \"data:application/vnd.ms-excel,\" + encodeURIComponent(tab_text);\r\n                link = document.createElement(\"a\");\r\n                document.body.appendChild(link);\r\n                link.download = filename;\r\n                link.href = result;\r\n                link.click();\r\n            } catch (e) {\r\n                //commented to add toaster on 02/11/2020 by Lee Roe for PMS Task 259\r\n                // $(\"#\" + parntId + \"lblErrMsg\").text(\"Something Went Wrong! Not able to Generate Excel\");\r\n                messageMgr.ShowError(\"* Something Went Wrong! Not able to Generate Excel\");\r\n            }\r\n        }\r\n    </script>\r\n");
            
            #line 136 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;


            #line 263 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143747, 1524, true });
            return @__ctrl;
        }

        /// <summary>
        /// Template for the master page's BodyContentPlaceHolder. It adds a literal,
        /// ScriptManager1, another literal, UpdatePanelMain and the export script, which is also
        /// their rendering order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(__ctrl1);
            // ScriptManager1 is added before UpdatePanelMain because an UpdatePanel needs a
            // ScriptManager that appears before it in the page. Moving it after the panel fails at
            // run time.
            System.Web.UI.ScriptManager __ctrl2 = this.__BuildControlScriptManager1();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control3();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.UpdatePanel __ctrl4 = this.__BuildControlUpdatePanelMain();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            // The script literal comes after the panel, so it lies outside the partially refreshed
            // area and asynchronous postbacks do not re-render it.
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control793();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
        }

        /// <summary>
        /// Sets page-level options and registers the content templates on the page itself. The
        /// page's direct children are only two whitespace literals; all visible content arrives
        /// through the content templates and the master page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(atten_shiftroster_aspx @__ctrl) {

            #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            
            #line default
            #line hidden
            
            #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            // The master page file must be set before the PreInit stage ends. Setting it here,
            // during FrameworkInitialize, meets that requirement.
            @__ctrl.MasterPageFile = "~/MasterPg.master";

            #line default
            #line hidden

            #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            // Always forces encryption of the page's view state, whether or not any control asks
            // for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;


            #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            // Adds client script that restores the browser's scroll position after each postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;

            #line default
            #line hidden
            // InitializeCulture runs before the content templates are registered, so culture
            // settings are in place before any child control is built.
            this.InitializeCulture();
            // Template names must match ContentPlaceHolder IDs in MasterPg.master. A name without
            // a match makes the page fail when the master page is applied.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlHeaderContent));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlBodyContent));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            

            #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            
            #line default
            #line hidden
            // These literals carry only whitespace, which sits at the page root between the
            // content templates.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            

            #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Each of the three fields is resolved once, when the class is initialized, by passing a
        /// helper name to __PageInspector_LoadHelper.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Starts the build. It runs once per page instance before the page lifecycle events, and
        /// fields such as Table1 are unset until it has finished.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first; the string resource, the control tree and the
            // file dependencies are set up after it in that order.
            base.FrameworkInitialize();
            // Registers the shared __stringResource with an offset of 0 on the page before the
            // control tree is built.
            this.SetStringResourcePointer(atten_shiftroster_aspx.@__stringResource, 0);

            #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            // Passes this page as the root, so the builders attach the content templates and root
            // literals to this instance.
            this.__BuildControlTree(this);

            #line default
            #line hidden

            #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            this.AddWrappedFileDependencies(atten_shiftroster_aspx.@__fileDependencies);

            #line default
            #line hidden

            #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
            // Turns off request validation for this page. Child controls default to Inherit, so
            // they follow this setting, and the framework does not reject submitted values that
            // contain markup.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a fixed value that the framework uses as the hash of this page's control
        /// hierarchy, for example when it checks view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -934691855;
        }
        
        /// <summary>
        /// Forwards to the base Page handler, which runs the whole page lifecycle, including
        /// FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Web.Profile;
    using System.Web.UI;


    #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden


    #line 4 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden


    #line 3 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden


    #line 7 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden


    #line 6 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden


    #line 5 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using SpineCommon;
    
    #line default
    #line hidden


    #line 11 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden


    #line 10 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden


    #line 8 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden


    #line 9 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden


    #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web;
    
    #line default
    #line hidden


    #line 135 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden


    #line 2 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden


    #line 3 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web;
    
    #line default
    #line hidden


    #line 4 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden


    #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden


    #line 135 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden


    #line 4 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden


    #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden


    #line 136 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using AjaxControlToolkit;
    
    #line default
    #line hidden


    #line 138 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using Microsoft.Reporting.WebForms;
    
    #line default
    #line hidden


    #line 135 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden


    #line 2 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden


    #line 4 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    
    #line default
    #line hidden


    #line 1 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden


    #line 4 "..\..\..\..\..\SpineHREss\Atten_ShiftRoster.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden

    /// <summary>
    /// Holds a static factory that constructs the page through its parameterless constructor. The
    /// private constructor keeps the class itself from being instantiated.
    /// </summary>
    internal class @FastObjectFactory_app_web_shiftroster_aspx_7e4ba3b5 {
        
        private @FastObjectFactory_app_web_shiftroster_aspx_7e4ba3b5() {
        }
        
        /// <summary>
        /// Returns a new page object on each call. Nothing is cached, so every caller gets its own
        /// instance and control tree.
        /// </summary>
        private static object Create_ASP_atten_shiftroster_aspx() {
            ASP.atten_shiftroster_aspx result = new ASP.atten_shiftroster_aspx();
            return result;
        }
    }
}
#pragma warning restore 1591
