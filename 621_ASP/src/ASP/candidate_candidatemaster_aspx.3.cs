/*
 * Builds the server controls and the static HTML for a run of fields on the candidate form: skill
 * set, notice period, previous organization, last position, last and expected salary, preferred
 * location, two remarks, reference contact name, number and relation, and languages known. Each
 * field comes from four builders in the same order: a literal that closes the previous row and
 * opens a new one, a caption label, a whitespace literal, and a text box. Label and text box
 * builders store the new control in a page field, apply the stylesheet skin, then set ID, text or
 * length limit and CSS class. Every builder reports its object to __PageInspector_SetTraceData and
 * returns it.
 */
namespace ASP
{
    
    
    public partial class candidate_candidatemaster_aspx : global::CandidateMaster, System.Web.IHttpHandler
    {
        /// <summary>
        /// Builds the HTML that ends the column and row of the field before it and opens a
        /// full-width row for the skill set field. DebuggerNonUserCode makes a debugger using Just
        /// My Code step over this method, as it does for every builder here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control255() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Rendered verbatim: two closing div tags, a blank line, then a div with class row
            // holding a div with class col-md-12. The text ends on the indentation after which the
            // skill set label's tag is written.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n\r\n                            </div>\r" +
                    "\n                            <div class=\'row\'>\r\n                                <div class=\'co" +
                    "l-md-12\'>\r\n                                    ");
            // The array holds the object, the .aspx path joined with a backslash, two numbers and
            // a flag. The numbers chain from builder to builder: 89605 plus 220 gives 89825, the
            // first number the skill set label passes next.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        89605,
                        220,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption label that sits above the skill set box in the same column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLblSkillSets() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The page field is set before any property, so the page's other methods read and
            // change this very instance, for example its Text.
            this.LblSkillSets = @__ctrl;
            // The stylesheet skin is applied first, so the ID, Text and attribute set below
            // override the skin's values; calling it after them would let the skin overwrite those
            // settings.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID is the key for view state, FindControl lookups and the id rendered to the
            // browser; changing it breaks any script or code that looks the label up as
            // LblSkillSets.
            @__ctrl.ID = "LblSkillSets";
            // Shown to the user as given, lower-case "skill" included.
            @__ctrl.Text = "skill Set";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            // The flag is false for labels and text boxes and true for literals. The chain holds
            // here: 89825 plus 98 gives 89923, which the next whitespace literal passes.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        89825,
                        98,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Holds the line break and indentation between the skill set caption and its box, so the
        /// HTML keeps them on separate lines with nothing visible between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control256() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            // 89923 plus 38 gives 89961, the first number the skill set box passes.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        89923,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the skill set box. It is the only builder in this run that sets TextMode, and it
        /// allows the longest input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSkillSet() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Through this field the page reads what the user typed once the form posts back.
            this.txtSkillSet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSkillSet";
            // A limit of 2000 characters, twice that of the two remark boxes.
            @__ctrl.MaxLength = 2000;
            @__ctrl.CssClass = "form-control";
            // A read-only TextBox does not take posted text into Text. With false, the text typed
            // in the browser reaches the Text property on postback.
            @__ctrl.ReadOnly = false;
            // MultiLine renders a textarea instead of a single-line input, so a list of skills can
            // span several lines.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            // 89961 plus 138 gives 90099, the value the next row literal passes.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        89961,
                        138,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the skill set column and row and opens a new row and full-width column for the
        /// notice period field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control257() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n    " +
                    "                        <div class=\'row\'>\r\n                                <div class=\'co" +
                    "l-md-12\'>\r\n                                    ");
            // 90099 plus 218 gives 90317, passed by the notice period label.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        90099,
                        218,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the notice period caption. Its text tells the user the value is counted in days.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLblNoticeperoid() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LblNoticeperoid = @__ctrl;
            // As in every label here, the skin comes first so that the Text set below is not
            // overwritten.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LblNoticeperoid";
            @__ctrl.Text = "Notice Period (In Days)";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            // 90317 plus 115 gives 90432, passed by the following whitespace literal.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        90317,
                        115,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the notice period caption and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control258() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            // 90432 plus 38 gives 90470, the value the notice period box passes.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        90432,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the single-line notice period box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtNoticePeriod() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtNoticePeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtNoticePeriod";
            // Two characters at most, so an all-digit entry can be no larger than 99. Unlike the
            // two salary boxes, this box has no onkeypress handler.
            @__ctrl.MaxLength = 2;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            // 90470 plus 118 gives 90588, the value the next row literal passes.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        90470,
                        118,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the notice period row and opens one for the previous organization field. Its text
        /// has one more blank line before the row div than the other row separators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control259() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n" +
                    "\r\n                            <div class=\'row\'>\r\n                                <div class" +
                    "=\'col-md-12\'>\r\n                                    ");
            // 90588 plus 220 gives 90808, passed by the previous organization label.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        90588,
                        220,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption for the previous organization box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPrveOrg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the page field first, so page code that changes the caption works on this
            // instance.
            this.lblPrveOrg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPrveOrg";
            @__ctrl.Text = "Previous Organization Name";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            // 90808 plus 113 gives 90921.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        90808,
                        113,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the previous organization caption and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control260() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        90921,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the previous organization box, limited to 100 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPrevOrg() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The page reads the posted organization name through this field.
            this.txtPrevOrg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPrevOrg";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control";
            // Left editable, so the posted value is loaded into Text.
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        90959,
                        115,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the previous organization row and opens the last position row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control261() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n" +
                    "                            <div class=\'row\'>\r\n                                <div class" +
                    "=\'col-md-12\'>\r\n                                    ");
            // 91074 plus 218 gives 91292, passed by the last position label.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        91074,
                        218,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the last position caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLastPosition() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblLastPosition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLastPosition";
            @__ctrl.Text = "Last Position";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        91292,
                        105,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the last position caption and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control262() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        91397,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the last position box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtLastPosition() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLastPosition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLastPosition";
            // 255 characters, the longest single-line limit in this run.
            @__ctrl.MaxLength = 255;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            // 91435 plus 120 gives 91555, the next row literal's value.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        91435,
                        120,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the last position row and opens the last salary row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control263() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n" +
                    "                            <div class=\'row\'>\r\n                                <div class" +
                    "=\'col-md-12\'>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        91555,
                        218,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the last salary caption, shown as "Last salary" with a lower-case s.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLastSal() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblLastSal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLastSal";
            @__ctrl.Text = "Last salary";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            // 91773 plus 98 gives 91871.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        91773,
                        98,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the last salary caption and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control264() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        91871,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the last salary box. It filters keystrokes in the browser and caps the length.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtLastSal() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLastSal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLastSal";
            // Ten characters, so the largest all-digit entry is 9999999999.
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "form-control";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            // Set after the attribute; the order of the two does not matter, since the handler
            // only acts in the browser.
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        91909,
                        149,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the last salary row and opens the expected salary row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control265() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n" +
                    "                            <div class=\'row\'>\r\n                                <div class" +
                    "=\'col-md-12\'>\r\n                                    ");
            // 92058 plus 218 gives 92276, passed by the expected salary label.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        92058,
                        218,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the expected salary caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblExpectedSal() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblExpectedSal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblExpectedSal";
            @__ctrl.Text = "Expected Salary";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        92276,
                        106,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the expected salary caption and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control266() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        92382,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the expected salary box, set up like the last salary box with the same
        /// ten-character limit and CheckNumber handler. A change to either salary field's input
        /// rules therefore has to be made in both builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtExpectedSal() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtExpectedSal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtExpectedSal";
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "form-control";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            @__ctrl.ReadOnly = false;
            // 92420 plus 153 gives 92573, passed by the next row literal.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        92420,
                        153,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the expected salary row and opens the preferred location row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control267() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n" +
                    "                            <div class=\'row\'>\r\n                                <div class" +
                    "=\'col-md-12\'>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        92573,
                        218,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption for the preferred job location box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_PrefLocation() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_PrefLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_PrefLocation";
            @__ctrl.Text = "Prefer Job Location";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        92791,
                        112,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the preferred location caption and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control268() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        92903,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the preferred location box, limited to 100 characters, the same as the previous
        /// organization and languages boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_PrefLocation() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_PrefLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_PrefLocation";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        92941,
                        121,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the preferred location row and opens the remark row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control269() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n" +
                    "                            <div class=\'row\'>\r\n                                <div class" +
                    "=\'col-md-12\'>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        93062,
                        218,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the remark caption. It reads only "Remark", while the medical remark below has
        /// its own caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLblRefRemark() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LblRefRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LblRefRemark";
            @__ctrl.Text = "Remark";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        93280,
                        95,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the remark caption and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control270() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        93375,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the remark box: single-line, 1000 characters, no TextMode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtRefRemark() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtRefRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtRefRemark";
            @__ctrl.MaxLength = 1000;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        93413,
                        118,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the remark row and opens the medical remark row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control271() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n" +
                    "                            <div class=\'row\'>\r\n                                <div class" +
                    "=\'col-md-12\'>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        93531,
                        218,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the medical remark caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLblMediRemark() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LblMediRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LblMediRemark";
            @__ctrl.Text = "Medical Remark";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        93749,
                        104,
                        false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control272() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        93853,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the medical remark box, with the same 1000-character limit and single-line mode
        /// as the remark box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtMediRemark() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtMediRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMediRemark";
            @__ctrl.MaxLength = 1000;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        93891,
                        119,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the medical remark row and opens the row for the reference contact name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control273() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n" +
                    "                            <div class=\'row\'>\r\n                                <div class" +
                    "=\'col-md-12\'>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        94010,
                        218,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption for the name field; its text calls it the reference contact person's
        /// name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmergCPName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmergCPName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmergCPName";
            @__ctrl.Text = "Reference Contact Person Name";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        94228,
                        120,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the reference name caption and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control274() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        94348,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the reference contact name box, limited to 40 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtEmergCPName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEmergCPName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmergCPName";
            @__ctrl.MaxLength = 40;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        94386,
                        118,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the reference name row and opens the reference number row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control275() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n" +
                    "                            <div class=\'row\'>\r\n                                <div class" +
                    "=\'col-md-12\'>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        94504,
                        218,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption for the reference contact number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmergCPNo() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmergCPNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmergCPNo";
            @__ctrl.Text = "Reference Contact Number";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        94722,
                        113,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the reference number caption and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control276() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        94835,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the reference contact number box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtEmergCPNo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEmergCPNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmergCPNo";
            // Ten characters, the same cap as the salary boxes. This box has no onkeypress
            // handler, so any character within that length can be typed.
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        94873,
                        116,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the reference number row and opens the reference relation row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control277() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n" +
                    "                            <div class=\'row\'>\r\n                                <div class" +
                    "=\'col-md-12\'>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        94989,
                        218,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption for the reference relation box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmergCPRelation() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmergCPRelation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmergCPRelation";
            @__ctrl.Text = "Reference Relation";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        95207,
                        113,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the relation caption and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control278() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        95320,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the reference relation box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtEmergCPRelation() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEmergCPRelation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmergCPRelation";
            // 20 characters, the second-shortest limit here after the notice period box.
            @__ctrl.MaxLength = 20;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        95358,
                        122,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the relation row and opens the row for languages known.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control279() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n" +
                    "                            <div class=\'row\'>\r\n                                <div class" +
                    "=\'col-md-12\'>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        95480,
                        218,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the languages known caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLanguagesKnwn() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblLanguagesKnwn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLanguagesKnwn";
            @__ctrl.Text = "Language known";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("for", "exampleInputEmail1");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        95698,
                        107,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the languages caption and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control280() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        95805,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the languages known box, limited to 100 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtLanguagesKnwn() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLanguagesKnwn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLanguagesKnwn";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = false;
            // 95843 plus 121 gives 95964, the value the closing literal passes.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        95843,
                        121,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the languages column and row, then adds two blank lines and a br line break.
        /// Unlike the other row literals it opens no new row, so the field rows end here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control281() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n\r" +
                    "\n\r\n                            <br />\r\n                            ");
            // Still flagged true like every literal. 95964 plus 146 gives 96110, where the chain
            // of numbers in this run ends.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        RootProjectRelativeSourceFilePath + "\\Candidate\\CandidateMaster.aspx",
                        95964,
                        146,
                        true});
            return @__ctrl;
        }
    }
}
