#pragma warning disable 1591

namespace ASP {
    using ASP;
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    public partial class leave_approveleave_aspx : global::ApproveLeave {
        
        /// <summary>
        /// Builds pnlShowTotalHrsDAType and fills it with three literal fragments from
        /// __BuildControl__control451, 452 and 453, in that order. The attribute marks the method
        /// as non-user code, so a debugger using Just My Code steps over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlShowTotalHrsDAType() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // The page field is assigned before any property is set, so page code that reads
            // pnlShowTotalHrsDAType gets this same instance.
            this.pnlShowTotalHrsDAType = @__ctrl;
            
            #line default
            #line hidden
            // TemplateControl ties the panel to this page, so relative paths and resources are
            // resolved against the page rather than some other template.
            @__ctrl.TemplateControl = this;
            // The skin is applied before the ID and other declared values, so any value set below
            // overrides the matching value from the style-sheet theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1587 "approveleave.aspx"
            @__ctrl.ID = "pnlShowTotalHrsDAType";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control451();
            // The panel is cast to IParserAccessor so children can be added the way parsed markup
            // adds them; each AddParsedSubObject call appends to the panel's Controls collection
            // in call order.
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 1596 "approveleave.aspx"
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control452();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 1626 "approveleave.aspx"
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control453();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden

            // Every builder ends with this call. It passes an array of the control, a null, two
            // integers and a boolean. In the builders shown, the boolean is true for literal
            // controls and false for server controls such as panels, labels, grids, buttons and
            // data sources.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        78679,
                        1043,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal that holds only a line break and indentation whitespace. It keeps
        /// spacing in the rendered HTML and has no visible effect in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control454() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");

            #line 1596 "approveleave.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        79722,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a line break, a table, a row and a three-column-spanning cell. The cell and table
        /// stay open until __BuildControl__control462 emits the closing tags, and both literals go
        /// into pnlSwipeDetails, so the HTML nests correctly only if they stay in that order there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control455() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    <br />
                                    <table>
                                        <tr>
                                            <td colspan=""3"">
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        79803,
                        247,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold "Swipe Details" heading label shown at the top of the swipe table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSwipeDisp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSwipeDisp = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "407_432_360");
            
            #line 1608 "approveleave.aspx"
            @__ctrl.ID = "lblSwipeDisp";
            @__ctrl.Text = "Swipe Details";
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        80050,
                        177,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control456() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                <br />
                                                <br />
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        80227,
                        162,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label16 with no text of its own, so it renders empty unless page code sets Text.
        /// Its foreground is RGB (0, 0, 102), the same colour used for GridView2's alternating rows
        /// and GridView1's footer and pager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel16() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label16 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1636 "approveleave.aspx"
            @__ctrl.ID = "Label16";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        80389,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a div 300 pixels high and 600 pixels wide with overflow set to auto. A grid taller
        /// than 300 pixels scrolls inside the div instead of pushing the rest of the page down. The
        /// div is closed by __BuildControl__control461.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control457() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                <div style=""height: 300px; overflow: auto; width: 600px"">
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        80460,
                        161,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Style helpers like this one receive an existing TableItemStyle owned by a grid and
        /// change it in place, returning nothing. This one gives GridView2's normal rows the
        /// "tablerow" CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control458(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 1646 "approveleave.aspx"
            __ctrl.CssClass = "tablerow";

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures GridView2's alternating rows: dark blue text on a light grey background, each
        /// row 20 pixels high. With RowStyle applied too, rows 0, 2, 4 use "tablerow" and rows 1,
        /// 3, 5 get these settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control459(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 1650 "approveleave.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);

            #line default
            #line hidden
            
            #line 1649 "approveleave.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);

            #line default
            #line hidden
            
            #line 1651 "approveleave.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(20d, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures GridView2's header row: the "SpineTDLight" class, bold white text and a
        /// height of 22 pixels, two pixels taller than the alternating data rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control460(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 1653 "approveleave.aspx"
            __ctrl.CssClass = "SpineTDLight";

            #line default
            #line hidden
            
            #line 1652 "approveleave.aspx"
            __ctrl.Font.Bold = true;

