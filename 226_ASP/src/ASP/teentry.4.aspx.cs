/*
 * Builds, in code, the page's expense-entry grid and the Save buttons below it, as a page class
 * derived from TEEntry that also serves as the HTTP handler. __BuildControlGridView1 creates
 * GridView1, bound to SqlDataSource1, and __BuildControl__control618 fills its column list with
 * four bound columns followed by four template columns. Each template column gets a per-row
 * builder, which adds whitespace literals around a TextBox, and for three of them a footer builder
 * holding a bold totals box. The grid's row and bound events and the amount boxes' TextChanged
 * events route to handlers on this page. The two buttons share the validation group "groupSave"
 * and call a page script before posting back.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class expense_teentry_aspx : global::TEEntry, System.Web.IHttpHandler {
        /// <summary>
        /// Returns a fresh whitespace literal that keeps the markup's line break and indent before
        /// the claimed-amount box; each call yields a new instance, so every grid row gets its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control627() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates one row's claimed-amount entry box; the row builder __BuildControl__control626
        /// calls it once per grid row, so each row holds its own "txtClaimedAmt", and the row's
        /// naming scope keeps the repeated ID unique.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control628() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before the explicit properties below, so those properties
            // override any matching skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtClaimedAmt";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            // Right alignment goes in as a raw style attribute rather than a typed property, and
            // is written verbatim into the rendered input tag.
            @__ctrl.Attributes["Style"] = "text-align: right";
            // Editing the amount and leaving the box posts the page back at once, which lets the
            // TextChanged handler act on the new value before any Save click.
            @__ctrl.AutoPostBack = true;
            // Starts at "0.00" so an untouched row shows a zero amount; a data-bound value, if set
            // later by the page's handlers, replaces it.
            @__ctrl.Text = "0.00";
            // On postback, TextChanged fires only when the posted text differs from the text held
            // from the previous request.
            @__ctrl.TextChanged += new System.EventHandler(this.txtClaimedAmt_TextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the claimed-amount box and its validator in each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control629() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the "*" marker that the validator shows in place; since the validator is a
        /// Label-derived control, a single literal child becomes its display text, while
        /// ErrorMessage is the text offered to a summary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control631() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row check on the claimed amount; it validates the sibling "txtClaimedAmt"
        /// in the same row, so each row's validator checks only its own box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControl__control630() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator1";
            @__ctrl.ControlToValidate = "txtClaimedAmt";
            @__ctrl.ErrorMessage = "Claimed amount should be greater than zero.";
            // The row's entry is compared, as a Double (see Type below), against the fixed value
            // in ValueToCompare using this operator.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Claimed amount should be greater than zero.";
            // With Type Double, text that does not convert to a number fails the check, while an
            // empty box passes, since a CompareValidator skips empty input.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            @__ctrl.ValueToCompare = "0";
            
            // The "*" literal is added as parsed content so it becomes the validator's in-place
            // text rather than a separate sibling control.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control631();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal that closes the claimed-amount cell's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control632() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Row template for the "Claimed Amount" column; the grid calls it once per data row,
        /// passing that row's cell container as __ctrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control626(System.Web.UI.Control __ctrl) {
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control627();
            
            // All children are added through IParserAccessor so they are parsed into the container
            // exactly as markup content would be.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            // The five children go in this order: literal, text box, literal, validator, literal;
            // the order fixes both rendering and child-index positions, so code that reads
            // children by index depends on it.
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control628();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control629();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            // The validator is added after the box in the same container, which is what lets its
            // ControlToValidate ID resolve to this row's box.
            System.Web.UI.WebControls.CompareValidator __ctrl4 = this.__BuildControl__control630();
            
            __parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control632();
            
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Leading whitespace literal for the claimed-amount footer cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control634() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer box for the claimed total; it is built once, in the footer row, not per data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control635() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtTotClaimedAmt";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "text-align: right";
            // Sets the text colour from explicit red, green and blue components (0, 102, 153), the
            // same colour the other two total boxes use.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.Font.Bold = true;
            // Starts at "0.00"; unlike the other two totals this box is not ReadOnly and has no
            // AutoPostBack, so it stays editable and a typed value is not posted back on its own.
            @__ctrl.Text = "0.00";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control636() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template for the "Claimed Amount" column, placing the totals box between two
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control633(System.Web.UI.Control __ctrl) {
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control634();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control635();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control636();
            
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Sets the data-cell style for the "Claimed Amount" column: 100 pixels wide, content
        /// aligned left and top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control637(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// Assembles the "Claimed Amount" template column from its row template, footer template,
        /// header text and item style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control625() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            // A bindable template builder with no value-extraction method, so the grid does not
            // read values back from this column's controls for two-way binding; handlers must read
            // the boxes themselves.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control626), null);
            
            // A plain template builder is enough for the footer, which takes no per-row data.
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control633));
            
            @__ctrl.HeaderText = "Claimed Amount";
            
            // ItemStyle is filled in place on the column's existing style object rather than
            // replaced.
            this.__BuildControl__control637(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control640() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row approved-amount box, built the same way as the claimed box but with ID
        /// "txtApproveAmt" and no validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control641() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtApproveAmt";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "text-align: right";
            // Auto-postback makes each edit reach txtApproveAmt_TextChanged straight away,
            // separately from the Save buttons.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "0.00";
            @__ctrl.TextChanged += new System.EventHandler(this.txtApproveAmt_TextChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control642() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Row template for the "Approved Amount" column: whitespace, the approved box, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control639(System.Web.UI.Control __ctrl) {
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control640();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control641();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control642();
            
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control644() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer total for approved amounts; ReadOnly, so the browser shows it as not editable,
        /// and on postback a ReadOnly TextBox keeps its server-side text instead of loading the
        /// posted value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control645() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtTotApproveAmt";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "text-align: right";
            // Because the box is ReadOnly, only server code can change this total; the value
            // persists across postbacks through view state.
            @__ctrl.ReadOnly = true;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.Text = "0.00";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control646() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template for the "Approved Amount" column, holding "txtTotApproveAmt" between two
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control643(System.Web.UI.Control __ctrl) {
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control644();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control645();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control646();
            
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Data-cell style for "Approved Amount": 100 pixels wide, aligned left and top, the same
        /// as the claimed column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control647(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// Assembles the "Approved Amount" template column; it becomes the sixth column, at index
        /// 5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control638() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control639), null);
            
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control643));
            
            @__ctrl.HeaderText = "Approved Amount";
            
            this.__BuildControl__control647(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control650() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row rejected-amount box; it is ReadOnly and has no TextChanged handler, so its value
        /// can only be set by server code, such as the row-bound or approved-amount handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control651() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtDisApproveAmt";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "text-align: right";
            @__ctrl.ReadOnly = true;
            @__ctrl.Text = "0.00";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control652() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Row template for the "Rejected Amount" column, holding "txtDisApproveAmt" between two
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control649(System.Web.UI.Control __ctrl) {
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control650();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control651();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control652();
            
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control654() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer total for rejected amounts; ReadOnly and bold, styled like the approved total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control655() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtTotDisApproveAmt";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "text-align: right";
            @__ctrl.ReadOnly = true;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.Text = "0.00";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control656() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template for the "Rejected Amount" column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control653(System.Web.UI.Control __ctrl) {
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control654();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control655();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control656();
            
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Data-cell style for "Rejected Amount": 100 pixels wide, aligned left and top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control657(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// Assembles the "Rejected Amount" template column, the seventh column, at index 6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control648() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control649), null);
            
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control653));
            
            @__ctrl.HeaderText = "Rejected Amount";
            
            this.__BuildControl__control657(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control660() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row free-text remark box, 260 pixels wide, with no default text, no auto-postback
        /// and no change handler, so its text is only read when the page next posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control661() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtRemark";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(260D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control662() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Row template for the "Remarks" column, holding "txtRemark" between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control659(System.Web.UI.Control __ctrl) {
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control660();
            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control661();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control662();
            
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Remarks cells are 200 pixels wide, twice the amount columns, and aligned left and top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control663(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// Assembles the "Remarks" column; it sets no FooterTemplate, so its footer cell stays
        /// empty even though the grid shows a footer row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control658() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control659), null);
            
            @__ctrl.HeaderText = "Remarks";
            
            this.__BuildControl__control663(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's column collection; the Add order sets each column's index, and code
        /// that reads row.Cells[i] relies on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control618(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            
            // The four bound columns come first, taking indices 0 to 3.
            System.Web.UI.WebControls.BoundField @__ctrl1 = this.__BuildControl__control619();
            
            __ctrl.Add(@__ctrl1);
            
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.__BuildControl__control620();
            
            __ctrl.Add(@__ctrl2);
            
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.__BuildControl__control621();
            
            __ctrl.Add(@__ctrl3);
            
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.__BuildControl__control623();
            
            __ctrl.Add(@__ctrl4);
            
            // Template columns follow: Claimed at index 4, Approved at 5, Rejected at 6, Remarks
            // at 7. For example, a row's approved box sits in Cells[5].
            System.Web.UI.WebControls.TemplateField @__ctrl5 = this.__BuildControl__control625();
            
            __ctrl.Add(@__ctrl5);
            
            System.Web.UI.WebControls.TemplateField @__ctrl6 = this.__BuildControl__control638();
            
            __ctrl.Add(@__ctrl6);
            
            System.Web.UI.WebControls.TemplateField @__ctrl7 = this.__BuildControl__control648();
            
            __ctrl.Add(@__ctrl7);
            
            System.Web.UI.WebControls.TemplateField @__ctrl8 = this.__BuildControl__control658();
            
            __ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Creates the expense grid, stores it in the page's GridView1 field, sets its look and
        /// data source, fills its columns, and wires its events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            // The field is set before any other property, so the page's GridView1 reference points
            // to this instance as soon as it exists.
            this.GridView1 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // The grid binds through the data source control whose ID is "SqlDataSource1", found
            // on the page by that ID when binding runs.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // 940 pixels matches the width of the button table that follows the grid.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(940D, System.Web.UI.WebControls.UnitType.Pixel);
            // The footer row must be shown for the three footer templates, and so the total boxes,
            // to exist at all.
            @__ctrl.ShowFooter = true;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "tblGrid";
            
            // The five style builders each fill an existing style object on the grid before the
            // columns are added.
            this.__BuildControl__control613(@__ctrl.FooterStyle);
            
            this.__BuildControl__control614(@__ctrl.RowStyle);
            
            this.__BuildControl__control615(@__ctrl.SelectedRowStyle);
            
            this.__BuildControl__control616(@__ctrl.PagerStyle);
            
            this.__BuildControl__control617(@__ctrl.HeaderStyle);
            
            this.__BuildControl__control618(@__ctrl.Columns);
            
            // RowDataBound runs once for each row as it binds, including the header and footer
            // rows, so a handler that reads per-row boxes must check the row type first.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            
            // DataBound runs once after all rows are bound, the point at which every row's values
            // are in place for totals.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows the grid inside its table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control664() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal markup that closes the grid's cell and row, adds a 10-pixel spacer row, and
        /// opens the row and cell that hold the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control665() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr style=\"height: 10px\">\r\n                    <td></td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"padding-left: 0px\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a 940-pixel table with a left-aligned cell for the Save buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control666() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"940px\">\r\n                            <tr>\r\n                                <td align=\"left\">\r\n                                    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Save Voucher" button and stores it in the page's btnSave field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            this.btnSave = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save Voucher";
            // Clicking runs only the validators in "groupSave"; validators in other groups are not
            // checked for this click.
            @__ctrl.ValidationGroup = "groupSave";
            // The page script ValidateForm runs first with "Save"; if it returns false the browser
            // cancels the postback and btnSave_Click never runs.
            @__ctrl.OnClientClick = "return ValidateForm(\'Save\');";
            // Server-side save runs only after a postback that passes the client check.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal separating the two buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control667() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Save and Submit" button and stores it in btnSaveAndSubmit, mirroring
        /// btnSave except for its script argument and handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveAndSubmit() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            this.btnSaveAndSubmit = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSaveAndSubmit";
            @__ctrl.Text = "Save and Submit";
            @__ctrl.ValidationGroup = "groupSave";
            // Passes "SaveAndSubmit" so one client function can tell the two buttons apart; a
            // false result likewise stops the postback and btnSaveAndSubmit_Click.
            @__ctrl.OnClientClick = "return ValidateForm(\'SaveAndSubmit\');";
            @__ctrl.Click += new System.EventHandler(this.btnSaveAndSubmit_Click);
            
            return @__ctrl;
        }
    }
}
