/*
 * Builds one slice of the control tree for the page that updates employee details. It creates a
 * View of driving-licence controls, then the parts of a salary form that records figures for a
 * financial year up to a joining date. Each builder creates one control, stores named ones in a
 * page field so page code can reach them, and applies the stylesheet skin before setting its own
 * properties. It then passes a five-slot array to __PageInspector_SetTraceData and returns the
 * control. Literal builders return fragments of table markup that open and close the cells around
 * the labels and text boxes, so a parent must add them in the sequence that pairs each opening tag
 * with its closing one. Every text box here is read-only, so the server ignores posted text for it
 * and page code has to supply its value.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Drawing;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    public partial class updateempdetails_aspx : global::UpdateEmpDetails, System.Web.IHttpHandler {
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this builder. It creates the View,
        /// stores it in DrivingLicenseDetailsReq and adds seven children in a fixed order: three
        /// literals, the fsDrivingLicenseDetails control, a literal, the pnlDrvList panel and a
        /// closing literal. Children render in the order they are added, so reordering these calls
        /// would break the nesting of the HTML carried by the literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlDrivingLicenseDetailsReq() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            // @__ctrl1 refers to the same View as @__ctrl. Assigning it to the page field before
            // any child is added makes the View reachable from page code even if a later child
            // builder throws.
            System.Web.UI.WebControls.View @__ctrl1 = @__ctrl;
            this.DrivingLicenseDetailsReq = @__ctrl1;
            @__ctrl1.ID = "DrivingLicenseDetailsReq";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control401();
            // The cast exposes AddParsedSubObject, which appends each child after those already
            // added to the View. A single accessor is reused for all seven children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl1));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control402();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control403();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            // This child is an HtmlGenericControl, a plain HTML element built on the server. Its
            // contents come from __BuildControlfsDrivingLicenseDetails, not from this method.
            @__ctrl5 = this.__BuildControlfsDrivingLicenseDetails();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control423();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Panel @__ctrl7;
            // pnlDrvList is placed after the literal from __BuildControl__control423, so it
            // renders below whatever markup that literal carries.
            @__ctrl7 = this.__BuildControlpnlDrvList();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control452();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Slot 0 holds the built control, slots 2 and 3 hold two integers and slot 4 a flag.
            // Slot 1 is never written and stays null. Builders of server controls such as this
            // View pass false in slot 4, and builders of literals pass true.
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 150443;
            @__tmp[3] = 14192;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            // Returns the same instance already stored in the field, so the caller and page code
            // share one View.
            return @__ctrl1;
        }
        
        /// <summary>
        /// Supplies a literal of a line break plus indentation only. It renders nothing visible but
        /// keeps the emitted HTML spaced as in the page markup, and it is a separate child so that
        /// controls on either side stay in order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control453() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 164635;
            @__tmp[3] = 30;
            // True here, as in every literal builder in this class, while the label and text-box
            // builders pass false.
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Another whitespace-only literal, four spaces deeper than control453, matching one more
        /// level of nesting in the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control454() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 164705;
            @__tmp[3] = 34;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table with a single 20 px high cell. The message and error labels
        /// built next sit in that cell, and control457 closes the cell, row and table. A parent
        /// that adds this literal without control457 leaves the table unclosed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control455() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table width=\"100%\">\r\n                                        <tr>\r\n                                            <td style=\"height: 20px;\">\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 164784;
            @__tmp[3] = 226;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the informational message label and stores it in lblMsgPrevSal. No Text is set,
        /// so it renders an empty span until page code assigns a message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgPrevSal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblMsgPrevSal = @__ctrl1;
            // Runs before the property assignments below, so ID, CssClass and ForeColor set
            // afterwards take precedence over any skin values for the same properties.
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblMsgPrevSal";
            @__ctrl1.CssClass = "spnMsg";
            // FromArgb with three arguments gives full opacity with red 0, green 102 and blue 153.
            // ForeColor is written as an inline color, which outranks a color from the spnMsg
            // class in CSS.
            @__ctrl1.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 165010;
            @__tmp[3] = 95;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            // Returns @__ctrl, the same Label as @__ctrl1 that was stored in the field.
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that separates the message label from the error label inside the same
        /// 20 px cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control456() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 165105;
            @__tmp[3] = 50;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label, stored in lblErrPrevSal. It shares the cell with lblMsgPrevSal
        /// and also starts empty, so page code decides which of the two shows text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrPrevSal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblErrPrevSal = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblErrPrevSal";
            @__ctrl1.CssClass = "spnErrMsg";
            // Color.Red is applied inline, so it wins over any color the spnErrMsg class sets.
            @__ctrl1.ForeColor = System.Drawing.Color.Red;
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 165155;
            @__tmp[3] = 94;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message cell, row and table, then opens a second table with cellpadding and
        /// cellspacing of 1 and its first row and cell. lblFinFYr is expected next, in that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control457() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n" +
                    "                                    <table cellpadding=\'1\' cellspacing=\'1\'>\r\n                  " +
                    "                      <tr>\r\n                                            <td>\r\n      " +
                    "                                          ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 165249;
            @__tmp[3] = 367;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the first year box, stored in lblFinFYr. The style attribute is
        /// set through IAttributeAccessor, so it goes into Attributes and is rendered verbatim.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFinFYr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblFinFYr = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblFinFYr";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "text-align: right");
            // The embedded line break is ordinary whitespace in HTML, so under default white-space
            // rules the browser shows the caption on one line as For Financial Year *.
            @__ctrl1.Text = "For\r\nFinancial Year *";
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 165616;
            @__tmp[3] = 108;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the next cell in the same row, where txtFromYear goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control458() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n     " +
                    "                                           ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 165724;
            @__tmp[3] = 151;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the start-year box, stored in txtFromYear, at 90 by 20 pixels with right-aligned
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromYear() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            this.txtFromYear = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "txtFromYear";
            @__ctrl1.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.CssClass = "input1";
            @__ctrl1.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength 4 renders as a maxlength attribute, so a four-digit year exactly fills the
            // box. The limit only affects typing in the browser, not values set by page code.
            @__ctrl1.MaxLength = 4;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "text-align: right");
            // With ReadOnly set, the server does not take posted text for this box. A value
            // changed in the browser is not read back, so page code must set Text itself.
            @__ctrl1.ReadOnly = true;
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 165875;
            @__tmp[3] = 213;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same markup as control458: ends the txtFromYear cell and opens the cell for the To
        /// caption, giving the row a fourth column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control459() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n     " +
                    "                                           ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 166088;
            @__tmp[3] = 151;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the end-year box, stored in lblFinTYr, right-aligned through the
        /// same Attributes path as lblFinFYr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFinTYr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblFinTYr = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblFinTYr";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "text-align: right");
            @__ctrl1.Text = "To *";
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 166239;
            @__tmp[3] = 91;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the fourth cell of the year row, where txtToYear goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control460() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n     " +
                    "                                           ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 166330;
            @__tmp[3] = 151;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the end-year box, stored in txtToYear. Its size, class, alignment, four-character
        /// limit and read-only state match txtFromYear, so the two boxes line up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToYear() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            this.txtToYear = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "txtToYear";
            @__ctrl1.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.CssClass = "input1";
            @__ctrl1.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.MaxLength = 4;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "text-align: right");
            @__ctrl1.ReadOnly = true;
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 166481;
            @__tmp[3] = 211;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the year row and starts a second row of the same table, opening its first cell for
        /// the structure caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control461() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 166692;
            @__tmp[3] = 244;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption stored in lblStruct. It occupies the first column of the second row,
        /// under lblFinFYr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblStruct() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblStruct = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblStruct";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "text-align: right");
            @__ctrl1.Text = "Salary Structure for *";
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 166936;
            @__tmp[3] = 109;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// The year row has four cells: caption, from-box, caption and to-box. This row has the
        /// lblStruct cell plus one cell with colspan 3, making 1 + 3 = 4, so its right edge aligns
        /// with the row above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control462() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td col" +
                    "span=\'3\'>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 167045;
            @__tmp[3] = 163;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the month-count box, stored in txtMnths, at 50 px wide since it holds fewer
        /// characters than the year boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMnths() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            this.txtMnths = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.CssClass = "input1";
            @__ctrl1.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.ID = "txtMnths";
            @__ctrl1.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength 2 admits at most two characters, for example 12, matching a month count in
            // one financial year. It is read-only like the year boxes.
            @__ctrl1.MaxLength = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "text-align: right");
            @__ctrl1.ReadOnly = true;
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 167208;
            @__tmp[3] = 210;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the same colspan cell, so lblMths renders on the same line just after
        /// txtMnths.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control463() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 167418;
            @__tmp[3] = 50;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Months suffix stored in lblMths. It has no style attribute of its own and
        /// inherits alignment from its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMths() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblMths = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblMths";
            @__ctrl1.Text = "Months";
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 167468;
            @__tmp[3] = 65;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second row and the year table, draws a 1 px high, 100 % wide image as a
        /// horizontal divider, and opens a third table with cellpadding and cellspacing of 2. Its
        /// first cell is right-aligned for the amount captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control464() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                    <img height='1' src='Images/bluedot.gif' style='vertical-align: middle; text-align: left'\r\n                                        width='100%' />\r\n                                    <table cellpadding='2' cellspacing='2'>\r\n                                        <tr>\r\n                                            <td style='text-align: right'>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 167533;
            @__tmp[3] = 577;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the basic-pay total, stored in lblTotBasic. Unlike the later
        /// captions in this table, it also carries its own right-alignment style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTotBasic() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblTotBasic = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblTotBasic";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "text-align: right");
            // The Text is split over two concatenated strings with a line break, which collapses
            // to a space in the browser under default white-space rules.
            @__ctrl1.Text = "Total\r\n" +
                "Basic Received till joining date in above financial year";
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 168110;
            @__tmp[3] = 152;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell of the same row. This two-column
        /// caption/value pattern repeats for every amount row below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control465() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 168262;
            @__tmp[3] = 151;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the basic-pay total box, stored in txtTotBasic. No Width is set, so its width
        /// comes from the input1 class or the browser default rather than a fixed pixel size as for
        /// the year boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTotBasic() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            this.txtTotBasic = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "txtTotBasic";
            @__ctrl1.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.CssClass = "input1";
            // MaxLength 10 lets an amount such as 9999999.99, which is exactly ten characters,
            // fit. The box is read-only, so the limit only matters if the attribute is removed on
            // the client.
            @__ctrl1.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "text-align: right");
            @__ctrl1.ReadOnly = true;
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 168413;
            @__tmp[3] = 201;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the basic-pay row and opens the next row with a right-aligned caption cell. The
        /// next caption depends on this cell style because it sets no alignment itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control466() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style='text-align: right'>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 168614;
            @__tmp[3] = 270;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the allowances caption, stored in lblTotAllow. Its text ends with a space, and
        /// the break inside it collapses to a space when rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTotAllow() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblTotAllow = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblTotAllow";
            @__ctrl1.Text = "Total Allowances received\r\nLess exempted amount ";
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 168884;
            @__tmp[3] = 111;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Inserts a &lt;br /&gt; so that lblExclude, built next, starts on a new line inside the
        /// same caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control467() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 168995;
            @__tmp[3] = 56;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the qualifier caption stored in lblExclude. It shares the cell with lblTotAllow,
        /// so the two read as one right-aligned caption on two lines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblExclude() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblExclude = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblExclude";
            @__ctrl1.Text = "(excluding D.A & H.R.A)";
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 169051;
            @__tmp[3] = 85;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the two-label caption cell and opens the value cell for the allowances amount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control468() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <t" +
                    "d>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 169136;
            @__tmp[3] = 151;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the allowances total box, stored in txtTotAllowances. Its properties are set in a
        /// different order from txtTotBasic, but the resulting settings are the same: 20 px high,
        /// input1 class, right-aligned, ten-character limit and read-only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTotAllowances() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            this.txtTotAllowances = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "txtTotAllowances";
            @__ctrl1.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.CssClass = "input1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "text-align: right");
            @__ctrl1.MaxLength = 10;
            @__ctrl1.ReadOnly = true;
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 169287;
            @__tmp[3] = 206;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the allowances row and opens another right-aligned caption cell for the H.R.A row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control469() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style='text-align: right'>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 169493;
            @__tmp[3] = 270;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption stored in lblTotHra. It relies on the cell from control469 for right
        /// alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTotHra() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblTotHra = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblTotHra";
            @__ctrl1.Text = "Total H.R.A Received";
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 169763;
            @__tmp[3] = 81;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the value cell of the H.R.A row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control470() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <t" +
                    "d>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 169844;
            @__tmp[3] = 151;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the H.R.A total box, stored in txtTotHra, with the same ten-character, read-only
        /// setup as the other amount boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTotHra() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            this.txtTotHra = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "txtTotHra";
            @__ctrl1.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.CssClass = "input1";
            @__ctrl1.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "text-align: right");
            @__ctrl1.ReadOnly = true;
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 169995;
            @__tmp[3] = 199;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the H.R.A row and opens the caption cell of the D.A row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control471() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style='text-align: right'>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 170194;
            @__tmp[3] = 270;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption stored in lblTotDa. It is kept in its own row, separate from the
        /// allowances row that lblExclude says leaves out D.A and H.R.A.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTotDa() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblTotDa = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblTotDa";
            @__ctrl1.Text = "Total D.A Received";
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 170464;
            @__tmp[3] = 78;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the value cell of the D.A row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control472() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <t" +
                    "d>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 170542;
            @__tmp[3] = 151;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the D.A total box, stored in txtTotDa, configured like the other read-only amount
        /// boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTotDa() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            this.txtTotDa = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "txtTotDa";
            @__ctrl1.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.CssClass = "input1";
            @__ctrl1.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "text-align: right");
            @__ctrl1.ReadOnly = true;
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 170693;
            @__tmp[3] = 198;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the D.A row, then adds a full row whose single cell has colspan 2, spanning both
        /// the caption and value columns, to hold another 1 px divider image. It finally opens a
        /// right-aligned caption cell for the gross row, separating the components above from the
        /// total below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control473() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan='2'>\r\n                                                <img height='1' src='Images/bluedot.gif' style='vertical-align: middle; text-align: left'\r\n                                                    width='100%' />\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style='text-align: right'>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 170891;
            @__tmp[3] = 684;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption stored in lblTotGross. It is the first row after the divider.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTotGross() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblTotGross = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblTotGross";
            @__ctrl1.Text = "Total Gross Salary";
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 171575;
            @__tmp[3] = 81;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the value cell of the gross row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control474() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <t" +
                    "d>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 171656;
            @__tmp[3] = 151;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the gross total box, stored in txtTotGrs. It is read-only like the component
        /// boxes above it, so any total shown comes from page code and not from the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTotGrs() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            this.txtTotGrs = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.CssClass = "input1";
            @__ctrl1.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.ID = "txtTotGrs";
            @__ctrl1.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "text-align: right");
            @__ctrl1.ReadOnly = true;
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 171807;
            @__tmp[3] = 199;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the gross row and opens the caption cell for the professional tax row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control475() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style='text-align: right'>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 172006;
            @__tmp[3] = 270;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption stored in lblProfT. The break in its text renders as a space, so it
        /// reads as one phrase.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblProfT() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblProfT = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblProfT";
            @__ctrl1.Text = "Prof.\r\nTax Deducted";
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 172276;
            @__tmp[3] = 79;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the value cell of the professional tax row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control476() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <t" +
                    "d>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 172355;
            @__tmp[3] = 151;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the professional tax box, stored in txtProfTax, with the same ten-character,
        /// read-only setup as the other amount boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtProfTax() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            this.txtProfTax = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.CssClass = "input1";
            @__ctrl1.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.ID = "txtProfTax";
            @__ctrl1.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", "text-align: right");
            @__ctrl1.ReadOnly = true;
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 172506;
            @__tmp[3] = 200;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the professional tax row and opens the caption cell for the TDS row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control477() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style='text-align: right'>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 172706;
            @__tmp[3] = 270;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption stored in lblTds, right-aligned by the cell that control477 opened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTds() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            this.lblTds = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblTds";
            @__ctrl1.Text = "TDS Deducted";
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl1;
            @__tmp[2] = 172976;
            @__tmp[3] = 70;
            @__tmp[4] = false;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the TDS caption cell and opens its value cell. Whatever control the parent adds
        /// next renders inside that cell, and a later literal has to close the cell, row and table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control478() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <t" +
                    "d>\r\n                                                ");
            object[] @__tmp = new object[5];
            @__tmp[0] = @__ctrl;
            @__tmp[2] = 173046;
            @__tmp[3] = 151;
            @__tmp[4] = true;
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
    }
}
