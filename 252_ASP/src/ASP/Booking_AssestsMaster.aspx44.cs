/*
 * Builds, in code, one section of the page's control tree: an add-slot image button, two message
 * labels, a paged grid with a per-row Remove link, a TimeSlot Entry heading, and table cells for
 * from-time and to-time boxes with time masks plus a multi-line remark box. Each __BuildControl
 * method creates one control, configures it and either returns it or fills an object passed in.
 * Container builders call the smaller builders in sequence and hand each result to
 * AddParsedSubObject or a collection's Add, so the call order is the render order. Controls that
 * page code needs, such as GridView2, txtTSFromTime and lblEntryMsg, are stored in page fields as
 * they are created, and their events are wired to handlers inherited from Booking_AssestsMaster.
 * Literal controls carry the fixed HTML between server controls, opening and closing rows, cells
 * and divs, so they must stay balanced with one another.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using AjaxControlToolkit;
    using System.Xml.XPath;
    using BrasaRo;

    
    public partial class booking_assestsmaster_aspx : global::Booking_AssestsMaster, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the add-slot image button and stores it in imgAddButton, so handlers act on the
        /// same instance that renders. ApplyStyleSheetSkin runs before the ID and other properties
        /// are set, so skin values are applied first and the explicit settings below take
        /// precedence over them. The DebuggerNonUserCode attribute on this and every other builder
        /// here makes the debugger step over these methods.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgAddButton() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgAddButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgAddButton";
            // Alternate text is shown when the image cannot load and is what assistive tools read;
            // the trailing space is part of the value as written.
            @__ctrl.AlternateText = "Add Slot ";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background-color: #1e4c12;");
            @__ctrl.ImageUrl = "~/images/add.gif";
            // A postback click reaches imgAddButton_Click only because this handler is attached
            // each time the tree is built; the ImageClickEventHandler signature also passes the
            // click's x and y position within the image.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgAddButton_Click);
            // Hands the finished control and a set of fixed values to __PageInspector_SetTraceData
            // before returning; every builder in this class ends with the same call shape.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        34541, 
                        275, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Markup that ends the current table cell and row and starts a new row and cell. It
        /// produces valid HTML only when earlier literals have opened a td inside a tr, so it must
        /// not be moved without its matching openings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                </td>\r\n                                                                                            </tr>\r\n                                                                                            <tr>\r\n                                                                                                <td>\r\n                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        34816, 
                        504, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates an error label and stores it in lblErrMsg2. No Text is set here, so it renders
        /// blank until page code assigns a message through the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg2";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        35320, 
                        54, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested divs with the classes container-table100, wrap-table100 and table100
        /// ver1 m-b-110. The literal in control106 supplies the three matching closing div tags, so
        /// the two must stay paired; adding a div here without a closing tag there leaves the
        /// markup unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    <div class=\"container-table100\">\r\n                                                                                                        <div class=\"wrap-table100\">\r\n                                                                                                            <div class=\"table100 ver1 m-b-110\">\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        35374, 
                        526, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the Remove template. Unlike the literals outside the template, it
        /// sets TemplateControl to the page, because template content is built later, once per grid
        /// row, rather than during the page's own tree build.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        37203, 
                        130, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a fresh Remove link every time the template is instantiated, which gives one link
        /// per grid row. The ID LinkButton1 repeats on every row, but each GridViewRow is its own
        /// naming container, so the rendered client IDs still differ. The link is not stored in a
        /// page field, so LinkButton1_Click has to work from its sender or that control's row to
        /// know which row was clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control99() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.Text = "Remove";
            // The same handler is attached to every row's instance, so a click in any row raises
            // LinkButton1_Click.
            @__ctrl.Click += new System.EventHandler(this.LinkButton1_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        37333, 
                        107, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the template, also tied to the page through TemplateControl
        /// for the same reason as the leading literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        37440, 
                        126, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method. It receives the container created for one grid row and adds
        /// leading whitespace, the Remove link and trailing whitespace, in that order. Because the
        /// template builder calls this once per row, no two rows share these controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control97(System.Web.UI.Control __ctrl) {
            // Children are added through IParserAccessor.AddParsedSubObject, the same route markup
            // children take, so the container treats them as parsed content in the order added.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control98();
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControl__control99();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control100();
            __parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Makes the Remove column: a TemplateField whose ItemTemplate is a
        /// CompiledBindableTemplateBuilder wrapping control97. The null second argument supplies no
        /// value-extraction method, so this column offers no two-way binding and only renders the
        /// link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control96() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control97), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's Columns with exactly one declared field, the Remove template column; no
        /// bound data columns are declared here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control95(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control96();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Footer style: white background and a dark blue text colour made from red 0, green 0 and
        /// blue 102 on the 0 to 255 scale.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control101(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Normal data rows take the CSS class tablerow; no colours are set here, so row appearance
        /// comes from that class and any skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control102(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// A selected row swaps to the class SpineSelectorRowstyle; this only shows when page code
        /// sets the grid's SelectedIndex, since nothing here selects a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control103(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style: the same white background and dark blue text as the footer, plus left
        /// alignment so the page links start at the left edge of the pager row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control104(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header style: bold white text, a fixed height of 25 pixels and the class SpineTDLight.
        /// No header BackColor is set here, so any background behind the white text has to come
        /// from that class or a skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control105(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the grid, stores it in GridView2, then sets paging, borders, columns and styles
        /// before wiring the data-binding events. With AllowPaging on and PageSize 200, a data
        /// source of 450 rows is shown as pages of 200, 200 and 50, while 200 rows or fewer fit on
        /// a single page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.PageSize = 200;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            // CellPadding 3 puts 3 pixels between each cell's border and its content.
            @__ctrl.CellPadding = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 480px !important; border-right: #cccccc 1px solid; border-top: #cccccc 1p" +
                    "x solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            @__ctrl.CssClass = "tblGrid1";
            // These helpers receive the grid's own column collection and style objects and fill
            // them in place, so they return nothing and must be given this grid's instances.
            this.__BuildControl__control95(@__ctrl.Columns);
            this.__BuildControl__control101(@__ctrl.FooterStyle);
            this.__BuildControl__control102(@__ctrl.RowStyle);
            this.__BuildControl__control103(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control104(@__ctrl.PagerStyle);
            this.__BuildControl__control105(@__ctrl.HeaderStyle);
            // Both events fire while the grid is data-bound: RowDataBound once for each row
            // created, including header and footer rows, then DataBound once after every row
            // exists. The handlers come from the page's base class.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        35900, 
                        2971, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three divs opened by control94, then the cell and row around the grid, and
        /// opens a new row and cell for the content that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            </div>\r\n                                                                                                        </div>\r\n                                                                                                    </div>\r\n                                                                                                </td>\r\n                                                                                            </tr>\r\n                                                                                            <tr>\r\n                                                                                                <td>\r\n                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        38871, 
                        840, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the div with id divUploadHeader; the literal in control108 provides its closing
        /// tag, so anything meant to sit inside the header must be added between those two
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        <div id=\"divUploadHeader\">\r\n                                                                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        39783, 
                        242, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label stored in Label21 with the fixed text TimeSlot Entry; page code can still
        /// change it through the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel21() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label21 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label21";
            @__ctrl.Text = "TimeSlot Entry";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        40025, 
                        73, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes divUploadHeader and adds the indentation that follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        </div>\r\n                                                                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        40098, 
                        218, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label for the entry area, stored in lblEntryMsg. ForeColor red is set after the
        /// spnErrMsg class and renders as an inline colour, which takes precedence over a colour
        /// from the class. The inline width of 98% plus small margins lets it span nearly the whole
        /// width of its container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEntryMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEntryMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 98%; margin: 5px 0px 5px 4px;");
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ID = "lblEntryMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        40316, 
                        246, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only. Literals like this reproduce the markup's indentation; removing one
        /// changes little, except that whitespace between inline elements renders as a visible gap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        40562, 
                        106, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before the From Time label inside its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        40940, 
                        118, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label stored in Label17 with the text From Time *; the asterisk is only text, and
        /// nothing in this class checks that the box beside it is filled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label17";
            @__ctrl.Text = "From Time * ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        41058, 
                        71, 
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        41129, 
                        114, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the time row: whitespace, the From Time label, then whitespace, so the
        /// label sits alone in its own td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control113() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control114();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel17();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        40936, 
                        312, 
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        41366, 
                        118, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-time box stored in txtTSFromTime. Its ID must stay txtTSFromTime, because
        /// MaskedEditExtender6 locates it by that exact string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTSFromTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTSFromTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTSFromTime";
            @__ctrl.CssClass = "input100";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        41484, 
                        81, 
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        41565, 
                        118, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a client-side time mask to the start-time box. Mask 99:99 takes two digits, a
        /// colon and two digits, so typing 0930 shows as 09:30. MaskType Time treats the input as a
        /// time, and AcceptAMPM allows an AM or PM marker, as in 09:30 PM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.MaskedEditExtender __BuildControlMaskedEditExtender6() {
            AjaxControlToolkit.MaskedEditExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.MaskedEditExtender();
            this.MaskedEditExtender6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // TargetControlID is resolved by ID within the same naming container. Renaming the
            // text box without changing this string leaves the extender unable to find its target.
            @__ctrl.TargetControlID = "txtTSFromTime";
            @__ctrl.Mask = "99:99";
            @__ctrl.AcceptAMPM = true;
            @__ctrl.MaskType = AjaxControlToolkit.MaskedEditType.Time;
            @__ctrl.ID = "MaskedEditExtender6";
            @__ctrl.CultureAMPMPlaceholder = "";
            @__ctrl.CultureCurrencySymbolPlaceholder = "";
            @__ctrl.CultureDateFormat = "";
            @__ctrl.CultureDatePlaceholder = "";
            @__ctrl.CultureDecimalPlaceholder = "";
            @__ctrl.CultureThousandsPlaceholder = "";
            @__ctrl.CultureTimePlaceholder = "";
            // Enabled is set to true explicitly, so the mask is active as soon as the page
            // renders.
            @__ctrl.Enabled = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        41683, 
                        980, 
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        42663, 
                        114, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell: the start-time box followed by its mask extender, with whitespace between
        /// them. Both are added to the same td, so the extender and its target share a naming
        /// container and the ID lookup succeeds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control116() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control117();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtTSFromTime();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control118();
            __parser.AddParsedSubObject(@__ctrl3);
            AjaxControlToolkit.MaskedEditExtender @__ctrl4;
            @__ctrl4 = this.__BuildControlMaskedEditExtender6();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control119();
            __parser.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        41362, 
                        1420, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before the To Time label inside its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        42900, 
                        118, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label stored in Label18 with the text To Time *, laid out the same way as the From Time
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel18() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label18 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label18";
            @__ctrl.Text = "To Time * ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        43018, 
                        69, 
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        43087, 
                        114, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell: whitespace, the To Time label, then whitespace, mirroring the From Time
        /// label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control120() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control121();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel18();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        42896, 
                        310, 
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        43324, 
                        118, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// End-time box stored in txtTSToTime; as with the start box, its ID is the string
        /// MaskedEditExtender7 looks up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTSToTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTSToTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTSToTime";
            @__ctrl.CssClass = "input100";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        43442, 
                        79, 
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        43521, 
                        118, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The same mask settings as MaskedEditExtender6, aimed at txtTSToTime, so both time boxes
        /// take the same format; an end time is typed as 1400 and shows as 14:00. Changing only one
        /// of the two masks would give the boxes different formats.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.MaskedEditExtender __BuildControlMaskedEditExtender7() {
            AjaxControlToolkit.MaskedEditExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.MaskedEditExtender();
            this.MaskedEditExtender7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.TargetControlID = "txtTSToTime";
            @__ctrl.Mask = "99:99";
            @__ctrl.AcceptAMPM = true;
            @__ctrl.MaskType = AjaxControlToolkit.MaskedEditType.Time;
            @__ctrl.ID = "MaskedEditExtender7";
            @__ctrl.CultureAMPMPlaceholder = "";
            @__ctrl.CultureCurrencySymbolPlaceholder = "";
            @__ctrl.CultureDateFormat = "";
            @__ctrl.CultureDatePlaceholder = "";
            @__ctrl.CultureDecimalPlaceholder = "";
            @__ctrl.CultureThousandsPlaceholder = "";
            @__ctrl.CultureTimePlaceholder = "";
            @__ctrl.Enabled = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        43639, 
                        978, 
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        44617, 
                        114, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth cell: the end-time box and its extender, built in the same order as the
        /// start-time cell so that the target precedes its extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control123() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control124();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtTSToTime();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control125();
            __parser.AddParsedSubObject(@__ctrl3);
            AjaxControlToolkit.MaskedEditExtender @__ctrl4;
            @__ctrl4 = this.__BuildControlMaskedEditExtender7();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control126();
            __parser.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        43320, 
                        1416, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four cells to a row's Cells collection in order: From label, From box, To
        /// label, To box. The Add order is the left-to-right column order, giving this row four
        /// columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control112(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control113();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control116();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control120();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control123();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the time row and fills its Cells collection through control112, so the row's
        /// content is fixed when it is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control111() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control112(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        40818, 
                        4033, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before the Remark label inside its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        45112, 
                        118, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label stored in Label19 with the text Remark; unlike the time labels, its text has no
        /// asterisk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label19 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label19";
            @__ctrl.Text = "Remark ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        45230, 
                        66, 
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control131() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        45296, 
                        114, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the remark, with vertical-align set to top. When the row grows taller
        /// than the label, for example from an 80-pixel multi-line box, the label stays at the top
        /// edge instead of centring.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control129() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: top;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control130();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel19();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        45079, 
                        336, 
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        45545, 
                        118, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Remark box stored in txtTSRemark. MultiLine mode renders it as a textarea, and the
        /// inline style fixes its size at 80 by 385 pixels rather than using Rows and Columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTSRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTSRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTSRemark";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 80px; width: 385px;");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        45663, 
                        237, 
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control134() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        45900, 
                        114, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell for the remark box with ColSpan 3. After a one-cell label it makes the row 1 + 3 =
        /// 4 columns wide, the same as the four-cell time row built by control112, so the remark
        /// box lines up under the time fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control132() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 3;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control133();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtTSRemark();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control134();
            __parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        45529, 
                        490, 
                        false});
            return @__ctrl;
        }
    }
}
