/*
 * Builds part of a form's control tree: a header row held in trVenuHeader, then an inner table of
 * caption labels, text boxes, a link and labels for institute, faculty, venue, training time,
 * dress code, attached document, address, remark and document URL. Most builder methods create one
 * control, store it in its page field where one exists, set its ID and layout, and return it for a
 * caller to attach to a parent. The labels, text boxes and link also apply the page's stylesheet
 * skin before their own settings. Literal fragments carry the table markup between those controls,
 * opening a tag in one fragment and closing it in a later one. That markup is well formed only
 * when the controls render in the order their tags imply.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ASP;
    
    
    public partial class training_trncommit_aspx : global::TrnCommit, IHttpHandler {
        
        #pragma warning disable 1591

        /// <summary>
        /// Builds the header cell of the trVenuHeader row: a td with class canHeader, spanning two
        /// columns and 20 pixels high, holding a literal fragment, Label18 and a second literal
        /// fragment in that order. The cell is not stored in any field, so code can reach it only
        /// through the row's Cells collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control178() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "canHeader");
            // Renders as colspan="2", so the heading stretches across two columns of the enclosing
            // table.
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 20px");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control179();
            // AddParsedSubObject appends children as if they had been read from markup; on this
            // cell they go into its Controls collection, so the three calls below fix the render
            // order: text, then the label, then text.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            // Label18 sits between the two literals, so its span renders inside whatever wrapping
            // text those fragments supply.
            __ctrl2 = this.__BuildControlLabel18();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control180();
            __parser.AddParsedSubObject(__ctrl3);
            // Returned unnamed; __BuildControl__control177 is the shown caller that places it in a
            // row.
            return @__ctrl;
        }

        /// <summary>
        /// Fills the row's cell collection in place rather than returning a new collection, so the
        /// row keeps ownership of its Cells; it adds exactly one cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control177(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control178();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the header row and assigns it to trVenuHeader before anything else is attached,
        /// so the field refers to the live row for the rest of the request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrVenuHeader() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trVenuHeader = @__ctrl;
            // Ties the row to this page as its template control, so relative URL resolution and
            // template lookups for it run against the page.
            @__ctrl.TemplateControl = this;
            // The ID must stay "trVenuHeader" for any FindControl call or client-side id that
            // refers to the row by name.
            @__ctrl.ID = "trVenuHeader";
            // Cells are added only after the ID is set; the single cell from
            // __BuildControl__control177 becomes the row's whole content.
            this.__BuildControl__control177(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits a spacer row, one cell 10 pixels high, as fixed markup; being a literal, it has no
        /// ID and cannot be looked up or altered later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <tr>\r\n                                                            <td style=\"height: 10px\"></td>\r\n                                                        </tr>\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, with no markup; it keeps the rendered source indented between the
        /// surrounding controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the inner field table and its first caption cell, fixing the caption column at 160
        /// pixels. The fragments from here up to __BuildControl__control206 open and close rows and
        /// cells inside this table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <table>\r\n                                                                    <tr>\r\n                                                                        <tr>\r\n                                                                            <td style=\"width: 160px\">\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Institute caption; unlike the other captions shown, it also gets a
        /// left-aligned inline style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label19 = @__ctrl;
            // Applies the page's stylesheet theme skin first, so any property assigned below
            // overrides the skin's value for that property. Moving this call below them would let
            // the skin overwrite those values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label19";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: left");
            @__ctrl.Text = "Institute";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens a value cell spanning three columns, so the text
            // box gets the width of the remaining columns.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td colspan=\"3\">\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Institute input and stores it in txtInstitute, through which page code can
        /// read the entered text after a postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtInstitute() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtInstitute = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtInstitute";
            @__ctrl.CssClass = "input1";
            // Renders as the input's maxlength attribute, so the browser stops input at 50
            // characters; this property alone does not re-check the posted length on the server.
            @__ctrl.MaxLength = 50;
            // Puts the box in the DateRange validation group, which matters when the box itself
            // posts back and causes validation. Validators meant to check it together with the
            // other boxes must use the same group name.
            @__ctrl.ValidationGroup = "DateRange";
            // Pixel(360) renders as an inline width, which takes precedence over any width
            // supplied by the input1 class.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(360);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Institute row and opens the Faculty row's caption cell. Fragments with
            // identical text recur because each row boundary needs its own control instance.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label7";
            // The trailing space in the caption is kept and rendered as given.
            @__ctrl.Text = "Faculty ";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td colspan=\"3\">\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Faculty input with the same settings as txtInstitute: input1 class, 50-character limit,
        /// DateRange group and 360 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFaculty() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFaculty = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFaculty";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 50;
            @__ctrl.ValidationGroup = "DateRange";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(360);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Faculty row and opens the Venue row's caption cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label17";
            @__ctrl.Text = "Venue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control190() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td colspan=\"3\">\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Venue input with the same four settings as the Institute and Faculty boxes, stored in
        /// txtVenue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtVenue() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtVenue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtVenue";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 50;
            @__ctrl.ValidationGroup = "DateRange";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(360);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Venue row without opening another. __BuildControl__control192 opens the
            // next row separately, so a control placed between these two would render outside any
            // row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        ");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control192() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            // Caption for the Training Time row.
            @__ctrl.Text = "Training Time";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            System.Web.UI.LiteralControl @__ctrl;
            // Unlike the rows above, the value cell here has no colspan, so the Training Time box
            // occupies a single column.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses class input300 and sets no validation group, so it stays outside DateRange; its
        /// 360-pixel inline width still overrides any width that input300 sets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTrainingTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTrainingTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTrainingTime";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(360);
            @__ctrl.CssClass = "input300";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control194() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Dress Code";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control195() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Configured like txtTrainingTime: input300 class, 50-character limit, 360 pixels and no
        /// validation group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDressCode() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDressCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDressCode";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(360);
            @__ctrl.CssClass = "input300";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control196() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Attach Doc.";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the attached-document link with bold off, underline on and a fixed color. No
        /// NavigateUrl or Text is set in this builder, so the anchor has neither a target nor
        /// visible text until those are assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkTrnCommitDoc() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkTrnCommitDoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkTrnCommitDoc";
            @__ctrl.Font.Bold = false;
            // FromArgb with three arguments yields a fully opaque color with red 0, green 102 and
            // blue 102.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 102);
            @__ctrl.Font.Underline = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel31() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label31 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label31";
            @__ctrl.Text = "Address";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control199() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td colspan=\"3\">\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// First of three address lines, each with class input1, a 50-character limit, the
        /// DateRange group and 360 pixels. An address is entered across txtAdd1, txtAdd2 and
        /// txtAdd3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAdd1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAdd1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAdd1";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 50;
            @__ctrl.ValidationGroup = "DateRange";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(360);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            System.Web.UI.LiteralControl @__ctrl;
            // The leading empty td leaves the caption column blank, so the second address box
            // lines up under the first.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td></td>\r\n                                                                            <td colspan=\"3\">\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second address line, stored in txtAdd2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAdd2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAdd2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAdd2";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 50;
            @__ctrl.ValidationGroup = "DateRange";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(360);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            System.Web.UI.LiteralControl @__ctrl;
            // Same blank caption cell, so the third address box lines up under the first two.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td></td>\r\n                                                                            <td colspan=\"3\">\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Third address line, stored in txtAdd3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAdd3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAdd3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAdd3";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 50;
            @__ctrl.ValidationGroup = "DateRange";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(360);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control202() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Remark ";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td colspan=\"3\">\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Remark box as a multi-line textarea, 360 by 50 pixels, in the DateRange
        /// group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtRemark";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(50);
            // In MultiLine mode, MaxLength is not rendered onto the textarea, so this 255 limit is
            // not applied in the browser through this property.
            @__ctrl.MaxLength = 255;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.ValidationGroup = "DateRange";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(360);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control204() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the document URL row; it starts with no text, so the caption cell renders
        /// empty until Text is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDocUrlCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDocUrlCaption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDocUrlCaption";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control205() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the document URL as a label, so it renders as read-only text in a span rather than
        /// as an input, despite using the input1 class and a 360-pixel width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDocurl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDocurl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDocurl";
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(360);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control206() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the last row and the inner table opened by __BuildControl__control185;
            // dropping or reordering any builder between them would leave the table's tags
            // unpaired.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                </table>\r\n                                                            ");
            return @__ctrl;
        }
        #pragma warning restore 1591
    }
}
