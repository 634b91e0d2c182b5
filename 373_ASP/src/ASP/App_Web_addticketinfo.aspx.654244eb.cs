/*
 * Builds part of the control tree for a page that shows an employee's travel details (name, code,
 * dates, times, contacts, purpose, mode, accommodation, remark, advance and passport) in an HTML
 * table, followed by a grid. Most builder methods create one control, set its ID, text and styles,
 * store server controls in page fields, and return it; style methods instead change a style object
 * they are handed. __BuildControlPanel1 calls the label and literal builders in a fixed order and
 * adds each result to Panel1, so that order is also the order the HTML renders in. GridView2 gets
 * its row styles from small style methods and is tied by ID to SqlDataSource4. A template field
 * with check boxes and an image select column are built separately, and their header and row
 * content is produced by callback methods each time a template is instantiated.
 */
namespace ASP {
    
    
    public partial class traveldesk_addticketinfo_aspx : global::AddTicketInfo, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the caption label for the remark row and stores it in lblRemark so other members
        /// of the class can reach it through that field. DebuggerNonUserCode lets the debugger step
        /// over this builder. ApplyStyleSheetSkin runs before ID and Text are assigned, so values
        /// from a stylesheet theme skin are applied first and the explicit Text set afterwards
        /// takes precedence over them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRemark() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRemark";
            @__ctrl.Text = "Remark";
            // The new control, a null, two integers and a flag are handed to the page inspector
            // hook; in this file, literal HTML blocks pass true as the flag and server controls
            // pass false.
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                21338,
                67,
                false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a block of raw HTML that is written out as is when Panel1 renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell that holds lblRemark and opens a value cell styled
            // EmpInfo__Value, so the next child added to Panel1, txtRemark, renders inside that
            // cell. Because tags are opened in one literal and closed in a later one, changing the
            // order of the AddParsedSubObject calls in __BuildControlPanel1 would leave the table
            // markup mismatched.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td   class=""EmpInfo__Value"">
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                21405,
                176,
                true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the value label for the remark and stores it in txtRemark. No Text is assigned
        /// here, so unless a skin or later code sets it, it renders with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControltxtRemark() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.txtRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtRemark";
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                21581,
                53,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the remark value cell and opens a new caption cell styled EmpInfo__Caption in
            // the same row, so the advance caption and value follow the remark cells on one line;
            // control60 later ends that row.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td class=""EmpInfo__Caption"">
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                21634,
                176,
                true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the advance amount with fixed text and stores it in
        /// lblAdvanceinrupee; the text set here is what renders unless other code replaces it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAdvanceinrupee() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAdvanceinrupee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAdvanceinrupee";
            @__ctrl.Text = "Advance In Rupees";
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                21810,
                86,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the advance caption cell and opens the value cell in which
            // lblAdvanceinrupeeval renders.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td   class=""EmpInfo__Value"">
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                21896,
                176,
                true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label that holds the advance amount; as with txtRemark, no Text is set here,
        /// so it is blank until something assigns it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAdvanceinrupeeval() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAdvanceinrupeeval = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAdvanceinrupeeval";
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                22072,
                64,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the row holding the remark and advance cells, inserts an empty spacer row 40
            // pixels high spanning all four columns, and opens a four-column header cell styled
            // Cust_tdHeader that receives lblPassportDetHead.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>                                         
                                        </tr>
                                        <tr>
                                            <td colspan=""4"" style=""height: 40px""></td>
                                        </tr>
                                        <tr>
                                            <td class=""Cust_tdHeader"" colspan=""4"">
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                22136,
                500,
                true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the heading label for the passport section; Font.Bold is set on the label's own
        /// font, so it renders bold inside the full-width header cell opened just before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPassportDetHead() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPassportDetHead = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPassportDetHead";
            @__ctrl.Text = "";
            @__ctrl.Font.Bold = true;
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                22636,
                87,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the heading row and opens a new row with one cell spanning all four columns,
            // which holds lblPassportDetails.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan=""4"">
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                22723,
                256,
                true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the passport details label; the CssClass value is written as the span's class
        /// attribute, so its look comes from the lblPassportStyle rule in the stylesheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPassportDetails() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPassportDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPassportDetails";
            @__ctrl.CssClass = "lblPassportStyle";
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                22979,
                90,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the passport details row and opens a full-width cell carrying two CSS
            // classes, padBotm10 and padTop10, in which GridView2 renders.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan=""4"" class=""padBotm10 padTop10"">
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                23069,
                283,
                true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Style for GridView2's alternating rows: white background and dark blue text given as red
        /// 40, green 71, blue 117. Alternation starts at the second row, so rows 1, 3 and 5 on a
        /// page use RowStyle while rows 2, 4 and 6 get this style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control63(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(40, 71, 117);
        }
        
        /// <summary>
        /// Style for GridView2's footer row: white background and navy text given as RGB 0, 0, 102.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Style for GridView2's ordinary data rows; only a CSS class is set, so their colours and
        /// fonts come from the tablerow rule in the stylesheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control65(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Style for the row at GridView2's SelectedIndex; it only shows once a row has been
        /// selected, and its look comes from the SpineSelectorRowstyle CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control66(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Style for GridView2's pager row: white background, navy text, and page links aligned to
        /// the left of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Style for GridView2's header row: CSS class SpineTDLight, bold white text, and a height
        /// of 25 built as a pixel Unit, so it renders as 25px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control68(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Creates GridView2 and stores it in the page field. Paging is on with eight rows per
        /// page; for example, 20 records give three pages of 8, 8 and 4 rows, and the pager row
        /// appears only when there is more than one page. Width is fixed at 740 pixels and cell
        /// padding at 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            @__ctrl.AllowPaging = true;
            @__ctrl.CellPadding = 4;
            // The grid names its data source by ID rather than holding a reference; the lookup
            // happens when the grid binds, not at this point, so SqlDataSource4 can be added to
            // Panel1 after the grid.
            @__ctrl.DataSourceID = "SqlDataSource4";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.PageSize = 8;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #" +
                    "cccccc 1px solid; border-bottom: #cccccc 1px solid");
            @__ctrl.CssClass = "tblGrid";
            // Each style builder receives the grid's existing style object and changes it in
            // place, returning nothing, so these calls must target this same GridView instance.
            this.__BuildControl__control63(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control64(@__ctrl.FooterStyle);
            this.__BuildControl__control65(@__ctrl.RowStyle);
            this.__BuildControl__control66(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control67(@__ctrl.PagerStyle);
            this.__BuildControl__control68(@__ctrl.HeaderStyle);
            // GridView2_RowDataBound runs once for each row as it is bound, and the event fires
            // for the header row as well as data rows.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                23352,
                1293,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            // Whitespace between the grid and its data source; it renders only as indentation in
            // the HTML output.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                24645,
                50,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource4() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource4 = @__ctrl;
            @__ctrl.ID = "SqlDataSource4";
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                24695,
                74,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the cell that held GridView2, adds a full-width row containing a horizontal
            // rule, and closes the table, ending the markup Panel1 holds.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan=""4"">
                                                <hr />
                                            </td>
                                        </tr>
                                    </table>
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                24769,
                440,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control23();
            // The panel is cast to IParserAccessor once, and that single reference is reused to
            // add every child below.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblHeader0();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Employee name caption and value labels, each preceded by the literal markup that
            // opens its cell.
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblempname();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControltxtEmpName();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Employee code caption and value labels, added right after the literal that closes
            // the name value cell.
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControllblEmpCode();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControltxtEmpCode();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl11);
            // From and to date labels; each caption label is followed by a literal that opens its
            // value cell and then the date value label.
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControllblFrom();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControltxtFromDt();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.__BuildControllblTo();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.__BuildControltxtToDt();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl19);
            // Start and end time labels, added in the same caption, literal, value order as the
            // dates.
            System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.__BuildControllblFrmTime();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.__BuildControltxtFromTime();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.Label @__ctrl24;
            @__ctrl24 = this.__BuildControllblFrmTime0();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.Label @__ctrl26;
            @__ctrl26 = this.__BuildControltxtToTime();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.Label @__ctrl28;
            @__ctrl28 = this.__BuildControllblTo0();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl29);
            // The mobile and email labels follow; these are added without a separate value label
            // between them.
            System.Web.UI.WebControls.Label @__ctrl30;
            @__ctrl30 = this.__BuildControllblMobile();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.Label @__ctrl32;
            @__ctrl32 = this.__BuildControllblTo1();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.Label @__ctrl34;
            @__ctrl34 = this.__BuildControllblEmail();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl35);
            // Travel location caption and value labels.
            System.Web.UI.WebControls.Label @__ctrl36;
            @__ctrl36 = this.__BuildControllblTLocation();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.Label @__ctrl38;
            @__ctrl38 = this.__BuildControltxtTLocation();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.Label @__ctrl40;
            @__ctrl40 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.Label @__ctrl42;
            @__ctrl42 = this.__BuildControllblcontacts();
            @__parser.AddParsedSubObject(@__ctrl42);
            // Two literals are added back to back here with no control between them, so their HTML
            // renders consecutively.
            System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl44);
            // Travel purpose caption and value, then the group, category and mode labels, each
            // separated by the literal that carries its cell markup.
            System.Web.UI.WebControls.Label @__ctrl45;
            @__ctrl45 = this.__BuildControllblTravelPurpose();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.Label @__ctrl47;
            @__ctrl47 = this.__BuildControltxtTPurpose();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.Label @__ctrl49;
            @__ctrl49 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.Label @__ctrl51;
            @__ctrl51 = this.__BuildControllblTravelGrp();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.Label @__ctrl53;
            @__ctrl53 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.Label @__ctrl55;
            @__ctrl55 = this.__BuildControllblTravelCategory();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.Label @__ctrl57;
            @__ctrl57 = this.__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.Label @__ctrl59;
            @__ctrl59 = this.__BuildControllblTravelMode();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl60);
            // Accommodation heading and value, followed by the remark, advance and passport labels
            // built by the methods above.
            System.Web.UI.WebControls.Label @__ctrl61;
            @__ctrl61 = this.__BuildControllblAccoHead();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.Label @__ctrl63;
            @__ctrl63 = this.__BuildControllblAccomo();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.Label @__ctrl65;
            @__ctrl65 = this.__BuildControllblRemark();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.LiteralControl @__ctrl66;
            @__ctrl66 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.WebControls.Label @__ctrl67;
            @__ctrl67 = this.__BuildControltxtRemark();
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl68);
            System.Web.UI.WebControls.Label @__ctrl69;
            @__ctrl69 = this.__BuildControllblAdvanceinrupee();
            @__parser.AddParsedSubObject(@__ctrl69);
            System.Web.UI.LiteralControl @__ctrl70;
            @__ctrl70 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl70);
            System.Web.UI.WebControls.Label @__ctrl71;
            @__ctrl71 = this.__BuildControllblAdvanceinrupeeval();
            @__parser.AddParsedSubObject(@__ctrl71);
            System.Web.UI.LiteralControl @__ctrl72;
            @__ctrl72 = this.__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl72);
            System.Web.UI.WebControls.Label @__ctrl73;
            @__ctrl73 = this.__BuildControllblPassportDetHead();
            @__parser.AddParsedSubObject(@__ctrl73);
            System.Web.UI.LiteralControl @__ctrl74;
            @__ctrl74 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl74);
            System.Web.UI.WebControls.Label @__ctrl75;
            @__ctrl75 = this.__BuildControllblPassportDetails();
            @__parser.AddParsedSubObject(@__ctrl75);
            System.Web.UI.LiteralControl @__ctrl76;
            @__ctrl76 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl76);
            // The grid, a whitespace literal, and its data source are added last, before the
            // literal that closes the table.
            System.Web.UI.WebControls.GridView @__ctrl77;
            @__ctrl77 = this.__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl77);
            System.Web.UI.LiteralControl @__ctrl78;
            @__ctrl78 = this.__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl78);
            System.Web.UI.WebControls.SqlDataSource @__ctrl79;
            @__ctrl79 = this.__BuildControlSqlDataSource4();
            @__parser.AddParsedSubObject(@__ctrl79);
            System.Web.UI.LiteralControl @__ctrl80;
            @__ctrl80 = this.__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl80);
            // After all children are added, the panel itself is passed to the page inspector hook
            // with false as its flag, like the other server controls.
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                12305,
                12916,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the cells and the tables that enclose Panel1 and opens a new row and cell.
            // Unlike the panel's literals, this one has this page set as its template control.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                25221,
                200,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only literal; it affects only indentation in the HTML output.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                25467,
                26,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a full-width table with a first row and cell for the content that follows.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <table width=""100%"">
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                25529,
                172,
                true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                25762,
                46,
                true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Style builder: background given as RGB 93, 123, 157 with bold white text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control75(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Style builder that sets only the tablerow CSS class, so colours come from the
        /// stylesheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control76(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Leading whitespace inside the check-box column's header template; a new instance is
        /// built each time the header template runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                27060,
                62,
                true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the select-all check box for the template field's header. AutoPostBack makes
        /// each toggle submit the form at once, and chkAll_CheckedChanged then runs on the server
        /// during that postback. It is not stored in a page field; it lives in the header row built
        /// from the template, so code reaches it through that row's controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control81() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAll";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                27122,
                104,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                27226,
                58,
                true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template callback: each time the header is instantiated it receives the container
        /// control and adds a literal, a new chkAll and another literal to it, in that order, so
        /// each header row gets its own fresh instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control79(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl80;
            @__ctrl80 = this.__BuildControl__control80();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl80);
            System.Web.UI.WebControls.CheckBox @__ctrl81;
            @__ctrl81 = this.__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl81);
            System.Web.UI.LiteralControl @__ctrl82;
            @__ctrl82 = this.__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl82);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                27373,
                62,
                true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row check box with ID chkItem. TextAlign.Left places any text to the
        /// left of the box. With no AutoPostBack and no handler, ticking it does not post back by
        /// itself; its state reaches the server with the next postback. Every data row gets its own
        /// copy with the same ID, which works because each grid row is a naming container and gives
        /// the box a distinct client ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control85() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                27435,
                61,
                false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                27496,
                58,
                true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template callback: it runs once for each data row that the grid creates and fills
        /// that row's cell with a literal, a chkItem check box and a literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control83(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl83;
            @__ctrl83 = this.__BuildControl__control84();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl83);
            System.Web.UI.WebControls.CheckBox @__ctrl84;
            @__ctrl84 = this.__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl84);
            System.Web.UI.LiteralControl @__ctrl85;
            @__ctrl85 = this.__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl85);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control87(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        }
        
        /// <summary>
        /// Assembles the check-box column. The header uses a plain compiled template from
        /// control79, while each row's content comes from control83 through a bindable template
        /// builder; because the extract-values callback is null, the field pulls no two-way bound
        /// values back out of the row controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control78() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control79));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control83), null);
            this.__BuildControl__control87(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control89(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        }
        
        /// <summary>
        /// Creates a command column that renders its select button as an image from
        /// ~/Images/Edit2.png, with the tilde resolved against the application root. Clicking it
        /// raises the Select command, which sets the grid's SelectedIndex to that row so the
        /// selected row style applies. SelectText supplies the text associated with the image
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control88() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.SelectImageUrl = "~/Images/Edit2.png";
            @__ctrl.SelectText = "Edit Record";
            @__ctrl.ShowSelectButton = true;
            this.__BuildControl__control89(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal with this page set as its template control; a new instance is
        /// returned on each call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                ((object)(@__ctrl)),
                null,
                28259,
                62,
                true});
            return @__ctrl;
        }
    }
}
