/*
 * Builds the server control tree of the holidays page at ~/Atten/Holidays.aspx on top of the
 * Atten_Holidays base class, which holds the control fields and every event handler wired here.
 * FrameworkInitialize calls __BuildControlTree, which registers one content template for each of
 * the master page's two placeholders. Each template calls a chain of private builders; each
 * builder creates a control, sets its properties, attaches handlers and adds children in render
 * order. The body holds a ScriptManager, then an UpdatePanel with a menu and filter bar, a
 * two-view MultiView, a copy-calendar panel and hidden fields, then client validation script.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class atten_holidays_aspx : global::Atten_Holidays, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type. It starts false, and the first constructor
        /// sets it true after storing the dependency list, so later constructors skip rebuilding
        /// that list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the ten dependency paths built in the constructor.
        /// FrameworkInitialize passes it to AddWrappedFileDependencies on every request, so it has
        /// to be filled before the first FrameworkInitialize runs; the constructor always runs
        /// first and does this.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once for each page instance, that is once per request to this page. It sets the
        /// app-relative path used to resolve ~ and relative URLs, fills the static dependency list
        /// only on the first pass, and sets the script timeout on every construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_holidays_aspx() {
            this.AppRelativeVirtualPath = "~/Atten/Holidays.aspx";
            // Only a construction that finds the flag false enters this block; the flag is set
            // after the list is stored.
            if ((atten_holidays_aspx.@__initialized == false)) {
                // The array is sized for exactly the ten assignments below. Adding an eleventh
                // path without growing the array makes the new index throw
                // IndexOutOfRangeException while the page is being constructed.
                string[] fileDependencies = new string[10];
                // The list covers the page markup and its code file, the master page and its code
                // file, and three user controls (UserAgreement, PrivacyPolicy, Disclaimer) with
                // their code files. The list is unordered in meaning; what matters is that every
                // file the page depends on is present.
                fileDependencies[0] = "~/Atten/Holidays.aspx";
                fileDependencies[1] = "~/UserControls/UserAgreement.ascx.cs";
                fileDependencies[2] = "~/MasterPg.master.cs";
                fileDependencies[3] = "~/MasterPg.master";
                fileDependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                fileDependencies[5] = "~/Atten/Holidays.aspx.cs";
                fileDependencies[6] = "~/UserControls/UserAgreement.ascx";
                fileDependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                fileDependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                fileDependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the object form that
                // AddWrappedFileDependencies accepts; only the wrapped result is kept, and the
                // local string array is discarded.
                atten_holidays_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                atten_holidays_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds and is set on every construction, so a
            // request from this page may run for 30000000 seconds, about 347 days (30000000 /
            // 86400), before ASP.NET aborts it. The setting covers the whole request, including
            // postbacks handled by this page.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first literal of the head content: two http-equiv meta tags, Page-Enter and
        /// Page-Exit, each with a half-second blendTrans value. The text is written to the response
        /// exactly as given, with no encoding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ");
            // Setting TemplateControl makes this page the literal's owner for template lookups and
            // URL resolution. Controls that skip this assignment fall back to the owner of the
            // parent they are added to.
            @__ctrl.TemplateControl = this;
            // Passes the new control to the optional inspection helper: a five-element array
            // holding the control, a null, two integers and a flag, forwarded unchanged. Most
            // builders below repeat this call. When the helper method could not be loaded, the
            // call has no effect and the control is returned as built.
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(337)),
                        ((int)(151)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks the helper type up by its assembly-qualified name. Both flags are false: a missing
        /// assembly or type returns null instead of throwing, and matching is case-sensitive. When
        /// the type is found, GetMethod returns the public method with the given name, or null when
        /// none exists; it throws AmbiguousMatchException if several public overloads share the
        /// name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.W" +
                    "eb.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7" +
                    "f11d50a3a", false, false);
            // A null type means the helper is not available. The null MethodInfo returned below
            // then disables every later tracing call.
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Calls the cached helper method as a static method, passing null as the target and the
        /// builder's array as arguments. If the field is null, because LoadHelper found no type or
        /// no method, nothing happens. An exception raised inside the helper would come back from
        /// Invoke wrapped in TargetInvocationException and abort the builder that called it.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the second head literal. It holds a script reference to SpineLapp.js, the page's
        /// CSS and a dataTableinit function. The browser resolves ../navbar_files against the page
        /// URL under /Atten/, so the script loads from the navbar_files folder at the site root.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // The .ajx .ajax__combobox_itemlist rule reaches the list of cboEmpCalender, whose
            // CssClass is ajx. It pins that list at left 140px and top 154px with !important, and
            // width 276px !important overrides the later width 320px. Rules keyed on
            // pnlHolidayStatistics, tbHolidayStatistics and pnlHolidayStatVariable match only
            // because those panels render static ids. dataTableinit sets
            // DataTableConfig.noDatatable and then calls applyDataTable on every element with
            // class tblGrid, which includes dgvHolidays.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <style type=""text/css"">
        .ajax__combobox_inputcontainer {
            position: inherit !important;
        }

        .ajx .ajax__combobox_itemlist {
            font-size: 12px;
            width: 276px !important;
            visibility: visible;
            z-index: 1000;
            overflow: hidden;
            width: 320px;
            position: absolute;
            left: 140px !important;
            top: 154px !important;
            height: 136px; /* left: 345px; */ /* top: 212px; */
            display: block;
        }

        .statText {
        }

        #pnlHolidayStatistics td {
            font-size: 13px;
            padding: 6px;
            color: #9E9A9A;
            font-family: Verdana;
            border-width: 2px;
            border-style: solid;
            vertical-align: middle;
            text-align: center;
        }

            #pnlHolidayStatistics td div {
                width: 130px;
            }

        #tbHolidayStatistics {
            float: left;
            display: inline;
        }

        #pnlHolidayStatistics .clsOp {
            border: none;
            font-size: large;
        }

        #pnlHolidayStatVariable {
            float: left;
            display: inline;
            vertical-align: middle;
        }

        #pnlHolidayStatistics .statVal {
            font-size: 24px;
            font-family: sans-serif;
        }

        #pnlHolidayStatistics .statText {
            color: #555;
        }

        .tdBottom {
            vertical-align: bottom !important;
        }

        /*Added by Alex on 17/12/2020 as per Morgan sir inst*/
        #tbHolidayStatistics div {
            line-height: 2.9
        }
    </style>
    <script type=""text/javascript"">
        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }

    </script>
