/*
 * Builds part of the server control tree for the monthly daily-attendance page: a hidden pop-up
 * panel and the scrolling grid panel inside it, a three-tab strip, and a filter area with month
 * and year drop-downs, an attendance-type check list, an archive check box, a Refresh button and a
 * progress indicator, followed by the result-table headers. Each builder method creates one
 * control, sets its properties and stores it in the matching page member so other page code can
 * reach the same instance. Container builders call the builders of their children and append each
 * result through IParserAccessor.AddParsedSubObject. The order of those appends is the order the
 * children render in. LiteralControl builders carry the fixed HTML that opens and closes the tags
 * around the server controls, so adding, removing or reordering a child means keeping the literal
 * fragments on either side balanced. Every builder hands its finished control to
 * __PageInspector_SetTraceData just before returning it.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// atten_dailyattenentrymonthly_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class atten_dailyattenentrymonthly_aspx : global::DailyAttenEntryMonthly {
        
        #line hidden
        /// <summary>
        /// Creates the scrolling panel that holds the pop-up's grid content, then fills it in
        /// order: a literal, a second literal, pnlDailyInOut, a literal, pnlLeave, a literal,
        /// pnlSwipe, a literal, SqlDataSource3 and a closing literal. The three inner panels and
        /// the data source come from their own builders. Each child is appended right after it is
        /// built, so its position here is its place in the rendered output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlGridPopUpPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            
            #line 1297 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // The new panel is stored in GridPopUpPanel before any property is set, so the page
            // member and the object in the tree are the same instance from the start.
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.GridPopUpPanel = @__ctrl;
            // The page's stylesheet skin is applied before the properties below. Values set
            // afterwards, such as ScrollBars and the size, replace whatever the skin supplied, so
            // the fixed 300 by 800 pixel box holds even if the theme sizes panels differently.
            @__ctrl.ApplyStyleSheetSkin(this);
            // Only vertical scrolling is enabled. Content taller than the 300 pixel height gets a
            // vertical scroll bar, while the panel keeps its 800 pixel width as a fixed box.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Vertical;
            @__ctrl.ID = "GridPopUpPanel";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(800, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            // The first child is a literal. The cast to IParserAccessor below is made once and
            // reused for every later append into this panel.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control44();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The variable suffixes jump (6, 22, 23, 28…) because each nested builder numbers its
            // own descendants. Only the built objects and their order matter here.
            System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.__BuildControlpnlDailyInOut();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.Panel @__ctrl23;
            @__ctrl23 = this.__BuildControlpnlLeave();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.Panel @__ctrl29;
            @__ctrl29 = this.__BuildControlpnlSwipe();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl39);
            // The data source is appended as a child like the visible controls, so it lives in
            // this panel's part of the control tree.
            System.Web.UI.WebControls.SqlDataSource @__ctrl40;
            @__ctrl40 = this.__BuildControlSqlDataSource3();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl41);
            // Called once per built control, after all children are attached and before the panel
            // is returned to PnlPopUp's builder.
            this.__PageInspector_SetTraceData(@__ctrl, null, 26905, 8816, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Emits the closing tags (cell, row, table and four div levels) that end the markup opened
        /// by earlier literals inside PnlPopUp. PnlPopUp appends it last, after GridPopUpPanel, so
        /// the HTML structure around the pop-up only closes once every inner control has rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1406 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        " +
                    "</tr>\r\n                                    </table>\r\n                             " +
                    "   </div>\r\n                            </div>\r\n                        </div>\r\n "+
                    "                   </div>\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 35721, 298, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the pop-up container, which starts hidden. It appends, in order: a literal,
        /// lblCutOffTiming, three literals, btnPopClose, a literal, the TdPopErr cell, two
        /// literals, the GridPopUpPanel subtree and the closing literal from control74. Each
        /// builder is called exactly once, so every child exists as a single instance in both the
        /// tree and its page member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPnlPopUp() {
            System.Web.UI.WebControls.Panel @__ctrl;
            
            #line 1218 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PnlPopUp = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1230 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // Binds the panel to this page as its TemplateControl before the skin and other
            // properties are applied.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1218 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // Applying the skin here, ahead of ID, CssClass and Visible, lets the explicit values
            // below override theme values for this panel.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1223 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ID = "PnlPopUp";
            
            #line default
            #line hidden
            
            #line 1232 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // CssClass sets the panel's class attribute to PnlFloat on render. Its styling comes
            // from the page's stylesheets, not from this code.
            @__ctrl.CssClass = "PnlFloat";
            
            #line default
            #line hidden
            
            #line 1220 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // With Visible false the panel and all its children are left out of the rendered HTML.
            // They are still built and kept in the tree, so page code can set Visible to true on a
            // later request to show the pop-up.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            // The cast to IParserAccessor is what makes AddParsedSubObject available on the panel.
            // It is done once and shared by every append that follows.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control35();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl7;
            
            #line 1296 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // The cut-off timing label comes second in the panel, after the opening literal, so
            // whatever text it is given renders near the top of the pop-up.
            @__ctrl7 = this.__BuildControllblCutOffTiming();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl34;
            
            #line 1400 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl34 = this.__BuildControl__control36();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            
            #line 1403 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl35 = this.__BuildControl__control37();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.LinkButton @__ctrl36;
            
            #line 1337 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // btnPopClose is built by its own builder, which wires up any event handlers. Here it
            // is only placed between the two literals that surround it.
            @__ctrl36 = this.__BuildControlbtnPopClose();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            
            #line 1404 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl37 = this.__BuildControl__control39();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl38;
            
            #line 1281 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // TdPopErr is a server-side HtmlGenericControl. Because it is a server control, page
            // code can change the cell's contents or attributes, unlike the literal HTML around
            // it.
            @__ctrl38 = this.__BuildControlTdPopErr();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            
            #line 1405 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl39 = this.__BuildControl__control42();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            
            #line 1406 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl40 = this.__BuildControl__control43();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.Panel @__ctrl41;
            
            #line 1297 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // The whole GridPopUpPanel subtree (three inner panels plus the data source) is built
            // here in one call and becomes the pop-up's last child except for the closing literal.
            @__ctrl41 = this.__BuildControlGridPopUpPanel();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            
            #line 1412 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // Appending control74 last closes the nested table and div tags opened earlier. Moving
            // it earlier would close them before the grid panel renders.
            @__ctrl42 = this.__BuildControl__control74();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl42);
            // Trace data is recorded for the pop-up only after its full subtree, including
            // GridPopUpPanel, has been built and attached.
            this.__PageInspector_SetTraceData(@__ctrl, null, 23346, 12685, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Returns a whitespace-only literal that separates the pop-up block from the tab strip
        /// that follows. It is also bound to this page as its TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1413 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                ");
            
            #line default
            #line hidden
            
            #line 1415 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 36031, 20, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Another whitespace-only literal, bound to this page as its TemplateControl. It adds only
        /// line breaks and indentation to the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1424 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            
            #line 1426 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 36078, 18, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Opens the tab strip: the NewTabs wrapper, three nested scroll containers and the ul with
        /// id myTab, using the nav nav-tabs classes and role tablist. Its closing tags come in
        /// control85, so the li items built by the liTab builders must render between the two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1427 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <div class=\"NewTabs\">" +
                    "\r\n                        <div class=\"scrtabs-tab-container\">\r\n            " +
                    "                <div class=\"scrtabs-tabs-fixed-container\">\r\n                 " +
                    "               <div class=\"scrtabs-tabs-movable-container\">\r\n            " +
                    "                        <ul id=\"myTab\" class=\"nav nav-tabs\" role=\"tablist\">\r" +
                    "\n                                        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 36151, 385, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Anchor for the first tab. Its href of #tab1 and data-toggle="tab" match the nav-tabs
        /// markup, so clicking it switches to the pane with id tab1 in the browser. The anchor is a
        /// plain literal, so it raises no server event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1429 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("<a id=\"aTab1\" href=\"#tab1\" role=\"tab\" data-toggle=\"tab\" aria-exp" +
                    "anded=\"false\">List</a>");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 36602, 86, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the first tab item as a server-side li. It starts with class active, which marks
        /// it as the selected tab at first render, and holds the List anchor from control78 as its
        /// only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlliTab1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            #line 1428 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            // Storing the li in liTab1 lets page code change its class later, for example to move
            // the active marker to another tab.
            this.liTab1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1430 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ID = "liTab1";
            
            #line default
            #line hidden
            
            #line 1430 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("role", "presentation");
            
            #line default
            #line hidden
            
            #line 1430 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "active");
            
            #line default
            #line hidden
            // The anchor literal is the li's single child. Without this append the tab would
            // render as an empty list item with no clickable text.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control78();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(@__ctrl, null, 36536, 157, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace-only literal placed between the first and second li elements in the tab list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1433 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 36693, 42, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Anchor for the second tab, Chart Of Attendance, targeting the pane with id tab2 through
        /// the same data-toggle mechanism as the first anchor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1439 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("<a id=\"aTab2\" href=\"#tab2\" role=\"tab\" data-toggle=\"tab\" aria-exp" +
                    "anded=\"false\">Chart Of Attendance</a>");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 36795, 101, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the second tab item. It has the same structure as liTab1, but its class is set to
        /// an empty string, so it renders as not selected at first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlliTab2() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            #line 1438 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.liTab2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1440 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ID = "liTab2";
            
            #line default
            #line hidden
            
            #line 1440 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("role", "presentation");
            
            #line default
            #line hidden
            
            #line 1440 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "");
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control80();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(@__ctrl, null, 36735, 166, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace-only literal placed between the second and third li elements.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1443 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 36901, 42, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Anchor for the third tab, Month Wise Summary, targeting the pane with id tab3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1449 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("<a id=\"aTab3\" href=\"#tab3\" role=\"tab\" data-toggle=\"tab\" aria-exp" +
                    "anded=\"true\">Month Wise Summary</a>");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 37003, 99, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the third tab item with an empty class, like liTab2. Its only child is the anchor
        /// from control82.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlliTab3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            #line 1448 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.liTab3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1450 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ID = "liTab3";
            
            #line default
            #line hidden
            
            #line 1450 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("role", "presentation");
            
            #line default
            #line hidden
            
            #line 1450 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "");
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control82();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(@__ctrl, null, 36943, 164, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Opens a right-floated list item holding the btnFilter div, whose onclick calls the
        /// client function ShowHideFilter. The div starts with the label Hide Filter and an
        /// up-chevron icon with id iFilter. The li is left open here and is closed by the fragment
        /// in control85.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1457 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <li style=\"float: right;\">\r\n             " +
                    "                               <div id=\"btnFilter\" class=\"custFilter btn themeCo" +
                    "lor \" onclick=\"ShowHideFilter();\">\r\n                                           " +
                    "     Hide Filter <i id=\"iFilter\" style=\"top: 2px; left: 2px;\" class=\"glyphicon gly" +
                    "phicon-chevron-up\"></i>\r\n                                            </div>\r\n  " +
                    "                                          ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 37107, 445, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace-only literal inside the open filter li, placed before whatever follows it
        /// there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1464 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 37765, 48, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the filter li, the ul and the tab scroll containers, then opens the tab-content
        /// div and the first pane with id tab1. That pane also carries the active class, matching
        /// liTab1's active class at first render, so the List pane shows first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1472 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </li>\r\n                   " +
                    "                 </ul>\r\n                                </div>\r\n            " +
                    "                </div>\r\n\r\n                        </div>\r\n\r\n                        <" +
                    "div class=\"tab-content\">\r\n                            <div role=\"tabpanel\" class=\"ta" +
                    "b-pane active\" id=\"tab1\">\r\n                                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 37866, 372, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace-only literal inside the tab1 pane, placed before the list error label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1483 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 38299, 38, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the label that sits at the top of the List pane. No Text is set here, so it
        /// renders empty until page code assigns text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsgList() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1171 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsgList = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1172 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // Applying the skin before ID leaves room for theme values that the explicit settings
            // below do not override.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1174 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ID = "lblErrMsgList";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 38337, 57, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace-only literal placed after the list error label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1484 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 38394, 38, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Opens the divListFilter block with a table, its first row and first cell, ready for the
        /// period label built next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1490 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <div id=\"divListFilter\">" +
                    "\r\n                                        <table>\r\n                                " +
                    "            <tr>\r\n                                                <td>\r\n        " +
                    "                                            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 38575, 269, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the period caption label. The trailing asterisk in its text is part of the
        /// caption shown beside the month and year pickers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1500 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1500 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1500 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ID = "Label3";
            
            #line default
            #line hidden
            
            #line 1500 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // The text is set after the skin is applied, so this caption wins over any text the
            // skin might supply.
            @__ctrl.Text = "For The Period *";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 38844, 74, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the month and year drop-downs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1501 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                " +
                    "                                <td>\r\n                                        " +
                    "            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 38918, 163, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the month drop-down. No items are added here, so the list is empty unless page
        /// code fills it before render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpMonth() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 1507 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpMonth = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1507 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1507 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ID = "drpMonth";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 39081, 120, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Puts a literal hyphen between the month and year drop-downs, so the pair reads as month
        /// - year in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1512 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    -\r\n                      " +
                    "                          ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 39201, 105, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the year drop-down, which follows the hyphen. Like drpMonth, it starts with no
        /// items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpYear() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 1514 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpYear = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1514 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1514 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ID = "drpYear";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 39306, 115, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the period row and opens a second row whose first cell holds the User Day Type
        /// caption, top-aligned with 12px padding so it lines up with the first row of check boxes.
        /// The next cell spans three columns to hold the check list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1518 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                                </td>\r\n                  " +
                    "                          </tr>\r\n                                           " +
                    " <tr>\r\n                                                <td style=\"vertical-align:" +
                    " top; padding-top: 12px;\">User Day Type\r\n                                     " +
                    "               </td>\r\n                                                <td colsp" +
                    "an=\"3\">\r\n                                                    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 39421, 448, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the attendance-type check list. Items are not added here, so the list renders
        /// nothing until it is filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlchkAttenTypes() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            
            #line 1524 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chkAttenTypes = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1524 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1524 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ID = "chkAttenTypes";
            
            #line default
            #line hidden
            
            #line 1524 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.CssClass = "chkList";
            
            #line default
            #line hidden
            
            #line 1527 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // With seven columns and a horizontal direction, items fill each row left to right
            // before starting the next. For example, 10 items give one row of 7 and a second row
            // of 3, and 14 items give two full rows of 7.
            @__ctrl.RepeatColumns = 7;
            
            #line default
            #line hidden
            
            #line 1528 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden
            
            #line 1529 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // Table layout renders the items inside an HTML table, which is what the seven-column
            // grid arrangement is built on.
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Table;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 39869, 269, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the day-type cell and row, then opens a third row with an empty first cell and a
        /// two-column cell that holds the archive check box and the Refresh button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                </td>\r\n" +
                    "                                            </tr>\r\n" +
                    "                                            <tr>\r\n" +
                    "                                                <td></td>\r\n" +
                    "                                                <td colspan=\"2\">\r\n" +
                    "                                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 40138, 335, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the archive check box. Skin, ID, text and CssClass rparchive are set in that
        /// order, and its checked state is left at the CheckBox default of unchecked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkGetReportFromArchiveDataList() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkGetReportFromArchiveDataList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkGetReportFromArchiveDataList";
            @__ctrl.Text = "Get Report From Archive Data";
            @__ctrl.CssClass = "rparchive";
            this.__PageInspector_SetTraceData(@__ctrl, null, 40473, 126, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// A line break so the Refresh button renders on a new line below the archive check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<br />\r\n" +
                    "                                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 40599, 60, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the Refresh button, which posts back to btnRefresh_Click after running
        /// validateData in the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRefresh() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRefresh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnRefresh";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");
            @__ctrl.Text = "Refresh";
            // OnClientClick is written into the button's rendered onclick, so validateData runs in
            // the browser before the postback is sent.
            @__ctrl.OnClientClick = "validateData()";
            // The handler is removed and then added again. Because -= removes one existing copy of
            // the same delegate if there is one, the button ends up with this handler once, so one
            // click runs btnRefresh_Click once.
            @__ctrl.Click -= new System.EventHandler(this.btnRefresh_Click);
            @__ctrl.Click += new System.EventHandler(this.btnRefresh_Click);
            // Trace data for the button is recorded after its handler is wired, just before it is
            // returned to the filter cell.
            this.__PageInspector_SetTraceData(@__ctrl, null, 40659, 227, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace-only literal placed between the Refresh button and the progress indicator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 40886, 54, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Holds the loading markup: an animated image and a Please wait message, each styled by
        /// its own class. It is built only when the progress template is instantiated, not with the
        /// rest of the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                            <img src=\"../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n" +
                    "                                                            <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n" +
                    "                                                        ");
            // Binds the literal to this page as its TemplateControl, so it is tied to the page
            // even though it is created inside a template container.
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 41187, 313, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Template build method for UpdateProgress1. It receives the container control that the
        /// template is being instantiated into and appends the loading literal to that container,
        /// not to the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control95(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            
            #line 1565 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl1 = this.__BuildControl__control96();
            
            #line default
            #line hidden
            // The cast targets the container argument, so each time the template is instantiated
            // the literal lands in that specific instance.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the progress indicator tied to the page's UpdatePanel1, which shows the loading
        /// markup while that panel's asynchronous postback is running.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            
            #line 1561 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1561 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // Wraps __BuildControl__control95 in a CompiledTemplateBuilder, so the loading markup
            // is created only when the UpdateProgress instantiates its template. Nothing of it is
            // built here.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control95));
            
            #line default
            #line hidden
            
            #line 1561 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ID = "UpdateProgress1";
            
            #line default
            #line hidden
            
            #line 1562 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // Limits the indicator to postbacks from the UpdatePanel with ID UpdatePanel1. Partial
            // postbacks from other update panels do not show it.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            
            #line default
            #line hidden
            
            #line 1563 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // DisplayAfter is in milliseconds. A refresh that finishes within 500 ms never shows
            // the loader, while one taking 2 seconds shows it for about the last 1.5 seconds.
            @__ctrl.DisplayAfter = 500;
            
            #line default
            #line hidden
            // Trace data for the progress control is recorded with the template assigned but not
            // yet instantiated.
            this.__PageInspector_SetTraceData(@__ctrl, null, 40940, 654, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the filter table, draws a 1080px horizontal rule, closes divListFilter, then
        /// opens the resultdiv block: a resultTbl table and a full-width inner table whose first
        /// cell holds lblHeader.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1573 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                </td>                                               \r\n" +
                    "                                            </tr>\r\n\r\n" +
                    "                                        </table>\r\n" +
                    "                                        <hr style=\"width: 1080px;\" />\r\n" +
                    "                                    </div>\r\n" +
                    "                                    <div class=\"resultdiv\">\r\n" +
                    "                                        <table class=\"resultTbl\">\r\n" +
                    "                                            <tr>\r\n" +
                    "                                                <td style=\"padding-left: 0px\">\r\n" +
                    "                                                    <table style=\"width: 100%\">\r\n" +
                    "                                                        <tr>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 41594, 853, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the bold header label for the results area. It starts with empty text, so it
        /// takes up no visible space until page code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1585 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1586 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1588 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ID = "lblHeader";
            
            #line default
            #line hidden
            
            #line 1589 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // Font.Bold sets the bold style on this label directly, on top of whatever
            // lblCommonHeader supplies through CSS.
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1590 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.CssClass = "lblCommonHeader";
            
            #line default
            #line hidden
            
            #line 1591 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // The explicit empty text replaces any text the skin applied earlier.
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 42447, 105, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the header cell and opens a cell at 45% of the inner table's width for the title
        /// label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1594 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n    " +
                    "                                                        <td style=\"width: 45%;" +
                    "\">\r\n                                                                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 42552, 219, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the title label for the list results. It shares the lblCommonHeader class with
        /// lblHeader but is not forced bold, and it also starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTitleHeaderList() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1605 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTitleHeaderList = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1606 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1607 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.ID = "lblTitleHeaderList";
            
            #line default
            #line hidden
            
            #line 1608 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            // The CssClass value includes a trailing space. It renders as given, and the browser
            // still reads it as the single class lblCommonHeader.
            @__ctrl.CssClass = "lblCommonHeader ";
            
            #line default
            #line hidden
            
            #line 1609 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 42771, 98, false);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the title cell and opens a cell at 12.5% width for the next control in the header
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1611 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n    " +
                    "                                                        <td style=\"width: 12.5" +
                    "%\">\r\n                                                                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 42869, 220, true);
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace-only literal that indents the next element inside the 12.5% cell. It has no
        /// markup of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1620 "D:\SPINEHCM-GIT\SpineApp_v3\dailyattenentrymonthly.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 43136, 66, true);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
