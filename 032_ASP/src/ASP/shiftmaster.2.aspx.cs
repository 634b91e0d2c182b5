/*
 * Builds part of the shift master page's control tree: each private method creates one server
 * control, HTML text fragment or list item, sets its properties and returns it, so a caller can
 * add the results to a parent in page order. Server controls are also stored in the page's fields,
 * which is how code-behind reaches txtReportingTime, cbonightshift and the rest by name, while
 * literal fragments are kept nowhere. The reporting, leaving and cutoff time boxes are each paired
 * with a masked-edit extender and a validator that refer back to them through ID strings, so those
 * strings must stay in step with the text box IDs. The shift-type drop-down gets its two list
 * items from a helper that fills its Items collection.
 */
namespace ASP
{
    public partial class atten_masters_shiftmaster_aspx : global::Atten_ShiftMaster, System.Web.IHttpHandler
    {
        /// <summary>
        /// __BuildControlMaskedEditExtender1 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;cc1:MaskedEditExtender AcceptAMPM="False" ErrorTooltipEnabled="True"
        ///     ID="MaskedEditExtender1" Mask="99:99" MaskType="Time" MessageValidatorTip="True"
        ///     runat="server" TargetControlID="txtReportingTime" /&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.MaskedEditExtender __BuildControlMaskedEditExtender1() {
            // The new extender is stored in the MaskedEditExtender1 field so code-behind can read
            // or change it later, and the same instance is returned for the caller to place in the
            // control tree.
            global::AjaxControlToolkit.MaskedEditExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.MaskedEditExtender();
            this.MaskedEditExtender1 = @__ctrl;
            // Applying the stylesheet skin before the explicit assignments below means any
            // StyleSheetTheme values land first and are then overwritten by these settings; moving
            // this call after them would let skin values replace the ones set here.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "MaskedEditExtender1";
            // The target is found by ID string at run time, not by reference, so renaming
            // txtReportingTime without changing this string leaves the extender with no control to
            // attach to.
            @__ctrl.TargetControlID = "txtReportingTime";
            // In the mask each 9 accepts one digit and the colon is fixed, so typing 0930 becomes
            // 09:30 in the box.
            @__ctrl.Mask = "99:99";
            @__ctrl.MessageValidatorTip = true;
            // Time mask type combined with AcceptAMPM false keeps entries in 24-hour form with no
            // AM/PM suffix, so an evening start is typed as 18:45 rather than 06:45 PM.
            @__ctrl.MaskType = global::AjaxControlToolkit.MaskedEditType.Time;
            @__ctrl.AcceptAMPM = false;
            // MessageValidatorTip and ErrorTooltipEnabled let the paired validator's tooltip and
            // error text show as hints on the box itself, which is why MaskedEditValidator1 names
            // this extender through its ControlExtender property.
            @__ctrl.ErrorTooltipEnabled = true;
            // The finished control and the listed values go to __PageInspector_SetTraceData before
            // returning; in this class the last array element is false for server controls and
            // true for literal fragments.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50614, 268, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlMaskedEditValidator1 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;cc1:MaskedEditValidator ControlExtender="MaskedEditExtender1" ControlToValidate="txtReportingTime"
        ///     Display="Dynamic" EmptyValueBlurredText="*" EmptyValueMessage="Time is required"
        ///     ID="MaskedEditValidator1" InvalidValueBlurredMessage="*" InvalidValueMessage="Invalid Time"
        ///     IsValidEmpty="False" MinimumValue="00:01" MinimumValueBlurredText="*" MinimumValueMessage="Invalid Time"
        ///     runat="server" TooltipMessage="Input a time" ValidationGroup="MKE" /&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.MaskedEditValidator __BuildControlMaskedEditValidator1() {
            global::AjaxControlToolkit.MaskedEditValidator @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.MaskedEditValidator();
            // Stored in the MaskedEditValidator1 field so code-behind can check IsValid or change
            // messages on this instance.
            this.MaskedEditValidator1 = @__ctrl;
            // Same ordering as the extender: skin values first, then the explicit settings below
            // take precedence.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "MaskedEditValidator1";
            // ControlExtender and ControlToValidate must name the same pair that
            // MaskedEditExtender1 uses (that extender targets txtReportingTime); if one side is
            // renamed alone, the validator checks a field without the matching mask or cannot find
            // its extender.
            @__ctrl.ControlExtender = "MaskedEditExtender1";
            @__ctrl.ControlToValidate = "txtReportingTime";
            // With IsValidEmpty false a blank box fails validation and shows EmptyValueMessage
            // instead of passing, so every check in group MKE needs a reporting time.
            @__ctrl.IsValidEmpty = false;
            @__ctrl.EmptyValueMessage = "Time is required";
            @__ctrl.InvalidValueMessage = "Invalid Time";
            // Dynamic display takes no layout space until a message is shown, so the table cell
            // does not widen while the value is valid.
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.TooltipMessage = "Input a time";
            // The "*" blurred texts are the short markers left beside the box after focus moves
            // away, while the longer messages are used while the field is being edited.
            @__ctrl.EmptyValueBlurredText = "*";
            @__ctrl.InvalidValueBlurredMessage = "*";
            // Group MKE matches txtReportingTime, txtLeavingTime and txtNShiftCutOff, so a
            // validation of that group evaluates all three time validators together and validators
            // outside the group are not touched.
            @__ctrl.ValidationGroup = "MKE";
            // MinimumValue is compared as a time: 00:00 is below 00:01 and triggers
            // MinimumValueMessage "Invalid Time", while 00:01 or any later time passes this check.
            @__ctrl.MinimumValue = "00:01";
            @__ctrl.MinimumValueBlurredText = "*";
            @__ctrl.MinimumValueMessage = "Invalid Time";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50944, 731, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlMaskedEditExtender2 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;cc1:MaskedEditExtender AcceptAMPM="False" ErrorTooltipEnabled="True"
        ///     ID="MaskedEditExtender2" Mask="99:99" MaskType="Time" MessageValidatorTip="True"
        ///     runat="server" TargetControlID="txtLeavingTime" /&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.MaskedEditExtender __BuildControlMaskedEditExtender2() {
            global::AjaxControlToolkit.MaskedEditExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.MaskedEditExtender();
            // Second extender of the same shape, stored in the MaskedEditExtender2 field; it
            // differs from the first only in its ID and target.
            this.MaskedEditExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "MaskedEditExtender2";
            // Points at txtLeavingTime by ID string; MaskedEditValidator2 names this extender and
            // the same text box, so all three strings move together on a rename.
            @__ctrl.TargetControlID = "txtLeavingTime";
            // Same 99:99 mask as the reporting time, so a leaving time is entered as four digits
            // such as 1730 giving 17:30.
            @__ctrl.Mask = "99:99";
            @__ctrl.MessageValidatorTip = true;
            @__ctrl.MaskType = global::AjaxControlToolkit.MaskedEditType.Time;
            // AcceptAMPM false here too, so reporting and leaving times share the 24-hour form.
            @__ctrl.AcceptAMPM = false;
            @__ctrl.ErrorTooltipEnabled = true;
            // Handed to the page inspector hook with the server-control flag false, as for every
            // server control in this class.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 52561, 266, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlMaskedEditValidator2 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;cc1:MaskedEditValidator ControlExtender="MaskedEditExtender2" ControlToValidate="txtLeavingTime"
        ///     Display="Dynamic" EmptyValueBlurredText="*" EmptyValueMessage="Time is required"
        ///     ID="MaskedEditValidator2" InvalidValueBlurredMessage="*" InvalidValueMessage="Invalid Time"
        ///     IsValidEmpty="False" MinimumValue="00:01" MinimumValueBlurredText="*" MinimumValueMessage="Invalid Time"
        ///     runat="server" TooltipMessage="Input a time" ValidationGroup="MKE" /&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.MaskedEditValidator __BuildControlMaskedEditValidator2() {
            global::AjaxControlToolkit.MaskedEditValidator @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.MaskedEditValidator();
            // Stored in the MaskedEditValidator2 field for code-behind access.
            this.MaskedEditValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "MaskedEditValidator2";
            // Links to MaskedEditExtender2 and txtLeavingTime, the pair configured just above;
            // these must match that extender's TargetControlID.
            @__ctrl.ControlExtender = "MaskedEditExtender2";
            @__ctrl.ControlToValidate = "txtLeavingTime";
            // An empty leaving time fails with "Time is required", exactly as for the reporting
            // time.
            @__ctrl.IsValidEmpty = false;
            @__ctrl.EmptyValueMessage = "Time is required";
            @__ctrl.InvalidValueMessage = "Invalid Time";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.TooltipMessage = "Input a time";
            @__ctrl.EmptyValueBlurredText = "*";
            @__ctrl.InvalidValueBlurredMessage = "*";
            // Same group MKE as the other two validators, so one group validation checks
            // reporting, leaving and cutoff times in one pass.
            @__ctrl.ValidationGroup = "MKE";
            // 00:00 is rejected as below the minimum, so a shift cannot record midnight as its
            // leaving time through this box; 00:01 is the earliest accepted value.
            @__ctrl.MinimumValue = "00:01";
            @__ctrl.MinimumValueBlurredText = "*";
            @__ctrl.MinimumValueMessage = "Invalid Time";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 52889, 729, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlMaskedEditExtender3 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;cc1:MaskedEditExtender AcceptAMPM="False" ErrorTooltipEnabled="True"
        ///     ID="MaskedEditExtender3" Mask="99:99" MaskType="Time" MessageValidatorTip="True"
        ///     runat="server" TargetControlID="txtNShiftCutOff" /&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.MaskedEditExtender __BuildControlMaskedEditExtender3() {
            global::AjaxControlToolkit.MaskedEditExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.MaskedEditExtender();
            // Third extender, stored in the MaskedEditExtender3 field and attached to the cutoff
            // time box.
            this.MaskedEditExtender3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "MaskedEditExtender3";
            // txtNShiftCutOff is matched by ID string, and MaskedEditValidator3 names both this
            // extender and that box, so the three must agree.
            @__ctrl.TargetControlID = "txtNShiftCutOff";
            @__ctrl.Mask = "99:99";
            @__ctrl.MessageValidatorTip = true;
            @__ctrl.MaskType = global::AjaxControlToolkit.MaskedEditType.Time;
            // The cutoff time uses the same 24-hour 99:99 input as the other two time boxes, so
            // all three values share one format.
            @__ctrl.AcceptAMPM = false;
            @__ctrl.ErrorTooltipEnabled = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 55120, 267, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlMaskedEditValidator3 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;cc1:MaskedEditValidator ControlExtender="MaskedEditExtender3" ControlToValidate="txtNShiftCutOff"
        ///     Display="Dynamic" EmptyValueBlurredText="*" EmptyValueMessage="Time is required"
        ///     ID="MaskedEditValidator3" InvalidValueBlurredMessage="*" InvalidValueMessage="Invalid Time"
        ///     IsValidEmpty="False" MinimumValue="00:01" MinimumValueBlurredText="*" MinimumValueMessage="Invalid Time"
        ///     runat="server" TooltipMessage="Input a time" ValidationGroup="MKE" /&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.MaskedEditValidator __BuildControlMaskedEditValidator3() {
            global::AjaxControlToolkit.MaskedEditValidator @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.MaskedEditValidator();
            // Stored in the MaskedEditValidator3 field for code-behind access.
            this.MaskedEditValidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "MaskedEditValidator3";
            // Paired with MaskedEditExtender3 and txtNShiftCutOff, the combination configured by
            // the previous builder.
            @__ctrl.ControlExtender = "MaskedEditExtender3";
            @__ctrl.ControlToValidate = "txtNShiftCutOff";
            // A blank cutoff time fails validation just like the other two time fields.
            @__ctrl.IsValidEmpty = false;
            @__ctrl.EmptyValueMessage = "Time is required";
            @__ctrl.InvalidValueMessage = "Invalid Time";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.TooltipMessage = "Input a time";
            @__ctrl.EmptyValueBlurredText = "*";
            @__ctrl.InvalidValueBlurredMessage = "*";
            // Group MKE again, so the cutoff check runs whenever the reporting and leaving checks
            // run.
            @__ctrl.ValidationGroup = "MKE";
            // Same 00:01 lower bound, so 00:00 shows "Invalid Time" here as well.
            @__ctrl.MinimumValue = "00:01";
            @__ctrl.MinimumValueBlurredText = "*";
            @__ctrl.MinimumValueMessage = "Invalid Time";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 55449, 730, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblErrMsg builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:Label ID="lblErrMsg" runat="server" Text="" ForeColor="Red"&gt;&lt;/asp:Label&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the lblErrMsg field so code-behind can put text into it; it starts with an
            // empty Text value.
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            // The red colour is rendered as an inline style, so whatever text is later assigned
            // shows in red without a CSS class.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47065, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control87 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A fixed HTML fragment that closes the current cell and row, then opens a new row
            // holding a nested table and its first cell; it is emitted verbatim, so the markup
            // only balances if the fragments and controls are added in their intended sequence.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"tdNoLeft\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            // Literal fragments are not stored in any field and pass true as the last trace value;
            // each call returns a new instance because one control can have only one parent.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47142, 450, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblSCode builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:Label ID="lblSCode" runat="server" Text="Shift Code *"&gt;&lt;/asp:Label&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSCode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the lblSCode field; the asterisk is part of the label text itself, not
            // added by any validator.
            this.lblSCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSCode";
            @__ctrl.Text = "Shift Code *";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47592, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control88 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control88() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the shift code label's cell and opens the cell that holds txtSCode.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47664, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtSCode builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:TextBox ID="txtSCode" runat="server" CssClass="input1" MaxLength="2"
        ///     Width="90px"&gt;&lt;/asp:TextBox&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSCode() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored in the txtSCode field, through which code-behind reads the entered shift
            // code.
            this.txtSCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSCode";
            // MaxLength is rendered as the input's maxlength attribute, so the browser stops
            // typing after two characters; the server does not shorten Text by itself.
            @__ctrl.MaxLength = 2;
            // A 90-pixel Unit renders as a width:90px style; the time and hours boxes on this page
            // use the same width so the columns line up.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47851, 101, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control89 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control89() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the txtSCode cell and opens the cell for the shift type label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47952, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblSType builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:Label ID="lblSType" runat="server" Text="Shift Type *"&gt;&lt;/asp:Label&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the lblSType field; the label sits beside the Day/Night drop-down.
            this.lblSType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSType";
            @__ctrl.Text = "Shift Type *";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48139, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control90 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control90() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the shift type label's cell and opens the cell that holds cbonightshift.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48211, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control91 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control91(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            // The items are added in order, so Day is index 0 and Night is index 1; a DropDownList
            // with items and no explicit selection reports index 0, making Day (value N) the
            // default.
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control92();
            @__ctrl.Add(@__ctrl1);
            // Swapping these two Add calls would change the default selection to Night and shift
            // every index-based lookup by one.
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control93();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// __BuildControl__control92 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control92() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // The visible text is Day but the posted and SelectedValue value is N, so code
            // comparing against the value sees N or Y, never Day or Night.
            @__ctrl.Text = "Day";
            @__ctrl.Value = "N";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control93 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control93() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Night carries value Y, the other half of the N/Y pair code-behind receives from
            // SelectedValue.
            @__ctrl.Text = "Night";
            @__ctrl.Value = "Y";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlcbonightshift builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:DropDownList AutoPostBack="True" ID="cbonightshift" runat="server" OnSelectedIndexChanged="cbonightshift_SelectedIndexChanged"&gt;
        ///     &lt;asp:ListItem Text="Day" Value="N"&gt;&lt;/asp:ListItem&gt;
        ///     &lt;asp:ListItem Text="Night" Value="Y"&gt;&lt;/asp:ListItem&gt;
        /// &lt;/asp:DropDownList&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcbonightshift() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // Stored in the cbonightshift field so code-behind can read SelectedValue or change
            // the selection.
            this.cbonightshift = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbonightshift";
            // AutoPostBack makes the browser submit the form as soon as the selection changes, so
            // switching Day and Night reaches the server handler without a button click.
            @__ctrl.AutoPostBack = true;
            // Fills the Items collection through the helper before the handler is attached; the
            // event is raised only when the posted selection differs from the one saved earlier,
            // so re-choosing the current item posts back without firing it.
            this.__BuildControl__control91(@__ctrl.Items);
            // cbonightshift_SelectedIndexChanged runs during postback event handling, after the
            // page has loaded the posted selection.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.cbonightshift_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48398, 512, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control94 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control94() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the drop-down's cell and opens a cell fixed at 140 pixels wide for the total
            // working hours label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 140px\">\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48910, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblWH builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:Label ID="lblWH" runat="server" Text="Total Working Hours"&gt;&lt;/asp:Label&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblWH() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the lblWH field, labelling the read-only total hours box that follows.
            this.lblWH = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblWH";
            @__ctrl.Text = "Total Working Hours";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49118, 76, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control95 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control95() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the lblWH cell and opens the cell holding txtTotWH.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49194, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtTotWH builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:TextBox BackColor="Gainsboro" ID="txtTotWH" ReadOnly="True" runat="server"
        ///     CssClass="input1" Width="90px"&gt;&lt;/asp:TextBox&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTotWH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored in the txtTotWH field; its text comes from the server, not from typing.
            this.txtTotWH = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTotWH";
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The Gainsboro background is rendered inline and marks the box as one the user cannot
            // edit.
            @__ctrl.BackColor = System.Drawing.Color.Gainsboro;
            // ReadOnly renders the input as read-only, and on postback the server ignores any
            // posted text for it, so Text keeps the value the server set, carried across requests
            // in view state.
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49381, 190, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control96 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control96() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the total hours cell and the current row, then opens the next row and its
            // first cell for the reporting time label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49603, 304, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblRprtTime builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:Label ID="lblRprtTime" runat="server" Text="Reporting Time"&gt;&lt;/asp:Label&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRprtTime() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the lblRprtTime field, labelling txtReportingTime.
            this.lblRprtTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRprtTime";
            @__ctrl.Text = "Reporting Time";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49907, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control97 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control97() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the reporting label's cell and opens the cell holding txtReportingTime and
            // its extender and validator.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49984, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtReportingTime builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:TextBox AutoPostBack="True" ID="txtReportingTime" MaxLength="11" ValidationGroup="MKE"
        ///     runat="server" CssClass="input1" Width="90px" onchange="javascript:return changeFocus(ReportTime);"
        ///     OnTextChanged="txtReportingTime_TextChanged"&gt;&lt;/asp:TextBox&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtReportingTime() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored in the txtReportingTime field; MaskedEditExtender1 and MaskedEditValidator1
            // find this box through its ID, set two lines below.
            this.txtReportingTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtReportingTime";
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // AutoPostBack submits the form when the box loses focus after its text changed, so
            // the server handler sees each new reporting time right away.
            @__ctrl.AutoPostBack = true;
            // MaxLength 11 becomes the input's maxlength attribute; the shape of the entry is
            // governed by the extender's 99:99 mask.
            @__ctrl.MaxLength = 11;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "javascript:return changeFocus(ReportTime);");
            // The onchange attribute set on the line above is written as-is into the rendered
            // input's onchange, alongside the script AutoPostBack adds; the group MKE here matches
            // the time validators.
            @__ctrl.ValidationGroup = "MKE";
            // txtReportingTime_TextChanged is raised during postback only when the posted text
            // differs from the value saved in view state, so resubmitting the same time does not
            // call it.
            @__ctrl.TextChanged += new global::System.EventHandler(this.txtReportingTime_TextChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50171, 381, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control98 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control98() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only fragment placed between txtReportingTime and its extender so the
            // rendered markup keeps its indentation; it produces no visible content.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50552, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control99 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control99() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Another whitespace-only fragment, between the reporting time extender and its
            // validator.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50882, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control100 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control100() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the reporting time cell and opens the cell for the leaving time label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51675, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblLving builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:Label ID="lblLving" runat="server" Text="Leaving Time"&gt;&lt;/asp:Label&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLving() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the lblLving field, labelling txtLeavingTime.
            this.lblLving = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLving";
            @__ctrl.Text = "Leaving Time";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51862, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control101 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control101() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the lblLving cell and opens the cell holding txtLeavingTime with its extender
            // and validator.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51934, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtLeavingTime builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:TextBox AutoPostBack="True" ID="txtLeavingTime" MaxLength="11" ValidationGroup="MKE"
        ///     runat="server" CssClass="input1" Width="90px" onchange="javascript:return changeFocus(LeavingTime);"
        ///     OnTextChanged="txtLeavingTime_TextChanged"&gt;&lt;/asp:TextBox&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtLeavingTime() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored in the txtLeavingTime field; MaskedEditExtender2 and MaskedEditValidator2
            // resolve this box by the ID set next.
            this.txtLeavingTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLeavingTime";
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Posts back on change like the reporting time box, so a new leaving time reaches
            // txtLeavingTime_TextChanged without a button.
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 11;
            // Group MKE ties this box to the same validation group as the three time validators.
            @__ctrl.ValidationGroup = "MKE";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "javascript:return changeFocus(LeavingTime);");
            // Raised only when the posted leaving time differs from the value saved in view state.
            @__ctrl.TextChanged += new global::System.EventHandler(this.txtLeavingTime_TextChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 52121, 378, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control102 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control102() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only fragment between txtLeavingTime and its extender.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 52499, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control103 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control103() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only fragment between the leaving time extender and its validator.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 52827, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control104 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control104() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the leaving time cell and opens the cell for the half-day hours label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 53618, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblHfDayHrs builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:Label ID="lblHfDayHrs" runat="server" Text="Half Day Hours"&gt;&lt;/asp:Label&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHfDayHrs() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the lblHfDayHrs field, labelling the read-only half-day box.
            this.lblHfDayHrs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHfDayHrs";
            @__ctrl.Text = "Half Day Hours";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 53805, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control105 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control105() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the lblHfDayHrs cell and opens the cell holding txtHfDayHrs.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 53882, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtHfDayHrs builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:TextBox BackColor="Gainsboro" ID="txtHfDayHrs" ReadOnly="True" runat="server"
        ///     CssClass="input1" Width="90px"&gt;&lt;/asp:TextBox&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtHfDayHrs() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored in the txtHfDayHrs field; like txtTotWH its text is meant to be set by the
            // server.
            this.txtHfDayHrs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtHfDayHrs";
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = System.Drawing.Color.Gainsboro;
            // Read-only in the same way as txtTotWH: posted edits are ignored and the server-set
            // text persists through view state.
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54069, 193, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control106 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control106() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A single space rendered right after txtHfDayHrs inside the same cell.
            @__ctrl = new global::System.Web.UI.LiteralControl(" ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54262, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control107 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control107() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the half-day cell and the row, then opens a new row and its first cell for
            // the cutoff time label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54295, 304, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblCutoffTime builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:Label ID="lblCutoffTime" runat="server" Text="Cutoff Time"&gt;&lt;/asp:Label&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCutoffTime() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the lblCutoffTime field, labelling txtNShiftCutOff.
            this.lblCutoffTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCutoffTime";
            @__ctrl.Text = "Cutoff Time";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54599, 76, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control108 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control108() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the cutoff label's cell and opens the cell holding txtNShiftCutOff with its
            // extender and validator.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54675, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtNShiftCutOff builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:TextBox ID="txtNShiftCutOff" MaxLength="11" ValidationGroup="MKE" runat="server"
        ///     CssClass="input1" Width="90px"&gt;&lt;/asp:TextBox&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtNShiftCutOff() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored in the txtNShiftCutOff field; MaskedEditExtender3 and MaskedEditValidator3
            // find it by this ID.
            this.txtNShiftCutOff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtNShiftCutOff";
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Unlike the reporting and leaving boxes, no AutoPostBack or TextChanged handler is
            // set, so a cutoff edit reaches the server only with the next postback started by
            // another control.
            @__ctrl.MaxLength = 11;
            // Group MKE puts the cutoff box in the same validation group as the other two time
            // boxes.
            @__ctrl.ValidationGroup = "MKE";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54862, 196, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control109 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control109() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only fragment between txtNShiftCutOff and its extender.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 55058, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control110 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control110() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only fragment between the cutoff extender and its validator.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 55387, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control111 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control111() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the current cell and opens one spanning two columns, wide enough for the
            // check box and its label text.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td colspan=\"2\">\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56179, 199, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkIsWeaklyOff builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:CheckBox ID="chkIsWeaklyOff" runat="server" Text="This Shift Is Weekly Off"
        ///     TextAlign="Right" /&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkIsWeaklyOff() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            // Stored in the chkIsWeaklyOff field; code-behind reads its Checked state.
            this.chkIsWeaklyOff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIsWeaklyOff";
            @__ctrl.Text = "This Shift Is Weekly Off";
            // TextAlign Right renders the caption after the box; with no AutoPostBack, ticking it
            // changes nothing on the server until the next postback.
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Right;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56378, 166, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control112 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control112() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the check box cell and opens the cell for the lunch break label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56544, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblLunchBreak builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated from additional attributes on:
        /// 
        /// &lt;asp:Label ID="lblLunchBreak" runat="server" Text="Lunch Break (Min)"&gt;&lt;/asp:Label&gt;
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLunchBreak() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the lblLunchBreak field; the label text states the value is in minutes.
            this.lblLunchBreak = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLunchBreak";
            @__ctrl.Text = "Lunch Break (Min)";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56731, 82, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control113 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control113() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the lunch break label's cell and opens the next cell; as with every fragment
            // here, its markup only balances when it is added right after lblLunchBreak.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56813, 187, true });
            return @__ctrl;
        }
    }
}
