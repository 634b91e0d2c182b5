/*
 * Builds the server-control tree of a pop-up panel that starts hidden: PnlPopUp holds an error
 * cell, an employee label, a close button, a cut-off timing label and a scrolling inner panel.
 * That inner panel stacks three sections, pnlDailyInOut, pnlLeave and pnlSwipe, followed by
 * SqlDataSource3. Each section is an opening literal that starts a titled table, a GridView, a
 * literal closing three wrapper divs, a Label, and a literal closing the table. Every builder
 * creates its control, stores it in the matching page field, applies the stylesheet skin, sets
 * properties and returns it. The parent builder then appends it with AddParsedSubObject, so the
 * order of calls is the render order. Style helpers receive a grid's existing TableItemStyle and
 * change it in place, and every method carries DebuggerNonUserCodeAttribute, so the debugger steps
 * over it by default.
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
    using System.Web.Routing;
    using AjaxControlToolkit;
    using System.Web.Configuration;
    using System.Data.OleDb;
    
    
    public partial class atten_attenmusterwithdetailsreport_aspx : global::Atten_AttenMusterWithDetailsReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Styles GridView2's header cells in place with the SpineTDLight class and bold white text
        /// in a cell 25 pixels high and 150 pixels wide. It never touches BackColor, so the RGB
        /// 0,153,153 header background set in __BuildControlGridView2 survives, even though that
        /// assignment runs before this helper is called.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control845(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates GridView2, the grid of the first section. It configures the grid's styles and
        /// events but no columns or data source, so what the grid shows depends on whatever page
        /// code binds it later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            // The field is assigned before anything else, so page code that refers to GridView2,
            // including the event handlers wired below, works on this same instance.
            this.GridView2 = @__ctrl;
            // The stylesheet skin is applied before the explicit assignments below, so where a
            // skin sets the same property, the value set here wins.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            // RGB 0,153,153 header background; the later HeaderStyle helper changes only other
            // properties, so this value is what renders.
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            @__ctrl.CssClass = "tblGrid";
            // Each helper takes the grid's own style object and mutates it, which is why no return
            // value is needed and why the helpers must run after the grid exists.
            this.__BuildControl__control841(@__ctrl.FooterStyle);
            this.__BuildControl__control842(@__ctrl.RowStyle);
            this.__BuildControl__control843(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control844(@__ctrl.PagerStyle);
            this.__BuildControl__control845(@__ctrl.HeaderStyle);
            // During binding, RowDataBound fires once for each row, and DataBound fires once after
            // all rows are bound. Both target methods on this page, and the delegate construction
            // requires them to exist with these signatures.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            // Hands the new grid and a fixed set of values to __PageInspector_SetTraceData. The
            // last flag is false here, as for every panel, grid, label and data source built
            // alongside it, and true for every LiteralControl.
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        189909,
                        1367,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the closing tags for three nested div elements. It must be appended right after
        /// GridView2 so the grid renders inside those divs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control846() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </div>
                                                                                </div>
                                                                            </div>
                                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        191276,
                        342,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblDailyInOut with no text of its own. It is appended after the divs close and
        /// before the cell closes, so any text it is given shows below GridView2 in the same table
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDailyInOut() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDailyInOut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDailyInOut";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        191618,
                        57,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, the row and the table of the first section. The surrounding newlines
        /// and indentation are emitted exactly as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control847() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        191675,
                        290,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the first section by appending five children in a fixed order: opening markup
        /// from __BuildControl__control840, GridView2, the div-closing literal, lblDailyInOut and
        /// the table-closing literal. Swapping any two would move the grid or label outside its
        /// wrapper, or emit closing tags before the tags they close.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlDailyInOut() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlDailyInOut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlDailyInOut";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control840();
            // For a Panel, AddParsedSubObject adds each child to its Controls collection in call
            // order, and the panel renders them in that same order.
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.__BuildControlGridView2();
            @__parser1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control846();
            @__parser1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblDailyInOut();
            @__parser1.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control847();
            @__parser1.AddParsedSubObject(@__ctrl5);
            // Traces the finished panel after all its children are attached, with the same closing
            // false flag used for the other non-literal controls.
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        188828,
                        3149,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Contains only a newline and indentation, placed between pnlDailyInOut and pnlLeave in
        /// the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control848() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        191977,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the leave section. It starts a table with class attenDayDetailTable whose first
        /// row holds the "Leave Details" heading, and whose second row opens a cell and three
        /// nested divs. Those tags stay open until __BuildControl__control855 and
        /// __BuildControl__control856 close them, so these three literals must keep their relative
        /// order in __BuildControlpnlLeave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control849() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                <table class=""attenDayDetailTable"">
                                                                    <tr>
                                                                        <td class=""attenDayDetailHeader"">Leave Details
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            <div class=""container-table100"">
                                                                                <div class=""wrap-table100"">
                                                                                    <div class=""table100 ver1 m-b-110"">
                                                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        192079,
                        1031,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView3: bold white text on RGB 186,213,237. A GridView shows its
        /// footer only when ShowFooter is true, and this builder does not set it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control850(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Row style for GridView3: text RGB 51,51,51 on background RGB 247,246,243, gray borders,
        /// and each data row 20 pixels high.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control851(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            __ctrl.BorderColor = System.Drawing.Color.Gray;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Style for GridView3's selected row: bold text RGB 51,51,51 on RGB 226,222,214. It shows
        /// only when a row is selected through SelectedIndex.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control852(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(214)))));
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
        }
        
        /// <summary>
        /// Pager style for GridView3: white centered text on RGB 40,71,117 plus the Cust-Pager
        /// class. The pager row appears only when paging is enabled, which this builder does not
        /// set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control853(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(71)))), ((int)(((byte)(117)))));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.CssClass = "Cust-Pager";
        }
        
        /// <summary>
        /// Same header settings as the GridView2 helper: SpineTDLight, bold white text, 25 by 150
        /// pixels. Changing one does not change the other, since each grid has its own helper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control854(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates GridView3 for the leave section with the same header color and tblGrid class as
        /// GridView2, but with its own footer, row, selected-row and pager helpers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView3() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            // The field is set first so the event handlers and other page code reach this instance
            // through GridView3.
            this.GridView3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView3";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            @__ctrl.CssClass = "tblGrid";
            this.__BuildControl__control850(@__ctrl.FooterStyle);
            this.__BuildControl__control851(@__ctrl.RowStyle);
            this.__BuildControl__control852(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control853(@__ctrl.PagerStyle);
            this.__BuildControl__control854(@__ctrl.HeaderStyle);
            // DataBound is subscribed before RowDataBound here, the reverse of GridView2. The grid
            // decides the firing order, with all RowDataBound calls before DataBound, so the
            // subscription order has no effect.
            @__ctrl.DataBound += new System.EventHandler(this.GridView3_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView3_RowDataBound);
            // Records the grid for Page Inspector tracing with the false flag that non-literal
            // controls use.
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        193110,
                        1367,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three wrapper divs that __BuildControl__control849 opened, so GridView3
        /// renders inside them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control855() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </div>
                                                                                </div>
                                                                            </div>
                                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        194477,
                        342,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblLeave with no text. It renders after the wrapper divs and inside the leave
        /// table's cell, below GridView3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLeave() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLeave";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        194819,
                        52,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, the row and the attenDayDetailTable table opened for the leave section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control856() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        194871,
                        290,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the leave section from its opening literal, GridView3, the div-closing
        /// literal, lblLeave and the table-closing literal. This order lets the tags opened in the
        /// first literal nest properly around the grid and label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlLeave() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlLeave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlLeave";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control849();
            // The cast gives access to AddParsedSubObject, which appends each child to pnlLeave's
            // Controls collection in the order of the calls.
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.__BuildControlGridView3();
            @__parser1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control855();
            @__parser1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblLeave();
            @__parser1.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control856();
            @__parser1.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        192039,
                        3134,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Contains only whitespace, placed between pnlLeave and pnlSwipe.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control857() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        195173,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the swipe section with the same structure as the leave section: an
        /// attenDayDetailTable with a "Swipe Request Done" heading row, then a cell holding three
        /// nested divs. __BuildControl__control864 and __BuildControl__control865 close these tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control858() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                <table class=""attenDayDetailTable"">
                                                                    <tr>
                                                                        <td class=""attenDayDetailHeader"">Swipe Request Done
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            <div class=""container-table100"">
                                                                                <div class=""wrap-table100"">
                                                                                    <div class=""table100 ver1 m-b-110"">
                                                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        195275,
                        1036,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView4 with the same values as GridView3's footer: bold white text
        /// on RGB 186,213,237.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control859(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// GridView4's rows get their look only from the tablerow CSS class, unlike GridView3,
        /// whose row colors, border and height are set inline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control860(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// The selected row in GridView4 is also styled only through a CSS class,
        /// SpineSelectorRowstyle, with no inline colors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control861(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style for GridView4 with the same values as GridView3's: white centered text on
        /// RGB 40,71,117 and the Cust-Pager class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control862(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(71)))), ((int)(((byte)(117)))));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.CssClass = "Cust-Pager";
        }
        
        /// <summary>
        /// Header style for GridView4 with the same values as the other two grids' headers:
        /// SpineTDLight, bold white text, 25 by 150 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control863(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates GridView4 for the swipe section. Its header background and tblGrid class match
        /// the other grids, while its rows and selected row rely on CSS classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView4() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView4";
            // Like the other grids, the header background is set directly and left unchanged by
            // the HeaderStyle helper that runs afterwards.
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            @__ctrl.CssClass = "tblGrid";
            this.__BuildControl__control859(@__ctrl.FooterStyle);
            this.__BuildControl__control860(@__ctrl.RowStyle);
            this.__BuildControl__control861(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control862(@__ctrl.PagerStyle);
            this.__BuildControl__control863(@__ctrl.HeaderStyle);
            // Both binding events go to handlers named for GridView4. Their bodies decide how each
            // row is shown after binding.
            @__ctrl.DataBound += new System.EventHandler(this.GridView4_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView4_RowDataBound);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        196311,
                        1290,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three wrapper divs opened by __BuildControl__control858, so GridView4 renders
        /// inside them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control864() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </div>
                                                                                </div>
                                                                            </div>
                                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        197601,
                        342,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblSwipe with no text. It renders below GridView4 inside the swipe table's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSwipe() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSwipe = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSwipe";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        197943,
                        52,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, the row and the table of the swipe section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control865() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        197995,
                        290,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the swipe section in the same five-step order as the other two sections. This
        /// ordering keeps the opening literal's tags matched by the two closing literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlSwipe() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlSwipe = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlSwipe";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control858();
            // Children join pnlSwipe's Controls collection in call order, and that collection
            // order is the render order.
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.__BuildControlGridView4();
            @__parser1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control864();
            @__parser1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblSwipe();
            @__parser1.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control865();
            @__parser1.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        195235,
                        3062,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Contains only whitespace, placed between pnlSwipe and SqlDataSource3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control866() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        198297,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource3 and sets only its ID, with no connection string, commands or skin
        /// call in this builder. A data source control renders no markup, and none of the three
        /// grids built here names it in a DataSourceID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource3() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource3 = @__ctrl;
            @__ctrl.ID = "SqlDataSource3";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        198359,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal that follows SqlDataSource3 as the last child of GridPopUpPanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control867() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        198433,
                        58,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the scrolling container for the three sections. It has a fixed height of 300
        /// pixels and a vertical scrollbar, so tall grids scroll inside the pop-up instead of
        /// making it taller.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlGridPopUpPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.GridPopUpPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Vertical;
            @__ctrl.ID = "GridPopUpPanel";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            // The children go in this order: an opening literal from __BuildControl__control839,
            // then pnlDailyInOut, pnlLeave and pnlSwipe, each followed by a whitespace literal,
            // then SqlDataSource3 and a final whitespace literal.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control839();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlpnlDailyInOut();
            @__parser1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control848();
            @__parser1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.__BuildControlpnlLeave();
            @__parser1.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control857();
            @__parser1.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.__BuildControlpnlSwipe();
            @__parser1.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control866();
            @__parser1.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.SqlDataSource @__ctrl8;
            @__ctrl8 = this.__BuildControlSqlDataSource3();
            @__parser1.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control867();
            @__parser1.AddParsedSubObject(@__ctrl9);
            // Traces the container only after all nested sections are built, because each child
            // builder above has already run and traced itself.
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        188683,
                        9820,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits closing tags for a cell, a row and a table. It is appended as the last child of
        /// PnlPopUp, after GridPopUpPanel, so it closes the structure that the earlier literals in
        /// that panel opened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control868() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        198503,
                        210,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the floating pop-up with class PnlFloat and everything inside it. Visible starts
        /// as false, so neither the panel nor anything inside it renders until page code sets it to
        /// true. The child controls still exist while it is hidden, so the grids can be bound
        /// beforehand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPnlPopUp() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PnlPopUp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PnlPopUp";
            @__ctrl.CssClass = "PnlFloat";
            @__ctrl.Visible = false;
            // Eleven children are appended in this order: an opening literal, the TdPopErr cell,
            // PnlPopUplblEmp, btnPopClose, lblCutOffTiming and GridPopUpPanel, with a literal
            // between each pair and a closing literal at the end.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control832();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            // An HtmlTableCell renders a td element, so it has to sit between literals that
            // provide its table and row tags. Moving it elsewhere in this sequence would produce
            // an orphan cell.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControlTdPopErr();
            @__parser1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control835();
            @__parser1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlPnlPopUplblEmp();
            @__parser1.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control836();
            @__parser1.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.__BuildControlbtnPopClose();
            @__parser1.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control837();
            @__parser1.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControllblCutOffTiming();
            @__parser1.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control838();
            @__parser1.AddParsedSubObject(@__ctrl9);
            // GridPopUpPanel is built, with all three sections and the data source inside it,
            // before it is appended. So by the time this call returns, every grid and label field
            // in the pop-up is assigned.
            System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.__BuildControlGridPopUpPanel();
            @__parser1.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control868();
            @__parser1.AddParsedSubObject(@__ctrl11);
            // Traces the outer pop-up last. Its nested builders have each already traced their own
            // controls.
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        186350,
                        12375,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes two nested levels of cell, row and table, then adds a row 20 pixels high with an
        /// empty cell before closing the outermost table. PnlPopUp's builder does not include this
        /// literal among its children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control869() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr style=""height: 20px"">
                        <td></td>
                    </tr>
                </table>
            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        198725,
                        327,
                        true});
            return @__ctrl;
        }
    }
}
