/*
 * Builds one region of a policy-document admin page's server control tree and registers each piece
 * with a page inspection trace. The region holds a horizontal action menu, a drop-down "Utility"
 * list of three postback buttons, two hidden menus, and a checkbox-selection grid keyed by DocId
 * and bound to the data source control SqlDataSource1. Each builder creates its control and stores
 * it in the page's field of the same name. It then applies the page's stylesheet skin, sets
 * explicit properties and event wiring, and returns the control. Container builders call the leaf
 * builders and append their results, so the order of those calls is the order of the rendered
 * HTML. All three menus send clicks to the one Menu1_MenuItemClick handler, which can tell them
 * apart only by each item's Value.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Security.Principal;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    using Resources;
    using SpineHR;
    using System.Drawing;
    using System.Data.SqlClient;
    
    
    public partial class adm_comppolicydocmast_aspx : global::CompPolicyDocMast, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the email note panel and stores it in pnlEmailNote so that page code can show,
        /// hide or read it. It has exactly one child, the literal returned by
        /// __BuildControl__control26. The debugger attributes on this and every other builder make
        /// the debugger step over them. The debugger also treats them as non-user code, so
        /// breakpoints belong in the event handlers.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlEmailNote() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlEmailNote = @__ctrl;
            // The skin is applied before any explicit property is set, so an explicit setting here
            // replaces a matching skin value rather than the reverse.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlEmailNote";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control26();
            // AddParsedSubObject appends the child to the panel's Controls collection, and the
            // panel renders its children in the order they were appended.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // Hands the finished control to the page inspection trace together with a descriptor
            // string, two numbers and a flag. Across this class the flag is false for every
            // 'asp-control' descriptor and true for every 'code-render' literal fragment.
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'asp-control\', tagnumber:\'7\'}",
                        12951,
                        638,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns raw HTML that closes the current cell and row. It then opens a new row with a
        /// nested table whose first cell has class tdNoRight. The fragment is not balanced on its
        /// own and only forms valid markup when placed between the siblings that open and close the
        /// surrounding elements. Its position in the parent's child list therefore cannot move.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""padding-left: 0px"">
                                        <br />
                                        <table border=""0"" cellpadding=""0"" cellspacing=""0"">
                                            <tr>
                                                <td>
                                                    <table>
                                                        <tr>
                                                            <td class=""tdNoRight"">
                                                                ");
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'0\'}",
                        13589,
                        705,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first Menu1 item. Text starts with a space to separate the label from the
        /// ~/Images/add.gif icon, while Value is 'Add New' with no space. The shared click handler
        /// therefore gets a Value that differs from Text by that leading space.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control29() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/add.gif";
            @__ctrl.Text = " Add New";
            @__ctrl.ToolTip = "Add New";
            @__ctrl.Value = "Add New";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Delete item for Menu1. Here the ToolTip also carries the leading space, while
        /// Value is plain 'Delete'. The ~ in ImageUrl is resolved against the application root when
        /// the menu renders.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control30() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Del2.png";
            @__ctrl.Text = " Delete";
            @__ctrl.ToolTip = " Delete";
            @__ctrl.Value = "Delete";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Menu1's Items in display order, Add New first and then Delete. The menu is
        /// horizontal, so this is also their left-to-right order on the page.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control29();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.MenuItem __ctrl2;
            __ctrl2 = this.__BuildControl__control30();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Returns a level style that styles items only through the AddPanelStyle CSS class, with
        /// no inline colour or font properties.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control32() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a single entry to LevelMenuItemStyles. Entries are matched to menu depth by
        /// position, so this entry at index 0 styles only the top-level items.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle __ctrl1;
            __ctrl1 = this.__BuildControl__control32();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the visible action menu and stores it in Menu1. Basic properties are set first,
        /// then the item and level-style collections are filled through the helper methods.
        /// MenuItemClick is wired to Menu1_MenuItemClick, which Menu2 and Menu3 also use. That
        /// handler can therefore receive any of the Values 'Add New', 'Delete', 'Email' and 'Add
        /// Category'.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            // Horizontal orientation lays the top-level items side by side in one row instead of
            // stacking them.
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = System.Web.UI.WebControls.Unit.Pixel(16);
            this.__BuildControl__control28(@__ctrl.Items);
            this.__BuildControl__control31(@__ctrl.LevelMenuItemStyles);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'asp-control\', tagnumber:\'9\'}",
                        14294,
                        1109,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a short fragment that closes the tdNoRight cell opened by the markup from
        /// __BuildControl__control27. It keeps the source indentation for whatever follows.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            ");
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'1\'}",
                        15403,
                        129,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the opening markup of the Utility drop-down: an outer ul with id ddlOptions, a
        /// dropdown-toggle anchor and an inner dropdown-menu list. The markup stops inside the
        /// first li so the next sibling, btnSendEmail, renders inside it. The anchor's href is '#',
        /// so opening the list causes no postback; only the server buttons inside it do.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                <ul id=""ddlOptions"">
                                                                    <li class=""dropdown"">
                                                                        <a href=""#"" class=""custCommonBtn dropdown-toggle cddlBtn"" data-toggle=""dropdown""><i class=""fas fa-cog cCog""></i>Utility <b class=""caret""></b></a>
                                                                        <ul class=""dropdown-menu"">
                                                                            <li>
                                                                                ");
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'2\'}",
                        15580,
                        660,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Send Email entry of the Utility list and stores it in btnSendEmail. Clicking
        /// it posts back and raises btnSendEmail_Click. That path is separate from Menu3's Email
        /// item, which reaches Menu1_MenuItemClick instead.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSendEmail() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSendEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSendEmail";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background-color: transparent !important; color: #26282a !important;");
            // The inline Style set just above uses !important for the transparent background and
            // dark text. Those two values therefore override class or theme rules that would
            // otherwise style the button, so it looks like a plain list entry.
            @__ctrl.Text = "Send Email";
            @__ctrl.Click += new System.EventHandler(this.btnSendEmail_Click);
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'asp-control\', tagnumber:\'3\'}",
                        16240,
                        171,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that ends the list item holding btnSendEmail and opens the next one for
        /// btnAddCategory. __BuildControl__control36 returns identical text as a separate instance,
        /// because a control can have only one parent.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                            </li>
                                                                            <li>
                                                                                ");
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'4\'}",
                        16411,
                        247,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Add Category entry, stored in btnAddCategory and wired to
        /// btnAddCategory_Click. It uses the same !important inline style as the other two list
        /// buttons so that all three look alike.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddCategory() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddCategory";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background-color: transparent !important; color: #26282a !important;");
            @__ctrl.Text = "Add Category";
            @__ctrl.Click += new System.EventHandler(this.btnAddCategory_Click);
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'asp-control\', tagnumber:\'5\'}",
                        16658,
                        177,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator between the Add Category and acceptance report list items. It is the same text
        /// as __BuildControl__control35 but a distinct LiteralControl, since the tree cannot reuse
        /// one instance twice.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                            </li>
                                                                            <li>
                                                                                ");
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'6\'}",
                        16835,
                        247,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the last Utility entry, stored in btnDocAcceptance. Clicking it posts back to
        /// btnDocAcceptance_Click. Its text names an acceptance report for policy documents, and it
        /// carries the same inline style as its siblings.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnDocAcceptance() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnDocAcceptance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDocAcceptance";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background-color: transparent !important; color: #26282a !important;");
            @__ctrl.Text = "Policy Documents - Acceptance Report";
            @__ctrl.Click += new System.EventHandler(this.btnDocAcceptance_Click);
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'asp-control\', tagnumber:\'7\'}",
                        17082,
                        205,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last list item, the inner dropdown-menu list, the outer li and the ddlOptions
        /// list. Every tag opened by __BuildControl__control34 is thus balanced before Menu3 is
        /// appended after it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                            </li>
                                                                        </ul>
                                                                    </li>
                                                                </ul>
                                                                ");
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'8\'}",
                        17287,
                        374,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Menu3's single item. It has no icon, and the shared click handler receives Value
        /// 'Email', not the Text 'Send Email'.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control39() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = "Send Email";
            @__ctrl.ToolTip = "Email";
            @__ctrl.Value = "Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Email item as the only entry in Menu3's Items.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control39();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Returns Menu3's level style. The CssClass holds two names separated by a space, so each
        /// rendered item gets both AddPanelStyle and cUtilStyle.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control41() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle cUtilStyle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts that style at index 0 of LevelMenuItemStyles, so it applies to Menu3's top-level
        /// item only.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle __ctrl1;
            __ctrl1 = this.__BuildControl__control41();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds Menu3 with Visible set to false, so it renders nothing until page code sets
        /// Visible to true on some request. Its click event goes to the same Menu1_MenuItemClick
        /// handler as the other menus. The Email item is that handler's way to the send-email
        /// action, alongside btnSendEmail_Click.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu3() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu3";
            @__ctrl.Visible = false;
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = System.Web.UI.WebControls.Unit.Pixel(16);
            this.__BuildControl__control38(@__ctrl.Items);
            this.__BuildControl__control40(@__ctrl.LevelMenuItemStyles);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'asp-control\', tagnumber:\'9\'}",
                        17661,
                        926,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that follows Menu3 inside tdUtil. It only carries the source
        /// indentation into the output.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'10\'}",
                        18587,
                        62,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server-side table cell tdUtil with class tdNoLeft and assembles its contents
        /// in render order. That order is: drop-down opening markup, the three utility buttons
        /// separated by list markup, the closing markup, the hidden Menu3, and trailing whitespace.
        /// tdUtil is a single control stored in a field. Setting its Visible to false therefore
        /// removes the whole Utility block, buttons and Menu3 included, in one step.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdUtil() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdUtil = @__ctrl;
            @__ctrl.ID = "tdUtil";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdNoLeft");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control34();
            // The cell is cast to IParserAccessor once and reused for every child. Each
            // AddParsedSubObject call appends, so moving one of these calls moves that piece of
            // HTML.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlbtnSendEmail();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlbtnAddCategory();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControlbtnDocAcceptance();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Menu __ctrl8;
            // Menu3 is appended after the fragment that closes the drop-down lists, so it sits in
            // the same cell but outside the list.
            __ctrl8 = this.__BuildControlMenu3();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__ctrl9);
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'asp-control\', tagnumber:\'7\'}",
                        15532,
                        3122,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a row, a nested table and the cell that held it, then opens a sibling cell with
        /// class tdNoLeft. Like the other fragments, it is valid only between the siblings that
        /// opened those elements and the one that closes the new cell.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        </tr>
                                                    </table>
                                                </td>
                                                <td class=""tdNoLeft"">
                                                    ");
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'11\'}",
                        18654,
                        305,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Menu2's only item, using the ~/Images/addshiftrule.png icon. The shared handler
        /// receives Value 'Add Category' from it, the same word btnAddCategory shows as its Text.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control45() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/addshiftrule.png";
            @__ctrl.Text = " Add Category";
            @__ctrl.ToolTip = "Add Category";
            @__ctrl.Value = "Add Category";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Add Category item to Menu2's Items.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control45();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Level style for Menu2 with only AddPanelStyle, the same class Menu1 uses. Menu3's style
        /// adds cUtilStyle as well.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control47() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the style at index 0 so it covers Menu2's top-level item.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle __ctrl1;
            __ctrl1 = this.__BuildControl__control47();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds Menu2, hidden from the start like Menu3, and wires it to the shared
        /// Menu1_MenuItemClick handler. Add Category can thus be reached two ways, through this
        /// menu item and through btnAddCategory_Click, depending on which control page code makes
        /// visible.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu2() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu2";
            @__ctrl.Visible = false;
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = System.Web.UI.WebControls.Unit.Pixel(16);
            this.__BuildControl__control44(@__ctrl.Items);
            this.__BuildControl__control46(@__ctrl.LevelMenuItemStyles);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'asp-control\', tagnumber:\'9\'}",
                        18959,
                        938,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tdNoLeft cell, the inner table and its enclosing cell, then adds an empty
        /// right-aligned cell to finish the row. Next comes a full-width row containing a
        /// horizontal rule. Last, a row is opened whose colspan 2 cell holds whatever the parent
        /// appends next. Both new rows span two columns to match the two cells in the row above.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                    <td align=""right""></td>
                                </tr>
                                <tr>
                                    <td colspan=""2"" style=""padding-left: 0px"">
                                        <hr />
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""2"">
                                        ");
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'12\'}",
                        19897,
                        681,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Opens three nested div wrappers with the table100 classes. __BuildControl__control67
        /// closes them after GridView1, so pnlGrid's three children have to stay in this order for
        /// the divs to enclose the grid.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            <div class=""container-table100"">
                                                <div class=""wrap-table100"">
                                                    <div class=""table100 ver1 m-b-110"">
                                                        ");
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'13\'}",
                        20639,
                        302,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Footer style: white background and text colour RGB 0, 0, 102, a dark navy. The method
        /// fills the grid's existing FooterStyle object in place.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Row style leaves all appearance to the tablerow CSS class and sets no inline properties.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control51(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Leading whitespace for the header template. TemplateControl is set to the page because
        /// these controls are created later, inside a grid cell at data-binding time. They still
        /// need to resolve paths and resources against this page rather than their container.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'14\'}",
                        22192,
                        74,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the select-all checkbox for the header cell. Its onclick attribute, set below,
        /// calls the browser function CheckUnCheck(this). AutoPostBack is not set, so toggling the
        /// box by itself does not post back. A new instance is created each time the header
        /// template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control56() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this);");
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'asp-control\', tagnumber:\'15\'}",
                        22266,
                        73,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after chkAll in the header template, kept only for output indentation.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'16\'}",
                        22339,
                        74,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Final whitespace literal closing out the header template's contents.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
            @__ctrl.TemplateControl = this;
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'17\'}",
                        22482,
                        70,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control55();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control58();
            __parser.AddParsedSubObject(__ctrl4);
        }
        
        /// <summary>
        /// Leading whitespace for each data row's checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'18\'}",
                        22653,
                        74,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row selection checkbox. Every row gets one with the same ID chkItem. This
        /// works because each GridViewRow is a naming container, which gives every instance a
        /// distinct client ID. CheckBox renders CssClass on the span that wraps the input, so
        /// chkSelectChild marks that span, not the input element itself.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control61() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            @__ctrl.CssClass = "chkSelectChild";
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'asp-control\', tagnumber:\'19\'}",
                        22727,
                        70,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after chkItem in each row.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
            @__ctrl.TemplateControl = this;
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'20\'}",
                        22797,
                        70,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control59(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control60();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control61();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control62();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the selection column. The header uses a CompiledTemplateBuilder around
        /// __BuildControl__control54. The item template uses a CompiledBindableTemplateBuilder
        /// around __BuildControl__control59 with a null extraction method. The column therefore
        /// supplies no values to two-way binding, and each row's checked state exists only on its
        /// chkItem control.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control53() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control59), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Edit column as an image Select button, not an Edit command. Clicking
        /// ~/Images/ico_edit16.gif selects the row, which sets SelectedIndex and raises
        /// SelectedIndexChanged to GridView1_SelectedIndexChanged. The row is never put into edit
        /// mode. With ButtonType Image, SelectText serves as the image's alternate text.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control63() {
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
        /// Adds the explicit columns left to right, so index 0 is the checkbox column and index 1
        /// the Edit select button. Code that reads row cells by index depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control53();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.CommandField __ctrl2;
            __ctrl2 = this.__BuildControl__control63();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Pager style: white background, dark navy RGB 0, 0, 102 text and left alignment, written
        /// into the grid's existing PagerStyle.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// The row selected through the Edit image is drawn with class SpineSelectorRowstyle for as
        /// long as SelectedIndex points at it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control65(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Header style: the SpineTDLight class plus a fixed 25 px height and bold white text.
        /// These properties render as inline style, so they take precedence over the class wherever
        /// both set the same CSS property.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control66(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds GridView1, the document grid, inside pnlGrid. DataSourceID names SqlDataSource1,
        /// which the grid looks up by ID when it binds, so that control has to exist within reach
        /// of the grid's naming container. AutoGenerateColumns is not set here. Unless the applied
        /// skin changes it, it keeps its default of true, and any data columns are added after the
        /// two explicit ones.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CssClass = "tblGrid";
            // 204, 204, 204 is the same colour as #cccccc in the inline border style set below,
            // since 204 is 0xCC.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.CellPadding = 3;
            // DataKeyNames makes the grid keep each row's DocId in DataKeys. After the Edit image
            // is clicked, the selected row's DocId is available from SelectedDataKey even though
            // no column shows it.
            @__ctrl.DataKeyNames = new string[] {
                    "DocId"};
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(730);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccc" +
                    "cc 1px solid; border-bottom: #cccccc 1px solid");
            // Each style helper receives the grid's own style object and changes it in place.
            // Nothing is returned or replaced.
            this.__BuildControl__control50(@__ctrl.FooterStyle);
            this.__BuildControl__control51(@__ctrl.RowStyle);
            // Columns are filled after the styles but before the event wiring; all of it happens
            // before the grid is added to pnlGrid.
            this.__BuildControl__control52(@__ctrl.Columns);
            this.__BuildControl__control64(@__ctrl.PagerStyle);
            this.__BuildControl__control65(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control66(@__ctrl.HeaderStyle);
            // DataBound fires once after all rows are bound. RowDataBound fires once per created
            // row, header and footer rows included, so a handler for it has to check the row type
            // before treating a row as data.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'asp-control\', tagnumber:\'21\'}",
                        20941,
                        2851,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three wrapper divs opened by __BuildControl__control49, after the grid has
        /// been appended.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </div>
                                                </div>
                                            </div>
                                        ");
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'22\'}",
                        23792,
                        210,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds pnlGrid with class gridwidth1, holding the opening wrapper markup, GridView1 and
        /// the closing markup in that order. The grid is a child of this panel, so setting the
        /// panel's Visible to false also stops the grid from rendering.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control49();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control67();
            __parser.AddParsedSubObject(__ctrl3);
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        "{tagtype:\'asp-control\', tagnumber:\'7\'}",
                        20578,
                        3436,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a cell, a row and a table, ending the table structure that the earlier fragments
        /// opened around the grid area. Like the other fragments, it forms valid HTML only in its
        /// current place in the child order.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        ");
            BaseWebProject.PageInspectionService.PageInspectorTraceTagWrapper.PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        "{tagtype:\'code-render\', tagnumber:\'23\'}",
                        24014,
                        146,
                        true});
            return __ctrl;
        }
    }
}
