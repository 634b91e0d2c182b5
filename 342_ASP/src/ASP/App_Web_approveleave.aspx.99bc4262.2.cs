/*
 * Builds part of the control tree for the page class leave_approveleave_aspx: two table rows,
 * pl_row and sl_row, and the first controls of a CL section. Each row builder creates an
 * HtmlTableRow, stores it in its page field, sets its ID, and then fills its Cells through a
 * helper that calls one cell builder per column and adds the cells in order. Cell builders create
 * a td, sometimes set a style or class attribute, and then append their children through
 * IParserAccessor.AddParsedSubObject in markup order: whitespace literals, labels, a read-only
 * text box and validators. Leaf builders assign the new control to its field first, apply the
 * stylesheet skin, and then set ID and other properties. Validators find their text box by ID
 * string, so a renamed ID must be matched in ControlToValidate.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    
    public partial class leave_approveleave_aspx : global::ApproveLeave {
        
        /// <summary>
        /// Fills the cell collection of pl_row with six cells, one from each numbered cell builder,
        /// and adds them in call order. The first Add becomes the leftmost td. Reordering the calls
        /// reorders the columns. The method returns nothing because the cells become part of the
        /// row through the collection it was handed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control188(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
#line 491 "F:\js.2020\spine\leave\approveleave.aspx"
            // The cell is built completely, with all its children, before it is attached. This
            // gives the row a finished td rather than one that is still being filled.
            __ctrl1 = this.__BuildControl__control189();
            
#line default
#line hidden
            // Adding to the row's HtmlTableCellCollection is the step that parents the cell under
            // the row. A cell that is built but never added here does not render.
            __ctrl.Add(__ctrl1);
            
#line 500 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl2 = this.__BuildControl__control196();
            
#line default
#line hidden
            __ctrl.Add(__ctrl2);
            
#line 509 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl3 = this.__BuildControl__control199();
            
#line default
#line hidden
            __ctrl.Add(__ctrl3);
            
#line 518 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl4 = this.__BuildControl__control202();
            
#line default
#line hidden
            __ctrl.Add(__ctrl4);
            
#line 527 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl5 = this.__BuildControl__control205();
            
#line default
#line hidden
            __ctrl.Add(__ctrl5);
            
#line 536 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl6 = this.__BuildControl__control208();
            
#line default
#line hidden
            __ctrl.Add(__ctrl6);
        }
        
        #line 487 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Creates the pl_row table row and returns it. Its cells come from
        /// __BuildControl__control188, which is called only after the row exists and has its ID,
        /// because that helper needs the row's Cells collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlpl_row() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
#line 486 "F:\js.2020\spine\leave\approveleave.aspx"
                // A plain HtmlTableRow renders a tr. No attributes are set on it here besides its
                // ID.
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
#line default
#line hidden
            
#line 486 "F:\js.2020\spine\leave\approveleave.aspx"
                // The field is assigned right after construction. From then on, page code that
                // uses pl_row works with this same instance, including any property changes made
                // later in this method.
                this.pl_row = @__ctrl;
            
#line default
#line hidden
            
#line 486 "F:\js.2020\spine\leave\approveleave.aspx"
                // The ID "pl_row" is what FindControl and the rendered client id are based on.
                // Page code can also use the field directly.
                @__ctrl.ID = "pl_row";
            
#line default
#line hidden
            
#line 486 "F:\js.2020\spine\leave\approveleave.aspx"
            // The cells are built only after the row has its field and ID. The helper adds every
            // cell into this row's Cells collection, so the row must already exist.
            this.__BuildControl__control188(@__ctrl.Cells);
            
#line default
#line hidden
            // The row is passed to __PageInspector_SetTraceData with fixed arguments just before
            // it is returned, as in the other builders here that return a control.
            this.__PageInspector_SetTraceData(@__ctrl, null, 42377, 3220, false);
            // The caller receives the same instance that was stored in pl_row.
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal made of a line break and indentation. Rendering it reproduces the
        /// whitespace between elements of the markup, and it has no visible effect in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control211() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 540 "F:\js.2020\spine\leave\approveleave.aspx"
                // The verbatim string keeps the newline and spaces exactly as written, so the
                // rendered HTML keeps the markup's layout.
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 45597, 58, true);
            return @__ctrl;
        }
        
        #line 541 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Whitespace literal that is added as the first child of the sl_row label cell, ahead of
        /// the lSL label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control214() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 546 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 45752, 66, true);
            return @__ctrl;
        }
        
        #line 547 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Builds the lSL label, which shows the fixed caption "SL" at the top of the first sl_row
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            
#line 555 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.WebControls.Label();
            
#line default
#line hidden
            
#line 555 "F:\js.2020\spine\leave\approveleave.aspx"
                // Stored in the lSL field before any property is set, so page code sees the
                // configured instance.
                this.lSL = @__ctrl;
            
#line default
#line hidden
            
#line 555 "F:\js.2020\spine\leave\approveleave.aspx"
                // The stylesheet skin is applied before the explicit settings below. Because of
                // this ordering, the ID, Height and Text set afterwards win over any values the
                // skin supplies.
                @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 555 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ID = "lSL";
            
#line default
#line hidden
            // The label gets a fixed height of 19 pixels. Unit(19, Pixel) renders as a 19px height
            // in the label's style.
            System.Web.UI.WebControls.Unit __tmp_unit_2 = new System.Web.UI.WebControls.Unit(19, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = __tmp_unit_2;
            
#line 555 "F:\js.2020\spine\leave\approveleave.aspx"
                // The caption text is constant. Code that changes it has to run after this builder
                // has run.
                @__ctrl.Text = "SL";
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 45818, 71, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with a &lt;br /&gt; between whitespace. Because it sits between lSL and
        /// lblSLDesc, the description label renders on the line below the SL caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control215() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 557 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                <br />
                                                                ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 45889, 138, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblSLDesc, a description label that starts empty and has no border. It renders on
        /// its own line beneath the SL caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSLDesc() {
            System.Web.UI.WebControls.Label @__ctrl;
            
#line 562 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.WebControls.Label();
            
#line default
#line hidden
            
#line 562 "F:\js.2020\spine\leave\approveleave.aspx"
                this.lblSLDesc = @__ctrl;
            
#line default
#line hidden
            
#line 562 "F:\js.2020\spine\leave\approveleave.aspx"
                // The skin is applied before BorderStyle and Text, so the None border and the
                // empty text set below override any skin value.
                @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 562 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ID = "lblSLDesc";
            
#line default
#line hidden
            
#line 562 "F:\js.2020\spine\leave\approveleave.aspx"
                // BorderStyle.None removes any border the skin or a theme might add, so an empty
                // label does not render as a visible box.
                @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
#line default
#line hidden
            
#line 562 "F:\js.2020\spine\leave\approveleave.aspx"
                // The empty initial text means the label shows nothing unless page code later
                // assigns a value.
                @__ctrl.Text = "";
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 46027, 80, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking space separates the description label from the validators that follow, so
        /// an asterisk does not sit flush against the text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control216() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 564 "F:\js.2020\spine\leave\approveleave.aspx"
                // &nbsp; is written out verbatim as an HTML entity and renders as a single space
                // that does not collapse.
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                &nbsp;");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 46107, 72, true);
            return @__ctrl;
        }
        
        #line 565 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Supplies the " *" marker for CompareValidator2. It becomes the validator's inline text,
        /// not the text of a separate control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control217() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 573 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@" *
                                                                ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 46513, 68, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator2. It requires txtSL to hold a number that is zero or greater,
        /// and shows an inline asterisk when the check fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator2() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            
#line 566 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            
#line default
#line hidden
            
#line 566 "F:\js.2020\spine\leave\approveleave.aspx"
                this.CompareValidator2 = @__ctrl;
            
#line default
#line hidden
            
#line 566 "F:\js.2020\spine\leave\approveleave.aspx"
                // The skin is applied before the validator's properties, so the comparison
                // settings below cannot be overridden by a skin.
                @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 566 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ID = "CompareValidator2";
            
#line default
#line hidden
            
#line 566 "F:\js.2020\spine\leave\approveleave.aspx"
                // The target is looked up by the ID string "txtSL" within the same naming
                // container when validation runs. Renaming the text box's ID without changing this
                // string breaks the lookup.
                @__ctrl.ControlToValidate = "txtSL";
            
#line default
#line hidden
            
#line 566 "F:\js.2020\spine\leave\approveleave.aspx"
                // With Dynamic display, the validator takes up no space while valid and is
                // inserted into the layout only when it fails. The cell keeps its width when the
                // value is good.
                @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
#line default
#line hidden
            
#line 566 "F:\js.2020\spine\leave\approveleave.aspx"
                // ErrorMessage is kept separate from the inline text. The asterisk from the parsed
                // literal is what shows beside the box, and this message is available to a
                // validation summary.
                @__ctrl.ErrorMessage = "Invalid Value !";
            
#line default
#line hidden
            
#line 566 "F:\js.2020\spine\leave\approveleave.aspx"
                // Together with Type Double and ValueToCompare "0", the rule is value >= 0 as a
                // double. For example, "2.5" and "0" pass, "-0.5" fails on the comparison, and
                // "abc" fails because it is not a Double.
                @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            
#line default
#line hidden
            
#line 566 "F:\js.2020\spine\leave\approveleave.aspx"
                // Because the type is Double, fractional values such as "1.5" are accepted. An
                // Integer type would reject them.
                @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            
#line default
#line hidden
            
#line 566 "F:\js.2020\spine\leave\approveleave.aspx"
                // An empty txtSL passes this validator, since CompareValidator skips empty input.
                // That is why RequiredFieldValidator2 also watches the same box.
                @__ctrl.ValueToCompare = "0";
            
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;
#line 566 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl1 = this.__BuildControl__control217();
            
#line default
#line hidden
            // The validator is a Label subclass. Handing it a lone LiteralControl through
            // AddParsedSubObject sets its Text to the literal's text instead of adding a child
            // control, so " *" becomes the marker shown when the check fails.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // The configured validator is passed to __PageInspector_SetTraceData just before it is
            // returned to the cell builder.
            this.__PageInspector_SetTraceData(@__ctrl, null, 46179, 425, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the asterisk for RequiredFieldValidator2. The leading whitespace and newlines
        /// are kept verbatim, so the marker renders after a collapsed space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control218() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 578 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@" 
                                        *
                                                                ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 46933, 110, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds RequiredFieldValidator2, which fails when txtSL is blank. It covers the empty
        /// case that CompareValidator2 lets through, so the two together require a present,
        /// non-negative number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
#line 574 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            
#line default
#line hidden
            
#line 574 "F:\js.2020\spine\leave\approveleave.aspx"
                this.RequiredFieldValidator2 = @__ctrl;
            
#line default
#line hidden
            
#line 574 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 574 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ID = "RequiredFieldValidator2";
            
#line default
#line hidden
            
#line 574 "F:\js.2020\spine\leave\approveleave.aspx"
                // It points at the same "txtSL" ID as CompareValidator2. Both validators must be
                // renamed together if the text box's ID changes.
                @__ctrl.ControlToValidate = "txtSL";
            
#line default
#line hidden
            
#line 574 "F:\js.2020\spine\leave\approveleave.aspx"
                // Dynamic display again reserves no space while valid. When txtSL is both empty
                // and checked, only this validator shows its asterisk, because CompareValidator2
                // passes empty input.
                @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
#line default
#line hidden
            
#line 574 "F:\js.2020\spine\leave\approveleave.aspx"
                // The value is trimmed before it is compared with the default empty InitialValue,
                // so a value made only of spaces also fails, like "".
                @__ctrl.ErrorMessage = "Value can not be empty !";
            
#line default
#line hidden
            
#line 574 "F:\js.2020\spine\leave\approveleave.aspx"
                // The ToolTip repeats the error text, so hovering over the asterisk explains it
                // even where no validation summary is shown.
                @__ctrl.ToolTip = "Value can not be empty !";
            
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;
#line 574 "F:\js.2020\spine\leave\approveleave.aspx"
            
#line default
#line hidden
#line 574 "F:\js.2020\spine\leave\approveleave.aspx"
            // The asterisk literal is built after the validator's properties are set and is then
            // parsed in as the validator's Text.
            __ctrl1 = this.__BuildControl__control218();
            
#line default
#line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal replaces the validator's Text through Label's parsing behaviour rather
            // than being added as a child control.
            __parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(@__ctrl, null, 46604, 468, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal that closes the first sl_row cell after both validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control219() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 591 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 47072, 62, true);
            return @__ctrl;
        }
        
        #line 592 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Builds the first sl_row cell. The caption, line break, description, spacing and both
        /// txtSL validators are appended in this order, and that order is the order in which they
        /// render inside the td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control213() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
#line 549 "F:\js.2020\spine\leave\approveleave.aspx"
                // The tag name "td" passed to the constructor makes this a normal data cell rather
                // than a header cell.
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;
#line 546 "F:\js.2020\spine\leave\approveleave.aspx"
            
#line default
#line hidden
#line 546 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl1 = this.__BuildControl__control214();
            
#line default
#line hidden
            // One IParserAccessor cast is reused for every child of this cell. Each call appends
            // after the previous one, so the call order fixes the rendered order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
#line 555 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl2 = this.__BuildControllSL();
            
#line default
#line hidden
            // The lSL caption follows the opening whitespace, so it is the first visible item in
            // the cell.
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
#line 557 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl3 = this.__BuildControl__control215();
            
#line default
#line hidden
            // The <br /> literal goes between the caption and the description. Removing it puts
            // lblSLDesc on the same line as the caption.
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
#line 562 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl4 = this.__BuildControllblSLDesc();
            
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
#line 564 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl5 = this.__BuildControl__control216();
            
#line default
#line hidden
            // The &nbsp; literal comes before the validators, so their asterisks are spaced away
            // from the description.
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.CompareValidator __ctrl6;
#line 566 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl6 = this.__BuildControlCompareValidator2();
            
#line default
#line hidden
            // CompareValidator2 is added before RequiredFieldValidator2. With Dynamic display,
            // whichever of the two fails shows its asterisk here.
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl7;
#line 574 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl7 = this.__BuildControlRequiredFieldValidator2();
            
#line default
#line hidden
            // RequiredFieldValidator2 is added after the compare validator. Both sit in this cell
            // even though the txtSL box they check is in a later cell of the same row.
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
#line 591 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl8 = this.__BuildControl__control219();
            
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl8);
            // The finished cell, with all eight children, is passed to
            // __PageInspector_SetTraceData before it is returned to __BuildControl__control212.
            this.__PageInspector_SetTraceData(@__ctrl, null, 45748, 1391, false);
            return @__ctrl;
        }
        
        #line 594 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Opening whitespace for the cell that holds lblOpSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control221() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 601 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 47232, 66, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblOpSL, a numeric label that starts at "0.00". That is the text rendered unless
        /// other page code assigns a different value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblOpSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            
#line 602 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.WebControls.Label();
            
#line default
#line hidden
            
#line 602 "F:\js.2020\spine\leave\approveleave.aspx"
                this.lblOpSL = @__ctrl;
            
#line default
#line hidden
            
#line 602 "F:\js.2020\spine\leave\approveleave.aspx"
                // The skin is applied first, so the explicit "0.00" text and the ID are not
                // overridden by it.
                @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 602 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ID = "lblOpSL";
            
#line default
#line hidden
            
#line 602 "F:\js.2020\spine\leave\approveleave.aspx"
                // The starting text is the string "0.00", not a number. Code that reads it back
                // has to parse it.
                @__ctrl.Text = "0.00";
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 47298, 63, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace after lblOpSL, so the cell's markup ends on its own line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control222() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 604 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 47361, 62, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second sl_row cell. The td is right-aligned and wraps lblOpSL between two
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control220() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
#line 597 "F:\js.2020\spine\leave\approveleave.aspx"
                // After construction, a raw "style" attribute with text-align: right is set
                // through IAttributeAccessor. This lines up the number in the label at the right
                // edge of the cell.
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
#line default
#line hidden
            
#line default
#line hidden
#line 598 "F:\js.2020\spine\leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");
            
#line 598 "F:\js.2020\spine\leave\approveleave.aspx"
            
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;
#line 601 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl1 = this.__BuildControl__control221();
            
#line default
#line hidden
            // The same cast-once, append-in-order pattern as the first cell. Here the children are
            // whitespace, lblOpSL and whitespace.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
#line 602 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl2 = this.__BuildControllblOpSL();
            
#line default
#line hidden
            // The label is the only visible child, so the right alignment applies to its "0.00"
            // text.
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
#line 604 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl3 = this.__BuildControl__control222();
            
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
            // The cell is passed to __PageInspector_SetTraceData before being returned as the
            // second column of sl_row.
            this.__PageInspector_SetTraceData(@__ctrl, null, 47201, 227, false);
            return @__ctrl;
        }
        
        #line 599 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Opening whitespace for the cell that holds lblEnch_AdjSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control224() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 611 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 47521, 66, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblEnch_AdjSL, another numeric label that starts at "0.00", in the same way as
        /// lblOpSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEnch_AdjSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            
#line 612 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.WebControls.Label();
            
#line default
#line hidden
            
#line 612 "F:\js.2020\spine\leave\approveleave.aspx"
                // Stored in the lblEnch_AdjSL field before configuration, so page code shares this
                // instance.
                this.lblEnch_AdjSL = @__ctrl;
            
#line default
#line hidden
            
#line 612 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 612 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ID = "lblEnch_AdjSL";
            
#line default
#line hidden
            
#line 612 "F:\js.2020\spine\leave\approveleave.aspx"
                // Initial text "0.00". It stays as the rendered value unless page code replaces it
                // later.
                @__ctrl.Text = "0.00";
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 47587, 69, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace after lblEnch_AdjSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control225() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 614 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 47656, 62, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third sl_row cell. It is right-aligned and contains lblEnch_AdjSL between
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control223() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
#line 607 "F:\js.2020\spine\leave\approveleave.aspx"
                // As in the other value cells, a text-align: right style attribute is set on the
                // td right after it is created.
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
#line default
#line hidden
            
#line default
#line hidden
#line 608 "F:\js.2020\spine\leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");
            
#line 608 "F:\js.2020\spine\leave\approveleave.aspx"
            
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;
#line 611 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl1 = this.__BuildControl__control224();
            
#line default
#line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
#line 612 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl2 = this.__BuildControllblEnch_AdjSL();
            
#line default
#line hidden
            // lblEnch_AdjSL is the single visible child of this cell.
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
#line 614 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl3 = this.__BuildControl__control225();
            
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
            // The finished cell is handed to __PageInspector_SetTraceData and returned as the
            // third column.
            this.__PageInspector_SetTraceData(@__ctrl, null, 47490, 233, false);
            return @__ctrl;
        }
        
        #line 609 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Opening whitespace for the cell that holds the txtSL text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control227() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 621 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 47816, 66, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtSL, the box that both validators in the first cell check. It is read-only,
        /// posts back automatically, and is styled right-aligned at 80 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSL() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
#line 622 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.WebControls.TextBox();
            
#line default
#line hidden
            
#line 622 "F:\js.2020\spine\leave\approveleave.aspx"
                // The txtSL field is set here. The validators do not use it: they find the box
                // through the ID string "txtSL" set a few lines below.
                this.txtSL = @__ctrl;
            
#line default
#line hidden
            
#line 622 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 622 "F:\js.2020\spine\leave\approveleave.aspx"
                // This ID must stay equal to the ControlToValidate value of CompareValidator2 and
                // RequiredFieldValidator2, or those validators cannot find the box.
                @__ctrl.ID = "txtSL";
            
#line default
#line hidden
            
#line 622 "F:\js.2020\spine\leave\approveleave.aspx"
                // With AutoPostBack, a client-side change to the box submits the form right away
                // instead of waiting for a button.
                @__ctrl.AutoPostBack = true;
            
#line default
#line hidden
            
#line 622 "F:\js.2020\spine\leave\approveleave.aspx"
                // ReadOnly renders the readonly attribute, so the browser blocks typing. The
                // TextBox also ignores values posted back for it, so its text can only be set from
                // server code.
                @__ctrl.ReadOnly = true;
            
#line default
#line hidden
            
#line default
#line hidden
#line 622 "F:\js.2020\spine\leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right; width: 80px;");
            
#line 622 "F:\js.2020\spine\leave\approveleave.aspx"
            // After the inline style is set, the text box is passed to
            // __PageInspector_SetTraceData and returned to its cell.
            this.__PageInspector_SetTraceData(@__ctrl, null, 47882, 129, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace after txtSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control228() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 624 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 48011, 62, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fourth sl_row cell. It is right-aligned and holds the txtSL text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control226() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
#line 617 "F:\js.2020\spine\leave\approveleave.aspx"
                // A text-align: right style is set on this td after construction, matching the
                // label cells beside it.
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
#line default
#line hidden
            
#line default
#line hidden
#line 618 "F:\js.2020\spine\leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");
            
#line 618 "F:\js.2020\spine\leave\approveleave.aspx"
            
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;
#line 621 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl1 = this.__BuildControl__control227();
            
#line default
#line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
#line 622 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl2 = this.__BuildControltxtSL();
            
#line default
#line hidden
            // The text box is the only visible child of this cell. Its own inline style also
            // right-aligns its contents.
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
#line 624 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl3 = this.__BuildControl__control228();
            
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
            // The cell is passed to __PageInspector_SetTraceData and returned as the fourth
            // column.
            this.__PageInspector_SetTraceData(@__ctrl, null, 47785, 293, false);
            return @__ctrl;
        }
        
        #line 619 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Opening whitespace for the cell that holds lblClSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control230() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 631 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 48171, 66, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblClSL, a numeric label that starts at "0.00" like the other value labels in
        /// this row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblClSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            
#line 632 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.WebControls.Label();
            
#line default
#line hidden
            
#line 632 "F:\js.2020\spine\leave\approveleave.aspx"
                // Stored in the lblClSL field before configuration.
                this.lblClSL = @__ctrl;
            
#line default
#line hidden
            
#line 632 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 632 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ID = "lblClSL";
            
#line default
#line hidden
            
#line 632 "F:\js.2020\spine\leave\approveleave.aspx"
                // The starting text "0.00" is rendered unless page code later changes it.
                @__ctrl.Text = "0.00";
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 48237, 63, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace after lblClSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control231() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 634 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 48300, 62, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fifth sl_row cell. It is right-aligned and holds lblClSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control229() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
#line 627 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
#line default
#line hidden
            
#line default
#line hidden
#line 628 "F:\js.2020\spine\leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");
            
#line 628 "F:\js.2020\spine\leave\approveleave.aspx"
            
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;
#line 631 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl1 = this.__BuildControl__control230();
            
#line default
#line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
#line 632 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl2 = this.__BuildControllblClSL();
            
#line default
#line hidden
            // lblClSL is the single visible child.
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
#line 634 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl3 = this.__BuildControl__control231();
            
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
            // The cell is traced and returned as the fifth column.
            this.__PageInspector_SetTraceData(@__ctrl, null, 48140, 227, false);
            return @__ctrl;
        }
        
        #line 629 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Opening whitespace for the cell that holds lblVirtualCLSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control233() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 641 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 48481, 66, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblVirtualCLSL, a numeric label that starts at "0.00". It is placed in the cell
        /// that carries the VirtualLeave class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblVirtualCLSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            
#line 642 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.WebControls.Label();
            
#line default
#line hidden
            
#line 642 "F:\js.2020\spine\leave\approveleave.aspx"
                // Stored in the lblVirtualCLSL field before configuration.
                this.lblVirtualCLSL = @__ctrl;
            
#line default
#line hidden
            
#line 642 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 642 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ID = "lblVirtualCLSL";
            
#line default
#line hidden
            
#line 642 "F:\js.2020\spine\leave\approveleave.aspx"
                // The starting text is "0.00", the same as the other value labels.
                @__ctrl.Text = "0.00";
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 48547, 70, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace after lblVirtualCLSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control234() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 644 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 48617, 62, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the sixth sl_row cell. It is the only cell in this row that sets a class as well
        /// as the right-align style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control232() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
#line 637 "F:\js.2020\spine\leave\approveleave.aspx"
                // After construction, two raw attributes are set through IAttributeAccessor: style
                // text-align: right and class "VirtualLeave". The class gives CSS a hook to style
                // this column apart from the others.
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
#line default
#line hidden
            
#line default
#line hidden
#line 638 "F:\js.2020\spine\leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right;");
            
#line 638 "F:\js.2020\spine\leave\approveleave.aspx"
            
#line default
#line hidden
            
#line default
#line hidden
#line 638 "F:\js.2020\spine\leave\approveleave.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "VirtualLeave");
            
#line 638 "F:\js.2020\spine\leave\approveleave.aspx"
            System.Web.UI.LiteralControl __ctrl1;
#line 641 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl1 = this.__BuildControl__control233();
            
#line default
#line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
#line 642 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl2 = this.__BuildControllblVirtualCLSL();
            
#line default
#line hidden
            // lblVirtualCLSL is the single visible child of this cell.
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
#line 644 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl3 = this.__BuildControl__control234();
            
#line default
#line hidden
            __parser.AddParsedSubObject(__ctrl3);
            // The cell is traced and returned as the last column of sl_row.
            this.__PageInspector_SetTraceData(@__ctrl, null, 48429, 255, false);
            return @__ctrl;
        }
        
        #line 639 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Fills the sl_row cell collection with six cells in order: the caption and validator
        /// cell, then the value cells for lblOpSL, lblEnch_AdjSL, txtSL, lblClSL and
        /// lblVirtualCLSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control212(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
#line 547 "F:\js.2020\spine\leave\approveleave.aspx"
            // The first column is the caption cell, which also holds the txtSL validators.
            __ctrl1 = this.__BuildControl__control213();
            
#line default
#line hidden
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
#line 596 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl2 = this.__BuildControl__control220();
            
#line default
#line hidden
            // The value columns follow in a fixed order. Swapping these Add calls changes the
            // on-screen column order.
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
#line 606 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl3 = this.__BuildControl__control223();
            
#line default
#line hidden
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
#line 616 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl4 = this.__BuildControl__control226();
            
#line default
#line hidden
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
#line 626 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl5 = this.__BuildControl__control229();
            
#line default
#line hidden
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
#line 636 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl6 = this.__BuildControl__control232();
            
#line default
#line hidden
            // The last Add places the VirtualLeave cell as the rightmost column.
            __ctrl.Add(__ctrl6);
        }
        
        #line 488 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Creates the sl_row table row. It follows the same steps as pl_row: construct, store in
        /// the field, set the ID, then build the cells into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlsl_row() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
#line 546 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
#line default
#line hidden
            
#line 546 "F:\js.2020\spine\leave\approveleave.aspx"
                // The sl_row field is assigned before the ID and cells, so page code sees the
                // finished row through this instance.
                this.sl_row = @__ctrl;
            
#line default
#line hidden
            
#line 546 "F:\js.2020\spine\leave\approveleave.aspx"
                // The ID "sl_row" is what FindControl and the rendered client id use.
                @__ctrl.ID = "sl_row";
            
#line default
#line hidden
            
#line 546 "F:\js.2020\spine\leave\approveleave.aspx"
            // The cells are added through __BuildControl__control212 using this row's Cells
            // collection, so the row must exist first.
            this.__BuildControl__control212(@__ctrl.Cells);
            
#line default
#line hidden
            // The completed row is passed to __PageInspector_SetTraceData just before it is
            // returned.
            this.__PageInspector_SetTraceData(@__ctrl, null, 45655, 3092, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal made of a newline and indentation. It renders only as layout
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control235() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 648 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 48747, 58, true);
            return @__ctrl;
        }
        
        #line 649 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Opening whitespace for the CL caption cell, matching control214 in the SL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control238() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 654 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 48902, 66, true);
            return @__ctrl;
        }
        
        #line 655 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// Builds the lCL label, which shows the fixed caption "CL". Its setup matches lSL except
        /// that no Height is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllCL() {
            System.Web.UI.WebControls.Label @__ctrl;
            
#line 663 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.WebControls.Label();
            
#line default
#line hidden
            
#line 663 "F:\js.2020\spine\leave\approveleave.aspx"
                this.lCL = @__ctrl;
            
#line default
#line hidden
            
#line 663 "F:\js.2020\spine\leave\approveleave.aspx"
                // The skin is applied before the ID and Text, so both override skin values.
                @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 663 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ID = "lCL";
            
#line default
#line hidden
            
#line 663 "F:\js.2020\spine\leave\approveleave.aspx"
                // The caption text is the constant "CL".
                @__ctrl.Text = "CL";
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 48968, 57, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with &lt;br /&gt;, so lblCLDesc renders on the line below the CL caption, as in
        /// the SL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control239() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 665 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                <br />
                                                                ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 49025, 138, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCLDesc, an empty description label with no border. It is the CL counterpart of
        /// lblSLDesc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCLDesc() {
            System.Web.UI.WebControls.Label @__ctrl;
            
#line 670 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.WebControls.Label();
            
#line default
#line hidden
            
#line 670 "F:\js.2020\spine\leave\approveleave.aspx"
                this.lblCLDesc = @__ctrl;
            
#line default
#line hidden
            
#line 670 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 670 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ID = "lblCLDesc";
            
#line default
#line hidden
            
#line 670 "F:\js.2020\spine\leave\approveleave.aspx"
                // BorderStyle.None stops an empty label from rendering as a visible box.
                @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
#line default
#line hidden
            
#line 670 "F:\js.2020\spine\leave\approveleave.aspx"
                // It starts with empty text and shows nothing unless page code fills it.
                @__ctrl.Text = "";
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 49163, 80, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Non-breaking space that separates lblCLDesc from the validator asterisk that follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control240() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 672 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                &nbsp;");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 49243, 72, true);
            return @__ctrl;
        }
        
        #line 673 "F:\js.2020\spine\leave\approveleave.aspx"
        
        #line default
        #line hidden

        /// <summary>
        /// The " *" marker that becomes CompareValidator3's inline Text through AddParsedSubObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control241() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 681 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@" *
                                                                ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 49649, 68, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator3. It requires txtCL to parse as a Double that is zero or
        /// greater, using the same rule as CompareValidator2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator3() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            
#line 674 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            
#line default
#line hidden
            
#line 674 "F:\js.2020\spine\leave\approveleave.aspx"
                this.CompareValidator3 = @__ctrl;
            
#line default
#line hidden
            
#line 674 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 674 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ID = "CompareValidator3";
            
#line default
#line hidden
            
#line 674 "F:\js.2020\spine\leave\approveleave.aspx"
                // The target is found through the ID string "txtCL" at validation time. It must
                // match the ID of that text box.
                @__ctrl.ControlToValidate = "txtCL";
            
#line default
#line hidden
            
#line 674 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
#line default
#line hidden
            
#line 674 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.ErrorMessage = "Invalid Value !";
            
#line default
#line hidden
            
#line 674 "F:\js.2020\spine\leave\approveleave.aspx"
                // The rule is value >= 0. For example, "3" passes, "-1" fails, and "x" fails
                // because it is not a Double. Empty input passes, so blank values are caught only
                // by a separate required-field check.
                @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            
#line default
#line hidden
            
#line 674 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            
#line default
#line hidden
            
#line 674 "F:\js.2020\spine\leave\approveleave.aspx"
                // ValueToCompare "0" is read as a Double because of the Type set above, so "0.0"
                // also passes.
                @__ctrl.ValueToCompare = "0";
            
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;
#line 674 "F:\js.2020\spine\leave\approveleave.aspx"
            __ctrl1 = this.__BuildControl__control241();
            
#line default
#line hidden
            // Because the validator is a Label, passing it a lone literal sets its Text to " *"
            // rather than adding a child control.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(@__ctrl, null, 49315, 425, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Asterisk literal, with leading whitespace kept verbatim, in the same form as the one
        /// used for RequiredFieldValidator2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control242() {
            System.Web.UI.LiteralControl @__ctrl;
            
#line 686 "F:\js.2020\spine\leave\approveleave.aspx"
                @__ctrl = new System.Web.UI.LiteralControl(@" 
                                        *
                                                                ");
            
#line default
#line hidden
            this.__PageInspector_SetTraceData(@__ctrl, null, 50069, 110, true);
            return @__ctrl;
        }
    }
}