            #line default
            #line hidden
            
            #line 1654 "approveleave.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(22d, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 1655 "approveleave.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the swipe-details grid GridView2 with fixed styling, wires its data source by ID
        /// and attaches two page event handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1644 "approveleave.aspx"
            @__ctrl.ID = "GridView2";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CellPadding = 3;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 1645 "approveleave.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1d, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            // DataSourceID holds only a name. The grid looks up the control with ID
            // "SqlDataSource2" when it binds, not here. That is why the data source can be added
            // to the panel after the grid and still be found.
            @__ctrl.DataSourceID = "SqlDataSource2";
            
            #line 1648 "approveleave.aspx"
            // The declared height is 1 pixel and the width is 400 pixels. The 400-pixel grid fits
            // inside the 600-pixel scrolling div built by __BuildControl__control457.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1d, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccc" +
                    "cc 1px solid; border-bottom: #cccccc 1px solid");
            
            #line 1647 "approveleave.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400d, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 1646 "approveleave.aspx"
            // RowStyle, AlternatingRowStyle and HeaderStyle are read-only properties, so the
            // helpers change the grid's own style objects rather than assigning new ones.
            this.__BuildControl__control458(@__ctrl.RowStyle);

            #line default
            #line hidden
            
            #line 1649 "approveleave.aspx"
            this.__BuildControl__control459(@__ctrl.AlternatingRowStyle);

            #line default
            #line hidden
            
            #line 1653 "approveleave.aspx"
            this.__BuildControl__control460(@__ctrl.HeaderStyle);

            #line default
            #line hidden
            // DataBound is raised once after all rows are bound. RowDataBound, wired next, is
            // raised for each row as it is bound, including header and footer rows, so
            // GridView2_RowDataBound runs once per row before GridView2_DataBound runs.
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        80621,
                        1016,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control461() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </div>
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        81637,
                        106,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SqlDataSource2 control that GridView2 names in its DataSourceID. Only the ID
        /// is assigned in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1657 "approveleave.aspx"
            @__ctrl.ID = "SqlDataSource2";
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        81743,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table opened by __BuildControl__control455. It must stay the
        /// last child added to pnlSwipeDetails so the table wraps the label, grid and data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control462() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        81817,
                        178,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlSwipeDetails: a table holding the heading label, two line breaks, Label16, the
        /// scrolling div with GridView2, the closing div, SqlDataSource2 and the closing table
        /// tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlSwipeDetails() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlSwipeDetails = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1603 "approveleave.aspx"
            @__ctrl.ID = "pnlSwipeDetails";
            
            #line default
            #line hidden
            
            #line 1603 "approveleave.aspx"
            // The local variable numbers do not follow render order (0, 1, 6, 2, 7, 3, 8, 4, 5).
            // Only the order of the AddParsedSubObject calls decides the order of the output.
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control455();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblSwipeDisp();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 1618 "approveleave.aspx"
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control456();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel16();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 1641 "approveleave.aspx"
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control457();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.GridView @__ctrl3;
            @__ctrl3 = this.__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 1659 "approveleave.aspx"
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control461();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            // SqlDataSource2 is a non-visual control and renders no HTML. It sits here so that it
            // shares a naming container with GridView2, which lets the DataSourceID lookup find
            // it.
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl4;
            @__ctrl4 = this.__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl4);

            #line 1660 "approveleave.aspx"
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control462();
            @__parser.AddParsedSubObject(@__ctrl5);

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        79756,
                        2251,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested tables around the swipe section, adds a row with a horizontal rule,
        /// and opens a full-width two-column table whose first, left-padded cell is left open for
        /// the controls that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control463() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td valign=""top"">
                    <hr />
                </td>
            </tr>
            <tr>
                <td valign=""top"">
                    <table style=""width: 100%"" cellspacing=""0"" cellpadding=""0"">
                        <tr>
                            <td colspan=""2"" style=""height: 5px""></td>
                        </tr>
                        <tr>
                            <td style=""padding-left: 0px"">
                                ");
            
            #line 1677 "approveleave.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        82007,
                        651,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button with the "input1" class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            
            #line 1683 "approveleave.aspx"
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            // The client script runs first when the button is clicked. If validateData() returns
            // false, the return statement cancels the submit and no postback reaches the server; a
            // true result lets the normal postback go ahead.
            @__ctrl.OnClientClick = "return validateData()";
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        82658,
                        110,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A single non-breaking space, used as a gap between the Save and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control464() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("&nbsp;");

            #line 1683 "approveleave.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        82768,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button with the same "input1" class as Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            
            #line 1683 "approveleave.aspx"
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            // With CausesValidation false, clicking Cancel posts back without running the page's
            // validators, so a form with invalid fields can still be cancelled.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        82774,
                        138,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the left cell of the two-column table and opens a right-aligned cell with no
        /// right padding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control465() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                            <td align=""right"" style=""padding-right: 0px"">
                                ");
            
            #line 1683 "approveleave.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        82912,
                        144,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace plus a non-breaking space placed before btnHistory inside the update
        /// panel's template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control467() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        &nbsp;");

            #line 1693 "approveleave.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        83161,
                        48,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Application Flow Log" button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnHistory() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnHistory = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            
            #line 1695 "approveleave.aspx"
            @__ctrl.ID = "btnHistory";
            // Visible is false, so the button renders no HTML at all, not even a hidden element,
            // until server code sets Visible to true on a later request.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            @__ctrl.Text = "Application Flow Log";

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        83209,
                        152,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer between btnHistory and btnHistoryOther. It renders even while btnHistory is
        /// hidden, so a gap stays before the next button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control468() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        &nbsp;");

            #line 1695 "approveleave.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        83361,
                        48,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Others Position" button. Its Text is set after the ID, and no click handler
        /// is attached in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnHistoryOther() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnHistoryOther = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            
            #line 1695 "approveleave.aspx"
            @__ctrl.ID = "btnHistoryOther";
            
            #line default
            #line hidden
            @__ctrl.Text = "Others Position";

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        83409,
                        91,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer between btnHistoryOther and btnHistoryLeave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control469() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        &nbsp;");

            #line 1695 "approveleave.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        83500,
                        48,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Past Application History" button with the shared "input1" class. No click
        /// handler is attached in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnHistoryLeave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnHistoryLeave = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            
            #line 1695 "approveleave.aspx"
            @__ctrl.ID = "btnHistoryLeave";
            @__ctrl.Text = "Past Application History";

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        83548,
                        100,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that ends the update panel's template content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control470() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");

            #line 1695 "approveleave.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        83648,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the container passed in by the UpdatePanel with the template content: spacer,
        /// btnHistory, spacer, btnHistoryOther, spacer, btnHistoryLeave, trailing whitespace. Each
        /// run creates new buttons and reassigns the page fields, so those fields always point to
        /// the instances from the latest template instantiation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control466(global::System.Web.UI.Control __ctrl) {
            
            #line 1693 "approveleave.aspx"
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control467();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);

            #line default
            #line hidden
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnHistory();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 1695 "approveleave.aspx"
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control468();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnHistoryOther();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 1695 "approveleave.aspx"
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control469();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnHistoryLeave();
            @__parser.AddParsedSubObject(@__ctrl3);

            #line 1695 "approveleave.aspx"
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control470();
            @__parser.AddParsedSubObject(@__ctrl4);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds UpdatePanel1. Its buttons are not created here: the panel calls the template when
        /// it instantiates its content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 1692 "approveleave.aspx"
            // CompiledTemplateBuilder wraps __BuildControl__control466 as an ITemplate. The
            // delegate receives the container to fill, which is why that method takes a Control
            // and returns nothing. With the UpdatePanel's default ChildrenAsTriggers setting,
            // postbacks from these buttons refresh only this panel.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control466);
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        83056,
                        700,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current cell and row, adds a 10-pixel spacer row, and opens a full-width cell
        /// spanning both columns for the list section below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control471() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td colspan=""2"" style=""height: 10px""></td>
                        </tr>
                        <tr>
                            <td colspan=""2"" style=""padding-left: 0px"">
                                ");
            
            #line 1703 "approveleave.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        83756,
                        335,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation whitespace placed before lblListTitle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control473() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            
            #line 1710 "approveleave.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        84196,
                        42,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list title label with no initial text, so it renders empty until page code
        /// sets Text. It is dark green, 19 pixels high, and has a raw style attribute that forces
        /// static positioning and left alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblListTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblListTitle = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1710 "approveleave.aspx"
            @__ctrl.ID = "lblListTitle";
            @__ctrl.ForeColor = System.Drawing.Color.DarkGreen;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(19d, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "position: static; text-align: left;");
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        84238,
                        137,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation whitespace placed before lblMsgLeaveHistory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control474() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            
            #line 1718 "approveleave.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        84375,
                        42,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblMsgLeaveHistory with only its ID set. It shows nothing unless server code
        /// assigns Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsgLeaveHistory() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsgLeaveHistory = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1719 "approveleave.aspx"
            @__ctrl.ID = "lblMsgLeaveHistory";
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        84417,
                        63,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break that separates the message label from GridView1 below it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control475() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        <br />
                                        ");
            
            #line 1721 "approveleave.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        84480,
                        90,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures GridView1's footer: white background and dark blue text, RGB (0, 0, 102).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control476(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 1729 "approveleave.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;

            #line default
            #line hidden
            
            #line 1730 "approveleave.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Gives GridView1's data rows the "tablerow" class, the same class used for GridView2's
        /// rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control477(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 1744 "approveleave.aspx"
            __ctrl.CssClass = "tablerow";

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Gives the selected row in GridView1 the "SpineSelectorRowstyle" class. It applies only
        /// while the grid has a SelectedIndex of 0 or more.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control478(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 1748 "approveleave.aspx"
            __ctrl.CssClass = "SpineSelectorRowstyle";

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures GridView1's pager row: white background, dark blue text and left alignment.
        /// The pager row is shown only when paging is on and there is more than one page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control479(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 1753 "approveleave.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;

            #line default
            #line hidden
            
            #line 1755 "approveleave.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);

            #line default
            #line hidden
            
            #line 1754 "approveleave.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures GridView1's header: the "SpineTDLight" class with white text. Unlike
        /// GridView2's header, no bold font or fixed height is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control480(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 1757 "approveleave.aspx"
            __ctrl.CssClass = "SpineTDLight";

            #line default
            #line hidden
            
            #line 1758 "approveleave.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the paged, 735-pixel-wide grid GridView1, bound by name to "SqlDataSource1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1722 "approveleave.aspx"
            @__ctrl.ID = "GridView1";
            // With paging on and PageSize 50, 120 source rows give three pages of 50, 50 and 20
            // rows; 50 or fewer rows give one page and no pager row. Because the grid is bound
            // through DataSourceID, it changes pages itself when a pager link posts back.
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 1724 "approveleave.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1d, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            @__ctrl.CellPadding = 3;
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.PageSize = 50;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border: 1px solid #cccccc; text-align: left;");
            
            #line 1723 "approveleave.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(735d, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 1729 "approveleave.aspx"
            // The five style helpers change the grid's own read-only style objects. The footer
            // helper has no effect unless the grid's ShowFooter is turned on, and no handlers are
            // attached to GridView1 here.
            this.__BuildControl__control476(@__ctrl.FooterStyle);

            #line default
            #line hidden
            
            #line 1746 "approveleave.aspx"
            this.__BuildControl__control477(@__ctrl.RowStyle);

            #line default
            #line hidden
            
            #line 1750 "approveleave.aspx"
            this.__BuildControl__control478(@__ctrl.SelectedRowStyle);

            #line default
            #line hidden
            
            #line 1756 "approveleave.aspx"
            this.__BuildControl__control479(@__ctrl.PagerStyle);

            #line default
            #line hidden
            
            #line 1757 "approveleave.aspx"
            this.__BuildControl__control480(@__ctrl.HeaderStyle);

            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        84570,
                        914,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation whitespace added after GridView1 inside the list cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control481() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");

            #line 1776 "approveleave.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        85484,
                        38,
                        true});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
