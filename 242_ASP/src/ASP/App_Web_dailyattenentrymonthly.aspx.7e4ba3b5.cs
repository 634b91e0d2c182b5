/*
 * Builds a slice of the monthly daily-attendance page's control tree in code: a div that holds a
 * red error label, three scrollable panels titled "Daily In Out Punch", "Leave Details" and "Swipe
 * Request Done", and a bare SqlDataSource. Each builder method creates one control, stores it in
 * the matching page field so the page's own logic can reach it, sets its properties and returns
 * it. Container builders call their child builders and append each result through
 * IParserAccessor.AddParsedSubObject, so the order of those calls is the render order. Style
 * helpers receive a grid's existing TableItemStyle object and change it in place. Every builder
 * reports its control to __PageInspector_SetTraceData before returning.
 */
namespace ASP {
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class atten_dailyattenentrymonthly_aspx : global::DailyAttenEntryMonthly {
        
        /// <summary>
        /// Returns a new whitespace-only literal each time it is called, with nothing cached. The
        /// TdPopErr builder adds it before the error label. DebuggerNonUserCode makes the debugger
        /// step over this method, as it does for every builder here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            // The trace call gets the control, a null, two integers and a flag. In this file the
            // flag is true for every LiteralControl builder and false for every label, grid,
            // panel, div and data-source builder.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25133, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the red error label that sits inside the TdPopErr div. The TdPopErr builder
        /// calls this between its two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlPopUpErrLbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before any property is set, and it refers to the same instance
            // that joins the tree. Setting Text on PopUpErrLbl later therefore changes what the
            // div renders.
            this.PopUpErrLbl = @__ctrl;
            // The stylesheet skin is applied before ID and ForeColor are set. Properties assigned
            // after this call therefore take precedence over skin values. If this call were moved
            // below them, a skin's colour could replace the red.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopUpErrLbl";
            // The red foreground is set explicitly, so the colour holds whatever the skin
            // provides.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25175, 71, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25246, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the popup error container and its three children: whitespace, PopUpErrLbl, then
        /// whitespace. The container is stored in TdPopErr so it can be reached as a single unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlTdPopErr() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The control renders as a div element. Unlike the web controls in this file, no
            // stylesheet skin is applied to it here.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.TdPopErr = @__ctrl;
            @__ctrl.ID = "TdPopErr";
            // AddParsedSubObject appends each object to the div's child controls. The three calls
            // below fix the output as literal, label, literal.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __parsedTemplateLiteral1;
            // Each child builder runs just before its result is added. The label builder has
            // already set the PopUpErrLbl field by the time the label is appended.
            __parsedTemplateLiteral1 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(__parsedTemplateLiteral1);
            System.Web.UI.WebControls.Label __parsedTemplatePopUpErrLbl;
            __parsedTemplatePopUpErrLbl = this.__BuildControlPopUpErrLbl();
            @__parser.AddParsedSubObject(__parsedTemplatePopUpErrLbl);
            System.Web.UI.LiteralControl __parsedTemplateLiteral2;
            __parsedTemplateLiteral2 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(__parsedTemplateLiteral2);
            // The div is traced only after all three children are attached, so the traced control
            // already holds its full subtree.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25099, 191, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Another whitespace-only literal. Each call yields a separate control, because a control
        /// instance can have only one parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25290, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that opens a table, a row and a cell and leaves all three open. Whatever
        /// follows it in the same container renders inside that cell until closing tags are
        /// emitted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table>
                                        <tr>
                                            <td>
                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26714, 191, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal, built fresh on every call like the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27055, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal. Its text is emitted as-is when the page renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27180, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the "Daily In Out Punch" block: a table with a header row, then a second row and
        /// cell containing three nested divs, all left open. In pnlDailyInOut this literal is
        /// followed by GridView2, so the grid renders inside the innermost div. control52 closes
        /// the divs, and control53 closes the cell, row and table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <table class=""attenDayDetailTable"">
                                                            <tr>
                                                                <td class=""attenDayDetailHeader"">Daily In Out Punch
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <div class=""container-table100"">
                                                                        <div class=""wrap-table100"">
                                                                            <div class=""table100 ver1 m-b-110"">
                                                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27322, 948, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView2: background red 186, green 213, blue 237, with white bold
        /// text. The grid passes its own FooterStyle object, so these assignments change the grid
        /// directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(186)), ((int)(213)), ((int)(237)));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Gives GridView2's data rows the CSS class "tablerow". Row appearance then comes from the
        /// stylesheet rather than inline colours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control48(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Gives the selected row of GridView2 the CSS class "SpineSelectorRowstyle".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control49(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style for GridView2: background red 40, green 71, blue 117, white text, and
        /// centred alignment for the pager row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control50(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(40)), ((int)(71)), ((int)(117)));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Header style for GridView2. It sets the CSS class, bold white text and fixed cell
        /// dimensions but leaves BackColor untouched. The teal colour that the grid builder assigns
        /// just before calling this method therefore survives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control51(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            System.Web.UI.WebControls.TableItemStyle @__tmp1 = __ctrl;
            System.Web.UI.WebControls.Unit __tmpValue;
            // Unit(25d, Pixel) renders as a height of "25px". Each header cell is given that
            // height unless CSS outside the inline style overrides it.
            __tmpValue = new System.Web.UI.WebControls.Unit(25d, System.Web.UI.WebControls.UnitType.Pixel);
            @__tmp1.Height = __tmpValue;
            System.Web.UI.WebControls.TableItemStyle @__tmp2 = __ctrl;
            System.Web.UI.WebControls.Unit __tmpValue0;
            // Unit(150d, Pixel) becomes a "150px" width on the header. With several columns, the
            // header still asks for 150 pixels wherever this width applies.
            __tmpValue0 = new System.Web.UI.WebControls.Unit(150d, System.Web.UI.WebControls.UnitType.Pixel);
            @__tmp2.Width = __tmpValue0;
        }
        
