/*
 * Builds part of the goal-task page's control tree: the achievement view View5 and the controls of
 * an achievement entry form. View5 holds labels, a menu, a grid of rows that can be ticked and
 * selected, and its SQL data source. The form has an achieve date with a calendar popup, an
 * achieved value, a remark, and Save and Cancel buttons. Each builder creates one control, stores
 * it in the matching page field if there is one, applies the stylesheet skin, sets declared
 * properties and event wiring, reports to the page's trace hook and returns it. Controls find each
 * other later through string IDs, so those IDs must stay matched.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.UI.HtmlControls;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Data.OleDb;
    
    
    public partial class pms_goaltask_aspx : global::PMS_GoalTask, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static markup fragment that closes two nested cells, rows and a table, adds a row
        /// holding an hr rule, and opens a new row and cell. Inside View5 it sits between
        /// btnBackToTask and lblMsgAchivement, so the message label renders inside the newly opened
        /// cell. DebuggerNonUserCode lets the debugger step over this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control158() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The text is written out verbatim, whitespace included, so each tag opened or closed
            // here must balance with the fragments before and after it in View5's child order.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n         " +
                    "                                                           </tr>\r\n                                              " +
                    "              </table>\r\n                                                            </td>\r\n                             " +
                    "                           </tr>\r\n                                                        <tr>\r\n                            " +
                    "                                <td>\r\n                                                                <hr />\r\n                 " +
                    "                                           </td>\r\n                                                        </tr>\r\n                       " +
                    "                                 <tr>\r\n                                                            <td>\r\n                 " +
                    "                               ");
#line 882 "..\..\goaltask.aspx"
        // Passes the finished control to the page's trace hook along with fixed numeric arguments,
        // then the same instance is returned to the caller that adds it to its parent.
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(53322)), ((int)(882)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label that carries achievement messages inside View5. No Text is assigned
        /// here, so it renders empty until page code assigns text to lblMsgAchivement.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsgAchivement() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line 883 "..\..\goaltask.aspx"
            // The page field is assigned before any property is set, so handlers that use
            // lblMsgAchivement work on this exact instance.
            this.lblMsgAchivement = @__ctrl;
            
#line default
#line hidden
            // Skin first, then declared properties: values assigned after this call override the
            // stylesheet theme's skin values, so moving this below the property assignments would
            // let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line 883 "..\..\goaltask.aspx"
            // The ID is the key used by FindControl and client ID generation; it must stay unique
            // among siblings in View5's naming scope.
            @__ctrl.ID = "lblMsgAchivement";
            
#line default
#line hidden
            
#line 883 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(54204)), ((int)(60)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Markup that closes the message cell and row, opens a new row and cell, and opens three
        /// nested div wrappers with classes container-table100, wrap-table100 and table100 ver1
        /// m-b-110. GridView2 renders inside them, and control176 later closes all three.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control159() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n           " +
                    "                                             </tr>\r\n                                                        <tr>\r\n                " +
                    "                                            <td>\r\n                                                                <d" +
                    "iv class=\"container-table100\">\r\n                                                                    <div" +
                    " class=\"wrap-table100\">\r\n                                                                        <div class=\"ta" +
                    "ble100 ver1 m-b-110\">\r\n                                                                            ");
#line 640 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(54264)), ((int)(640)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the header template. Unlike the page-level literals, this one
        /// sets TemplateControl, because it is created each time the template is instantiated
        /// inside a grid row rather than added straight to the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control163() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                " +
                    "            ");
            // TemplateControl names the page as the template owner, so relative paths and lookups
            // resolve against this page.
            @__ctrl.TemplateControl = this;
#line 641 "..\..\goaltask.aspx"
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(56030)), ((int)(94)), ((bool)(true)));
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header checkbox. The header template calls this each time a header row is
        /// created, so every call makes a new instance, and no page field keeps a reference to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control164() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            // Set for the same reason as the template literals: the checkbox lives inside a
            // template container, not directly under the page.
            @__ctrl.TemplateControl = this;
            
#line 641 "..\..\goaltask.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            // chkHeader only needs to be unique inside the header row's naming container. The
            // onclick attribute set just below through IAttributeAccessor is written raw into the
            // checkbox markup, so a click runs the client function CheckUnCheck in the browser,
            // and this method wires no server-side event.
            @__ctrl.ID = "chkHeader";
            
#line default
#line hidden
            
#line 641 "..\..\goaltask.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this);");
            
#line default
#line hidden
            
#line 641 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(56124)), ((int)(76)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the header checkbox, again owned by the page through
        /// TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control165() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                " +
                    "        ");
            @__ctrl.TemplateControl = this;
#line 641 "..\..\goaltask.aspx"
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(56200)), ((int)(90)), ((bool)(true)));
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body, run through a BuildTemplateMethod delegate whenever the header
        /// template is instantiated. The container passed in is the header cell. The three children
        /// are added in order through IParserAccessor, giving whitespace, chkHeader, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control162(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control163();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control164();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control165();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Leading whitespace for the item template. It is created fresh for every data row the
        /// grid builds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control167() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                " +
                    "            ");
            @__ctrl.TemplateControl = this;
#line 644 "..\..\goaltask.aspx"
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(56411)), ((int)(94)), ((bool)(true)));
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the row checkbox. The item template calls this once per data row, so a grid bound
        /// to five rows holds five chkDetail instances. Each GridViewRow is a naming container,
        /// which keeps them apart despite the shared ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control168() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            
#line 644 "..\..\goaltask.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDetail";
            
#line default
#line hidden
            
#line 644 "..\..\goaltask.aspx"
            // The class chkSelectChild is put on every row checkbox and not on the header one,
            // which marks the two kinds of checkbox apart in the rendered markup.
            @__ctrl.CssClass = "chkSelectChild";
            
#line default
#line hidden
            
#line 644 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(56505)), ((int)(72)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after each row checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control169() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                " +
                    "        ");
            @__ctrl.TemplateControl = this;
#line 644 "..\..\goaltask.aspx"
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(56577)), ((int)(90)), ((bool)(true)));
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body. It runs once per data row, with the row's cell as the container, and
        /// adds whitespace, chkDetail and whitespace in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control166(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control167();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control168();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control169();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the first grid column, a TemplateField with chkHeader in its header and chkDetail
        /// in each item cell. The delegates point at this page's methods, so the templates can be
        /// instantiated whenever the grid later creates rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control161() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
#line 641 "..\..\goaltask.aspx"
            // The local delegate takes the same name as the method it wraps. The header builder
            // calls that method each time it instantiates the header.
            global::System.Web.UI.BuildTemplateMethod __BuildControl__control162 = new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control162);
            
#line default
#line hidden
            global::System.Web.UI.CompiledTemplateBuilder @__tb;
            // CompiledTemplateBuilder turns the delegate into an ITemplate, which the grid
            // instantiates into the header cell when it creates its header row.
            @__tb = new global::System.Web.UI.CompiledTemplateBuilder(__BuildControl__control162);
            @__ctrl.HeaderTemplate = @__tb;
            
#line 643 "..\..\goaltask.aspx"
            global::System.Web.UI.BuildTemplateMethod __BuildControl__control166 = new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control166);
            
#line default
#line hidden
            
#line 643 "..\..\goaltask.aspx"
            // The extraction delegate is null, so this bindable builder has no method for reading
            // values back out of a row's controls, and checkbox state is not collected through it.
            global::System.Web.UI.ExtractTemplateValuesMethod __ExtractControl__control166 = null;
            
#line default
#line hidden
            global::System.Web.UI.CompiledBindableTemplateBuilder @__tb1;
            // CompiledBindableTemplateBuilder pairs the build delegate with that null extractor
            // and becomes the ItemTemplate used for each data row.
            @__tb1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(__BuildControl__control166, __ExtractControl__control166);
            @__ctrl.ItemTemplate = @__tb1;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second column, a CommandField that shows only a select button. With
        /// ButtonType Image, the button renders as an image from SelectImageUrl, and SelectText
        /// serves as its alternate text. Clicking it selects that row and raises
        /// SelectedIndexChanged, which GridView2's builder wires to GridView2_SelectedIndexChanged.
        /// The header reads "Edit" although the command is Select.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control170() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            
#line 647 "..\..\goaltask.aspx"
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            
#line default
#line hidden
            
#line 648 "..\..\goaltask.aspx"
            @__ctrl.HeaderText = "Edit";
            
#line default
#line hidden
            
#line 646 "..\..\goaltask.aspx"
            // "~" is resolved against the application root at render time, so the icon path does
            // not depend on the page's folder. imgAchiveDate's "../" path, by contrast, is
            // relative to the page.
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            
#line default
#line hidden
            
#line 645 "..\..\goaltask.aspx"
            @__ctrl.SelectText = " Edit ";
            
#line default
#line hidden
            
#line 649 "..\..\goaltask.aspx"
            @__ctrl.ShowSelectButton = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's Columns collection; the order of the Add calls is the left-to-right
        /// column order, checkbox column first and select column second. AutoGenerateColumns is not
        /// set here, so with its default of true the data source's fields appear as further columns
        /// after these two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control160(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control161();
            __ctrl.Add(@__ctrl1);
            
            global::System.Web.UI.WebControls.CommandField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control170();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Footer style: white background with text colour RGB (0, 0, 102). FromArgb with three
        /// arguments gives a fully opaque colour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control171(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
#line 652 "..\..\goaltask.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
#line default
#line hidden
            
#line 653 "..\..\goaltask.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Data rows get the CSS class tablerow. For the selected row, SelectedRowStyle is merged
        /// on top of this style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control172(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
#line 655 "..\..\goaltask.aspx"
            __ctrl.CssClass = "tablerow";
            
#line default
#line hidden
        }
        
        /// <summary>
        /// The selected row, set by clicking the image select button, gets the class
        /// SpineSelectorRowstyle in addition to the merged row style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control173(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
#line 657 "..\..\goaltask.aspx"
            __ctrl.CssClass = "SpineSelectorRowstyle";
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Pager style: white background, RGB (0, 0, 102) text, left-aligned content. It only takes
        /// effect where the grid renders a pager row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control174(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
#line 659 "..\..\goaltask.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
#line default
#line hidden
            
#line 660 "..\..\goaltask.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
#line default
#line hidden
            
#line 661 "..\..\goaltask.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Header style: class SpineTDLight, bold white text, 25-pixel row height. It applies to
        /// the header row that holds chkHeader and the "Edit" caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control175(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
#line 663 "..\..\goaltask.aspx"
            __ctrl.CssClass = "SpineTDLight";
            
#line default
#line hidden
            
#line 664 "..\..\goaltask.aspx"
            __ctrl.Font.Bold = true;
            
#line default
#line hidden
            
#line 665 "..\..\goaltask.aspx"
            // Unit.Pixel(25) renders as a height of 25px on the header row.
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
            
#line default
#line hidden
            
#line 666 "..\..\goaltask.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds GridView2. It sets the page field, skin and appearance, links the grid to its
        /// data source by ID, adds the columns, fills the grid's own style objects, and wires three
        /// page handlers. The grid is added to View5 between the div wrappers opened by control159
        /// and closed by control176.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            
#line 639 "..\..\goaltask.aspx"
            // The page field points at this instance before configuration, so the handlers wired
            // below, and any other page code, reach the same grid.
            this.GridView2 = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line 639 "..\..\goaltask.aspx"
            @__ctrl.ID = "GridView2";
            
#line default
#line hidden
            
#line 668 "..\..\goaltask.aspx"
            // Paging is off, so every row the data source returns is rendered at once. A result of
            // 300 rows yields 300 rows, each with its own chkDetail and select button.
            @__ctrl.AllowPaging = false;
            
#line default
#line hidden
            
#line 669 "..\..\goaltask.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
#line default
#line hidden
            
#line 670 "..\..\goaltask.aspx"
            // Border colour RGB (204, 204, 204), the same grey as the #cccccc used in the raw
            // Style attribute set further down.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            
#line default
#line hidden
            
#line 671 "..\..\goaltask.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
#line default
#line hidden
            
#line 672 "..\..\goaltask.aspx"
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            
#line default
#line hidden
            
#line 673 "..\..\goaltask.aspx"
            // CellPadding 3 becomes the table's cellpadding, three pixels inside each cell.
            @__ctrl.CellPadding = 3;
            
#line default
#line hidden
            
#line 674 "..\..\goaltask.aspx"
            // DataSourceID is only a string. The grid looks up a control with this ID when it
            // binds, not now, which is why SqlDataSource2 can be added to View5 after the grid. If
            // either ID changes alone, the lookup fails at binding time.
            @__ctrl.DataSourceID = "SqlDataSource2";
            
#line default
#line hidden
            
#line 675 "..\..\goaltask.aspx"
            // Height is one pixel. Table content expands past a set table height, so the grid
            // still grows with its rows.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(1);
            
#line default
#line hidden
            
#line 676 "..\..\goaltask.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #ccc" +
                    "ccc 1px solid; border-bottom: #cccccc 1px solid");
            
#line default
#line hidden
            
#line 639 "..\..\goaltask.aspx"
            // Fixed width of 730 pixels plus class tblGrid. The Style attribute set just above
            // through IAttributeAccessor is written out as given, drawing a 1px solid #cccccc
            // border on all four sides.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(730);
            
#line default
#line hidden
            
#line 639 "..\..\goaltask.aspx"
            @__ctrl.CssClass = "tblGrid";
            
#line default
#line hidden
            
#line 643 "..\..\goaltask.aspx"
            // Column and style helpers receive objects the grid already owns (its Columns
            // collection and style instances) and fill them in place rather than replacing them.
            this.__BuildControl__control160(@__ctrl.Columns);
            
#line default
#line hidden
            
#line 652 "..\..\goaltask.aspx"
            this.__BuildControl__control171(@__ctrl.FooterStyle);
            
#line default
#line hidden
            
#line 655 "..\..\goaltask.aspx"
            this.__BuildControl__control172(@__ctrl.RowStyle);
            
#line default
#line hidden
            
#line 657 "..\..\goaltask.aspx"
            this.__BuildControl__control173(@__ctrl.SelectedRowStyle);
            
#line default
#line hidden
            
#line 659 "..\..\goaltask.aspx"
            this.__BuildControl__control174(@__ctrl.PagerStyle);
            
#line default
#line hidden
            
#line 663 "..\..\goaltask.aspx"
            this.__BuildControl__control175(@__ctrl.HeaderStyle);
            
#line default
#line hidden
            
#line 651 "..\..\goaltask.aspx"
            // DataBound fires once, after all rows have been created and bound. RowDataBound,
            // wired next, fires earlier, once for each row built during binding, header and footer
            // included.
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            
#line default
#line hidden
            
#line 650 "..\..\goaltask.aspx"
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            
#line default
#line hidden
            
#line 654 "..\..\goaltask.aspx"
            // SelectedIndexChanged is raised on the postback from a row's select image, after the
            // grid has updated SelectedIndex to that row.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView2_SelectedIndexChanged);
            
#line default
#line hidden
            
#line 639 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(54904)), ((int)(3097)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three div wrappers that control159 opened around GridView2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control176() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        </div>" +
                    "\r\n                                                                    </div>\r\n                " +
                    "                                                </div>\r\n                                                   " +
                    "             ");
#line 961 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(58001)), ((int)(294)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds SqlDataSource2. Only its page field and ID are set in this method, and the ID is
        /// what GridView2's DataSourceID string resolves to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
#line 962 "..\..\goaltask.aspx"
            // Assigning the field first lets page code reach this instance, for example to set its
            // command or parameters, before the grid binds.
            this.SqlDataSource2 = @__ctrl;
            
#line default
#line hidden
            
#line 923 "..\..\goaltask.aspx"
            @__ctrl.ID = "SqlDataSource2";
            
#line default
#line hidden
            
#line 962 "..\..\goaltask.aspx"
        // The data source is a non-visual control and renders no markup, but it is traced like the
        // others.
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(58295)), ((int)(74)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table that the view's markup had open around the grid area.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control177() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n         " +
                    "                                               </tr>\r\n                                                    </ta" +
                    "ble>\r\n                                                ");
#line 923 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(58369)), ((int)(242)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View5, the achievement view. It creates its 25 children in a fixed order and
        /// appends each one: literal markup alternating with labels (goal task, start and target
        /// dates, target, variance and achieved values), a Menu, btnBackToTask, lblMsgAchivement,
        /// GridView2 and SqlDataSource2. Each child builder runs once per call, so View5 and its
        /// children are new instances for every page built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView5() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            
#line 869 "..\..\goaltask.aspx"
            // The field is set before the ID and children, so the page's View5 reference is valid
            // as soon as this method starts filling it.
            this.View5 = @__ctrl;
            
#line default
#line hidden
            
#line 867 "..\..\goaltask.aspx"
            @__ctrl.ID = "View5";
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control144();
            // The parser accessor is taken once after the first child exists. AddParsedSubObject
            // appends to the View's children, so the call order here is the render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control145();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblGoalTaskAch();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control146();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblStartDateAch();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control147();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControllblTargetDateAch();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control148();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControllblTargetValueAch();
            @__parser.AddParsedSubObject(@__ctrl10);
            
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control149();
            @__parser.AddParsedSubObject(@__ctrl11);
            
            // The menu is built by its own builder and sits between the value labels, so it
            // renders inside whatever markup control149 left open.
            global::System.Web.UI.WebControls.Menu @__ctrl12;
            @__ctrl12 = this.__BuildControlMenu2();
            @__parser.AddParsedSubObject(@__ctrl12);
            
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control155();
            @__parser.AddParsedSubObject(@__ctrl13);
            
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControllblVarianceValueAch();
            @__parser.AddParsedSubObject(@__ctrl14);
            
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control156();
            @__parser.AddParsedSubObject(@__ctrl15);
            
            global::System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.__BuildControllblAchievedValueAch();
            @__parser.AddParsedSubObject(@__ctrl16);
            
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control157();
            @__parser.AddParsedSubObject(@__ctrl17);
            
            // btnBackToTask is placed before the hr fragment, so it renders above the message
            // label and the grid.
            global::System.Web.UI.WebControls.Button @__ctrl18;
            @__ctrl18 = this.__BuildControlbtnBackToTask();
            @__parser.AddParsedSubObject(@__ctrl18);
            
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control158();
            @__parser.AddParsedSubObject(@__ctrl19);
            
            global::System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.__BuildControllblMsgAchivement();
            @__parser.AddParsedSubObject(@__ctrl20);
            
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control159();
            @__parser.AddParsedSubObject(@__ctrl21);
            
            // The grid must come after control159 and before control176 so its table nests inside
            // the three div wrappers; reordering these three calls breaks the HTML nesting.
            global::System.Web.UI.WebControls.GridView @__ctrl22;
            @__ctrl22 = this.__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl22);
            
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control176();
            @__parser.AddParsedSubObject(@__ctrl23);
            
            // The data source follows the grid; because binding looks it up by ID later, this
            // position after GridView2 does not stop the grid from finding it.
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl24;
            @__ctrl24 = this.__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl24);
            
            global::System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.__BuildControl__control177();
            @__parser.AddParsedSubObject(@__ctrl25);
            
#line 865 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(46336)), ((int)(12286)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal, which keeps the indentation between surrounding blocks in the
        /// rendered output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control178() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            
#line 962 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(58622)), ((int)(50)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the achievement entry table with class tableFullWidth and its heading cell, class
        /// SpineTD spanning two columns. control180 closes this cell, and control191 closes the
        /// whole table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control179() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <table class=\"tableFullWid" +
                    "th\">\r\n                                                        <tr>\r\n            " +
                    "                                                <td class" +
                    "=\"SpineTD\" colspan=\"2\">\r\n                                                                ");
#line 964 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(58708)), ((int)(306)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label of the entry table. Its text keeps a trailing space, which is rendered as
        /// part of the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel16() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line 965 "..\..\goaltask.aspx"
            // Page field assignment, so Label16's text can be changed from page code.
            this.Label16 = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line 965 "..\..\goaltask.aspx"
            @__ctrl.ID = "Label16";
            
#line default
#line hidden
            
#line 965 "..\..\goaltask.aspx"
            @__ctrl.Text = "Goal Task Achievement Details ";
            
#line default
#line hidden
            
#line 965 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(59014)), ((int)(89)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a full-width row, a cell spanning two columns, for the
        /// error message label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control180() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n          " +
                    "                                              </tr>\r\n                                                        <tr>" +
                    "\r\n                                                            <td colspan=\"2\">\r\n                    " +
                    "                                            ");
#line 967 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(59103)), ((int)(336)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label for the entry form. No text is assigned here, so it renders empty until page
        /// code sets lblErrMsgAchive.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsgAchive() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line 969 "..\..\goaltask.aspx"
            this.lblErrMsgAchive = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line 969 "..\..\goaltask.aspx"
            @__ctrl.ID = "lblErrMsgAchive";
            
#line default
#line hidden
            
#line 969 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(59439)), ((int)(59)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the error row and opens the achieve-date row, whose first cell holds the caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control181() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n          " +
                    "                                              </tr>\r\n                                                        <tr>" +
                    "\r\n                                                            <td>\r\n                     " +
                    "                           ");
#line 971 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(59498)), ((int)(324)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the achieve date field. The asterisk is plain text within the label, not a
        /// validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line 972 "..\..\goaltask.aspx"
            this.Label7 = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line 972 "..\..\goaltask.aspx"
            @__ctrl.ID = "Label7";
            
#line default
#line hidden
            
#line 972 "..\..\goaltask.aspx"
            @__ctrl.Text = "Achieve Date *";
            
#line default
#line hidden
            
#line 972 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(59822)), ((int)(72)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the input cell, which holds the textbox, the calendar
        /// button and the calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control182() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n       " +
                    "                                                     <td>\r\n                                                  " +
                    "              ");
#line 974 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(59894)), ((int)(199)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Textbox that receives the achieve date. CalendarExtender3 targets it by the ID set
        /// below, so renaming it means changing that extender's TargetControlID too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAchiveDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
#line 975 "..\..\goaltask.aspx"
            this.txtAchiveDate = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line 975 "..\..\goaltask.aspx"
            @__ctrl.ID = "txtAchiveDate";
            
#line default
#line hidden
            
#line 975 "..\..\goaltask.aspx"
            // Class input100 styles the textbox; it is assigned after the skin, so it overrides
            // any CssClass from the skin.
            @__ctrl.CssClass = "input100";
            
#line default
#line hidden
            
#line 975 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(60093)), ((int)(81)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the date textbox and its calendar button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control183() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
#line 977 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(60174)), ((int)(66)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button that the calendar extender uses as its popup trigger, matched through the
        /// ID string imgAchiveDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlimgAchiveDate() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
#line 978 "..\..\goaltask.aspx"
            this.imgAchiveDate = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line 978 "..\..\goaltask.aspx"
            @__ctrl.ID = "imgAchiveDate";
            
#line default
#line hidden
            
#line 978 "..\..\goaltask.aspx"
            // A relative "../" path is resolved from the page's own location, unlike the "~"
            // root-relative edit icon path.
            @__ctrl.ImageUrl = "../Images/dates.gif";
            
#line default
#line hidden
            
#line 978 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(60240)), ((int)(84)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control184() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
#line 979 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(60324)), ((int)(66)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CalendarExtender3 from the AJAX Control Toolkit, which attaches a calendar picker
        /// to txtAchiveDate and opens it from imgAchiveDate. ID, Enabled and TargetControlID are
        /// set through casts to the base types that declare them. Enabled is set to true in the
        /// unnumbered lines above the format.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender3() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            
#line 980 "..\..\goaltask.aspx"
            this.CalendarExtender3 = @__ctrl;
            
#line default
#line hidden
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
#line 980 "..\..\goaltask.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "CalendarExtender3";
            
#line default
#line hidden
            
#line 980 "..\..\goaltask.aspx"
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            
#line default
#line hidden
            
#line 979 "..\..\goaltask.aspx"
            // Picked dates are written into the textbox as two-digit day, abbreviated month name
            // and two-digit year, joined by hyphens. Any code that parses txtAchiveDate's posted
            // text has to accept this pattern.
            @__ctrl.Format = "dd-MMM-yy";
            
#line default
#line hidden
            
#line 1276 "..\..\goaltask.aspx"
            // PopupButtonID, and TargetControlID just below, are plain ID strings resolved later
            // against the controls in the same naming scope, so they must match imgAchiveDate and
            // txtAchiveDate exactly.
            @__ctrl.PopupButtonID = "imgAchiveDate";
            
#line default
#line hidden
            
#line 979 "..\..\goaltask.aspx"
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtAchiveDate";
            
#line default
#line hidden
            
#line 979 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(60390)), ((int)(314)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the date row and opens the achieved-value row. Its caption cell is fixed at 120px
        /// wide, which sets the caption column width for the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control185() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n       " +
                    "                                                 </tr>\r\n                                                " +
                    "        <tr>\r\n                                                            <td style=\"width: " +
                    "120px\">\r\n                                                                ");
#line 1276 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(60704)), ((int)(345)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the achieved value field; the asterisk is literal text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line 981 "..\..\goaltask.aspx"
            this.Label11 = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line 981 "..\..\goaltask.aspx"
            @__ctrl.ID = "Label11";
            
#line default
#line hidden
            
#line 981 "..\..\goaltask.aspx"
            @__ctrl.Text = "Achieved Value *";
            
#line default
#line hidden
            
#line 981 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(61049)), ((int)(75)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the value caption cell and opens the cell for the value textbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control186() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n       " +
                    "                                                     <td>\r\n                                                  " +
                    "              ");
#line 983 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(61124)), ((int)(199)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Textbox for the achieved value. Unlike the date and remark boxes, it gets no CssClass,
        /// so only the skin and browser defaults style it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAchiveVal() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
#line 984 "..\..\goaltask.aspx"
            this.txtAchiveVal = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line 984 "..\..\goaltask.aspx"
            @__ctrl.ID = "txtAchiveVal";
            
#line default
#line hidden
            
#line 984 "..\..\goaltask.aspx"
            // MaxLength renders as a maxlength attribute, so the browser accepts at most eight
            // typed characters: 12345.67 fits exactly, while 123456.78 stops after its eighth
            // character.
            @__ctrl.MaxLength = 8;
            
#line default
#line hidden
            
#line 984 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(61323)), ((int)(74)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the value row and opens the remark row with its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control187() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n       " +
                    "                                                 </tr>\r\n                                                " +
                    "        <tr>\r\n                                                            <td>\r\n                   " +
                    "                             ");
#line 986 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(61397)), ((int)(324)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the remark field; the asterisk is part of the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line 987 "..\..\goaltask.aspx"
            this.Label12 = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line 987 "..\..\goaltask.aspx"
            @__ctrl.ID = "Label12";
            
#line default
#line hidden
            
#line 987 "..\..\goaltask.aspx"
            @__ctrl.Text = "Achieve Remark *";
            
#line default
#line hidden
            
#line 987 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(61721)), ((int)(75)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the remark caption cell and opens the cell for the remark textbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control188() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n       " +
                    "                                                     <td>\r\n                                                  " +
                    "              ");
#line 989 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(61796)), ((int)(199)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Remark textbox with class input350. Because it is multiline, it renders as a textarea.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAchiveRemark() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
#line 990 "..\..\goaltask.aspx"
            this.txtAchiveRemark = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line 990 "..\..\goaltask.aspx"
            @__ctrl.ID = "txtAchiveRemark";
            
#line default
#line hidden
            
#line 990 "..\..\goaltask.aspx"
            @__ctrl.CssClass = "input350";
            
#line default
#line hidden
            
#line 987 "..\..\goaltask.aspx"
            // MultiLine mode together with Rows = 3 gives a textarea showing three lines; longer
            // text scrolls rather than being cut off.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
#line default
#line hidden
            
#line 990 "..\..\goaltask.aspx"
            @__ctrl.Rows = 3;
            
#line default
#line hidden
            
#line 990 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(61995)), ((int)(182)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the remark row and opens the button row, whose first cell is empty so the buttons
        /// line up under the inputs in the second column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control189() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n       " +
                    "                                                 </tr>\r\n                                                " +
                    "        <tr>\r\n                                                            <td></td>\r\n            " +
                    "                                                <td>\r\n                                   " +
                    "                             ");
#line 993 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(62177)), ((int)(395)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button for the achievement entry. It runs client validation before the server
        /// handler is reached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSaveAchivement() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
#line 994 "..\..\goaltask.aspx"
            this.btnSaveAchivement = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line 994 "..\..\goaltask.aspx"
            @__ctrl.ID = "btnSaveAchivement";
            
#line default
#line hidden
            
#line 994 "..\..\goaltask.aspx"
            // OnClientClick runs in the browser before the postback. If ValidateAchieveData
            // returns false, the submit is cancelled and btnSaveAchivement_Click never runs; if it
            // returns true, the form posts back and the handler runs.
            @__ctrl.OnClientClick = "return ValidateAchieveData();";
            
#line default
#line hidden
            
#line 994 "..\..\goaltask.aspx"
            // Server handler wired to the page method. It runs on the postback that the client
            // check allowed through.
            @__ctrl.Click += new System.EventHandler(this.btnSaveAchivement_Click);
            
#line default
#line hidden
            
#line 992 "..\..\goaltask.aspx"
            @__ctrl.Text = "Save";
            
#line default
#line hidden
            
#line 994 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(62572)), ((int)(213)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Save and Cancel buttons, so they render with a small gap in the
        /// same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control190() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
#line 995 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(62785)), ((int)(66)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button. It has no client script, so a click always submits and raises
        /// btnCancelAchivement_Click on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnCancelAchivement() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
#line 996 "..\..\goaltask.aspx"
            this.btnCancelAchivement = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line 996 "..\..\goaltask.aspx"
            @__ctrl.ID = "btnCancelAchivement";
            
#line default
#line hidden
            
#line 996 "..\..\goaltask.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnCancelAchivement_Click);
            
#line default
#line hidden
            
#line 996 "..\..\goaltask.aspx"
            @__ctrl.Text = "Cancel";
            
#line default
#line hidden
            
#line 996 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(62851)), ((int)(104)), ((bool)(false)));
        
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, the button row and the entry table opened by control179.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control191() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n      " +
                    "                                                  </tr>\r\n                                   " +
                    "                 </table>\r\n                                                ");
#line 997 "..\..\goaltask.aspx"
        this.__PageInspector_SetTraceData(((object)(@__ctrl)), (null), ((int)(62955)), ((int)(242)), ((bool)(true)));
        
#line default
#line hidden
            return @__ctrl;
        }
    }
}
