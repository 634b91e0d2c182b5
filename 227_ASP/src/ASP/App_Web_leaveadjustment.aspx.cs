/*
 * Builds the Leave Adjustment page as a tree of server controls. Each private builder method
 * creates one control (a literal chunk of markup, a label, a button, a table cell or a span), sets
 * whatever ID, attributes, skin and event handler it needs, and returns it so a parent builder can
 * add it in markup order with AddParsedSubObject. The constructor records the page's virtual path,
 * fills a shared list of file dependencies once per application domain behind a static flag, and
 * raises the script timeout. Header content is three literal chunks, and the body shows a title
 * row, a filter cell and status cells for In Process, Approved and Rejected counts. Each method
 * that builds a control also passes it to a Page Inspector trace helper that is found by
 * reflection and is skipped when that helper cannot be loaded.
 */
namespace ASP {
    using HRLeave;
    using Microsoft.VisualBasic;
    using SpineWorkFlow;
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class leave_leaveadjustment_aspx : Leave_LeaveAdjustment, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor that fills the dependency list, so later instances
        /// reuse the cached list instead of building it again; being static, it is shared by every
        /// request in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built once from the virtual paths in the constructor;
        /// it is static, so all page instances share the same object.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request that creates this page; only the first run in an application
        /// domain builds the dependency list, and every run sets the path and timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public leave_leaveadjustment_aspx() {
            // The path is relative to the application root (the ~ prefix), which ASP.NET uses to
            // resolve the page and its relative links.
            this.AppRelativeVirtualPath = "~/Leave/LeaveAdjustment.aspx";
            // The check-then-set on the static flag means a second instance arriving before the
            // flag is true simply builds the same list again and overwrites the field with an
            // equal value.
            if ((global::ASP.leave_leaveadjustment_aspx.@__initialized == false)) {
                // The list names the master page, this page's markup and code file, and three user
                // controls with their code files, so a change to any of them is tracked as a
                // change to this page.
                global::ASP.leave_leaveadjustment_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/MasterPg.master",
                        "~/Leave/LeaveAdjustment.aspx.cs",
                        "~/Leave/LeaveAdjustment.aspx",
                        "~/UserControls/UserAgreement.ascx.cs",
                        "~/MasterPg.master.cs",
                        "~/UserControls/PrivacyPolicy.ascx",
                        "~/UserControls/UserAgreement.ascx",
                        "~/UserControls/Disclaimer.ascx.cs",
                        "~/UserControls/PrivacyPolicy.ascx.cs",
                        "~/UserControls/Disclaimer.ascx"});
                // Set only after the list is stored, so a reader that sees the flag as true also
                // finds the field filled.
                global::ASP.leave_leaveadjustment_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows a request about 347 days (30000000 /
            // 86400) before the server ends it; it is set on every instance, unlike the dependency
            // list.
            Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Produces the first header literal: two meta tags asking for a half-second blend
        /// transition when the page is entered and left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ");
            // Linking the literal to this page as its template control lets it resolve relative
            // paths against this page.
            @__ctrl.TemplateControl = this;
            // The array is the argument list handed to the trace helper: the control, a null, two
            // integers and a flag that is true for plain literals and false for server controls
            // throughout this page.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        356, 
                        151, 
                        true});
            // The caller, the header content builder, adds this literal first so the meta tags
            // come before the script and style block.
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds a static method by name on the Page Inspector TraceHelpers type, returning null
        /// when the type cannot be loaded or has no method of that name.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type type;
            // The two false arguments mean a missing assembly or type yields null instead of an
            // exception, and the type name must match case exactly; this is what lets the page run
            // where the tracing assembly is not installed.
            type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Vis" +
                    "ualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKey" +
                    "Token=b03f5f7f11d50a3a", false, false);
            // GetMethod with only a name finds a public method and throws if more than one
            // overload has that name.
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            // A null result makes every later trace call a no-op, since the caller checks the
            // cached method before invoking it.
            return null;
        }
        
        /// <summary>
        /// Forwards one control's trace values to the cached helper method, doing nothing when that
        /// method was not found.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] @parameters) {
            if ((global::ASP.leave_leaveadjustment_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                // The first argument is null because the helper is invoked as a static method; the
                // object array is spread into its parameters, so its length and order must match
                // the helper's signature.
                global::ASP.leave_leaveadjustment_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, @parameters);
            }
        }
        
        /// <summary>
        /// Builds a whitespace-only literal that keeps the markup's line break and indentation
        /// between the meta tags and the script block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        593, 
                        6, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the largest header literal: three script references, an inline script and the
        /// page's CSS rules, emitted as one unparsed block of text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // The script paths start with ../, so they resolve from the Leave folder up to the
            // site root. CheckUnCheck sets every enabled checkbox inside elements with class
            // chkSelectChild to match the checkbox passed in, and leaves disabled ones as they
            // are; for example, checking the header box while two of five rows are disabled checks
            // only the other three. The styles align right, set widths, draw the leave-structure
            // panel table, pad data table cells and keep highlighted text white on hover.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">
        //        function pageLoad() {
        //            DocumentReadyCode();
        //        }
        //function dataTableinit() {

        //    //---- Commented and Changed By Alex Doe 16-Dec-2019 (Tsk-Id 1252)
        //    //DataTableConfig.defaultNoSort = [0]; // optional - to provide default sort column
        //    //DataTableConfig.defaultSortCol = [2];
        //    //DataTableConfig.defaultSortOrder = 'desc';
        //    DataTableConfig.noDatatable = true;

        //    $('.tblGrid').applyDataTable();
        //}
        // Commented on 29/07/2025 For SCH TASK ID 10399 
        //function dataTableinit() {
        //    DataTableConfig.defaultNoSort = [0, 1];
        //    //For Approver
        //    if (getValById('hdnUserType') == ""Admin"") {
        //        DataTableConfig.defaultSortCol = 5;
        //    }
        //    //For HOD HR
        //    else 
        //        DataTableConfig.defaultSortCol = 3;
            

        //    DataTableConfig.defaultSortOrder = 'desc';
        //    $('.tblGrid').applyDataTable();
        //}
       // END SCH TASK ID 10399 
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
    </script>
    <style type=""text/css"">
        .alignRight {
            text-align: right;
        }

        .style1 {
            width: 108px;
        }

        .lblwidth {
            width: 129px;
        }

        #pnlLeaveStructureInfo table {
        }

        #pnlLeaveStructureInfo td, #pnlLeaveStructureInfo th {
            border-top: 1px solid #7A7A7A;
            padding: 3px 0px 3px 0px;
            text-align: center;
            margin: 0px 6px 0px 6px;
        }

        #pnlLeaveStructureInfo table th {
            color: rgb(87, 70, 81);
            width: auto;
            vertical-align: top;
            background-color: rgb(238, 232, 232); /* border-bottom-left-radius: 16px; */
            border: solid 1px #ccc;
            padding: 5px 10px;
        }

        #pnlLeaveStructureInfo table td {
            border-bottom: 1px solid #7A7A7A;
            color: white;
            font-size: 15px;
            text-align: center;
            background: rgb(87, 70, 81);
        }

        .LeaveAdjImport, #btnImport {
            /*padding-left: 30px !important;
            padding-right: 30px !important;*/
        }

        #Menu1 ul {
            float: none !important;
            padding: 0;
        }

        table.dataTable thead th, table.dataTable thead td,
        table.dataTable tbody th, table.dataTable tbody td {
            padding-right: 20px !important;
        }

        .highlighted:hover {
            color: white !important;
        }
    </style>