        /// <summary>
        /// Creates GridView2, the punch-data grid inside pnlDailyInOut. It applies the skin, sets a
        /// teal header background, runs the five style helpers on its item styles and attaches a
        /// row-binding handler. No columns or data source are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            // The teal header background (red 0, green 153, blue 153) is assigned before the
            // header helper runs. Because control51 sets no BackColor, the teal stays. If a
            // BackColor were added to control51, it would override this line.
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(153)), ((int)(153)));
            // The style properties return the grid's own style instances, and the helpers change
            // those instances rather than building new ones. Footer, row, selected-row, pager and
            // header styles are configured in that order. Each touches a separate object, so the
            // order does not change the result.
            this.__BuildControl__control47(@__ctrl.FooterStyle);
            this.__BuildControl__control48(@__ctrl.RowStyle);
            this.__BuildControl__control49(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control50(@__ctrl.PagerStyle);
            this.__BuildControl__control51(@__ctrl.HeaderStyle);
            // GridView2_RowDataBound is subscribed to RowDataBound. It runs once for each row
            // created while GridView2 data-binds, header and footer rows included. It is the only
            // grid in this file with a handler attached.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28270, 1151, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            // Closes the three divs opened by control46. After this, the following label renders
            // inside the table cell but outside the grid's wrappers.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                                                                            </div>
                                                                        </div>
                                                                    </div>
                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29421, 312, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblDailyInOut. It sits after GridView2 in the same table cell and is reachable
        /// through its page field. Only the skin and ID are set here, so it starts with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDailyInOut() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDailyInOut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDailyInOut";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29733, 57, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            // Closes the cell, row and table opened by control46. This completes the markup of the
            // "Daily In Out Punch" block.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29790, 258, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles pnlDailyInOut from five children in render order: the opening markup,
        /// GridView2, the div-closing markup, lblDailyInOut and the table-closing markup.
        /// Reordering these calls would break the nesting, because the opening and closing tags
        /// live in separate literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlDailyInOut() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlDailyInOut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlDailyInOut";
            // ScrollBars.Auto lets the panel show scrollbars when the grid exceeds the panel's
            // size. Of the three panels, only this one also gets the "custgridwidth" CSS class.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "custgridwidth";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __parsedTemplateLiteral1;
            __parsedTemplateLiteral1 = this.__BuildControl__control46();
            @__parser.AddParsedSubObject(__parsedTemplateLiteral1);
            System.Web.UI.WebControls.GridView __parsedTemplateGridView2;
            __parsedTemplateGridView2 = this.__BuildControlGridView2();
            @__parser.AddParsedSubObject(__parsedTemplateGridView2);
            System.Web.UI.LiteralControl __parsedTemplateLiteral2;
            __parsedTemplateLiteral2 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(__parsedTemplateLiteral2);
            System.Web.UI.WebControls.Label __parsedTemplatelblDailyInOut;
            __parsedTemplatelblDailyInOut = this.__BuildControllblDailyInOut();
            @__parser.AddParsedSubObject(__parsedTemplatelblDailyInOut);
            System.Web.UI.LiteralControl __parsedTemplateLiteral3;
            __parsedTemplateLiteral3 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(__parsedTemplateLiteral3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27234, 2826, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal, built fresh on every call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30060, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the "Leave Details" block with the same open table, row, cell and three-div
        /// structure as the punch block. GridView3 is placed inside it by pnlLeave, and control61
        /// and control62 close it in two steps.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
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
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30172, 943, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView3, with the same colour values as GridView2's footer. Because
        /// each grid has its own helper, changing this method affects only GridView3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control56(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(186)), ((int)(213)), ((int)(237)));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Row CSS class for GridView3, the same value as the other grids.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Selected-row CSS class for GridView3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control58(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style for GridView3: the same dark background, white text and centring as the
        /// punch grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control59(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(40)), ((int)(71)), ((int)(117)));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Header style for GridView3: the "SpineTDLight" class, white bold text and a 25 by 150
        /// pixel size. Like GridView2's header helper, it leaves the teal background set by the
        /// grid builder in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control60(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            System.Web.UI.WebControls.TableItemStyle @__tmp1 = __ctrl;
            System.Web.UI.WebControls.Unit __tmpValue;
            __tmpValue = new System.Web.UI.WebControls.Unit(25d, System.Web.UI.WebControls.UnitType.Pixel);
            @__tmp1.Height = __tmpValue;
            System.Web.UI.WebControls.TableItemStyle @__tmp2 = __ctrl;
            System.Web.UI.WebControls.Unit __tmpValue0;
            __tmpValue0 = new System.Web.UI.WebControls.Unit(150d, System.Web.UI.WebControls.UnitType.Pixel);
            @__tmp2.Width = __tmpValue0;
        }
        
        /// <summary>
        /// Creates GridView3, the leave grid. It differs from GridView2 by carrying the CSS class
        /// "tblGrid3". No RowDataBound handler is attached in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView3() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView3";
            // The "tblGrid3" class is set on the grid's outer table, separate from the per-item
            // style classes applied below, so both reach the rendered HTML.
            @__ctrl.CssClass = "tblGrid3";
            // The header background is set before the header helper runs. That helper does not set
            // BackColor, so the teal remains.
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(153)), ((int)(153)));
            this.__BuildControl__control56(@__ctrl.FooterStyle);
            this.__BuildControl__control57(@__ctrl.RowStyle);
            this.__BuildControl__control58(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control59(@__ctrl.PagerStyle);
            this.__BuildControl__control60(@__ctrl.HeaderStyle);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31115, 1046, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three divs opened by control55, leaving the cell open for lblLeave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            </div>
                                                                        </div>
                                                                    </div>
                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32161, 310, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblLeave, which renders below GridView3 in the same cell. Only the skin and ID
        /// are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblLeave() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLeave";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32471, 52, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table of the "Leave Details" block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32523, 258, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles pnlLeave in the same five-step order as pnlDailyInOut: opening markup,
        /// GridView3, div-closing markup, lblLeave, table-closing markup. Unlike pnlDailyInOut, it
        /// sets no CssClass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlLeave() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlLeave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlLeave";
            // Automatic scrollbars let a long leave list scroll inside the panel.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __parsedTemplateLiteral1;
            __parsedTemplateLiteral1 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(__parsedTemplateLiteral1);
            System.Web.UI.WebControls.GridView __parsedTemplateGridView3;
            __parsedTemplateGridView3 = this.__BuildControlGridView3();
            @__parser.AddParsedSubObject(__parsedTemplateGridView3);
            System.Web.UI.LiteralControl __parsedTemplateLiteral2;
            __parsedTemplateLiteral2 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(__parsedTemplateLiteral2);
            System.Web.UI.WebControls.Label __parsedTemplatelblLeave;
            __parsedTemplatelblLeave = this.__BuildControllblLeave();
            @__parser.AddParsedSubObject(__parsedTemplatelblLeave);
            System.Web.UI.LiteralControl __parsedTemplateLiteral3;
            __parsedTemplateLiteral3 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(__parsedTemplateLiteral3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30114, 2679, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal, built fresh on every call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32793, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the "Swipe Request Done" block: the same open table, row, cell and three-div
        /// structure. GridView4 is placed inside it by pnlSwipe.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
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
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32905, 948, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView4, with values identical to the other two grids' footers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control65(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(186)), ((int)(213)), ((int)(237)));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Row CSS class for GridView4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Selected-row CSS class for GridView4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control67(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style for GridView4: dark background, white text, centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(40)), ((int)(71)), ((int)(117)));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Header style for GridView4: the "SpineTDLight" class, white bold text and 25 by 150
        /// pixel cells, with BackColor left untouched.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            System.Web.UI.WebControls.TableItemStyle @__tmp1 = __ctrl;
            System.Web.UI.WebControls.Unit __tmpValue;
            __tmpValue = new System.Web.UI.WebControls.Unit(25d, System.Web.UI.WebControls.UnitType.Pixel);
            @__tmp1.Height = __tmpValue;
            System.Web.UI.WebControls.TableItemStyle @__tmp2 = __ctrl;
            System.Web.UI.WebControls.Unit __tmpValue0;
            __tmpValue0 = new System.Web.UI.WebControls.Unit(150d, System.Web.UI.WebControls.UnitType.Pixel);
            @__tmp2.Width = __tmpValue0;
        }
        
        /// <summary>
        /// Creates GridView4, the swipe-request grid. It has the CSS class "tblGrid4" and no
        /// RowDataBound handler in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView4() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView4";
            // Here the header colour is set before CssClass, while GridView3 does the reverse. The
            // two assignments touch different properties, so the order has no effect. The teal
            // must still be set before control69 only if that helper ever starts setting
            // BackColor.
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(153)), ((int)(153)));
            @__ctrl.CssClass = "tblGrid4";
            this.__BuildControl__control65(@__ctrl.FooterStyle);
            this.__BuildControl__control66(@__ctrl.RowStyle);
            this.__BuildControl__control67(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control68(@__ctrl.PagerStyle);
            this.__BuildControl__control69(@__ctrl.HeaderStyle);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33853, 1046, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three divs opened by control64.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            </div>
                                                                        </div>
                                                                    </div>
                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34899, 310, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblSwipe, which follows GridView4 in the swipe block's cell. Only the skin and
        /// ID are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSwipe() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSwipe = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSwipe";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35209, 52, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table of the "Swipe Request Done" block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35261, 258, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles pnlSwipe in the same five-step order as the other two panels, with GridView4
        /// and lblSwipe as its variable parts. It has automatic scrollbars and no CssClass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlSwipe() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlSwipe = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlSwipe";
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __parsedTemplateLiteral1;
            __parsedTemplateLiteral1 = this.__BuildControl__control64();
            @__parser.AddParsedSubObject(__parsedTemplateLiteral1);
            System.Web.UI.WebControls.GridView __parsedTemplateGridView4;
            __parsedTemplateGridView4 = this.__BuildControlGridView4();
            @__parser.AddParsedSubObject(__parsedTemplateGridView4);
            System.Web.UI.LiteralControl __parsedTemplateLiteral2;
            __parsedTemplateLiteral2 = this.__BuildControl__control70();
            @__parser.AddParsedSubObject(__parsedTemplateLiteral2);
            System.Web.UI.WebControls.Label __parsedTemplatelblSwipe;
            __parsedTemplatelblSwipe = this.__BuildControllblSwipe();
            @__parser.AddParsedSubObject(__parsedTemplatelblSwipe);
            System.Web.UI.LiteralControl __parsedTemplateLiteral3;
            __parsedTemplateLiteral3 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(__parsedTemplateLiteral3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32847, 2684, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal, built fresh on every call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35531, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource3 and stores it in its page field. Only the ID is set. Its
        /// connection string and commands stay at their defaults in this builder, and no stylesheet
        /// skin is applied to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource3() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource3 = @__ctrl;
            @__ctrl.ID = "SqlDataSource3";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35585, 74, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Final whitespace-only literal in this group, returned as a new instance on each call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35659, 50, true });
            return @__ctrl;
        }
    }
}
