/*
 * Builds a run of controls for a candidate form: the grade field that ends the block before the
 * numbered sections, then the whole second and third qualification blocks, each with Degree,
 * University, Specification, Year, Percentage and Grade label and text box pairs. Every builder
 * makes one fresh control, sets it up, passes it with fixed values to __PageInspector_SetTraceData
 * and returns it. None of them adds the control to a parent, so page layout follows the order in
 * which the returned controls are added. Label and TextBox builders also store the instance in a
 * page member, so page code can reach it there. LiteralControl builders carry the raw HTML between
 * fields, and their div tags only balance when rendered in sequence.
 */
namespace ASP {
    using Microsoft.VisualBasic;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Diagnostics;
    using AjaxControlToolkit;
    
    
    public partial class candidate_candidatemaster_aspx : global::CandidateMaster, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the Grade label for the block that comes before the numbered second section and
        /// stores it in lblHGrade. DebuggerNonUserCode makes the debugger step over this method
        /// while only user code is being debugged, so breakpoints belong in page code, not here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The member is assigned before any property is set, so lblHGrade and the returned
            // control are the same object and a change made through either is seen by both.
            this.lblHGrade = @__ctrl;
            // ApplyStyleSheetSkin runs before ID and Text are set so that the stylesheet-theme
            // skin only supplies defaults; values assigned afterwards replace skin values for the
            // same properties, and moving this call lower would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHGrade";
            // The label also gets a literal for attribute through IAttributeAccessor; since
            // AssociatedControlID is never set, that value is written out exactly as given instead
            // of being resolved to a text box's client id.
            @__ctrl.Text = "Grade";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            // Every builder ends with this call, passing the control, a null, two integers and a
            // boolean; the integers differ per control, while Label and TextBox builders pass
            // false and literal builders pass true.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        62231,
                        91,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer between the Grade label and its text box; a LiteralControl writes its Text
        /// without encoding, so these newline and space characters reach the response exactly, and
        /// it gets no ID or skin since nothing needs to find or style it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control128() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        62322,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Grade text box of the leading block and keeps it in txtHGrade, the member
        /// through which page code reaches the entered grade after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtHGrade";
            // MaxLength 10 becomes the input's maxlength attribute, so the browser stops accepting
            // typed characters after ten; the control itself does not shorten a longer value that
            // arrives in a post.
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "form-control";
            // ReadOnly is set to false explicitly: a read-only TextBox ignores the posted value
            // while loading postback data, so keeping it false is what lets the user's entry
            // replace Text on each postback.
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        62360,
                        113,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the column div and row div that held the Grade pair, draws a horizontal rule,
        /// then opens a new row with a full-width col-md-12 column for the section marker; the two
        /// closing tags pair with divs opened by earlier literals, so dropping or reordering a
        /// literal leaves the markup unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                            <hr" +
                " style=\"margin-bottom: auto;\" />\r\n                            <div class=\'row\'>\r\n               " +
                "                 <div class=\'col-md-12\'>\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        62473,
                        283,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the blue "2." marker heading the second qualification block and stores it in
        /// Label2; ForeColor is assigned after ApplyStyleSheetSkin, so it replaces any skin colour
        /// and renders as an inline color style on the element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "2.";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        62756,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the full-width column and row holding the marker, then opens a row whose first
        /// col-md-6 column will hold the Degree pair; this close-then-open pattern recurs before
        /// each pair of fields, which is what keeps two fields per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                            <div" +
                " class=\'row\'>\r\n                                <div class=\'col-md-6\'>\r\n                           " +
                "         ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        62848,
                        217,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Degree label of the second block in lblSecondQuali; its text is the same as
        /// lblThirdQuali's, so only the member names tell the two sections apart in code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSecondQuali() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSecondQuali = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSecondQuali";
            @__ctrl.Text = "Degree";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        63065,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer before the second-block Degree text box; the identical spacers elsewhere are
        /// separate instances because a control can belong to only one parent in the control tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control131() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        63162,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtSecondQuali, the Degree input for the second block; MaxLength 100 means a
        /// 40-character degree name fits, while typing stops at the hundredth character.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSecondQuali() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSecondQuali = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSecondQuali";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        63200,
                        119,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the left col-md-6 column and opens the right one, so University sits beside Degree;
        /// only one div closes here because the row itself stays open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                                <div class=\'col-md-6" +
                "\'>\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        63319,
                        134,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second-block University label into lblSUniversity, carrying the same literal
        /// for attribute as every other label in this sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSUniversity() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSUniversity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSUniversity";
            @__ctrl.Text = "University";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        63453,
                        101,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, rendered between the University label and its input; it opens and
        /// closes no tags, so it cannot affect div balance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        63554,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtSUniversity with a 100-character browser limit and the form-control class;
        /// its settings match txtTUniversity property for property, so the two blocks render alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSUniversity() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSUniversity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSUniversity";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        63592,
                        119,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the right column and the row, then opens the next row's left column for
        /// Specification; after this literal, the two-column row that began with Degree is
        /// complete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control134() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                     " +
                "       <div class=\'row\'>\r\n                                <div class=\'col-md-6\'>\r\n          " +
                "                          ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        63711,
                        217,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Specification label of the second block in lblSSpecification; like the other
        /// labels, its skin is applied first and its ID and Text afterwards.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSSpecification() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSSpecification = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSSpecification";
            @__ctrl.Text = "Specification";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        63928,
                        107,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer between the Specification label and its input, with the same indentation text as
        /// the other spacers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control135() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64035,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtSSpecification, allowing up to 100 typed characters, the same limit as the
        /// Degree and University inputs of this block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSSpecification() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSSpecification = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSSpecification";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64073,
                        122,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Switches from the Specification column to the Year column on the same row by closing one
        /// div and opening another col-md-6 div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control136() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                                <div class=\'col-md-6" +
                "\'>\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64195,
                        134,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblSYear, the Year caption for the second qualification.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSYear() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSYear";
            @__ctrl.Text = "Year";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64329,
                        89,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer literal that precedes the second-block Year input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64418,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtSYear with MaxLength 10, so a four-digit year uses 4 of the 10 allowed
        /// characters; unlike the percentage inputs it has no keypress handler, so any characters
        /// can be typed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSYear() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSYear";
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64456,
                        112,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Year column and its row and opens a new row whose left column takes the
        /// Percentage pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                     " +
                "       <div class=\'row\'>\r\n                                <div class=\'col-md-6\'>\r\n          " +
                "                          ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64568,
                        217,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second-block Percentage label in lblSPercentage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSPercentage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSPercentage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSPercentage";
            @__ctrl.Text = "Percentage";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64785,
                        101,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer emitted ahead of txtSPercentage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control139() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64886,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtSPercentage, the only input of the second block with both a three-character
        /// limit and a client-side keypress filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSPercentage() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSPercentage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSPercentage";
            // With only three characters allowed, 85 and 100 fit, but a value such as 99.5 cannot
            // be typed in full.
            @__ctrl.MaxLength = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            // The onkeypress attribute set just above is written into the input tag unchanged; a
            // handler that returns false cancels the key press in the browser, so acceptance
            // depends on OnlyNumber's return value, and the posted text is not filtered by it on
            // the server.
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64924,
                        151,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the Percentage column to the Grade column within the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                                <div class=\'col-md-6" +
                "\'>\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        65075,
                        134,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblSGrade, the Grade caption of the second block, with the same text as lblHGrade
        /// and lblTGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSGrade";
            @__ctrl.Text = "Grade";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        65209,
                        91,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer between the second-block Grade label and its text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        65300,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtSGrade with the same ten-character limit as txtHGrade and txtTGrade's block
        /// counterpart, leaving ReadOnly false so posted grades load into Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSGrade";
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        65338,
                        113,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Grade column and row, draws a horizontal rule, and opens a full-width row for
        /// the next section marker, repeating the structure used before the "2." marker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control142() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                   " +
                "         <hr style=\"margin-bottom: auto;\"  />\r\n                            <div class=\'row\'>\r" +
                "\n                                <div class=\'col-md-12\'>\r\n                                " +
                "    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        65451,
                        284,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the blue "3." marker in Label3 that heads the third qualification block; apart
        /// from its ID and text it is set up exactly like Label2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "3.";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        65735,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the marker's full-width column and row and opens the first two-column row of the
        /// third block, whose left column takes Degree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                " +
                "            <div class=\'row\'>\r\n                                <div class=\'col-md-6\'>\r\n    " +
                "                                ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        65827,
                        217,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the third-block Degree label in lblThirdQuali; the T prefix on the following
        /// members marks the same block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblThirdQuali() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblThirdQuali = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblThirdQuali";
            @__ctrl.Text = "Degree";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66044,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer placed before txtThirdQuali.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control144() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66140,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtThirdQuali, the third-block Degree input, with a 100-character limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtThirdQuali() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThirdQuali = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtThirdQuali";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66178,
                        118,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Degree column and opens the University column beside it on the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control145() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                                <div class=\'col-md-6" +
                "\'>\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66296,
                        134,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third-block University label in lblTUniversity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTUniversity() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTUniversity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTUniversity";
            @__ctrl.Text = "University";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66430,
                        101,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer preceding the third-block University input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control146() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66531,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtTUniversity, allowing up to 100 characters and styled with form-control like
        /// every text box in this sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTUniversity() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTUniversity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTUniversity";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66569,
                        119,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the University column and row and starts the row that holds Specification and
        /// Year.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control147() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                     " +
                "       <div class=\'row\'>\r\n                                <div class=\'col-md-6\'>\r\n          " +
                "                          ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66688,
                        217,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblTSpecification, the Specification caption of the third block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTSpecification() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTSpecification = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTSpecification";
            @__ctrl.Text = "Specification";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66905,
                        107,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer ahead of txtTSpecification.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control148() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67012,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtTSpecification with a 100-character limit, matching txtSSpecification.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTSpecification() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTSpecification = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTSpecification";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67050,
                        122,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Column switch from Specification to Year inside the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control149() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                                <div class=\'col-md-6" +
                "\'>\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67172,
                        134,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblTYear, the third-block Year caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTYear() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTYear";
            @__ctrl.Text = "Year";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67306,
                        89,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer emitted before txtTYear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control150() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67395,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtTYear, limited to ten typed characters and with no keypress filter, as in the
        /// second block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTYear() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTYear";
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67433,
                        112,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Year column and row and opens the row for the third block's Percentage and
        /// Grade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control151() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                     " +
                "       <div class=\'row\'>\r\n                                <div class=\'col-md-6\'>\r\n          " +
                "                          ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67545,
                        217,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the third-block Percentage label in lblTPercentage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTPercentage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTPercentage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTPercentage";
            @__ctrl.Text = "Percentage";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67762,
                        101,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer placed ahead of txtTPercentage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control152() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67863,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtTPercentage, configured like txtSPercentage: three characters, the OnlyNumber
        /// keypress hook and form-control styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTPercentage() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTPercentage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTPercentage";
            // A three-character limit allows 100 but not 100.0; the keypress hook set right after
            // this adds a filter on top of the length limit, in the browser only.
            @__ctrl.MaxLength = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67901,
                        151,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the Percentage column to the Grade column of the final row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                                <div class=\'col-md-6" +
                "\'>\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        68052,
                        134,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblTGrade, the Grade caption of the third qualification block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTGrade";
            @__ctrl.Text = "Grade";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        68186,
                        91,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that follows lblTGrade in the final column; like the other spacers it opens
        /// and closes no tags, so the div balance it leaves is the one set by the preceding
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        68277,
                        38,
                        true});
            return @__ctrl;
        }
    }
}