");
            // Without a template control the literal would have no page to resolve against.
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        689, 
                        3279, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given header container with its three literal children in a fixed order: meta
        /// tags, a line break and then the scripts and styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            // The container is reached through IParserAccessor because AddParsedSubObject is the
            // path the parser uses to add children; it appends each child after those already
            // added.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // Order of these calls is the order the chunks appear in the rendered head, so
            // swapping them would move the scripts before the meta tags.
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds another whitespace literal, used to keep the markup's spacing around the script
        /// manager in the body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        4102, 
                        6, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager, which a page needs before any partial-rendering or
        /// AJAX control on it can work.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Storing it in the page's ScriptManager1 field lets page code reach the same instance
            // that is rendered.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            // With this false, an error during an asynchronous postback is sent back to the
            // browser instead of redirecting it to a custom error page.
            @__ctrl.AllowCustomErrorsRedirect = false;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        4108, 
                        114, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a whitespace literal that follows the script manager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        4222, 
                        6, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750-pixel-wide tab body table and its first row and cell; the matching closing
        /// tags come later from the control10 literal, so the two must stay paired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            <table border=""0"" cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
                <tr>
                    <td class=""SpineTD"">
                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        4305, 
                        189, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the title label and sets its text to Leave Adjustment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Assigning the field before setting other properties lets page code read and change
            // the title at run time.
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the theme skin for Label before explicit properties, so the ID and Text set
            // below win over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Leave Adjustment";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        4494, 
                        103, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a whitespace literal between the title label and the next label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        4597, 
                        26, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a second label with no text; any text it shows has to be assigned by page code
        /// through the lblNewFeature field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblNewFeature() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNewFeature = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Skin settings apply first, so a skin could give it a style even while its text is
            // empty.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNewFeature";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        4623, 
                        83, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title cell and row opened by the control8 literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        4706, 
                        68, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a new row whose single cell carries the classes used for the status container with
        /// extra padding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <tr>
                    <td class=""appStatusContainer appStatusContainerAddPadding"">
                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        5075, 
                        130, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a whitespace literal; unlike the earlier literals it is not given a template
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        5250, 
                        30, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leading whitespace inside the filter cell, before the filter image button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        5492, 
                        42, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the filter image button, shown with the filter2 image, vertically centered, with
        /// a Filter Data tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgFilter() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgFilter = @__ctrl;
            // The theme skin is applied before the properties below, so these explicit values take
            // precedence.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ~ path is resolved against the application root when the button renders.
            @__ctrl.ImageUrl = "~/Images/filter2.jpg";
            @__ctrl.ID = "imgFilter";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.ToolTip = "Filter Data";
            // A click posts back and runs imgFilter_Click on this page.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgFilter_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        5534, 
                        194, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the trailing whitespace inside the filter cell, after the image button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        5728, 
                        38, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the filter table cell and places the leading whitespace, the filter button and
        /// the trailing whitespace inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlctl00_BodyContentPlaceHolder_tdFil() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Keeping a field lets page code show or hide this cell, for example by changing its
            // class.
            this.ctl00_BodyContentPlaceHolder_tdFil = @__ctrl;
            // The ID text repeats the client ID prefix that a content placeholder under a master
            // page would add, so it differs from the short IDs used elsewhere on this page.
            @__ctrl.ID = "ctl00_BodyContentPlaceHolder_tdFil";
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // Both class names are set together; with the hidden class the cell starts out hidden
            // until something removes that class.
            @__attrAccessor.SetAttribute("class", "tdFil hidden");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are appended in order, so the button sits between the two whitespace
            // literals.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlimgFilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        5427, 
                        344, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an empty filler cell with the tdInProcessFiller class placed beside the In
        /// Process status cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("class", "tdInProcessFiller");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        5809, 
                        35, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the right-aligned div that holds the In Process count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""alignRight inprocess_btn"">
                                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        5945, 
                        126, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the initial text 0 for the In Process count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            // The value starts at 0, so the count reads 0 until page code changes the span's
            // content.
            @__ctrl = new System.Web.UI.LiteralControl("0");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        6105, 
                        1, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the span that shows the In Process count and puts the 0 literal inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltdInVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            // Page code reaches the count through the tdInVal field; replacing its contents
            // replaces the 0.
            this.tdInVal = @__ctrl;
            @__ctrl.ID = "tdInVal";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        6071, 
                        42, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count div and opens the status text div with a stream icon before the In
        /// Process link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                        <div class=""tdStatusText"">
                                            <i class=""fas fa-stream""></i>
                                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        6113, 
                        237, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the In Process link text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("In Process");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        6571, 
                        10, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the In Process link button with white, non-underlined, upper-case text and a
        /// Recent Applications tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllbtnIn() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnIn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbtnIn";
            // Both properties render as inline style on the link, and they are set after the skin
            // so they override it.
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.ToolTip = "Recent Applications";
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // The style attribute is written out as given; upper-casing happens in the browser, so
            // the server-side text stays In Process.
            @__attrAccessor.SetAttribute("Style", "text-transform: uppercase;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // A click posts back and runs lbtnIn_Click.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        6350, 
                        248, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status text div for the In Process cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        6598, 
                        86, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the In Process cell in markup order: the count div, the count span, the icon and
        /// text div, the link button and the closing div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlctl00_BodyContentPlaceHolder_tdIn() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.ctl00_BodyContentPlaceHolder_tdIn = @__ctrl;
            @__ctrl.ID = "ctl00_BodyContentPlaceHolder_tdIn";
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // The tdInProcess class styles the whole cell, separate from the filler cell beside
            // it.
            @__attrAccessor.SetAttribute("class", "tdInProcess");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The count span must come after the opening div literal and before the closing one so
            // it renders inside the right-aligned div.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControltdInVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControllbtnIn();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        5882, 
                        807, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an empty filler cell with the tdApprFiller class placed beside the Approved
        /// status cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("class", "tdApprFiller");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        6727, 
                        30, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the right-aligned div that holds the Approved count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""alignRight approved_btn"">
                                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        6854, 
                        125, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the initial text 0 for the Approved count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("0");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        7014, 
                        1, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the span that shows the Approved count, starting at 0, reachable through the
        /// tdAprVal field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltdAprVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdAprVal = @__ctrl;
            @__ctrl.ID = "tdAprVal";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        6979, 
                        43, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count div and opens the status text div with a check-square icon before the
        /// Approved link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                        <div class=""tdStatusText"">
                                            <i class=""far fa-check-square""></i>
                                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        7022, 
                        243, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the Approved link text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Approved");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        7489, 
                        8, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Approved link button with the same white, non-underlined, upper-case look as
        /// the In Process link and an Approved Applications tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllbtnApr() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnApr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbtnApr";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.ToolTip = "Approved Applications";
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("Style", "text-transform: uppercase;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // This click is bound to lbtnIn_Click, the same handler as the In Process link, so
            // both links run one method and any difference between them has to come from the
            // sender it receives.
            @__ctrl.Click += new System.EventHandler(this.lbtnIn_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        7265, 
                        249, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status text div for the Approved cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        7514, 
                        86, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Approved cell with the tdAppr class, in the same child order as the In
        /// Process cell: count div, count span, icon div, link and closing div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlctl00_BodyContentPlaceHolder_tdApr() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.ctl00_BodyContentPlaceHolder_tdApr = @__ctrl;
            @__ctrl.ID = "ctl00_BodyContentPlaceHolder_tdApr";
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("class", "tdAppr");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControltdAprVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControllbtnApr();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        6795, 
                        810, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an empty filler cell with the tdRejFiller class placed beside the Rejected status
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("class", "tdRejFiller");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        7643, 
                        29, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the right-aligned div that holds the Rejected count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""alignRight rejected_btn"">
                                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        7773, 
                        125, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the initial text 0 for the Rejected count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("0");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        7933, 
                        1, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the span that shows the Rejected count, starting at 0, reachable through the
        /// tdRejVal field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltdRejVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdRejVal = @__ctrl;
            @__ctrl.ID = "tdRejVal";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        7898, 
                        43, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count div and opens the status text div with a times-circle icon before the
        /// Rejected link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                        <div class=""tdStatusText"">
                                            <i class=""far fa-times-circle""></i>
                                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        7941, 
                        243, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the Rejected link text, traced as a literal like the other status labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Rejected");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        8408, 
                        8, 
                        true});
            return @__ctrl;
        }
    }
}
