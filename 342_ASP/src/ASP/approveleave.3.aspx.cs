/*
 * Builds part of the leave-approval page's control tree. It creates a table whose header row holds
 * six column captions, and six cells for the PL leave type. Those cells hold the row's caption and
 * description, two validators bound to txtPL, and labels and a text box for the figures. Each
 * builder creates one control, applies the stylesheet skin before its own property values, stores
 * named controls in page fields and returns the control. Cell builders call their child builders
 * in order and attach each result through IParserAccessor.AddParsedSubObject, so the order of
 * calls is the order of rendering.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    ///leave_approveleave_aspx 的类。
    ///</summary>
    /// <remarks>
    ///自动生成的类。
    ///</remarks>
    public partial class leave_approveleave_aspx : global::ApproveLeave {
        
        /// <summary>
        /// Builds a literal that holds only whitespace and sits among the header markup. The
        /// DebuggerNonUserCode attribute on this builder, and on every builder below, makes a
        /// debugger that uses Just My Code step over it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control179() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
// The verbatim string keeps the newline and indentation from the markup, so removing it changes
// only the emitted whitespace.
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            
            #line default
            #line hidden
            
// Only this literal sets TemplateControl explicitly, tying it to this page as its owning template.
// The other literals leave it unset and resolve it through their parent once they are added.
__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            
            #line default
            #line hidden

            // Registers the literal with the page inspector hook. The trailing true is passed by
            // every literal here, while every label, validator, text box and cell below passes
            // false.
            this.__PageInspector_SetTraceData(__ctrl, null, 39977, 50, true);

            return __ctrl;
        }
        
        /// <summary>
        /// Emits the opening of the grid table (class mGrid), its header row and the first header
        /// cell with white text. The matching closing tags come from control187, so the two must be
        /// edited together to keep the HTML balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control180() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <table class=""mGrid"">
                                                        <tr>
                                                            <td class=""SpineSubHead"" style=""color: #ffffff;"">
                                                                ");
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(__ctrl, null, 40065, 314, true);

            return __ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the first column, which lines up by position with the PL cell
        /// holding lPL and lblPLDesc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
@__ctrl = new System.Web.UI.WebControls.Label();

            
            #line default
            #line hidden
            
// The label is stored in the field before any property is set, so page code can reach Label1 by
// name once the tree exists, without a FindControl lookup.
this.Label1 = @__ctrl;

            
            #line default
            #line hidden
            
// The stylesheet skin is applied first so that the ID and Text set below override any value the
// skin supplies. Moving this call after them could let the skin overwrite them.
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
// The ID is what FindControl and the rendered client ID use. Changing it does not rename the
// Label1 field.
@__ctrl.ID = "Label1";

            
            #line default
            #line hidden
            
// The caption is a fixed English string, so changing the wording means editing this literal.
@__ctrl.Text = "Leave Type";

            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 40379, 68, false);

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first header cell and opens the second, with the same SpineSubHead class and
        /// white text. control182, control183 and control185 emit the same boundary between the
        /// later captions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control181() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td class=""SpineSubHead"" style=""color: #ffffff;"">
                                                                ");
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(__ctrl, null, 40447, 244, true);

            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the second column, matched by position to the PL cell showing lblOpPL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
@__ctrl = new System.Web.UI.WebControls.Label();

            
            #line default
            #line hidden
            
this.Label2 = @__ctrl;

            
            #line default
            #line hidden
            
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
@__ctrl.ID = "Label2";

            
            #line default
            #line hidden
            
@__ctrl.Text = "Balance Leaves";

            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 40691, 72, false);

            return @__ctrl;
        }
        
        /// <summary>
        /// Same boundary markup as control181, placed between the second and third captions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control182() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td class=""SpineSubHead"" style=""color: #ffffff;"">
                                                                ");
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 40763, 244, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the third column, matched by position to the cell showing lblEnch_AdjPL. The
        /// label numbers (1, 2, 17, 3, 8, 42) do not follow column order, so look captions up by ID
        /// rather than by number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel17() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
@__ctrl = new System.Web.UI.WebControls.Label();

            
            #line default
            #line hidden
            
this.Label17 = @__ctrl;

            
            #line default
            #line hidden
            
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
@__ctrl.ID = "Label17";

            
            #line default
            #line hidden
            
@__ctrl.Text = "Ench/Adj. Leaves";

            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 41007, 75, false);

            return @__ctrl;
        }
        
        /// <summary>
        /// Boundary between the third and fourth captions, identical in text to control181 and
        /// control182.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control183() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td class=""SpineSubHead"" style=""color: #ffffff;"">
                                                                ");
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 41082, 244, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// A second whitespace-only literal like control179, keeping the markup indentation beside
        /// Label3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control184() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 41406, 66, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the fourth column, matched by position to the cell holding the txtPL text
        /// box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
@__ctrl = new System.Web.UI.WebControls.Label();

            
            #line default
            #line hidden
            
this.Label3 = @__ctrl;

            
            #line default
            #line hidden
            
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
@__ctrl.ID = "Label3";

            
            #line default
            #line hidden
            
@__ctrl.Text = "Applied. Leaves";

            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 41472, 73, false);

            return @__ctrl;
        }
        
        /// <summary>
        /// Boundary between the fourth and fifth captions, with the same markup as the earlier
        /// boundaries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control185() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td class=""SpineSubHead"" style=""color: #ffffff;"">
                                                                ");
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 41545, 244, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the fifth column, matched by position to the cell showing lblClPL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
@__ctrl = new System.Web.UI.WebControls.Label();

            
            #line default
            #line hidden
            
this.Label8 = @__ctrl;

            
            #line default
            #line hidden
            
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
@__ctrl.ID = "Label8";

            
            #line default
            #line hidden
            
@__ctrl.Text = "After Approval";

            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 41789, 72, false);

            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the sixth header cell with the extra VirtualLeave class. The PL cell built by
        /// control208 carries the same class, so a style rule or script that selects that class
        /// reaches both the header and the value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control186() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td class=""SpineSubHead VirtualLeave"" style=""color: #ffffff;"">
                                                                ");
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 41861, 257, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the sixth column, matched by position to the cell showing lblVirtualCLPL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel42() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
@__ctrl = new System.Web.UI.WebControls.Label();

            
            #line default
            #line hidden
            
this.Label42 = @__ctrl;

            
            #line default
            #line hidden
            
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
@__ctrl.ID = "Label42";

            
            #line default
            #line hidden
            
@__ctrl.Text = "Virtual Bal.";

            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 42118, 71, false);

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the sixth header cell and the header row that control180 opened.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control187() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        ");
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 42189, 188, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the first PL cell. control189 adds it first, so it comes
        /// before lPL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control190() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 42475, 66, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the PL row, stored in the lPL field for page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllPL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
@__ctrl = new System.Web.UI.WebControls.Label();

            
            #line default
            #line hidden
            
this.lPL = @__ctrl;

            
            #line default
            #line hidden
            
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
@__ctrl.ID = "lPL";

            
            #line default
            #line hidden
            
// BorderStyle is set after the skin, so no border is drawn around the span even if the skin
// supplies one. lblPLDesc does the same.
@__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;

            
            #line default
            #line hidden
            
@__ctrl.Text = "PL";

            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 42541, 76, false);

            return @__ctrl;
        }
        
        /// <summary>
        /// Line break between lPL and lblPLDesc, so the description renders below the caption
        /// within the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control191() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                                <br />
                                                                ");
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 42617, 138, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Description label for the PL row, placed under the caption by control191 and reachable
        /// through the lblPLDesc field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPLDesc() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
@__ctrl = new System.Web.UI.WebControls.Label();

            
            #line default
            #line hidden
            
this.lblPLDesc = @__ctrl;

            
            #line default
            #line hidden
            
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
@__ctrl.ID = "lblPLDesc";

            
            #line default
            #line hidden
            
@__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;

            
            #line default
            #line hidden
            
// The label starts with no text, so until page code sets Text the cell shows only the PL caption
// and the break.
@__ctrl.Text = "";

            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 42755, 80, false);

            return @__ctrl;
        }
        
        /// <summary>
        /// Non-breaking space that separates the description from the validator markers that follow
        /// in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control192() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                                &nbsp;");
            
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(@__ctrl, null, 42835, 72, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the inline text for CompareValidator1. Because the validator is a Label
        /// subclass with no child controls, AddParsedSubObject copies this literal's text into its
        /// Text rather than adding it as a child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control193() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            // The visible part is the asterisk. The trailing newline and indentation go with it
            // into the validator's Text.
            @__ctrl = new System.Web.UI.LiteralControl(" *\r\n                                                                ");

            this.__PageInspector_SetTraceData(@__ctrl, null, 43241, 68, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the range check for txtPL: the value must convert to a Double and be greater than
        /// or equal to 0. For example, 0 and 2.5 pass, -1 fails the comparison, and abc fails the
        /// type conversion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator1() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();

            
            #line default
            #line hidden
            
            #line default
            // Storing the validator in a page field lets page code reach it directly, for example
            // to read IsValid after validation.
            this.CompareValidator1 = @__ctrl;

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.ID = "CompareValidator1";

            
            #line default
            #line hidden
            
            #line default
            // The validator finds its input by ID when validation runs, not by reference. txtPL
            // sits in another cell (control202), and renaming that ID without changing this string
            // makes the validator throw when it looks the control up.
            @__ctrl.ControlToValidate = "txtPL";

            
            #line default
            #line hidden
            
            #line default
            // Dynamic display reserves no space while the value is valid, so the cell does not
            // widen while the marker is hidden.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

            
            #line default
            #line hidden
            
            #line default
            // Because Text comes from control193, the asterisk is what appears inline. This
            // message shows only where a validation summary lists the page's errors.
            @__ctrl.ErrorMessage = "Invalid Value !";

            
            #line default
            #line hidden
            
            #line default
            // GreaterThanEqual makes 0 itself acceptable. Only negative numbers fail the
            // comparison.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;

            
            #line default
            #line hidden
            
            #line default
            // With the Double type the comparison is numeric. A string comparison would put 10
            // before 9, and the Double type avoids that.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;

            
            #line default
            #line hidden
            
            #line default
            // The bound is stored as text and converted with the same Double rules as the input
            // before comparing.
            @__ctrl.ValueToCompare = "0";

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.LiteralControl __parsed0 = this.__BuildControl__control193();

            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            // With no child controls present, this call sets the validator's Text to the literal's
            // text. If the validator already had children, the literal would be added as another
            // child instead.
            __parser.AddParsedSubObject(__parsed0);

            
            #line default
            #line hidden
            
            #line default
            this.__PageInspector_SetTraceData(@__ctrl, null, 42907, 425, false);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Inline text for RequiredFieldValidator1, which becomes its Text the same way control193
        /// does for CompareValidator1. The leading space and newlines stay with the asterisk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control194() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.LiteralControl(" \r\n                                        *\r\n                                                                ");

            this.__PageInspector_SetTraceData(@__ctrl, null, 43661, 110, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty txtPL, the case CompareValidator1 lets through because comparison
        /// validators skip empty input. A value of only spaces is trimmed and counts as empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();

            
            #line default
            #line hidden
            
            #line default
            this.RequiredFieldValidator1 = @__ctrl;

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.ID = "RequiredFieldValidator1";

            
            #line default
            #line hidden
            
            #line default
            // Bound to txtPL by the same ID string as CompareValidator1, so both must change
            // together if the box's ID changes.
            @__ctrl.ControlToValidate = "txtPL";

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.ErrorMessage = "Value can not be empty !";

            
            #line default
            #line hidden
            
            #line default
            // The tooltip puts the message on the rendered span, so hovering the asterisk explains
            // it. CompareValidator1 sets no tooltip, so its marker shows nothing on hover.
            @__ctrl.ToolTip = "Value can not be empty !";

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.LiteralControl __parsed1 = this.__BuildControl__control194();

            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__parsed1);

            
            #line default
            #line hidden
            
            #line default
            this.__PageInspector_SetTraceData(@__ctrl, null, 43332, 468, false);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that ends the first PL cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control195() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");

            this.__PageInspector_SetTraceData(@__ctrl, null, 43800, 62, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first PL row cell, a server-side td with no alignment attribute, unlike the
        /// five figure cells after it. It is filled in order: whitespace, lPL, a line break,
        /// lblPLDesc, a non-breaking space, CompareValidator1, RequiredFieldValidator1, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control189() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            // Each child is built just before it is attached, so where a build call sits also
            // fixes the child's position in the cell.
            global::System.Web.UI.LiteralControl __parsed2 = this.__BuildControl__control190();

            
            #line default
            #line hidden
            // The cast exposes AddParsedSubObject, which for a table cell appends each object to
            // its Controls collection in call order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__parsed2);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.WebControls.Label __parsed3 = this.__BuildControllPL();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed3);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.LiteralControl __parsed4 = this.__BuildControl__control191();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed4);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.WebControls.Label __parsed5 = this.__BuildControllblPLDesc();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed5);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.LiteralControl __parsed6 = this.__BuildControl__control192();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed6);

            
            #line default
            #line hidden
            
            #line default
            // Both validators are placed in this cell, so their markers appear beside the PL
            // caption rather than beside txtPL in the fourth cell.
            global::System.Web.UI.WebControls.CompareValidator __parsed7 = this.__BuildControlCompareValidator1();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed7);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.WebControls.RequiredFieldValidator __parsed8 = this.__BuildControlRequiredFieldValidator1();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed8);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.LiteralControl __parsed9 = this.__BuildControl__control195();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed9);

            
            #line default
            #line hidden
            
            #line default
            this.__PageInspector_SetTraceData(@__ctrl, null, 42471, 1396, false);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control197() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");

            this.__PageInspector_SetTraceData(@__ctrl, null, 43960, 66, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the figure label for the second column, reachable through the lblOpPL field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblOpPL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.WebControls.Label();

            
            #line default
            #line hidden
            
            #line default
            this.lblOpPL = @__ctrl;

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.ID = "lblOpPL";

            
            #line default
            #line hidden
            
            #line default
            // The two-decimal default is what renders if nothing overwrites Text before the page
            // is drawn.
            @__ctrl.Text = "0.00";

            
            #line default
            #line hidden
            
            #line default
            this.__PageInspector_SetTraceData(@__ctrl, null, 44026, 63, false);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control198() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");

            this.__PageInspector_SetTraceData(@__ctrl, null, 44089, 62, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second PL cell around lblOpPL. The raw style attribute right-aligns its
        /// content, as in cells control199, control202, control205 and control208.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control196() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            
            #line default
            #line hidden
            
            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");

            // Children go in as whitespace, lblOpPL, whitespace, the same three-part layout every
            // figure cell in the row uses.
            global::System.Web.UI.LiteralControl __parsed10 = this.__BuildControl__control197();

            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__parsed10);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.WebControls.Label __parsed11 = this.__BuildControllblOpPL();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed11);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.LiteralControl __parsed12 = this.__BuildControl__control198();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed12);

            
            #line default
            #line hidden
            
            #line default
            this.__PageInspector_SetTraceData(@__ctrl, null, 43929, 227, false);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control200() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");

            this.__PageInspector_SetTraceData(@__ctrl, null, 44249, 66, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the figure label for the third column, which defaults to 0.00 like lblOpPL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEnch_AdjPL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.WebControls.Label();

            
            #line default
            #line hidden
            
            #line default
            this.lblEnch_AdjPL = @__ctrl;

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.ID = "lblEnch_AdjPL";

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.Text = "0.00";

            
            #line default
            #line hidden
            
            #line default
            this.__PageInspector_SetTraceData(@__ctrl, null, 44315, 69, false);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control201() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");

            this.__PageInspector_SetTraceData(@__ctrl, null, 44384, 62, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Third PL cell, with the same structure and right alignment as control196, holding
        /// lblEnch_AdjPL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control199() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            
            #line default
            #line hidden
            
            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");

            global::System.Web.UI.LiteralControl __parsed13 = this.__BuildControl__control200();

            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__parsed13);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.WebControls.Label __parsed14 = this.__BuildControllblEnch_AdjPL();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed14);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.LiteralControl __parsed15 = this.__BuildControl__control201();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed15);

            
            #line default
            #line hidden
            
            #line default
            this.__PageInspector_SetTraceData(@__ctrl, null, 44218, 233, false);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control203() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");

            this.__PageInspector_SetTraceData(@__ctrl, null, 44544, 66, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the only input in the PL row, the text box that both validators check through the
        /// ID txtPL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPL() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            
            #line default
            #line hidden
            
            #line default
            this.txtPL = @__ctrl;

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line default
            // This ID is the string that CompareValidator1 and RequiredFieldValidator1 name in
            // ControlToValidate. Changing it alone makes their lookup fail.
            @__ctrl.ID = "txtPL";

            
            #line default
            #line hidden
            
            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right; width: 80px;");

            
            #line default
            #line hidden
            
            #line default
            // AutoPostBack renders a change handler that submits the form, so server handlers run
            // as soon as the box's value changes in the browser.
            @__ctrl.AutoPostBack = true;

            
            #line default
            #line hidden
            
            #line default
            // ReadOnly renders the readonly attribute, and TextBox ignores the posted value of a
            // read-only box on postback. Text therefore stays at whatever server code last set.
            @__ctrl.ReadOnly = true;

            
            #line default
            #line hidden
            
            #line default
            this.__PageInspector_SetTraceData(@__ctrl, null, 44610, 198, false);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control204() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");

            this.__PageInspector_SetTraceData(@__ctrl, null, 44808, 62, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth PL cell, right-aligned, wrapping txtPL between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control202() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            
            #line default
            #line hidden
            
            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");

            global::System.Web.UI.LiteralControl __parsed16 = this.__BuildControl__control203();

            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__parsed16);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.WebControls.TextBox __parsed17 = this.__BuildControltxtPL();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed17);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.LiteralControl __parsed18 = this.__BuildControl__control204();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed18);

            
            #line default
            #line hidden
            
            #line default
            this.__PageInspector_SetTraceData(@__ctrl, null, 44513, 362, false);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control206() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");

            this.__PageInspector_SetTraceData(@__ctrl, null, 44968, 66, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the figure label for the fifth column, under the After Approval caption,
        /// defaulting to 0.00.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblClPL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.WebControls.Label();

            
            #line default
            #line hidden
            
            #line default
            this.lblClPL = @__ctrl;

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.ID = "lblClPL";

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.Text = "0.00";

            
            #line default
            #line hidden
            
            #line default
            this.__PageInspector_SetTraceData(@__ctrl, null, 45034, 63, false);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control207() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");

            this.__PageInspector_SetTraceData(@__ctrl, null, 45097, 62, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth PL cell, right-aligned like the others, holding lblClPL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control205() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            
            #line default
            #line hidden
            
            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");

            global::System.Web.UI.LiteralControl __parsed19 = this.__BuildControl__control206();

            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__parsed19);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.WebControls.Label __parsed20 = this.__BuildControllblClPL();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed20);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.LiteralControl __parsed21 = this.__BuildControl__control207();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed21);

            
            #line default
            #line hidden
            
            #line default
            this.__PageInspector_SetTraceData(@__ctrl, null, 44937, 227, false);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control209() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");

            this.__PageInspector_SetTraceData(@__ctrl, null, 45278, 66, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the figure label for the sixth column, which renders with tooltip data attributes
        /// and an empty title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblVirtualCLPL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.WebControls.Label();

            
            #line default
            #line hidden
            
            #line default
            this.lblVirtualCLPL = @__ctrl;

            
            #line default
            #line hidden
            
            #line default
            @__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line default
            // The data-toggle, data-placement and title attributes set next are not Label
            // properties, so IAttributeAccessor writes them straight into the rendered tag. The
            // title stays empty until something fills it.
            @__ctrl.ID = "lblVirtualCLPL";

            
            #line default
            #line hidden
            
            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-toggle", "tooltip");

            
            #line default
            #line hidden
            
            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-placement", "left");

            
            #line default
            #line hidden
            
            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "");

            
            #line default
            #line hidden
            
            #line default
            // Same 0.00 default as the other figure labels in the row.
            @__ctrl.Text = "0.00";

            
            #line default
            #line hidden
            
            #line default
            this.__PageInspector_SetTraceData(@__ctrl, null, 45344, 123, false);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control210() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");

            this.__PageInspector_SetTraceData(@__ctrl, null, 45467, 62, true);

            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth PL cell: right-aligned and given the VirtualLeave class, matching header cell
        /// control186 so both can be targeted together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control208() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line default
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            
            #line default
            #line hidden
            
            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");

            
            #line default
            #line hidden
            
            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "VirtualLeave");

            // Fills the cell as whitespace, lblVirtualCLPL, whitespace, the same three-part
            // pattern as cells control196 through control205.
            global::System.Web.UI.LiteralControl __parsed22 = this.__BuildControl__control209();

            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__parsed22);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.WebControls.Label __parsed23 = this.__BuildControllblVirtualCLPL();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed23);

            
            #line default
            #line hidden
            
            #line default
            global::System.Web.UI.LiteralControl __parsed24 = this.__BuildControl__control210();

            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__parsed24);

            
            #line default
            #line hidden
            
            #line default
            this.__PageInspector_SetTraceData(@__ctrl, null, 45226, 308, false);

            
            #line default
            #line hidden
            // Returns the finished cell to its caller, which decides where in the row it is
            // attached.
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
