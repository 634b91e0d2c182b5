/*
 * Builds one stretch of a training form's server control tree: a timing hint label, a table row
 * with start and end date inputs, and a server-side row with proposal and last enrollment date
 * inputs. Each builder method creates one control, sets its properties, stores named controls in
 * the page's fields so code in Training can reach them, and returns the control. Container
 * builders call their child builders in markup order and attach each result with
 * IParserAccessor.AddParsedSubObject, so the order of calls is the order of rendering.
 * LiteralControl fragments carry the static HTML between server controls, and table tags opened in
 * one fragment are closed in a later one. Each date box is paired with an AjaxControlToolkit
 * CalendarExtender and a plain image input found by ID, and the required dates share the groupSave
 * validation group.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// training_training_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class training_training_aspx : global::Training, global::System.Web.IHttpHandler {
        /// <summary>
        /// Creates lblTimingDisp and stores it in the page field. With Visible false, nothing
        /// renders for it, not even a span, until other code sets Visible to true; its text is the
        /// fixed hint "(hh:mm)". The DebuggerNonUserCode attribute on this and every other builder
        /// here lets the debugger step over these methods when Just My Code is on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTimingDisp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTimingDisp = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before the explicit assignments that follow, so any skin
            // value for Visible, Text or another property set below is overwritten by the value
            // set here. Every builder in this class keeps that order.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Visible = false;
            @__ctrl.Text = "(hh:mm)";
            @__ctrl.ID = "lblTimingDisp";
            // The array pairs the control with fixed values for __PageInspector_SetTraceData; in
            // this class its last element is true for every LiteralControl fragment and false for
            // every server control.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 70388, 88, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Static markup that closes a cell and a row opened by earlier markup. Because the table
        /// is split across fragments, a fragment's tags balance only together with its neighbours,
        /// so editing one fragment alone can leave the rendered table malformed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control169() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>

                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 70476, 154, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row for the start and end dates and its first label cell. That cell is closed
        /// by control171, and the row itself stays open until control180 writes its closing tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control170() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <tr>
                                                <td class=""input105"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 70837, 175, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the start date box. The trailing asterisk in the text marks the field as
        /// required, which RequiredFieldStartDate enforces; the input105 class matches the class on
        /// the cell that control170 opens around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Training Start Date *";
            @__ctrl.CssClass = "input105";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 71012, 99, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the start date label cell and opens the plain cell that holds txtStartDate, its
        /// calendar image, its extender and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control171() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 71111, 163, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Start date input, kept in the txtStartDate field. AutoPostBack makes the browser submit
        /// the form when the text has changed and the box loses focus, and on that postback ASP.NET
        /// raises TextChanged, which goes to txtStartDate_TextChanged from Training.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtStartDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtStartDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtStartDate";
            @__ctrl.CssClass = "input130";
            // MaxLength limits what can be typed. The calendar's dd-MMM-yy format gives 2 + 1 + 3
            // + 1 + 2 = 9 characters with three-letter month names, so a picked date fits under
            // the cap of 10.
            @__ctrl.MaxLength = 10;
            @__ctrl.AutoPostBack = true;
            // The handler is attached while the tree is built, so it is already in place when
            // postback data is loaded and change events are raised later in the page life cycle.
            @__ctrl.TextChanged += new global::System.EventHandler(this.txtStartDate_TextChanged);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 71274, 213, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, between the text box and the calendar extender; it affects nothing but
        /// the spacing of the rendered HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control172() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 71487, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a popup calendar to txtStartDate. TargetControlID and PopupButtonID are plain
        /// ID strings, so renaming the text box or the imagebtn1 input in control173 without
        /// updating these values leaves the calendar with nothing to attach to. Picked dates are
        /// written into the box in the dd-MMM-yy pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControltxtStartDate_CalendarExtender() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.txtStartDate_CalendarExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtStartDate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn1";
            @__ctrl.TargetControlID = "txtStartDate";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 71541, 297, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// imagebtn1 is static HTML rather than a server control, so the page has no field for it
        /// and only the extender's PopupButtonID refers to it; the id here and that value must stay
        /// identical.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control173() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    <input id=""imagebtn1"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                        type=""image"" />
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 71838, 273, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// A single asterisk that becomes the inline text of RequiredFieldStartDate rather than a
        /// separate control in the page tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control174() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 72442, 1, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fails when txtStartDate is empty, or holds only whitespace, at validation time, because
        /// RequiredFieldValidator trims the value and compares it with InitialValue, which is empty
        /// unless set. It runs only when a postback control in the groupSave group causes
        /// validation or code validates that group. The text box's own postback does not set
        /// CausesValidation, and a TextBox defaults it to false, so a date change alone leaves this
        /// validator silent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldStartDate() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldStartDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldStartDate";
            @__ctrl.ControlToValidate = "txtStartDate";
            @__ctrl.ErrorMessage = "Start date can not be blank !";
            @__ctrl.ToolTip = "Start date can not be blank !";
            @__ctrl.ValidationGroup = "groupSave";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control174();
            // Adding the literal as a parsed child sets the validator's Text to "*", the marker
            // shown beside the box while it is invalid. ErrorMessage is the text a validation
            // summary for the group would list, and ToolTip repeats it on hover.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 72111, 361, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the start date cell and opens the end date label cell, so the row holds four
        /// cells: label, input, label, input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control175() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td class=""input105"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 72472, 180, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the end date box; like Label2, its asterisk mirrors the validator built for
        /// txtEndDate below, and it shares the same input105 class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Training End Date *";
            @__ctrl.CssClass = "input105";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 72652, 97, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the end date label cell and opens the plain cell for the end date editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control176() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 72749, 163, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// End date input, built like txtStartDate: same class, the same 10-character limit and
        /// AutoPostBack, with TextChanged routed to txtEndDate_TextChanged in Training instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtEndDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEndDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEndDate";
            @__ctrl.CssClass = "input130";
            @__ctrl.MaxLength = 10;
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged += new global::System.EventHandler(this.txtEndDate_TextChanged);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 72912, 209, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// imagebtn2 is the popup button for the end date calendar. Here the image markup is added
        /// before the extender, the reverse of the start date cell, and the id must match
        /// PopupButtonID in txtEndDate_CalendarExtender exactly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control177() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    <input id=""imagebtn2"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                        type=""image"" />
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 73121, 273, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds a popup calendar to txtEndDate, opened from imagebtn2, writing dates in the same
        /// dd-MMM-yy pattern as the start date, so both boxes hold text in one form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControltxtEndDate_CalendarExtender() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.txtEndDate_CalendarExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEndDate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn2";
            @__ctrl.TargetControlID = "txtEndDate";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 73394, 293, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, between the end date extender and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control178() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 73687, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Inline asterisk for RequiredFieldEndDate, set as its Text in the same way as control174
        /// is for the start date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control179() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 74062, 1, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Same rule as RequiredFieldStartDate applied to txtEndDate, in the same groupSave group,
        /// so both dates are checked together by whichever control validates that group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldEndDate() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldEndDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldEndDate";
            @__ctrl.ControlToValidate = "txtEndDate";
            @__ctrl.ErrorMessage = "To date can not be blank !";
            @__ctrl.ToolTip = "To date can not be blank !";
            @__ctrl.ValidationGroup = "groupSave";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control179();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 73741, 351, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the end date cell and the row opened by control170; the trailing whitespace leads
        /// into the trPropLastEnroll row built next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control180() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 74092, 152, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the proposal date label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control183() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 74356, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtProposalDate, with the required-field asterisk that RequiredFieldPropDate
        /// backs up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel15() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label15";
            @__ctrl.Text = "Proposal Date *";
            @__ctrl.CssClass = "input105";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 74410, 94, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that closes out the content of the proposal label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control184() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 74504, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of trPropLastEnroll. Because that row is a server-side HtmlTableRow, its
        /// cells must be HtmlTableCell objects rather than literal markup; the class attribute goes
        /// through IAttributeAccessor so it renders as class="input105" on the td. The children are
        /// added in order: whitespace, Label15, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control182() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "input105");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control183();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel15();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control184();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 74335, 224, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the proposal date input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control186() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 74613, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Proposal date input. It sets no AutoPostBack and no TextChanged handler, unlike the
        /// start and end boxes, so its value reaches the server only with a postback raised by some
        /// other control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtProposalDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtProposalDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input130";
            @__ctrl.ID = "txtProposalDate";
            @__ctrl.MaxLength = 10;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 74667, 98, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// imagebtn3 opens the proposal date calendar. Its attributes are written in a different
        /// order from the other image inputs, but it is the same kind of element and is matched
        /// only by its id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control187() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    <input type=""image"" id=""imagebtn3"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px"" />
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 74765, 216, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds a popup calendar to txtProposalDate, opened from imagebtn3. TargetControlID is set
        /// before Format and PopupButtonID here, which has no effect on the result, since all three
        /// are plain property values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControltxtProposalDate_CalendarExtender() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.txtProposalDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtProposalDate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtProposalDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn3";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 74981, 303, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the proposal date extender and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control188() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 75284, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Inline asterisk that becomes RequiredFieldPropDate's Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control189() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 75690, 1, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires txtProposalDate to be non-blank within groupSave, on the same terms as the
        /// start and end date validators. It is the only validator here with an explicit Width,
        /// which renders as 10 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldPropDate() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldPropDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldPropDate";
            @__ctrl.ControlToValidate = "txtProposalDate";
            @__ctrl.ErrorMessage = "Proposal date can not be blank !";
            @__ctrl.ToolTip = "Proposal date can not be blank !";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control189();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 75338, 382, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace closing out the proposal date input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control190() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 75720, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of trPropLastEnroll, assembled in render order: whitespace, text box,
        /// calendar image, extender, whitespace, validator, whitespace. It sets no class attribute,
        /// unlike the two label cells in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control185() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control186();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtProposalDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control187();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::AjaxControlToolkit.CalendarExtender @__ctrl4;
            @__ctrl4 = this.__BuildControltxtProposalDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control188();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.__BuildControlRequiredFieldPropDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control190();
            @__parser.AddParsedSubObject(@__ctrl7);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 74609, 1166, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the last enrollment label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control192() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 75846, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtRegDate. It has no asterisk, and control194 adds no validator for
        /// txtRegDate, so groupSave validation accepts the box empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Last Enrollment Date";
            @__ctrl.CssClass = "input105";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 75900, 98, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace closing out the last enrollment label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control193() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 75998, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of trPropLastEnroll: the last enrollment caption in a td with class input105,
        /// built the same way as control182.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control191() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "input105");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control192();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control193();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 75825, 228, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the last enrollment input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control195() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 76107, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Last enrollment date input, kept in the txtRegDate field; like txtProposalDate, it has
        /// no AutoPostBack or change handler and the same 10-character limit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtRegDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtRegDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtRegDate";
            @__ctrl.CssClass = "input130";
            @__ctrl.MaxLength = 10;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 76161, 93, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// imagebtn4 is the popup button for the last enrollment calendar; its id must match
        /// PopupButtonID in txtRegDate_CalendarExtender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control196() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    <input id=""imagebtn4"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                        type=""image"" />
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 76254, 273, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds a popup calendar to txtRegDate, opened from imagebtn4, writing dates as dd-MMM-yy
        /// like the other three boxes on this form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControltxtRegDate_CalendarExtender() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.txtRegDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtRegDate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn4";
            @__ctrl.TargetControlID = "txtRegDate";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 76527, 293, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that closes out the last enrollment input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control197() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 76820, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth cell of trPropLastEnroll: whitespace, txtRegDate, calendar image, extender and
        /// whitespace, with no validator, so this is the only date cell in this class without one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control194() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control195();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtRegDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control196();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::AjaxControlToolkit.CalendarExtender @__ctrl4;
            @__ctrl4 = this.__BuildControltxtRegDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control197();
            @__parser.AddParsedSubObject(@__ctrl5);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 76103, 772, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection passed in by the row's builder with four cells in
        /// left-to-right order: proposal caption, proposal input, last enrollment caption, last
        /// enrollment input. Each Add appends to the row's children, so swapping two calls swaps
        /// two columns in the rendered table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control181(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control182();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control185();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control191();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control194();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds trPropLastEnroll, the only row here that is a server control with an ID and a
        /// page field, so code in Training can act on the proposal and last enrollment cells as a
        /// unit, for example through the row's Visible property. The cells are added only after the
        /// row exists, because the helper fills the row's own Cells collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPropLastEnroll() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPropLastEnroll = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trPropLastEnroll";
            this.__BuildControl__control181(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 74244, 2682, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only fragment; it changes nothing but the spacing of the rendered markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control198() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 76926, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only fragment with a blank line; like control198, it affects only the spacing
        /// of the HTML it renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control199() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 77159, 48, true});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
