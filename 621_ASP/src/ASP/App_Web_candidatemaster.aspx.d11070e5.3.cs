#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// candidate_candidatemaster_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class candidate_candidatemaster_aspx : global::CandidateMaster, global::System.Web.IHttpHandler {
        
        #region Generated Field Block
        
        /// <summary>
        /// Returns markup that closes the cell and row before it and opens a new row. That row's
        /// first half-width cell, col-md-6, holds the years label and box built next.
        /// LiteralControl renders its text as is, so a div opened here is closed only by a later
        /// literal. Editing one of these strings without its partner leaves the page's divs
        /// unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control209() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                </div>\r\n                            </div>\r\n                            <" +
                    "div class=\'row\'>\r\n                                <div class=\'col-md-6\'>\r\n                 " +
                    "                   ");
            
        #line 223 "..\..\candidatemaster.aspx"
            // The trace call receives the control, a null, two integers and a boolean. In this
            // file the boolean is true for every LiteralControl and false for every other control
            // type. Keep that pattern if another builder is added.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 79502, 223, true });
            
        #line default
            #line hidden
            // The method only returns the control and attaches it to no parent. The caller places
            // it in the tree, so the order of the calls decides the order in which the markup
            // renders.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label captioned "Years" that sits over the years box. It carries no posted
        /// data and only renders text. A change here affects the display and any page code that
        /// reads lblSYears.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSYears() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
        #line 91 "..\..\candidatemaster.aspx"
            // The control is stored in lblSYears before any property is set. Code elsewhere in the
            // page that uses this member then works with this exact instance, once this builder
            // has run.
            this.lblSYears = @__ctrl;
            
        #line default
            #line hidden
            
        #line 91 "..\..\candidatemaster.aspx"
            // The skin is applied before the properties below, so each explicitly set property
            // overrides the value the stylesheet theme gives a Label. Moving this call after the
            // assignments would let the theme win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 91 "..\..\candidatemaster.aspx"
            // The ID is the name the control is found by on the server. It also forms the base of
            // the rendered id.
            @__ctrl.ID = "lblSYears";
            
        #line default
            #line hidden
            
        #line 91 "..\..\candidatemaster.aspx"
            // The text is the visible caption. It is rendered inside the label's element, and the
            // "for" attribute set after it goes out as a raw attribute with the same fixed value
            // that every label in this file uses.
            @__ctrl.Text = "Years";
            
        #line default
            #line hidden
            
        #line 91 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("for", "exampleInputEmail1");
            
        #line default
            #line hidden
            
            #line 91 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 79725, 91, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Contains only a line break and indentation. It separates the label from the text box in
        /// the rendered source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control210() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 92 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 79816, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single-line entry box for the years figure. A two-character limit, Bootstrap
        /// styling and a client key handler shape what the user can type into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSYears() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
        #line 93 "..\..\candidatemaster.aspx"
            // Assigns txtSYears so that page code reads the posted years text from this instance.
            this.txtSYears = @__ctrl;
            
        #line default
            #line hidden
            
        #line 93 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 93 "..\..\candidatemaster.aspx"
            // The ID is the base of the rendered name under which the browser posts the value.
            // ASP.NET matches the posted value back to the box by that name, so renaming the ID
            // changes which key carries the years value.
            @__ctrl.ID = "txtSYears";
            
        #line default
            #line hidden
            
        #line 93 "..\..\candidatemaster.aspx"
            // Rendered as the input's maxlength attribute, so the browser lets at most two
            // characters be typed. A years figure from 0 to 99 fits, and 100 does not.
            @__ctrl.MaxLength = 2;
            
        #line default
            #line hidden
            
        #line 93 "..\..\candidatemaster.aspx"
            // form-control gives the box Bootstrap's input styling. The onkeypress attribute added
            // next renders "return CheckNumber();", and because of the return, a false result from
            // that script function cancels the keystroke in the browser.
            @__ctrl.CssClass = "form-control";
            
        #line default
            #line hidden
            
        #line 93 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("onkeypress", "return CheckNumber();");
            
        #line default
            #line hidden
            
            #line 93 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 79854, 130, false });
            
            #line default
            #line hidden
        return @__ctrl;
        }
        
        /// <summary>
        /// Closes the years cell and opens a sibling col-md-6 cell for months. On Bootstrap's
        /// twelve-column grid, 6 + 6 = 12 fills the row exactly, so widening either cell would push
        /// the other onto its own line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control211() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=\'col-md-6\'>\r\n" +
                    "                                    ");
            
        #line 93 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 79984, 134, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Months" for the months box. It is built the same way as the years label, with
        /// its own lblSMonths member and ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSMonths() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
        #line 95 "..\..\candidatemaster.aspx"
            this.lblSMonths = @__ctrl;
            
        #line default
            #line hidden
            
        #line 95 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 95 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "lblSMonths";
            
        #line default
            #line hidden
            
        #line 95 "..\..\candidatemaster.aspx"
            @__ctrl.Text = "Months";
            
        #line default
            #line hidden
            
        #line 95 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("for", "exampleInputEmail1");
            
        #line default
            #line hidden
            
            #line 95 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 80118, 93, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the months label and the months box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control212() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 96 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 80211, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Months entry box paired with txtSYears. It shares the two-character limit, the
        /// form-control class and the CheckNumber key handler, so keeping the pair alike takes the
        /// same edit in both.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSMonths() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
        #line 97 "..\..\candidatemaster.aspx"
            this.txtSMonths = @__ctrl;
            
        #line default
            #line hidden
            
        #line 97 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 97 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "txtSMonths";
            
        #line default
            #line hidden
            
        #line 97 "..\..\candidatemaster.aspx"
            // The limit counts characters, not value. Both 11 and 99 pass this setting, since it
            // checks only how long the text is.
            @__ctrl.MaxLength = 2;
            
        #line default
            #line hidden
            
        #line 97 "..\..\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
        #line default
            #line hidden
            
        #line 97 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("onkeypress", "return CheckNumber();");
            
        #line default
            #line hidden
            
            #line 97 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 80249, 131, false });
            
            #line default
            #line hidden
        return @__ctrl;
        }
        
        /// <summary>
        /// Closes the months cell and its row, then opens a new row with a single full-width
        /// col-md-12 cell for the remark label and box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control213() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                     " +
                    "       <div class=\'row\'>\r\n                                <div class=\'col-md-12\'>" +
                    "\r\n                                    ");
            
        #line 97 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 80380, 218, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Remark" for the remark box. Like the other labels, it is stored in its own
        /// member, lblSRemark, before being skinned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSRemark() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
        #line 99 "..\..\candidatemaster.aspx"
            this.lblSRemark = @__ctrl;
            
        #line default
            #line hidden
            
        #line 99 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 99 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "lblSRemark";
            
        #line default
            #line hidden
            
        #line 99 "..\..\candidatemaster.aspx"
            @__ctrl.Text = "Remark";
            
        #line default
            #line hidden
            
        #line 99 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("for", "exampleInputEmail1");
            
        #line default
            #line hidden
            
            #line 99 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 80598, 93, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the remark label and the remark box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control214() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 100 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 80691, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text remark box. Unlike the years and months boxes, it has no key handler, so the
        /// character cap is the only limit set on it here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSRemark() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
        #line 102 "..\..\candidatemaster.aspx"
            this.txtSRemark = @__ctrl;
            
        #line default
            #line hidden
            
        #line 102 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 102 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "txtSRemark";
            
        #line default
            #line hidden
            
        #line 102 "..\..\candidatemaster.aspx"
            // The browser stops typing at 255 characters.
            @__ctrl.MaxLength = 255;
            
        #line default
            #line hidden
            
        #line 102 "..\..\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
        #line default
            #line hidden
            
        #line 102 "..\..\candidatemaster.aspx"
            // Set to false after the skin is applied, so it overrides any theme that would make
            // text boxes read-only. ASP.NET ignores posted changes to a read-only TextBox, and
            // this setting keeps the user's edits coming back on postback.
            @__ctrl.ReadOnly = false;
            
        #line default
            #line hidden
            
            #line 102 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 80729, 115, false });
            
            #line default
            #line hidden
        return @__ctrl;
        }
        
        /// <summary>
        /// Closes the remark cell and row. This ends the block that began with the years row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control215() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n      " +
                    "                      ");
            
        #line 102 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 80844, 106, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Draws a horizontal rule with an automatic bottom margin, then opens a full-width row for
        /// the section marker built next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control216() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <hr style=\"margin-bottom: auto;\"  />\r\n                  " +
                    "          <div class=\'row\'>\r\n                                <div class=\'col-md-12\'>" +
                    "\r\n                                    ");
            
        #line 115 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 81600, 208, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Section marker label that shows the text "3." in blue. Label6 is its page member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
        #line 117 "..\..\candidatemaster.aspx"
            this.Label6 = @__ctrl;
            
        #line default
            #line hidden
            
        #line 117 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 117 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "Label6";
            
        #line default
            #line hidden
            
        #line 117 "..\..\candidatemaster.aspx"
            @__ctrl.Text = "3.";
            
        #line default
            #line hidden
            
        #line 117 "..\..\candidatemaster.aspx"
            // ForeColor is rendered as an inline color style on the label. Because it is set after
            // the skin, it overrides any color the theme provides.
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
        #line default
            #line hidden
            
        #line 117 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("for", "exampleInputEmail1");
            
        #line default
            #line hidden
            
            #line 117 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 81808, 92, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the marker row and opens a row whose first col-md-6 cell holds the organization
        /// label and box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control217() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n     " +
                    "                       <div class=\'row\'>\r\n                                <div class=\'c" +
                    "ol-md-6\'>\r\n                                    ");
            
        #line 117 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 81900, 217, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Organization" for txtTOrgName. The page keeps it in lblTOrgName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTOrgName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
        #line 119 "..\..\candidatemaster.aspx"
            this.lblTOrgName = @__ctrl;
            
        #line default
            #line hidden
            
        #line 119 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 119 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "lblTOrgName";
            
        #line default
            #line hidden
            
        #line 119 "..\..\candidatemaster.aspx"
            @__ctrl.Text = "Organization";
            
        #line default
            #line hidden
            
        #line 119 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("for", "exampleInputEmail1");
            
        #line default
            #line hidden
            
            #line 119 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82117, 100, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the organization label and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control218() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 120 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82217, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Organization name box with a 100-character limit, form-control styling and ReadOnly
        /// explicitly false. It follows the remark box's pattern with a lower cap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTOrgName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
        #line 121 "..\..\candidatemaster.aspx"
            this.txtTOrgName = @__ctrl;
            
        #line default
            #line hidden
            
        #line 121 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 121 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "txtTOrgName";
            
        #line default
            #line hidden
            
        #line 121 "..\..\candidatemaster.aspx"
            // The browser stops typing at 100 characters.
            @__ctrl.MaxLength = 100;
            
        #line default
            #line hidden
            
        #line 121 "..\..\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
        #line default
            #line hidden
            
        #line 121 "..\..\candidatemaster.aspx"
            @__ctrl.ReadOnly = false;
            
        #line default
            #line hidden
            
            #line 121 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82255, 116, false });
            
            #line default
            #line hidden
        return @__ctrl;
        }
        
        /// <summary>
        /// Closes the organization cell and opens the second col-md-6 cell of the same row for
        /// designation, again 6 + 6 = 12 columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control219() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class" +
                    "=\'col-md-6\'>\r\n                                    ");
            
        #line 122 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82371, 134, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Designation" for the designation box. The page keeps it in lblTDesignation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTDesignation() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
        #line 124 "..\..\candidatemaster.aspx"
            this.lblTDesignation = @__ctrl;
            
        #line default
            #line hidden
            
        #line 124 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 124 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "lblTDesignation";
            
        #line default
            #line hidden
            
        #line 124 "..\..\candidatemaster.aspx"
            @__ctrl.Text = "Designation";
            
        #line default
            #line hidden
            
        #line 124 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("for", "exampleInputEmail1");
            
        #line default
            #line hidden
            
            #line 124 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82505, 103, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the designation label and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control220() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 125 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82608, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Designation entry box. Its member and ID are txtTDesigName, which does not repeat the
        /// label's suffix, so look it up by this exact name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTDesigName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
        #line 126 "..\..\candidatemaster.aspx"
            this.txtTDesigName = @__ctrl;
            
        #line default
            #line hidden
            
        #line 126 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 126 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "txtTDesigName";
            
        #line default
            #line hidden
            
        #line 126 "..\..\candidatemaster.aspx"
            // Allows up to 100 characters, the same cap as the organization box beside it.
            @__ctrl.MaxLength = 100;
            
        #line default
            #line hidden
            
        #line 126 "..\..\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
        #line default
            #line hidden
            
        #line 126 "..\..\candidatemaster.aspx"
            @__ctrl.ReadOnly = false;
            
        #line default
            #line hidden
            
            #line 126 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82646, 118, false });
            
            #line default
            #line hidden
        return @__ctrl;
        }
        
        /// <summary>
        /// Closes the designation row and opens a date row whose first cell is col-md-5. The icon
        /// cell col-md-1, a second col-md-5 and another col-md-1 follow, giving 5 + 1 + 5 + 1 = 12
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control221() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n     " +
                    "                       <div class=\'row\'>\r\n                                <div class=\"" +
                    "col-md-5\">\r\n                                    ");
            
        #line 127 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82764, 217, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "From Date". It gets no ID and no page member, so page code cannot reach it
        /// through a field and FindControl cannot locate it by name. It only renders text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control222() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
        #line 128 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 128 "..\..\candidatemaster.aspx"
            @__ctrl.Text = "From Date";
            
        #line default
            #line hidden
            
        #line 128 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("for", "exampleInputEmail1");
            
        #line default
            #line hidden
            
            #line 128 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82981, 70, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First of two whitespace-only literals in a row that sit between the "From Date" caption
        /// and the from-date box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control223() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 129 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83051, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second whitespace literal before the from-date box. It has its own trace values but the
        /// same text as the one before it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control224() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 130 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83210, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// From-date box that the popup calendar fills. No MaxLength is set, so the text length is
        /// not limited here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTFromDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
        #line 131 "..\..\candidatemaster.aspx"
            // Stored in txtTFromDate, from which page code reads the chosen or typed date text.
            this.txtTFromDate = @__ctrl;
            
        #line default
            #line hidden
            
        #line 131 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 131 "..\..\candidatemaster.aspx"
            // This string is the TargetControlID of CalendarExtender6. Renaming the box without
            // changing the extender leaves the calendar with no target.
            @__ctrl.ID = "txtTFromDate";
            
        #line default
            #line hidden
            
        #line 131 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("onchange", "OnDateTextThirdChanged()");
            
        #line default
            #line hidden
            
        #line 131 "..\..\candidatemaster.aspx"
            // The onchange attribute just above calls OnDateTextThirdChanged() without a return,
            // so it cannot cancel the change. The to-date box calls the same function, so one
            // handler serves both date boxes.
            @__ctrl.CssClass = "form-control";
            
        #line default
            #line hidden
            
            #line 131 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83248, 108, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the from-date cell and opens a narrow col-md-1 cell that holds only the calendar
        /// icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control225() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                </div>\r\n                                <div class" +
                    "=\"col-md-1\">\r\n                                    ");
            
        #line 133 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83356, 136, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a server-side &lt;i&gt; element, because HtmlGenericControl renders whatever tag
        /// name it is given. It acts as the click trigger for the from-date calendar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgTFromDate() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("i");
            
        #line 134 "..\..\candidatemaster.aspx"
            this.imgTFromDate = @__ctrl;
            
        #line default
            #line hidden
            
        #line 134 "..\..\candidatemaster.aspx"
            // Font Awesome's fas, fa-calendar-alt and fa-2x classes draw a calendar glyph at twice
            // the base size. The element has no text, so the glyph is the only visible part to
            // click.
            @__ctrl.Attributes["class"] = "fas fa-calendar-alt fa-2x";
            
        #line default
            #line hidden
            
        #line 134 "..\..\candidatemaster.aspx"
            // This ID is the PopupButtonID of CalendarExtender6, so clicking the icon opens that
            // calendar.
            @__ctrl.ID = "imgTFromDate";
            
        #line default
            #line hidden
            
            #line 134 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83492, 74, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the icon and the calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control226() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 135 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83566, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches an AJAX Control Toolkit popup calendar to the from-date box. The extender
        /// renders no input of its own. It finds its target and trigger by their server IDs and
        /// writes the picked date into the target as text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender6() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            
        #line 136 "..\..\candidatemaster.aspx"
            // Stored in CalendarExtender6 so page code can adjust the calendar, for example enable
            // or disable it.
            this.CalendarExtender6 = @__ctrl;
            
        #line default
            #line hidden
            
        #line 136 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 136 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "CalendarExtender6";
            
        #line default
            #line hidden
            
        #line 136 "..\..\candidatemaster.aspx"
            // Names the icon built above as the element whose click opens the calendar. The string
            // must equal that control's ID.
            @__ctrl.PopupButtonID = "imgTFromDate";
            
        #line default
            #line hidden
            
        #line 136 "..\..\candidatemaster.aspx"
            // The picked date is written as a two-digit day, an abbreviated month name and a
            // four-digit year, joined by hyphens. Month names follow the culture, so code that
            // parses the box's text must expect this pattern.
            @__ctrl.Format = "dd-MMM-yyyy";
            
        #line default
            #line hidden
            
        #line 136 "..\..\candidatemaster.aspx"
            // Enabled stays true, so the calendar is active when the page first renders. Setting
            // it false would leave the box as plain text entry.
            @__ctrl.Enabled = true;
            
        #line default
            #line hidden
            
        #line 136 "..\..\candidatemaster.aspx"
            // Links the calendar to the from-date box by the box's server ID. It must match the ID
            // set in the text box builder.
            @__ctrl.TargetControlID = "txtTFromDate";
            
        #line default
            #line hidden
            
            #line 136 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83604, 258, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the icon cell and opens the second col-md-5 cell, which holds the to-date caption
        /// and box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control227() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class" +
                    "=\"col-md-5\">\r\n                                    ");
            
        #line 136 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83862, 134, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "To Date". Like the "From Date" caption, it has no ID and no page member and
        /// only renders text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control228() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
        #line 139 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 139 "..\..\candidatemaster.aspx"
            @__ctrl.Text = "To Date";
            
        #line default
            #line hidden
            
        #line 139 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("for", "exampleInputEmail1");
            
        #line default
            #line hidden
            
            #line 139 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83996, 68, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First of two whitespace literals between the "To Date" caption and the to-date box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control229() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 140 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84064, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second whitespace literal before the to-date box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control230() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 141 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84219, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// To-date box that mirrors the from-date box. It has the same onchange handler and
        /// styling, no length limit, and is filled by CalendarExtender7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTToDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
        #line 142 "..\..\candidatemaster.aspx"
            this.txtTToDate = @__ctrl;
            
        #line default
            #line hidden
            
        #line 142 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 142 "..\..\candidatemaster.aspx"
            // This string is the TargetControlID of CalendarExtender7. Both must change together.
            @__ctrl.ID = "txtTToDate";
            
        #line default
            #line hidden
            
        #line 142 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("onchange", "OnDateTextThirdChanged()");
            
        #line default
            #line hidden
            
        #line 142 "..\..\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
        #line default
            #line hidden
            
            #line 142 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84257, 106, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the to-date cell and opens the last col-md-1 cell of the row, completing the
        /// twelve columns, for the to-date icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control231() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class" +
                    "=\"col-md-1\">\r\n                                    ");
            
        #line 144 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84363, 134, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon element that opens the to-date calendar. It uses the same classes as the from-date
        /// icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgTToDate() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("i");
            
        #line 145 "..\..\candidatemaster.aspx"
            this.imgTToDate = @__ctrl;
            
        #line default
            #line hidden
            
        #line 145 "..\..\candidatemaster.aspx"
            @__ctrl.Attributes["class"] = "fas fa-calendar-alt fa-2x";
            
        #line default
            #line hidden
            
        #line 145 "..\..\candidatemaster.aspx"
            // This ID is CalendarExtender7's PopupButtonID. Keep both in step.
            @__ctrl.ID = "imgTToDate";
            
        #line default
            #line hidden
            
            #line 145 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84497, 72, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the to-date icon and its calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control232() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 146 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84569, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Popup calendar for the to-date box. It matches CalendarExtender6 in format and enabled
        /// state, so both boxes hold text in the same shape for comparison or parsing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender7() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            
        #line 147 "..\..\candidatemaster.aspx"
            this.CalendarExtender7 = @__ctrl;
            
        #line default
            #line hidden
            
        #line 147 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 147 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "CalendarExtender7";
            
        #line default
            #line hidden
            
        #line 147 "..\..\candidatemaster.aspx"
            // Opens the calendar when the to-date icon is clicked.
            @__ctrl.PopupButtonID = "imgTToDate";
            
        #line default
            #line hidden
            
        #line 147 "..\..\candidatemaster.aspx"
            @__ctrl.Format = "dd-MMM-yyyy";
            
        #line default
            #line hidden
            
        #line 147 "..\..\candidatemaster.aspx"
            @__ctrl.Enabled = true;
            
        #line default
            #line hidden
            
        #line 147 "..\..\candidatemaster.aspx"
            // Writes the picked date into the to-date box.
            @__ctrl.TargetControlID = "txtTToDate";
            
        #line default
            #line hidden
            
            #line 147 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84607, 254, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the date row and opens a full-width col-md-12 row for the CTC amount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control233() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n     " +
                    "                       <div class=\'row\'>\r\n                                <div class=\'c" +
                    "ol-md-12\'>\r\n                                    ");
            
        #line 147 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84861, 218, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "CTC Amount" for txtTCTCAmt. The page keeps it in lblTDispCTC.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTDispCTC() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
        #line 149 "..\..\candidatemaster.aspx"
            this.lblTDispCTC = @__ctrl;
            
        #line default
            #line hidden
            
        #line 149 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 149 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "lblTDispCTC";
            
        #line default
            #line hidden
            
        #line 149 "..\..\candidatemaster.aspx"
            @__ctrl.Text = "CTC Amount";
            
        #line default
            #line hidden
            
        #line 149 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("for", "exampleInputEmail1");
            
        #line default
            #line hidden
            
            #line 149 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85079, 98, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the CTC label and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control234() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 150 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85177, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// CTC amount box. Unlike the years and months boxes, it has no onkeypress handler, so any
        /// characters up to the length limit can be typed, including letters and separators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTCTCAmt() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
        #line 151 "..\..\candidatemaster.aspx"
            this.txtTCTCAmt = @__ctrl;
            
        #line default
            #line hidden
            
        #line 151 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 151 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "txtTCTCAmt";
            
        #line default
            #line hidden
            
        #line 151 "..\..\candidatemaster.aspx"
            // Up to 50 characters are accepted. The value stays text in the box, and any
            // conversion to a number happens elsewhere.
            @__ctrl.MaxLength = 50;
            
        #line default
            #line hidden
            
        #line 151 "..\..\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
        #line default
            #line hidden
            
        #line 151 "..\..\candidatemaster.aspx"
            @__ctrl.ReadOnly = false;
            
        #line default
            #line hidden
            
            #line 151 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85215, 114, false });
            
            #line default
            #line hidden
        return @__ctrl;
        }
        
        /// <summary>
        /// Closes the CTC row and opens another full-width col-md-12 row for the total experience
        /// heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control235() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n     " +
                    "                       <div class=\'row\'>\r\n                                <div class=\'c" +
                    "ol-md-12\'>\r\n                                    ");
            
        #line 152 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85329, 218, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Total Experience". No box shares its cell, because the next literal closes the
        /// row right after it. The years and months pair below carries the values it heads.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTTotExp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
        #line 154 "..\..\candidatemaster.aspx"
            this.lblTTotExp = @__ctrl;
            
        #line default
            #line hidden
            
        #line 154 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 154 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "lblTTotExp";
            
        #line default
            #line hidden
            
        #line 154 "..\..\candidatemaster.aspx"
            @__ctrl.Text = "Total Experience";
            
        #line default
            #line hidden
            
        #line 154 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("for", "exampleInputEmail1");
            
        #line default
            #line hidden
            
            #line 154 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85547, 103, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a row whose first col-md-6 cell holds the total years
        /// label and box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control236() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n     " +
                    "                       <div class=\'row\'>\r\n                                <div class=\'c" +
                    "ol-md-6\'>\r\n                                    ");
            
        #line 155 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85650, 217, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Years" for the total years box. It is stored in lblTYears, separate from
        /// lblSYears in the first block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTYears() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
        #line 157 "..\..\candidatemaster.aspx"
            this.lblTYears = @__ctrl;
            
        #line default
            #line hidden
            
        #line 157 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 157 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "lblTYears";
            
        #line default
            #line hidden
            
        #line 157 "..\..\candidatemaster.aspx"
            @__ctrl.Text = "Years";
            
        #line default
            #line hidden
            
        #line 157 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("for", "exampleInputEmail1");
            
        #line default
            #line hidden
            
            #line 157 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85867, 91, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the total years label and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control237() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 158 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85958, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Total years box, built like txtSYears in the first block: two characters, form-control
        /// styling and the CheckNumber key handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTYears() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
        #line 159 "..\..\candidatemaster.aspx"
            this.txtTYears = @__ctrl;
            
        #line default
            #line hidden
            
        #line 159 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 159 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "txtTYears";
            
        #line default
            #line hidden
            
        #line 159 "..\..\candidatemaster.aspx"
            // Limits typing to two characters, so values run from 0 to 99 by length.
            @__ctrl.MaxLength = 2;
            
        #line default
            #line hidden
            
        #line 159 "..\..\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
        #line default
            #line hidden
            
        #line 159 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("onkeypress", "return CheckNumber();");
            
        #line default
            #line hidden
            
            #line 159 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85996, 130, false });
            
            #line default
            #line hidden
        return @__ctrl;
        }
        
        /// <summary>
        /// Closes the total years cell and opens the second col-md-6 cell, 6 + 6 = 12, for total
        /// months.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control238() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=" +
                    "\'col-md-6\'>\r\n                                    ");
            
        #line 160 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 86126, 134, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Months" for the total months entry. The page keeps it in lblTMonths.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTMonths() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
        #line 162 "..\..\candidatemaster.aspx"
            this.lblTMonths = @__ctrl;
            
        #line default
            #line hidden
            
        #line 162 "..\..\candidatemaster.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            #line hidden
            
        #line 162 "..\..\candidatemaster.aspx"
            @__ctrl.ID = "lblTMonths";
            
        #line default
            #line hidden
            
        #line 162 "..\..\candidatemaster.aspx"
            @__ctrl.Text = "Months";
            
        #line default
            #line hidden
            
        #line 162 "..\..\candidatemaster.aspx"
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("for", "exampleInputEmail1");
            
        #line default
            #line hidden
            
            #line 162 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 86260, 93, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that follows the total months label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control239() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
        #line 163 "..\..\candidatemaster.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 86353, 38, true });
            
        #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
    }
}

#pragma warning restore 1591