");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(574)),
                        ((int)(2074)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the HeadContentPlaceHolder content template. It receives the container the master
        /// page creates and appends the meta literal, then the script and style literal, so they
        /// render in that order inside the master's head placeholder. Each time the template is
        /// instantiated, it builds new literal controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            // AddParsedSubObject is the same entry point the markup parser uses. For an ordinary
            // container it appends the child to Controls, so the call order below sets the render
            // order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Whitespace-only literal placed before ScriptManager1 in the body content. It holds just
        /// a line break and indentation, and removing it changes only the spacing in the rendered
        /// HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2752)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ScriptManager1 and stores it in the base class field. The UpdatePanel built later
        /// in the same content needs a ScriptManager that comes earlier in the tree, and this is
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            // With AllowCustomErrorsRedirect false, an error raised during an asynchronous
            // postback is sent back to the browser script as an error response. The browser is not
            // redirected to the configured custom error page.
            @__ctrl.AllowCustomErrorsRedirect = false;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2758)),
                        ((int)(114)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between ScriptManager1 and the UpdatePanel; it affects only spacing
        /// in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2872)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the outer SpineTabBody table, 750px wide, and its first cell, which holds
        /// lblHeader. control106 closes this same table at the end of the UpdatePanel content, so
        /// markup moved between these two literals has to keep the rows balanced.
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
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2937)),
                        ((int)(189)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label with the fixed text and tooltip Holiday Master. ApplyStyleSheetSkin applies
        /// any StyleSheetTheme skin first, so the properties assigned after it take precedence over
        /// the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Holiday Master";
            @__ctrl.ToolTip = "Holiday Master";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(3126)),
                        ((int)(126)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header row and opens a 40px row with padTop10 and padBotm10 classes; the
        /// message area with lblErrMsg goes in its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr style=""height: 40px"">
                    <td class=""padTop10 padBotm10"">
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(3252)),
                        ((int)(172)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal in the message cell, placed just before lblErrMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(3502)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label drawn in red. It is empty when built, so it shows nothing until the page
        /// assigns Text. The client validators below report through messageMgr.ShowError, not
        /// through this label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(3528)),
                        ((int)(69)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a row and cell with zero left padding that hold
        /// pnlMenuWithFilter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""padding-left: 0px"">
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(3597)),
                        ((int)(150)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of pnlMenuWithFilter. It opens a full-width table and, inside its first
        /// cell, a borderless inner table whose first cell (class tdNoRight) holds Menu1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <table width=""100%"">
                                <tr>
                                    <td>
                                        <table border=""0"" cellpadding=""0"" cellspacing=""0"">
                                            <tr>
                                                <td class=""tdNoRight"">
                                                    ");
            // No TemplateControl is assigned here or on the other literals inside panels; they
            // take their owner from the panel they are added to.
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(3796)),
                        ((int)(398)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Add New item with the add.gif icon. Text starts with a space so the caption sits apart
        /// from the icon, while Value has no space. Menu1_MenuItemClick receives this item in its
        /// event arguments, with Value available as e.Item.Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control14() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/add.gif";
            @__ctrl.Text = " Add New";
            @__ctrl.ToolTip = "Add New";
            @__ctrl.Value = "Add New";
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete item with the Del2.png icon. Text and ToolTip start with a space, but Value is
        /// the bare word Delete, which is what e.Item.Value carries to the click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control15() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Del2.png";
            @__ctrl.Text = " Delete";
            @__ctrl.ToolTip = " Delete";
            @__ctrl.Value = "Delete";
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter Data item with the Filter.png icon. Its Value and ToolTip are the same string,
        /// and Text adds a leading space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control16() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Filter.png";
            @__ctrl.Text = " Filter Data";
            @__ctrl.ToolTip = "Filter Data";
            @__ctrl.Value = "Filter Data";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the three items to Menu1.Items in the order Add New, Delete, Filter Data, which
        /// is their left-to-right order in the horizontal menu. None of them has children, so no
        /// submenu opens and StaticSubMenuIndent has nothing to indent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.MenuItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.MenuItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// The one entry for LevelMenuItemStyles. It adds the AddPanelStyle CSS class to menu items
        /// at the level it is bound to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control18() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that style as the only entry. A style's position in LevelMenuItemStyles is the menu
        /// depth it applies to, so index 0 styles the top level, which here means all three items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the horizontal action menu and stores it in Menu1, then fills its items and level
        /// style and wires MenuItemClick. A click posts back, and because Menu1 lies inside the
        /// UpdatePanel template, the postback is asynchronous and only the panel is redrawn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = System.Web.UI.WebControls.Unit.Pixel(16);
            // Items are added to the menu's own collection before the handler is attached, so
            // building them triggers no click events.
            this.@__BuildControl__control13(@__ctrl.Items);
            this.@__BuildControl__control17(@__ctrl.LevelMenuItemStyles);
            // Menu1_MenuItemClick runs during the postback that a menu item click causes. The
            // handler receives the clicked MenuItem, one of the three built above.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(4194)),
                        ((int)(1515)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the menu cell and opens a bottom-aligned cell holding a Utility dropdown made of
        /// plain HTML. An anchor with data-toggle=dropdown is followed by a nested list with class
        /// dropdown-menu, whose list items each wrap one of the next three server buttons. Client
        /// script keyed on those classes and attributes opens and closes the list; the server takes
        /// no part in that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td class=""tdNoLeft  tdBottom"">
                                                    <ul id=""ddlOptions"">
                                                        <li class=""dropdown"">
                                                            <a href=""#"" class=""custCommonBtn dropdown-toggle cddlBtn"" data-toggle=""dropdown""><i class=""fas fa-cog cCog""></i>Utility <b class=""caret""></b></a>
                                                            <ul class=""dropdown-menu"">
                                                                <li>
                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(5709)),
                        ((int)(724)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Copy Calendar entry in the Utility dropdown. On postback its Click event runs
        /// btnCopyCalendar_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCopyCalendar() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCopyCalendar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCopyCalendar";
            @__ctrl.CssClass = "cUtil";
            // The inline style forces a transparent background and dark text with !important, so
            // these buttons render without their own button background inside the dropdown list.
            @__ctrl.Attributes.Add("Style", "background: transparent !important; color: #26282a !important");
            @__ctrl.Text = "Copy Calendar";
            @__ctrl.Click += new System.EventHandler(this.btnCopyCalendar_Click);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6433)),
                        ((int)(336)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the list item holding btnCopyCalendar and opens the next one, for btnreport.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </li>
                                                                <li>
                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6769)),
                        ((int)(211)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Holiday Reports entry. CssClass adds mnuBtnOther1 to cUtil, the inline style matches the
        /// other dropdown buttons, and Click runs btnreport_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnreport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnreport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Holiday Reports";
            @__ctrl.CssClass = "mnuBtnOther1 cUtil";
            @__ctrl.ID = "btnreport";
            @__ctrl.Attributes.Add("Style", "background: transparent !important; color: #26282a !important");
            @__ctrl.Click += new System.EventHandler(this.btnreport_Click);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6980)),
                        ((int)(339)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the list item holding btnreport and opens the one for btnHolidaysImport.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </li>
                                                                <li>
                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7319)),
                        ((int)(211)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Holidays Import entry, styled like the other two. Its Click runs
        /// btnHolidaysImport_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnHolidaysImport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnHolidaysImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Holidays Import";
            @__ctrl.CssClass = "mnuBtnOther1 cUtil";
            @__ctrl.ID = "btnHolidaysImport";
            @__ctrl.Attributes.Add("Style", "background: transparent !important; color: #26282a !important");
            @__ctrl.Click += new System.EventHandler(this.btnHolidaysImport_Click);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7530)),
                        ((int)(355)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last button's list item, then an empty list item, both lists and the inner
        /// table. It then opens a right-aligned cell of the outer table for the two filter
        /// dropdowns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </li>
                                                                <li></li>
                                                            </ul>
                                                        </li>
                                                    </ul>

                                                </td>
                                                <td></td>
                                            </tr>
                                        </table>
                                    </td>
                                    <td align=""right"">
                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7885)),
                        ((int)(693)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar filter in the right-hand cell. When bound, each item takes both its text and
        /// value from the EmpCalendar column; if the bound data has no column by that name,
        /// DataBind throws. AutoPostBack posts on every selection change and runs
        /// cboFilterbyCalender_SelectedIndexChanged during that postback, which is asynchronous
        /// because the control sits inside the UpdatePanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboFilterbyCalender() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboFilterbyCalender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboFilterbyCalender";
            @__ctrl.DataValueField = "EmpCalendar";
            @__ctrl.ToolTip = "Filter by Calendar";
            @__ctrl.DataTextField = "EmpCalendar";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFilterbyCalender_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8578)),
                        ((int)(381)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal between the calendar and year filters in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8959)),
                        ((int)(42)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Year filter bound to a column named yr for both text and value. AutoPostBack runs
        /// cboFilterbyYear_SelectedIndexChanged as soon as a different year is picked. No items are
        /// declared here, so the list renders empty until items are bound or added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboFilterbyYear() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboFilterbyYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboFilterbyYear";
            @__ctrl.DataValueField = "yr";
            @__ctrl.ToolTip = "Filter by Year";
            @__ctrl.DataTextField = "yr";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFilterbyYear_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9001)),
                        ((int)(306)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the filter cell and row, adds a row with an hr spanning both columns, and ends
        /// the outer table. pnlHolidayStatistics follows in the same panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""2"">
                                        <hr />
                                    </td>
                                </tr>
                            </table>
                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9307)),
                        ((int)(372)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of pnlHolidayStatistics. It opens table tbHolidayStatistics, which the head
        /// CSS floats left, and the div in the first cell for the Mandatory caption; head rules
        /// give that div a width of 130px and a line height of 2.9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <table id=""tbHolidayStatistics"">
                                    <tr>
                                        <td>
                                            <div>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9753)),
                        ((int)(255)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption over the first statistic. Its statText class greys it through the
        /// #pnlHolidayStatistics .statText rule in the head CSS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label13";
            @__ctrl.CssClass = "statText";
            @__ctrl.Text = " Mandatory ";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10008)),
                        ((int)(90)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Mandatory caption and adds a cell holding a plus sign, with class clsOp and
        /// rowspan 2, then opens the Optional caption. The operator cell spans both rows, so the
        /// value row below needs one cell fewer per operator: five cells above, three below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </div>
                                        </td>
                                        <td class=""clsOp"" rowspan=""2"">+
                                        </td>
                                        <td>
                                            <div>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10098)),
                        ((int)(366)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption over the second statistic, styled like the first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel15() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label15";
            @__ctrl.CssClass = "statText";
            @__ctrl.Text = "Optional";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10464)),
                        ((int)(87)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Optional caption and adds an equals cell that spans two rows, then opens the
        /// third caption. The caption row reads Mandatory + Optional = Total Holidays Defined.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </div>
                                        </td>
                                        <td class=""clsOp"" rowspan=""2"">=
                                        </td>
                                        <td>
                                            <div>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10551)),
                        ((int)(366)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Third caption. The leading space in the text is kept in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            @__ctrl.CssClass = "statText";
            @__ctrl.Text = " Total Holidays Defined";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10917)),
                        ((int)(101)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption row and opens the value row. Its three cells land under the three
        /// captions because the two operator cells above already fill their columns through
        /// rowspan.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </div>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11018)),
                        ((int)(276)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Large value under Mandatory, using the statVal class and its own inline colour, starting
        /// at 0. This markup does no arithmetic: if lblMandatory is set to 6 and lblOptional to 4,
        /// lblTotHolidayDef still shows whatever was assigned to it, or 0 if nothing was, so the
        /// three values agree only if the page writes consistent numbers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMandatory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMandatory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMandatory";
            @__ctrl.CssClass = "statVal";
            @__ctrl.Attributes.Add("Style", "color: #DD6832");
            @__ctrl.Text = "0";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11294)),
                        ((int)(156)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Mandatory value cell and opens the Optional value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11450)),
                        ((int)(139)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value under Optional, starting at 0, with its own inline colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblOptional() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblOptional = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOptional";
            @__ctrl.CssClass = "statVal";
            @__ctrl.Text = "0";
            @__ctrl.Attributes.Add("Style", "color: #55B9C2");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11589)),
                        ((int)(106)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Optional value cell and opens the cell for the total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11695)),
                        ((int)(139)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value under Total Holidays Defined, starting at 0. It is not computed from the two
        /// values beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotHolidayDef() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotHolidayDef = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTotHolidayDef";
            @__ctrl.CssClass = "statVal";
            @__ctrl.Text = "0";
            @__ctrl.Attributes.Add("Style", "color: #6196B4");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11834)),
                        ((int)(111)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the value row and table tbHolidayStatistics. pnlHolidayStatVariable follows, and
        /// the head CSS floats it inline beside that table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11945)),
                        ((int)(166)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the second statistics table inside pnlHolidayStatVariable. Each row starts with
        /// two cells styled border: none, which pushes the captions into the third and fourth
        /// columns of this table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table>
                                        <tr>
                                            <td style=""border: none""></td>
                                            <td style=""border: none""></td>
                                            <td>
                                                <div>
                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(12187)),
                        ((int)(402)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the first figure of the second table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label17";
            @__ctrl.CssClass = "statText";
            @__ctrl.Text = " Total Holidays Available in Setup";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(12589)),
                        ((int)(113)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first caption of the second table and opens the cell for the second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </div>
                                            </td>
                                            <td>
                                                <div>
                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(12702)),
                        ((int)(266)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second caption of the second table. The text keeps its two leading spaces.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label19 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label19";
            @__ctrl.CssClass = "statText";
            @__ctrl.Text = "  Need to Define More";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(12968)),
                        ((int)(100)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption row and opens the value row with the same two borderless blank cells,
        /// so the values line up under their captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </div>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style=""border: none""></td>
                                            <td style=""border: none""></td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(13068)),
                        ((int)(452)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value under Total Holidays Available in Setup, starting at 0, with its own inline
        /// colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotalHolidaySetting() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotalHolidaySetting = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTotalHolidaySetting";
            @__ctrl.CssClass = "statVal";
            @__ctrl.Text = "0";
            @__ctrl.Attributes.Add("Style", "color: #6A64A8");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(13520)),
                        ((int)(170)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first value cell of the second table and opens the second one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(13690)),
                        ((int)(151)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value under Need to Define More, starting at 0. Like the other values it is not derived
        /// here from any other label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblNeedDefHolidays() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNeedDefHolidays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNeedDefHolidays";
            @__ctrl.CssClass = "statVal";
            @__ctrl.Text = "0";
            @__ctrl.Attributes.Add("Style", "color: #A864A5");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(13841)),
                        ((int)(166)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the value row and the second statistics table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(14007)),
                        ((int)(178)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel for the second statistics table. It is added inside pnlHolidayStatistics, so the
        /// #pnlHolidayStatistics td rules also style its cells, and hiding the outer panel also
        /// hides this one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlHolidayStatVariable() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlHolidayStatVariable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlHolidayStatVariable";
            // ClientIDMode.Static renders the id exactly as pnlHolidayStatVariable, with no
            // naming-container prefix. The head CSS addresses it by that id, so changing this mode
            // or the ID detaches those styles.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control32();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel17();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControlLabel19();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblTotalHolidaySetting();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllblNeedDefHolidays();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl10);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(12111)),
                        ((int)(2086)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside pnlHolidayStatistics, after the nested panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(14197)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel that holds both statistics tables. It renders the static id pnlHolidayStatistics,
        /// which the head CSS depends on. Its children are added in render order: the first table's
        /// literals and labels, then the nested pnlHolidayStatVariable, then trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlHolidayStatistics() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlHolidayStatistics = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlHolidayStatistics";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control25();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControlLabel15();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllblMandatory();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControllblOptional();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControllblTotHolidayDef();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Panel @__ctrl15;
            @__ctrl15 = this.@__BuildControlpnlHolidayStatVariable();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl16);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9679)),
                        ((int)(4560)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside pnlMenuWithFilter, after the statistics panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(14239)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel that groups the action menu, the Utility buttons, both filter dropdowns and both
        /// statistics tables. Setting its Visible to false removes all of them from the output in
        /// one step, while the controls still exist on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlMenuWithFilter() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlMenuWithFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlMenuWithFilter";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Menu @__ctrl3;
            @__ctrl3 = this.@__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnCopyCalendar();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnreport();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Button @__ctrl9;
            @__ctrl9 = this.@__BuildControlbtnHolidaysImport();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.DropDownList @__ctrl11;
            @__ctrl11 = this.@__BuildControlcboFilterbyCalender();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.DropDownList @__ctrl13;
            @__ctrl13 = this.@__BuildControlcboFilterbyYear();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Panel @__ctrl15;
            @__ctrl15 = this.@__BuildControlpnlHolidayStatistics();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl16);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(3747)),
                        ((int)(10530)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the row holding pnlMenuWithFilter, adds a spacer row with a line break, and opens
        /// the row and cell that hold MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        <br />
                    </td>
                </tr>
                <tr>
                    <td>
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(14277)),
                        ((int)(254)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace passed to MultiView1 ahead of its first view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(14577)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the entry form layout inside vwHolidaysForm. A full-width table's first cell holds
        /// an inner table with one row per field, the first row 30px high, for the calendar name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <table style=""width: 100%"">
                                    <tr>
                                        <td>
                                            <table>
                                                <tr style=""height: 30px;"">
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(14652)),
                        ((int)(394)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the calendar name. The asterisk matches ValidateForm, which rejects a blank
        /// calendar name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Calendar Name *";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(15046)),
                        ((int)(73)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell of the calendar row and opens the cell for the combo box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(15119)),
                        ((int)(175)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable combo box for the calendar name. With the DropDown style the user can type a
        /// name that is not in the list as well as pick one, and Append adds a typed name at the
        /// end of the list. Autocomplete suggests and fills in matching items regardless of case.
        /// AutoPostBack is false, so picking an item does not post back; the value is read when
        /// Save posts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ComboBox @__BuildControlcboEmpCalender() {
            AjaxControlToolkit.ComboBox @__ctrl;
            @__ctrl = new AjaxControlToolkit.ComboBox();
            this.cboEmpCalender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboEmpCalender";
            @__ctrl.AutoPostBack = false;
            // onKeyUp and onChange both call ValidLength with the inner text box id
            // cboEmpCalender_TextBox and a limit of 20, the same as MaxLength below. If either
            // limit changes, the other has to change with it, or typing and the client check will
            // disagree.
            @__ctrl.Attributes.Add("onKeyUp", "ValidLength(\'cboEmpCalender_TextBox\', 20)");
            @__ctrl.DropDownStyle = AjaxControlToolkit.ComboBoxStyle.DropDown;
            @__ctrl.Attributes.Add("onChange", "ValidLength(\'cboEmpCalender_TextBox\', 20)");
            @__ctrl.AutoCompleteMode = AjaxControlToolkit.ComboBoxAutoCompleteMode.SuggestAppend;
            @__ctrl.CaseSensitive = false;
            @__ctrl.CssClass = "ajx";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(270);
            @__ctrl.MaxLength = 20;
            @__ctrl.ItemInsertLocation = AjaxControlToolkit.ComboBoxItemInsertLocation.Append;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(15294)),
                        ((int)(583)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the combo box cell and opens a grey note cell with left padding. Its opening
        /// bracket is closed by control44 after Label7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td style=""padding-left: 20px; color: #706666;"">[ Note :");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(15877)),
                        ((int)(169)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Italic note beside the combo box, inside the bracketed Note cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label7";
            @__ctrl.Font.Italic = true;
            @__ctrl.Text = " Add new name for new Calendar ";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(16046)),
                        ((int)(108)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note with its bracket, ends the calendar row, and opens the caption cell of
        /// the Date row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"]
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(16154)),
                        ((int)(285)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Date caption, 100px wide. The asterisk matches ValidateForm's date check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDate";
            @__ctrl.Text = "Date *";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(16439)),
                        ((int)(79)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Date caption cell and opens the input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(16518)),
                        ((int)(175)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Date text box, 111px wide, with no length limit. The calendar extender writes the picked
        /// date into it as text, and the user can also type freely. Before the Save postback,
        /// ValidateForm checks it through ValidateDate('txtDt').
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDt";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(111);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(16693)),
                        ((int)(67)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal between txtDt and its calendar extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(16760)),
                        ((int)(58)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a popup calendar to txtDt by server ID. Format dd-MMM-yy writes a two-digit
        /// day, the three-letter month name and a two-digit year, separated by hyphens, which is
        /// the form ValidateForm's error message asks for. PopupButtonID names imagebtn1, the id of
        /// the plain image input that the next literal emits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender @__BuildControltxtDt_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtDt_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDt_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtDt";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn1";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(16818)),
                        ((int)(291)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the calendar icon as a plain input of type image with id imagebtn1. It is not a
        /// server control, so no server event is tied to it. The literal then ends the Date row
        /// with an empty third cell and opens the Holiday Name caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <input type=""image"" id=""imagebtn1"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; vertical-align: middle; width: 18px"" />
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(17109)),
                        ((int)(537)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtRemarks, which holds the holiday name. The asterisk matches
        /// ValidateForm's blank check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Holiday Name *";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(17646)),
                        ((int)(72)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Holiday Name caption cell and opens the input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(17718)),
                        ((int)(175)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Holiday name input, limited to 30 characters in the browser. ValidateForm rejects it
        /// when it is empty after trimming, or when validateSpecialCharsString returns false for
        /// its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtRemarks() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRemarks = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtRemarks";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(269);
            @__ctrl.MaxLength = 30;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(17893)),
                        ((int)(87)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Holiday Name row with an empty third cell and opens the Holiday Type caption
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(17980)),
                        ((int)(347)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Holiday Type caption. It has no asterisk, and ValidateForm does not check
        /// cboHolidayType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Holiday Type";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(18327)),
                        ((int)(70)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Holiday Type caption cell and opens the input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(18397)),
                        ((int)(175)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Holiday type dropdown, 269px wide. No items or data fields are set here, so it stays
        /// empty until the page adds or binds items. It does not post back when the selection
        /// changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboHolidayType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboHolidayType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboHolidayType";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(269);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(18572)),
                        ((int)(144)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Holiday Type row and opens the Image caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(18716)),
                        ((int)(347)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Image row, next to HyperLink1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblImage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblImage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblImage";
            @__ctrl.Text = "Image";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(19063)),
                        ((int)(65)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Image caption cell and opens the cell for the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(19128)),
                        ((int)(175)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Link in the Image row. Only its ID and a blue fore colour are set here, so it shows text
        /// and leads somewhere only after Text, ImageUrl or NavigateUrl is assigned; without
        /// NavigateUrl the anchor has no href.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink1() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.HyperLink1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink1";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(60)), ((int)(85)), ((int)(219)));
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(19303)),
                        ((int)(82)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Image row and opens the caption cell of the upload row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(19385)),
                        ((int)(347)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Upload caption with Visible set to false on the server. A control hidden this way is
        /// left out of the response entirely, not just hidden by CSS. It and FileUpload1 appear
        /// only if code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Upload Image";
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(19732)),
                        ((int)(86)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the upload caption cell and opens the cell for FileUpload1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(19818)),
                        ((int)(175)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// File picker, 300px wide, hidden on the server the same way as its caption. If it is made
        /// visible, a file is only sent with a full multipart postback; an asynchronous postback
        /// from inside this UpdatePanel does not carry it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload1() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FileUpload1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(19993)),
                        ((int)(95)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the field table and its cell, adds a row with an hr, and opens the row and cell for
        /// the Save and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td></td>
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
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(20088)),
                        ((int)(685)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button. OnClientClick runs ValidateForm first, and a false return stops the click.
        /// When every check passes, ValidateForm disables Save and Cancel and posts back itself
        /// through __doPostBack with the target ctl00$BodyContentPlaceHolder$btnSave; the server
        /// maps that name to this button and raises btnSave_Click. That string repeats the button's
        /// full UniqueID, so renaming the button, the placeholder or the master's ID means updating
        /// the script too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            @__ctrl.OnClientClick = "return ValidateForm();";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(20773)),
                        ((int)(135)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing literal between Save and Cancel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(20908)),
                        ((int)(46)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button for the entry form. It has no client-side check, so a click posts back
        /// straight to btnCancel_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(20954)),
                        ((int)(102)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row, adds a 10px spacer row, and ends the form's outer table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr style=""height: 10px;"">
                                        <td></td>
                                    </tr>
                                </table>
                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(21056)),
                        ((int)(320)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// First view of MultiView1, at index 0, holding the entry form. Only the active view's
        /// contents render, but these controls are built whether or not the view is active, so the
        /// base-class fields are never null just because the form is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlvwHolidaysForm() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.vwHolidaysForm = @__ctrl;
            @__ctrl.ID = "vwHolidaysForm";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control41();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl4);
            AjaxControlToolkit.ComboBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlcboEmpCalender();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControlLabel7();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllblDate();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.@__BuildControltxtDt();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl12);
            AjaxControlToolkit.CalendarExtender @__ctrl13;
            @__ctrl13 = this.@__BuildControltxtDt_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.TextBox @__ctrl17;
            @__ctrl17 = this.@__BuildControltxtRemarks();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.DropDownList @__ctrl21;
            @__ctrl21 = this.@__BuildControlcboHolidayType();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23 = this.@__BuildControllblImage();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.HyperLink @__ctrl25;
            @__ctrl25 = this.@__BuildControlHyperLink1();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.Label @__ctrl27;
            @__ctrl27 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.FileUpload @__ctrl29;
            @__ctrl29 = this.@__BuildControlFileUpload1();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.Button @__ctrl31;
            @__ctrl31 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.Button @__ctrl33;
            @__ctrl33 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl34);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(14607)),
                        ((int)(6780)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace passed to MultiView1 between the two views.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(21387)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// First literal inside vwGrid, ahead of pnlFilter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(21454)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the search table inside pnlFilter; its first cell holds the Search for caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table>
                                        <tr>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(21545)),
                        ((int)(191)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption in front of the search field dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for ,";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(21736)),
                        ((int)(68)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for cboFields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(21804)),
                        ((int)(151)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Dropdown listing the fields that can be searched. No items are declared here.
        /// AutoPostBack makes each change post back and run cboFields_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboFields";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(21955)),
                        ((int)(193)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the field dropdown cell and opens the cell for the equals label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(22148)),
                        ((int)(151)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Static equals sign between the chosen field and the search value, so the row reads as
        /// field = value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "=";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(22299)),
                        ((int)(59)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the equals cell and opens the cell for the search text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(22358)),
                        ((int)(151)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Search value box, 380px wide. With AutoPostBack, TextChanged fires when the text differs
        /// from the posted value and the user leaves the box or presses Enter;
        /// txtSearch_TextChanged then runs. An unchanged value raises no event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtSearch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(380);
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(22509)),
                        ((int)(200)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the search box cell and opens the cell for the refresh button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(22709)),
                        ((int)(151)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Refresh button drawn as go.png with a 1px solid border. A click posts back and runs
        /// ImageButton1_Click, whose ImageClickEventArgs carry the click coordinates within the
        /// image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(58)), ((int)(99)), ((int)(194)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.ImageUrl = "~/Images/go.png";
            @__ctrl.Attributes.Add("Style", "vertical-align: middle; text-align: left");
            @__ctrl.ToolTip = "Refresh";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(22860)),
                        ((int)(341)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the first search row and opens a second row whose first three cells are empty. The
        /// fourth cell, for Label4, therefore sits under the search text box column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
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
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(23201)),
                        ((int)(409)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint under the search box saying that date searches work best in MM/dd/yy. That order
        /// differs from the dd-MMM-yy format the entry form and its calendar use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(64)), ((int)(0)));
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(383);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(23610)),
                        ((int)(204)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hint cell, adds an empty fifth cell, and ends the search table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td></td>
                                        </tr>
                                    </table>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(23814)),
                        ((int)(233)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Search panel with Visible false at build time, so none of its controls render until code
        /// shows it. Hidden server controls still exist, keep view state and can be read or changed
        /// while hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlFilter() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlFilter";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control60();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbl1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.@__BuildControlcboFields();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.ImageButton @__ctrl11;
            @__ctrl11 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl14);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(21488)),
                        ((int)(2571)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table with padding classes whose cell holds lblMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <table style=""width: 100%"">
                                    <tr>
                                        <td class=""padTop10 padBotm10"">
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(24059)),
                        ((int)(222)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label in the grid view, drawn in blue and empty until the page assigns text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(24281)),
                        ((int)(70)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message table; the grid panel follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>

                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(24351)),
                        ((int)(168)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested divs, container-table100, wrap-table100 and table100 ver1 m-b-110,
        /// around the grid. control86 closes all three.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <div class=""container-table100"">
                                        <div class=""wrap-table100"">
                                            <div class=""table100 ver1 m-b-110"">
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(24580)),
                        ((int)(270)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in each row's checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(25776)),
                        ((int)(66)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Row checkbox, created once per data row by the item template, with the same ID chkDetail
        /// in every row. Each grid row is a naming container, so the rendered ids still differ from
        /// row to row. A CheckBox with a CssClass puts the class on a span wrapped around the
        /// input, which is why the page script selects '.chkSelectChild :checkbox' and not the
        /// class alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control74() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDetail";
            @__ctrl.CssClass = "chkSelectChild";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(25842)),
                        ((int)(72)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in each row's checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(25914)),
                        ((int)(62)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body: whitespace, chkDetail, whitespace. The grid calls it once per data
        /// row with that row's cell, so each call builds a new checkbox and none of them is kept in
        /// a page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control72(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control73();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Leading whitespace in the header checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(26069)),
                        ((int)(66)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Header checkbox. ClientIDMode.Static renders its id as exactly chkHeader, which both the
        /// inline onclick and the $('#chkHeader') binding in the page script depend on. The grid
        /// has one header row, so the id stays unique.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control78() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkHeader";
            @__ctrl.Attributes.Add("onclick", "CheckUnCheck(this)");
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(26135)),
                        ((int)(97)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the header checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(26232)),
                        ((int)(62)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body: whitespace, chkHeader, whitespace. It runs once, when the header
        /// row is created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control76(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control77();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Selection column with no header text; the header cell shows chkHeader instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control71() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The item template uses the bindable builder with no extraction method, so this
            // column returns no values to two-way binding. The header uses the plain template
            // builder.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control72), null);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control76));
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit column drawn with the ico_edit16.gif image. It shows only the Select button,
        /// labelled Edit: a click selects the row and raises SelectedIndexChanged, which
        /// dgvHolidays_SelectedIndexChanged handles. The row is not switched into GridView edit
        /// mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control80() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "Edit";
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            @__ctrl.SelectText = " Edit ";
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the checkbox column and then the Edit column, so they appear first.
        /// AutoGenerateColumns keeps its default of true, so columns generated from the bound data
        /// follow these two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control71();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.CommandField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control80();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Footer style: white background with dark blue text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control81(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        }
        
        /// <summary>
        /// Style for ordinary data rows: the tablerow CSS class only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control82(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Style for the row chosen through the Edit button, using the SpineSelectorRowstyle class;
        /// it stays on that row until SelectedIndex changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control83(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style, left aligned with white background and dark blue text. It shows only when
        /// paging is on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control84(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header style: bold white text, 25px rows, class SpineTDLight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control85(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Holiday grid. The classes SpineGrid and tblGrid let dataTableinit in the head content
        /// find it. RowDataBound fires once for each row as it binds, DataBound fires once after
        /// all rows are bound, and SelectedIndexChanged fires after an Edit click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControldgvHolidays() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.dgvHolidays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgvHolidays";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.CellPadding = 3;
            // DataSourceID is looked up by ID when the grid binds, not now, so SqlDataSource1
            // being added after the grid in vwGrid still resolves.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // A table height of 1px acts as a minimum; the rendered table still grows to fit its
            // rows.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.CssClass = "SpineGrid tblGrid";
            @__ctrl.Attributes.Add("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1" +
                    "px solid; border-bottom: #cccccc 1px solid");
            // PageSize 15 takes effect only when paging is enabled. This builder leaves
            // AllowPaging at its default of false, so all rows render unless paging is turned on.
            @__ctrl.PageSize = 15;
            this.@__BuildControl__control70(@__ctrl.Columns);
            this.@__BuildControl__control81(@__ctrl.FooterStyle);
            this.@__BuildControl__control82(@__ctrl.RowStyle);
            this.@__BuildControl__control83(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control84(@__ctrl.PagerStyle);
            this.@__BuildControl__control85(@__ctrl.HeaderStyle);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.dgvHolidays_RowDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dgvHolidays_SelectedIndexChanged);
            @__ctrl.DataBound += new System.EventHandler(this.dgvHolidays_DataBound);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(24850)),
                        ((int)(2500)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three wrapper divs opened by control69.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </div>
                                        </div>
                                    </div>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(27350)),
                        ((int)(178)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel with class gridwidth1 that wraps the grid and its div wrappers; hiding it hides
        /// the grid while the grid keeps its state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control69();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.GridView @__ctrl3;
            @__ctrl3 = this.@__BuildControldgvHolidays();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl4);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(24519)),
                        ((int)(3021)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between pnlGrid and SqlDataSource1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(27540)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source named by dgvHolidays.DataSourceID. Only its ID is set here; no connection
        /// string or select command. A grid bound to it returns rows only after both are assigned,
        /// and selecting without a connection string fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(27574)),
                        ((int)(74)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break closing the grid view's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <br />
                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(27648)),
                        ((int)(70)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second view of MultiView1, at index 1. It holds the search panel, the message label, the
        /// grid panel and the data source, in that render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlvwGrid() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.vwGrid = @__ctrl;
            @__ctrl.ID = "vwGrid";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control59();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.@__BuildControlpnlFilter();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Panel @__ctrl7;
            @__ctrl7 = this.@__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.SqlDataSource @__ctrl9;
            @__ctrl9 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl10);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(21417)),
                        ((int)(6312)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace passed to MultiView1 after the last view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(27729)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Switches between the entry form (index 0, vwHolidaysForm) and the grid (index 1,
        /// vwGrid), numbered in the order they are added. ActiveViewIndex is left at its default of
        /// -1, so nothing inside renders until it is set. Inserting a view ahead of these would
        /// shift both indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control40();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // MultiView keeps only View children: whitespace literals passed to it are dropped,
            // and any other control type would make this call throw.
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.View @__ctrl3;
            @__ctrl3 = this.@__BuildControlvwHolidaysForm();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.View @__ctrl5;
            @__ctrl5 = this.@__BuildControlvwGrid();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl6);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(14531)),
                        ((int)(13240)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the MultiView row of the outer table and opens the row for pnlCopyCalendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(27771)),
                        ((int)(124)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the copy calendar table; its first cell holds the Copy Calendar From caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <table>
                                <tr>
                                    <td>
                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(27958)),
                        ((int)(159)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the source calendar and year. The asterisk matches ValidateCopyForm's checks
        /// on both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Copy Calendar From *";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(28117)),
                        ((int)(78)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell holding both source dropdowns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(28195)),
                        ((int)(127)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Source calendar for the copy, bound on the EmpCalendar column like the calendar filter.
        /// AutoPostBack runs cboCopyCalenderFrom_SelectedIndexChanged on each change.
        /// ValidateCopyForm stops Copy when its value is an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboCopyCalenderFrom() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboCopyCalenderFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboCopyCalenderFrom";
            @__ctrl.DataValueField = "EmpCalendar";
            @__ctrl.DataTextField = "EmpCalendar";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboCopyCalenderFrom_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(28322)),
                        ((int)(307)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal between the source calendar and source year dropdowns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(28629)),
                        ((int)(42)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Year to copy from, bound on the yr column for text and value. It does not post back on
        /// change, so its value is read only when Copy posts. ValidateCopyForm stops Copy when its
        /// value is an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboCoypCalenderYr() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboCoypCalenderYr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboCoypCalenderYr";
            @__ctrl.DataValueField = "yr";
            @__ctrl.DataTextField = "yr";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(28671)),
                        ((int)(156)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the source row with an empty third cell and opens the Holiday Type caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td></td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(28827)),
                        ((int)(251)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the holiday types to copy. The asterisk matches ValidateCopyForm's check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = "Holiday Type *";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(29078)),
                        ((int)(73)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Holiday Type caption cell and opens the cell for the check box list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(29151)),
                        ((int)(127)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Horizontal check box list of holiday types to copy; no items are declared here.
        /// ValidateCopyForm looks only at the inputs whose ids end in chkHolidayType_0 and
        /// chkHolidayType_1, so one of the first two items must be checked. A third item checked on
        /// its own would not pass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlchkHolidayType() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chkHolidayType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkHolidayType";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(29278)),
                        ((int)(143)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Holiday Type cell, adds an empty cell, and opens the caption cell of the New
        /// Calendar Name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td></td>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(29421)),
                        ((int)(224)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the new calendar's name; the asterisk matches ValidateCopyForm's blank
        /// check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "New Calendar Name *";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(29645)),
                        ((int)(78)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for txtNewCalendarName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(29723)),
                        ((int)(139)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Name for the copied calendar, limited to 20 characters like cboEmpCalender.
        /// ValidateCopyForm rejects it when it is empty after trimming.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtNewCalendarName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNewCalendarName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNewCalendarName";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(199);
            @__ctrl.MaxLength = 20;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(29862)),
                        ((int)(95)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the name cell and opens a grey note cell with left padding; its opening bracket
        /// is closed after Label10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td style=""padding-left: 20px; color: #706666;"">[ Note :");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(29957)),
                        ((int)(145)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Italic note beside the new name box, with the same text as Label7 on the entry form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label10";
            @__ctrl.Font.Italic = true;
            @__ctrl.Text = " Add new name for new Calendar ";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(30102)),
                        ((int)(109)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note bracket and row, adds a spacer row and a row with an hr, both spanning
        /// three columns, and opens the full-width cell for the Copy buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"]
                                        </td>
                                    </tr>
                                    <tr style=""height: 10px"">
                                        <td colspan=""3""></td>
                                    </tr>
                                    <tr style=""height: 10px"">
                                        <td colspan=""3"">
                                            <hr />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""3"">
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(30211)),
                        ((int)(669)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Copy button guarded by ValidateCopyForm. When every check passes, that function disables
        /// Copy and its Cancel and posts back through __doPostBack with the target
        /// ctl00$BodyContentPlaceHolder$btnCopy, which raises btnCopy_Click. As with Save, the
        /// string has to follow any change to the button's UniqueID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCopy() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCopy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnCopy";
            @__ctrl.Text = "Copy";
            @__ctrl.OnClientClick = "return ValidateCopyForm();";
            @__ctrl.Click += new System.EventHandler(this.btnCopy_Click);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(30880)),
                        ((int)(139)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing literal between Copy and its Cancel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(31019)),
                        ((int)(46)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button for the copy form. It has no client-side check and posts straight to
        /// btnCopyCancel_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCopyCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCopyCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnCopyCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCopyCancel_Click);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(31065)),
                        ((int)(110)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row, adds a 10px spacer row, and ends the copy table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr style=""height: 10px"">
                                        <td colspan=""3""></td>
                                    </tr>
                            </table>
                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(31175)),
                        ((int)(323)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Copy calendar form, hidden at build time with Visible false. It sits outside MultiView1,
        /// so showing it leaves the active view unchanged, and both render together unless code
        /// hides one of them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlCopyCalendar() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlCopyCalendar = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCopyCalendar";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control91();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel9();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.@__BuildControlcboCopyCalenderFrom();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.DropDownList @__ctrl7;
            @__ctrl7 = this.@__BuildControlcboCoypCalenderYr();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControlLabel12();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.CheckBoxList @__ctrl11;
            @__ctrl11 = this.@__BuildControlchkHolidayType();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControlLabel11();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.TextBox @__ctrl15;
            @__ctrl15 = this.@__BuildControltxtNewCalendarName();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.@__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Button @__ctrl19;
            @__ctrl19 = this.@__BuildControlbtnCopy();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Button @__ctrl21;
            @__ctrl21 = this.@__BuildControlbtnCopyCancel();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control101();
            @__parser.AddParsedSubObject(@__ctrl22);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(27895)),
                        ((int)(3615)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the copy panel's row and opens the last row of the outer table, which holds the
        /// four hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(31510)),
                        ((int)(124)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input that starts at 0. Its value is posted back with the form and restored on
        /// each request, and client script can change it between requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenField1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenField1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenField1";
            @__ctrl.Value = "0";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(31634)),
                        ((int)(62)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal between HiddenField1 and hdnSerialNo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(31696)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input that starts at 0 and round-trips through the form the same way as
        /// HiddenField1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSerialNo() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSerialNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSerialNo";
            @__ctrl.Value = "0";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(31722)),
                        ((int)(61)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal between hdnSerialNo and hdnBackPageMnu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(31783)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input with no initial value, so it posts an empty string until something assigns
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(31809)),
                        ((int)(54)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal between hdnBackPageMnu and hdnCalendrName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                          ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(31863)),
                        ((int)(28)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input with no initial value; it posts an empty string until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCalendrName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalendrName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalendrName";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(31891)),
                        ((int)(54)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row and the outer SpineTabBody table that control8 opened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>
        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(31945)),
                        ((int)(82)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of the UpdatePanel. It adds, in order, the header, the error message,
        /// the menu panel, MultiView1, the copy panel and the hidden fields, with literals between
        /// them; that order is the render order. Each call also assigns the base-class fields as
        /// the controls are built, so those fields hold the latest instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Panel @__ctrl8;
            @__ctrl8 = this.@__BuildControlpnlMenuWithFilter();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.MultiView @__ctrl10;
            @__ctrl10 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = this.@__BuildControlpnlCopyCalendar();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.@__BuildControlHiddenField1();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.@__BuildControlhdnSerialNo();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20;
            @__ctrl20 = this.@__BuildControlhdnCalendrName();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl21);
        }
        
        /// <summary>
        /// UpdatePanel that wraps the whole working area. No ID is set here, so it gets an
        /// automatic one. It keeps the default update mode and the default of treating child
        /// postbacks as triggers, so every postback from a control inside becomes an asynchronous
        /// request that redraws only this panel. This covers menu clicks, AutoPostBack lists and
        /// buttons, including __doPostBack calls naming them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControl__control6() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            @__ctrl.TemplateControl = this;
            // The panel builds its contents from control7 when it instantiates this template, not
            // at this point.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2878)),
                        ((int)(29191)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Page script placed after the UpdatePanel and outside it, so partial updates leave it in
        /// place and its functions stay defined. It relies on jQuery ($), a global parntId prefixed
        /// to server client ids, messageMgr.ShowError, ValidateDate, validateSpecialCharsString and
        /// validateSpecialCharsStringAllowHypen. The ready handler binds a click on #chkHeader that
        /// copies the header state to the grid's enabled checkboxes; it binds only to the element
        /// present at load, while the inline onclick calling CheckUnCheck survives a redraw.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"">
        $(document).ready(function () {
            //----  Commented and Changed By Jordan  13-Jun-2019 (Tsk-Id 656) 
            //$('#chkHeader').die().live('click', function () {
            $('#chkHeader').on('click', function () {
                if ($('#chkHeader').is(':checked'))
                    $('#' + parntId + 'dgvHolidays').find(':checkbox').each(function (i, v) {
                        if (!($(v).attr('disabled')))
                            $(v).attr('checked', true);
                    });
                else
                    $('#' + parntId + 'dgvHolidays').find(':checkbox').attr('checked', false);
            });

            //Commented by Casey On 27-Nov-2020, Bug ID: 758
            //----  Commented and Changed By Jordan  13-Jun-2019 (Tsk-Id 656) 
            //$('#' + parntId + 'btnSave').die().live('click', function (e) {
            //$('#' + parntId + 'btnSave').on('click', function (e) {
            //    if ($('#' + parntId + 'cboEmpCalender_TextBox').val().trim() == '') {
            //        //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
            //        // $('#' + parntId + 'lblErrMsg').text(""Calendar Name is Mandatory."");
            //        messageMgr.ShowError('* Calendar Name is Mandatory.');
            //        return false;
            //    }

            //    if (ValidateDate('txtDt') == false) {
            //        //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
            //        // $('#' + parntId + 'lblErrMsg').text(""Date should be in dd-MMM-yy format."");
            //        messageMgr.ShowError('* Date should be in dd-MMM-yy format.');
            //        return false;
            //    }

            //    if ($('#' + parntId + 'txtRemarks').val().trim() == '') {
            //        //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
            //        //$('#' + parntId + 'lblErrMsg').text(""Holiday Name is Mandatory."");
            //        messageMgr.ShowError('* Holiday Name is Mandatory.');
            //        return false;
            //    }
            //    if (validateSpecialCharsString($('#' + parntId + 'txtRemarks').val()) == false) {
            //        //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
            //        // $('#' + parntId + 'lblErrMsg').text(""Special Characters are not allowed in Holiday Name."");
            //        messageMgr.ShowError('* Special Characters are not allowed in Holiday Name.');
            //        return false;
            //    }

            //    // changed by Casey on 06-Sep-2016
            //    // validateSpecialCharsString
            //    if (validateSpecialCharsStringAllowHypen($('#' + parntId + 'cboEmpCalender_TextBox').val()) == false) {
            //        //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
            //        // $('#' + parntId + 'lblErrMsg').text(""Special Characters are not allowed in Calendar Name."");
            //        messageMgr.ShowError('* Special Characters are not allowed in Calendar Name.');
            //        return false;
            //    }

            //    $(this).attr('disabled', true);
            //    $('#' + parntId + 'btnCancel').attr('disabled', true);

            //    __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
            //});

            //Commented by Casey On 27-Nov-2020, Bug ID: 758
            //----  Commented and Changed By Jordan  13-Jun-2019 (Tsk-Id 656) 
            //$('#' + parntId + 'btnCopy').die().live('click', function (e) {
            //$('#' + parntId + 'btnCopy').on('click', function (e) {
            //    if ($('#' + parntId + 'cboCopyCalenderFrom').val() == null) {
            //        //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
            //        //  $('#' + parntId + 'lblErrMsg').text(""Copy Calendar From is Mandatory."");
            //        messageMgr.ShowError('* Copy Calendar From is Mandatory.');
            //        return false;
            //    }

            //    if ($('#' + parntId + 'cboCoypCalenderYr').val() == null) {
            //        //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
            //        //$('#' + parntId + 'lblErrMsg').text(""Copy Calendar From Year is Mandatory."");
            //        messageMgr.ShowError('* Copy Calendar From Year is Mandatory.');
            //        return false;
            //    }
            //    //Added by Taylor on 27-May-2016 for Copy Calendar Holiday Type Selection           
            //    if (($('#' + parntId + 'chkHolidayType_0').attr('checked') != 'checked') && ($('#' + parntId + 'chkHolidayType_1').attr('checked') != 'checked')) {
            //        //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
            //        // $('#' + parntId + 'lblErrMsg').text(""Please Select Holiday Type."");
            //        messageMgr.ShowError('* Please Select Holiday Type.');
            //        return false;
            //    }

            //    if ($('#' + parntId + 'txtNewCalendarName').val().trim() == '') {
            //        //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
            //        // $('#' + parntId + 'lblErrMsg').text(""New Calendar Name is Mandatory."");
            //        messageMgr.ShowError('* New Calendar Name is Mandatory.');
            //        return false;
            //    }


            //    $(this).attr('disabled', true);
            //    $('#' + parntId + 'btnCopyCancel').attr('disabled', true);

            //    __doPostBack('ctl00$BodyContentPlaceHolder$btnCopy', '');
            //});
        });

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        //Added by Casey on 27-Nov-2020, PMS bug id:758
        function ValidateCopyForm() {
            if ($('#' + parntId + 'cboCopyCalenderFrom').val() == '') {
                //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
                //  $('#' + parntId + 'lblErrMsg').text(""Copy Calendar From is Mandatory."");
                messageMgr.ShowError('* Copy Calendar From can not be blank.');
                return false;
            }

            if ($('#' + parntId + 'cboCoypCalenderYr').val() == '') {
                //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
                //$('#' + parntId + 'lblErrMsg').text(""Copy Calendar From Year is Mandatory."");
                messageMgr.ShowError('* Copy Calendar From Year can not be blank.');
                return false;
            }
            //Added by Taylor on 27-May-2016 for Copy Calendar Holiday Type Selection           
            if (($('#' + parntId + 'chkHolidayType_0').attr('checked') != 'checked') && ($('#' + parntId + 'chkHolidayType_1').attr('checked') != 'checked')) {
                //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
                // $('#' + parntId + 'lblErrMsg').text(""Please Select Holiday Type."");
                messageMgr.ShowError('* Please Select Holiday Type.');
                return false;
            }

            if ($('#' + parntId + 'txtNewCalendarName').val().trim() == '') {
                //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
                // $('#' + parntId + 'lblErrMsg').text(""New Calendar Name is Mandatory."");
                messageMgr.ShowError('* New Calendar Name can not be blank.');
                return false;
            }


            $('#' + parntId + 'btnCopy').attr('disabled', true);
            $('#' + parntId + 'btnCopyCancel').attr('disabled', true);

            __doPostBack('ctl00$BodyContentPlaceHolder$btnCopy', '');
        }

        function ValidateForm() {

            if ($('#' + parntId + 'cboEmpCalender_TextBox').val().trim() == '') {
                //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
                // $('#' + parntId + 'lblErrMsg').text(""Calendar Name is Mandatory."");
                messageMgr.ShowError('* Calendar Name can not be blank.');
                return false;
            }

            if (ValidateDate('txtDt') == false) {
                //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
                // $('#' + parntId + 'lblErrMsg').text(""Date should be in dd-MMM-yy format."");
                messageMgr.ShowError('* Date should be in dd-MMM-yy format.');
                return false;
            }

            if ($('#' + parntId + 'txtRemarks').val().trim() == '') {
                //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
                //$('#' + parntId + 'lblErrMsg').text(""Holiday Name is Mandatory."");
                messageMgr.ShowError('* Holiday Name can not be blank.');
                return false;
            }
            if (validateSpecialCharsString($('#' + parntId + 'txtRemarks').val()) == false) {
                //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
                // $('#' + parntId + 'lblErrMsg').text(""Special Characters are not allowed in Holiday Name."");
                messageMgr.ShowError('* Special Characters are not allowed in Holiday Name.');
                return false;
            }

            // changed by Casey on 06-Sep-2016
            // validateSpecialCharsString
            if (validateSpecialCharsStringAllowHypen($('#' + parntId + 'cboEmpCalender_TextBox').val()) == false) {
                //commented to add toaster on 29/10/2020 by Riley for PMS Task 259
                // $('#' + parntId + 'lblErrMsg').text(""Special Characters are not allowed in Calendar Name."");
                messageMgr.ShowError('* Special Characters are not allowed in Calendar Name.');
                return false;
            }

            $('#' + parntId + 'btnSave').attr('disabled', true);
            $('#' + parntId + 'btnCancel').attr('disabled', true);

            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
        }

    </script>
");
            // ValidateForm tests in this order: calendar name not blank, date valid, holiday name
            // not blank, holiday name without special characters, calendar name without special
            // characters except hyphens. The first failure shows one message and returns false.
            // ValidateCopyForm likewise stops at the first of: empty source calendar, empty year,
            // neither of the first two types checked, blank new name.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(32069)),
                        ((int)(10550)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the BodyContentPlaceHolder template: whitespace, ScriptManager1, whitespace, the
        /// UpdatePanel and the trailing script, in that order. The ScriptManager has to come before
        /// the UpdatePanel, which looks for it during its own initialization. The script stays
        /// outside the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.ScriptManager @__ctrl3;
            @__ctrl3 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.UpdatePanel @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl6);
        }
        
        /// <summary>
        /// Root builder, called from FrameworkInitialize with this page. It sets page-level
        /// options, runs InitializeCulture before any content is built, and registers the two
        /// content templates. The names HeadContentPlaceHolder and BodyContentPlaceHolder have to
        /// match ContentPlaceHolder IDs in MasterPg.master, or the master raises an error when it
        /// applies the content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(atten_holidays_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always encrypts this page's view state, whether or not any control asks for
            // encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // On a full postback the browser's scroll position is restored after the page reloads.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs before the content templates are registered, so culture-dependent formatting
            // applied while controls are built already uses the culture set here.
            this.InitializeCulture();
            // The template is stored now and instantiated only when the master page creates its
            // placeholder, which is when BuildControlContent1 and BuildControlContent2 actually
            // run.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace outside the Content blocks, added straight to the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Called by the page framework before the Init stage. It runs the base setup first, then
        /// builds the whole tree, then attaches the dependency list the constructor stored.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Relies on the static list being set; the constructor always fills it before this
            // runs, including on the very first request.
            this.AddWrappedFileDependencies(atten_holidays_aspx.@__fileDependencies);
            // Turns request validation off for this page and for every control whose mode is
            // inherited, so posted values that look like markup are not rejected before the
            // handlers see them.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns one fixed integer for every instance; the value depends on nothing in the
        /// request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1012879895;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It passes the context to the page pipeline unchanged; that
        /// pipeline calls FrameworkInitialize and then runs the page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Resolved once for the type through LoadHelper and initialized no later than its first
        /// read. It is null when the helper type or its SetTraceData method cannot be found, and
        /// that makes every tracing call in the builders do nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
