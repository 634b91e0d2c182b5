/*
 * Builds part of the goal-definition page's server control tree: the measurement-scale,
 * tracking-frequency and target-date rows, the qualifying-rating and print-order inputs, and the
 * literal HTML between them. Control flows top-down. A row builder calls a cell-collection filler,
 * the filler calls cell builders, and each cell builder calls the literal, label, textbox,
 * extender and image builders and appends what they return through
 * IParserAccessor.AddParsedSubObject. Each builder creates its control and stores named controls
 * in the page's fields. It applies the stylesheet skin before setting properties, hands a
 * five-slot array to base.__PageInspector_SetTraceData, and returns the control. Because children
 * are appended in call order, the order of calls in each parent is the order in which the HTML is
 * rendered.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// pms_goaldefnew_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class pms_goaldefnew_aspx : global::PMS_GoalDefNew, global::System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Returns the whitespace literal rendered first inside the measurement-scale caption cell.
        /// __BuildControl__control136 adds it before the label, so the response keeps the markup's
        /// line break and indentation ahead of the caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control137() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1095
            // A LiteralControl writes its text to the response unchanged and unencoded, so this
            // string adds only a newline and indentation spaces to the HTML.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line default
            #line hidden
            // Five-slot record for base.__PageInspector_SetTraceData. Slot 0 is the control just
            // built, slots 2 and 3 carry two integers, slot 4 a flag, and slot 1 stays null. Every
            // literal builder in this class passes true in slot 4 and every other builder passes
            // false.
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30121;
            ___o_[3] = 50;            ___o_[4] = true;
            // Passing the record leaves the control unchanged. The same instance is returned so
            // the calling cell builder can append it to its children.
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the caption label for the measurement-scale row and assigns it to lblMeasureVal.
        /// Members of PMS_GoalDefNew therefore reach the same instance that is placed in the tree
        /// and rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMeasureVal() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1096
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 30259 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // The page field is set before any property. The field and the tree hold one object,
            // so every later setting is visible through lblMeasureVal.
            this.lblMeasureVal = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1096
            // The page's stylesheet-theme skin is applied before ID and Text are set, so the
            // values set below overwrite any the skin supplies. Moving this call after them would
            // let skin values win.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1096
            // This ID string identifies the label within its naming container. Any lookup by ID,
            // server-side or in client script, depends on it staying "lblMeasureVal".
            @__ctrl.ID = "lblMeasureVal";
            
            #line default
            #line hidden
            
            #line 1096
            // Label does not HTML-encode Text, so the break tag is rendered as a real line break
            // and the caption shows on two lines rather than displaying the tag characters.
            @__ctrl.Text = "Measurement Scale <br/> (%, Value, Hybrid)";
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30171;
            ___o_[3] = 107;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace literal that closes out the measurement-scale caption cell. It is the third
        /// and last child appended by __BuildControl__control136, after lblMeasureVal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control138() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1099
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30278;
            ___o_[3] = 46;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        #line hidden
        /// <summary>
        /// Builds the caption cell of trMeasureScale, a td element holding leading whitespace,
        /// lblMeasureVal and trailing whitespace. __BuildControl__control135 adds it as the row's
        /// first cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control136() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1094
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            

#line 1094
// Children are added through IParserAccessor, the interface the page parser itself uses to hand
// parsed content to a control. For this container each AddParsedSubObject call appends to
// Controls, so the three calls below fix the render order.
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            
            #line 1095
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control137();
            
            #line default
            #line hidden
            
            #line 1095
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1096
            // Building the label here is also what assigns the lblMeasureVal field, so the field
            // refers to this control only once this cell has been built.
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblMeasureVal();
            
            #line default
            #line hidden
            
            #line 1096
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1099
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control138();
            
            #line default
            #line hidden
            
            #line 1099
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            // Same trace record as in the other builders, here describing the td cell itself. Slot
            // 4 is false because the cell is not a literal.
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30117;
            ___o_[3] = 212;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Leading whitespace for the measurement-scale input cell. __BuildControl__control139
        /// appends it before txtMeasureVal so the textbox markup starts on its own indented line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control140() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1103
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30379;
            ___o_[3] = 50;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the free-text input for the measurement scale and assigns it to txtMeasureVal.
        /// It is skinned and configured in the same order as the label builders, so explicit
        /// settings override the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtMeasureVal() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1104
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 30505 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // Assigning the field before configuration means code-behind reading txtMeasureVal
            // sees the same ID, CSS class and length limit set below.
            this.txtMeasureVal = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1104
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1104
            // The ID must stay "txtMeasureVal". It is the key under which the posted value is
            // matched back to this textbox, and under which the box is found by ID.
            @__ctrl.ID = "txtMeasureVal";
            
            #line default
            #line hidden
            
            #line 1104
            // Two class names separated by a space, both rendered in the class attribute. Because
            // this assignment runs after the skin, any CssClass from the skin is replaced rather
            // than merged.
            @__ctrl.CssClass = "input1 txtBig";
            
            #line default
            #line hidden
            
            #line 1104
            // Rendered as the maxlength attribute, so the browser accepts at most 60 typed
            // characters in this box.
            @__ctrl.MaxLength = 60;
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30429;
            ___o_[3] = 101;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Trailing whitespace for the measurement-scale input cell. It is appended last, after
        /// txtMeasureVal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control141() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1106
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30530;
            ___o_[3] = 46;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        #line hidden
        /// <summary>
        /// Builds the input cell of trMeasureScale, a td holding txtMeasureVal between two
        /// whitespace literals. It becomes the row's second column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control139() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1100
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            

#line 1100
// Same parser-accessor path as the caption cell: each AddParsedSubObject call below appends one
// child, in the order leading whitespace, textbox, trailing whitespace.
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            
            #line 1101
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control140();
            
            #line default
            #line hidden
            
            #line 1101
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1104
            // The textbox builder also assigns txtMeasureVal, so the field's instance is exactly
            // the one added to this cell.
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtMeasureVal();
            
            #line default
            #line hidden
            
            #line 1104
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1105
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control141();
            
            #line default
            #line hidden
            
            #line 1105
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30375;
            ___o_[3] = 206;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills the Cells collection of trMeasureScale. The caption cell is added before the input
        /// cell, and reversing the two Add calls would swap the columns in the rendered row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control135(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 1094
            // __BuildControl__control136 builds the whole caption cell, including its label,
            // before the cell is attached to the row.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control136();
            
            #line default
            #line hidden
            
            #line 1094
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1100
            // __BuildControl__control139 builds the input cell, including txtMeasureVal, and it is
            // added second so it renders to the right of the caption.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control139();
            
            #line default
            #line hidden
            
            #line 1100
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Builds the measurement-scale table row and assigns it to trMeasureScale. Code can then
        /// work with the row and both of its cells as one object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrMeasureScale() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 1093
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 30005 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // The field is assigned before the style, the ID and the cells are set, so anything
            // reading trMeasureScale sees the finished row.
            this.trMeasureScale = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1093
            // Row height is set through the raw Attributes collection, so the string is written
            // verbatim into the style attribute of the tr element, giving a fixed 54-pixel height.
            @__ctrl.Attributes["style"] = "height: 54px;";
            
            #line default
            #line hidden
            
            #line 1093
            // The ID "trMeasureScale" identifies the row for lookups by ID. The two cells inside
            // carry no IDs of their own.
            @__ctrl.ID = "trMeasureScale";
            
            #line default
            #line hidden
            
            #line 1093
            // The row's own Cells collection is passed in, so the filler adds both td cells
            // directly into this row. It runs after ID and style are set, which keeps the row
            // configured before it gains children.
            this.__BuildControl__control135(@__ctrl.Cells);
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30010;
            ___o_[3] = 618;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace-only literal holding a newline and indentation. Its builder returns it
        /// without attaching it anywhere, so the caller that appends it decides where it renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control142() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1108
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30628;
            ___o_[3] = 42;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Another whitespace literal with the same newline-and-indent text. Like the previous one,
        /// it takes its position only from whichever parent appends it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control143() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1111
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30696;
            ___o_[3] = 42;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Leading whitespace for the tracking-frequency caption cell. __BuildControl__control145
        /// appends it before lblMeasureFreq.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control146() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1116
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30846;
            ___o_[3] = 50;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the caption label for the tracking-frequency row and assigns it to
        /// lblMeasureFreq. The steps match the measurement-scale label: the field is set, then the
        /// skin, then the ID and Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMeasureFreq() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1117
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 30986 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // Setting the field first lets code-behind reach this label through lblMeasureFreq
            // with all of the properties below applied.
            this.lblMeasureFreq = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1117
            // The skin is applied before ID and Text, so the caption text below always replaces
            // any Text a skin might define.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1117
            @__ctrl.ID = "lblMeasureFreq";
            
            #line default
            #line hidden
            
            #line 1117
            // As with the measurement-scale caption, the break tag is not encoded by Label, so the
            // text renders on two lines. The double space before the parenthesis collapses to one
            // in the browser.
            @__ctrl.Text = "Tracking Frequency <br/>  (Daily, Monthly)";
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30896;
            ___o_[3] = 108;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Trailing whitespace closing the tracking-frequency caption cell. It is appended after
        /// the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control147() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1119
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 31004;
            ___o_[3] = 46;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        #line hidden
        /// <summary>
        /// Builds the caption cell of trTrackFreq, with whitespace, lblMeasureFreq and whitespace
        /// appended in that order. It is the row's first column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control145() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1113
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            

#line 1113
// Children are appended through the parser interface, so the three AddParsedSubObject calls below
// define the cell's render order.
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            
            #line 1114
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control146();
            
            #line default
            #line hidden
            
            #line 1114
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1117
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblMeasureFreq();
            
            #line default
            #line hidden
            
            #line 1117
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1118
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control147();
            
            #line default
            #line hidden
            
            #line 1118
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30842;
            ___o_[3] = 213;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Leading whitespace for the tracking-frequency input cell, placed before txtMeasureFreq.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control149() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1122
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 31105;
            ___o_[3] = 50;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the tracking-frequency input box and assigns it to txtMeasureFreq. It uses the
        /// same CSS classes as txtMeasureVal but a shorter length limit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtMeasureFreq() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1123
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 31233 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            this.txtMeasureFreq = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1123
            // The skin is applied before the explicit settings below, so ID, CssClass and
            // MaxLength override whatever the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1123
            // "txtMeasureFreq" is the ID under which the posted value is matched back to this
            // textbox.
            @__ctrl.ID = "txtMeasureFreq";
            
            #line default
            #line hidden
            
            #line 1123
            @__ctrl.CssClass = "input1 txtBig";
            
            #line default
            #line hidden
            
            #line 1123
            // Rendered as maxlength, so the browser allows at most 40 characters here, compared
            // with 60 for the measurement-scale box.
            @__ctrl.MaxLength = 40;
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 31155;
            ___o_[3] = 102;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Trailing whitespace for the tracking-frequency input cell. It is appended after
        /// txtMeasureFreq.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control150() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1125
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 31257;
            ___o_[3] = 46;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        #line hidden
        /// <summary>
        /// Builds the input cell of trTrackFreq: whitespace, txtMeasureFreq, whitespace.
        /// __BuildControl__control144 adds it as the second column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control148() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1121
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            

#line 1121
// Same parser-accessor approach as the other cells. The calls below append the three children in
// render order.
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            
            #line 1122
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control149();
            
            #line default
            #line hidden
            
            #line 1122
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1123
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtMeasureFreq();
            
            #line default
            #line hidden
            
            #line 1123
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1124
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control150();
            
            #line default
            #line hidden
            
            #line 1124
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 31101;
            ___o_[3] = 207;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills the Cells collection of trTrackFreq with the caption cell, then the input cell.
        /// This mirrors __BuildControl__control135 so both rows keep caption-left, input-right
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control144(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 1113
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control145();
            
            #line default
            #line hidden
            
            #line 1113
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1119
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control148();
            
            #line default
            #line hidden
            
            #line 1119
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Builds the tracking-frequency row and assigns it to trTrackFreq. Its structure and
        /// styling match trMeasureScale, so the two rows render with equal 54-pixel heights.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrTrackFreq() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 1112
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 30733 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            this.trTrackFreq = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1112
            // The inline height is written verbatim through Attributes. It is the same value as
            // trMeasureScale, keeping the two rows visually aligned.
            @__ctrl.Attributes["style"] = "height: 54px;";
            
            #line default
            #line hidden
            
            #line 1112
            @__ctrl.ID = "trTrackFreq";
            
            #line default
            #line hidden
            
            #line 1112
            // The row's own Cells collection is handed to __BuildControl__control144, which adds
            // the two td cells in order.
            this.__BuildControl__control144(@__ctrl.Cells);
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 30738;
            ___o_[3] = 617;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace-only literal of a newline and indentation. It is returned to whichever parent
        /// appends it and has no position of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control151() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1128
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 31355;
            ___o_[3] = 42;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace literal with the same text as the previous one. It renders wherever its
        /// caller inserts it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control152() {
            
            #line 1129
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1129
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 31433;
            ___o_[3] = 42;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Literal that opens the nested table inside the target-date cell. It is the first child
        /// of __BuildControl__control154, and __BuildControl__control163 supplies the matching
        /// closing table tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control155() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1131
            // The opening table tag is split from its rows across separate literals. Removing or
            // reordering any of these sibling literals leaves the rendered HTML unbalanced.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <table>\r\n                                                    ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 31585;
            ___o_[3] = 111;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens the nested table's single row and its first, 170-pixel-wide cell, into which
        /// lblTargetValueDisp is appended next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control156() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1133
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <tr>\r\n                                                        <td style=\"width: 170px\">\r\n                                                            ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 31716;
            ___o_[3] = 203;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the "Target Value" caption label and assigns it to lblTargetValueDisp. It sits
        /// in the first cell of the nested table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTargetValueDisp() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1134
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 32009 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // The field is assigned before configuration, so lblTargetValueDisp exposes the label
            // with the caption text set below.
            this.lblTargetValueDisp = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1134
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1134
            @__ctrl.ID = "lblTargetValueDisp";
            
            #line default
            #line hidden
            
            #line 1134
            // The asterisk is plain label text. Nothing in this builder enforces that the target
            // value is filled in.
            @__ctrl.Text = "Target Value *";
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 31919;
            ___o_[3] = 84;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the caption cell and opens the 140-pixel cell that holds txtEmpValue. It must
        /// come directly after the label for the td nesting to stay correct.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control157() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1136
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 140px\">\r\n                                                            ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 32003;
            ___o_[3] = 208;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the target-value input box and assigns it to txtEmpValue. Unlike the earlier
        /// inputs it sets no CssClass and instead takes an inline alignment and a fixed pixel
        /// width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtEmpValue() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1137
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 32291 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // The field is set first so txtEmpValue refers to the configured box placed in the
            // nested table.
            this.txtEmpValue = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1137
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1137
            @__ctrl.ID = "txtEmpValue";
            
            #line default
            #line hidden
            
            #line 1137
            // Rendered as maxlength, so the browser limits this box to 12 characters.
            @__ctrl.MaxLength = 12;
            
            #line default
            #line hidden
            
            #line 1137
            // Set through the raw Attributes collection, so the value is written into the style
            // attribute as given, right-aligning the typed value.
            @__ctrl.Attributes["Style"] = "text-align: right";
            
            #line default
            #line hidden
            
            #line 1137
            // Width of 99 pixels, the same Unit as txtTargetDt, so the value box and the date box
            // render with equal widths.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 32211;
            ___o_[3] = 178;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the cell holding txtEmpValue and leaves indentation before the next cell opens.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control158() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1139
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 32389;
            ___o_[3] = 121;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens the third cell of the nested row, which holds the target-date caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control159() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1141
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <td>\r\n                                                            ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 32529;
            ___o_[3] = 124;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the "Target Date" caption label and assigns it to lblTargetDateDisp. It sits in
        /// the nested table's third cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTargetDateDisp() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1142
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 32739 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // Assigning the field first lets code-behind change this caption through
            // lblTargetDateDisp.
            this.lblTargetDateDisp = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1142
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1142
            @__ctrl.ID = "lblTargetDateDisp";
            
            #line default
            #line hidden
            
            #line 1142
            // Unlike the target-value caption this text has no asterisk. The trailing space is
            // part of the label's rendered text.
            @__ctrl.Text = "Target Date ";
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 32653;
            ___o_[3] = 81;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the date caption cell and opens the cell that holds the date textbox, its
        /// calendar extender and the calendar icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control160() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1144
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 32734;
            ___o_[3] = 187;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the target-date textbox and assigns it to txtTargetDt. This is the box the
        /// calendar extender below writes the chosen date into.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTargetDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1145
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 33001 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // The field is set before configuration, so txtTargetDt exposes the box with its ID,
            // length and width applied.
            this.txtTargetDt = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1145
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1145
            // The extender finds this box through the string in its TargetControlID, so this ID
            // and that string have to be changed together.
            @__ctrl.ID = "txtTargetDt";
            
            #line default
            #line hidden
            
            #line 1145
            // A length of 9 fits exactly the extender's dd-MMM-yy text: 2 day digits, a dash, a
            // 3-letter month, a dash and 2 year digits (2+1+3+1+2 = 9). Lowering it would stop the
            // user from typing a full date.
            @__ctrl.MaxLength = 9;
            
            #line default
            #line hidden
            
            #line 1145
            // Width of 99 pixels, matching txtEmpValue in the neighbouring cell.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 32921;
            ___o_[3] = 86;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace between txtTargetDt and the calendar extender inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control161() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1147
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 33007;
            ___o_[3] = 62;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the AjaxControlToolkit calendar extender and assigns it to
        /// TargetDate_CalendarExtender. It is linked to the date textbox and the image button by
        /// their ID strings, and the cell builder places all three in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlTargetDate_CalendarExtender() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            
            #line 1148
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line default
            #line hidden
            
            #line 33153 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // The field is set before configuration, so TargetDate_CalendarExtender refers to the
            // extender with its format and IDs applied.
            this.TargetDate_CalendarExtender = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1148
            // The skin is applied before the settings below, so the explicit Format, PopupButtonID
            // and TargetControlID take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1148
            @__ctrl.ID = "TargetDate_CalendarExtender";
            
            #line default
            #line hidden
            
            #line 1148
            // The extender is switched on explicitly. Setting this to false would leave
            // txtTargetDt as a plain textbox.
            @__ctrl.Enabled = true;
            
            #line default
            #line hidden
            
            #line 1148
            // Date pattern for the text the extender writes: two-digit day, abbreviated month name
            // and two-digit year, joined by dashes. This pattern is what txtTargetDt's
            // nine-character limit is sized for.
            @__ctrl.Format = "dd-MMM-yy";
            
            #line default
            #line hidden
            
            #line 1148
            // Must equal the ID set on the image input in __BuildControlimagebtn1; that image
            // opens the calendar.
            @__ctrl.PopupButtonID = "imagebtn1";
            
            #line default
            #line hidden
            
            #line 1148
            // Must equal "txtTargetDt", the ID set in __BuildControltxtTargetDt, or the extender
            // has no textbox to attach to.
            @__ctrl.TargetControlID = "txtTargetDt";
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 33069;
            ___o_[3] = 310;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace between the calendar extender and the calendar icon in the date cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control162() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1150
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 33379;
            ___o_[3] = 62;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the calendar icon as an HTML image input and assigns it to imagebtn1. Its ID is
        /// what the extender's PopupButtonID names. Unlike the Label and TextBox builders, this
        /// builder does not call ApplyStyleSheetSkin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputImage __BuildControlimagebtn1() {
            System.Web.UI.HtmlControls.HtmlInputImage @__ctrl;
            
            #line 1151
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputImage();
            
            #line default
            #line hidden
            
            #line 33527 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // The field is assigned before the ID, image source and attributes are set on the same
            // instance.
            this.imagebtn1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1151
            // "imagebtn1" is the string the calendar extender's PopupButtonID refers to. Both must
            // change together.
            @__ctrl.ID = "imagebtn1";
            
            #line default
            #line hidden
            
            #line 1151
            // Relative path to the icon image, rendered as the src attribute of the input element.
            @__ctrl.Src = "../Images/dates.gif";
            
            #line default
            #line hidden
            
            #line 33569 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // The inline style sizes the icon to 18 by 15 pixels and removes its border. It is
            // written verbatim through Attributes.
            @__ctrl.Attributes["style"] = "border: 0; height: 15px; width: 18px";
            
            #line default
            #line hidden
            
            #line 33603 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // Sets the type attribute to "image" directly in the Attributes collection, in
            // addition to the control's own type.
            @__ctrl.Attributes["type"] = "image";
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 33441;
            ___o_[3] = 188;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the date cell, the nested row and the nested table opened by
        /// __BuildControl__control155 and __BuildControl__control156. It must stay the last child
        /// of the cell for the HTML to balance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control163() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1154
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 33629;
            ___o_[3] = 226;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        #line hidden
        /// <summary>
        /// Builds the single wide cell of trDate. It holds a nested one-row table whose 15 children
        /// alternate between literal markup fragments and controls: caption, value box, caption,
        /// date box, extender and icon. Each literal opens or closes tags that its neighbours
        /// complete, so the children must keep this count and order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control154() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1130
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 1130
            // ColSpan 2 lets this one cell span both columns used by the caption-plus-input rows
            // above it.
            @__ctrl.ColSpan = 2;
            
            #line default
            #line hidden
            
            #line 1130
            // The class is set as a raw attribute, so "tdNoLeft" is written into the class
            // attribute of the td unchanged.
            @__ctrl.Attributes["class"] = "tdNoLeft";
            
            #line default
            #line hidden
            

#line 1130
// Children are appended through the parser interface in the order of the calls below, which is the
// order their markup fragments must appear in.
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            
            #line 1131
            // First child: the literal that opens the nested table.
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control155();
            
            #line default
            #line hidden
            
            #line 1131
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1132
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control156();
            
            #line default
            #line hidden
            
            #line 1132
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1134
            // The caption label sits between the literal that opens its 170-pixel cell and the
            // literal that closes it.
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblTargetValueDisp();
            
            #line default
            #line hidden
            
            #line 1134
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 1135
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control157();
            
            #line default
            #line hidden
            
            #line 1135
            @__parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 1137
            // Value textbox, wrapped by the literals that open the 140-pixel cell and close it.
            global::System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltxtEmpValue();
            
            #line default
            #line hidden
            
            #line 1137
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 1138
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control158();
            
            #line default
            #line hidden
            
            #line 1138
            @__parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 1140
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control159();
            
            #line default
            #line hidden
            
            #line 1140
            @__parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            
            #line 1142
            global::System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControllblTargetDateDisp();
            
            #line default
            #line hidden
            
            #line 1142
            @__parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            
            #line 1143
            global::System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control160();
            
            #line default
            #line hidden
            
            #line 1143
            @__parser.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            
            #line 1145
            // The date textbox is appended before its extender, and the extender before the icon
            // it uses as popup button. All three end up in the same td.
            global::System.Web.UI.WebControls.TextBox __ctrl10 = this.__BuildControltxtTargetDt();
            
            #line default
            #line hidden
            
            #line 1145
            @__parser.AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            
            #line 1146
            global::System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control161();
            
            #line default
            #line hidden
            
            #line 1146
            @__parser.AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            
            #line 1148
            // The extender refers to txtTargetDt and imagebtn1 only by ID strings, not by object
            // references.
            global::AjaxControlToolkit.CalendarExtender __ctrl12 = this.__BuildControlTargetDate_CalendarExtender();
            
            #line default
            #line hidden
            
            #line 1148
            @__parser.AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            
            #line 1149
            global::System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control162();
            
            #line default
            #line hidden
            
            #line 1149
            @__parser.AddParsedSubObject(__ctrl13);
            
            #line default
            #line hidden
            
            #line 1151
            global::System.Web.UI.HtmlControls.HtmlInputImage __ctrl14 = this.__BuildControlimagebtn1();
            
            #line default
            #line hidden
            
            #line 1151
            @__parser.AddParsedSubObject(__ctrl14);
            
            #line default
            #line hidden
            
            #line 1152
            // Last child: the literal closing the date cell, the nested row and the nested table.
            global::System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control163();
            
            #line default
            #line hidden
            
            #line 1152
            @__parser.AddParsedSubObject(__ctrl15);
            
            #line default
            #line hidden
            // Trace record for the whole wide cell. Slot 4 is false because the cell is not a
            // literal.
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 31552;
            ___o_[3] = 2308;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills trDate's Cells collection with its one column-spanning cell. Unlike the other two
        /// rows there is no second cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control153(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 1130
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control154();
            
            #line default
            #line hidden
            
            #line 1130
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Builds the target value and date row and assigns it to trDate. Unlike trMeasureScale and
        /// trTrackFreq, it sets no inline height, so it sizes to its nested table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDate() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 1129
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 31470 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // Field assignment comes before the ID and cells, so trDate refers to the finished
            // row.
            this.trDate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1129
            @__ctrl.ID = "trDate";
            
            #line default
            #line hidden
            
            #line 1129
            // The row's own Cells collection is handed to __BuildControl__control153, which adds
            // the single wide cell.
            this.__BuildControl__control153(@__ctrl.Cells);
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 31475;
            ___o_[3] = 2432;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace-only literal of a newline and indentation. Its caller decides where it
        /// renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control164() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1156
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 33907;
            ___o_[3] = 42;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens a table row and its first cell, into which the qualifying-rating caption goes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control165() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1159
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 33974;
            ___o_[3] = 146;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the "Qualifying Rating" caption label and assigns it to lblDispQualiRating. It
        /// follows the same field, skin, ID and Text order as the other labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispQualiRating() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1160
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 34210 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // Setting the field first lets code-behind reach the caption through
            // lblDispQualiRating.
            this.lblDispQualiRating = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1160
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1160
            @__ctrl.ID = "lblDispQualiRating";
            
            #line default
            #line hidden
            
            #line 1160
            @__ctrl.Text = "Qualifying Rating";
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 34120;
            ___o_[3] = 87;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the caption cell and opens the cell that holds txtQualiRating.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control166() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1162
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 34207;
            ___o_[3] = 151;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the qualifying-rating input and assigns it to txtQualiRating. It is the only
        /// input in this code given a validation group, and it sets no MaxLength.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtQualiRating() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1163
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 34438 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // The field is set before configuration, so txtQualiRating refers to the box with its
            // validation group and attributes applied.
            this.txtQualiRating = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1163
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1163
            @__ctrl.ID = "txtQualiRating";
            
            #line default
            #line hidden
            
            #line 1163
            // The box belongs to validation group "groupSave". Validators and postback controls
            // only act on it together when they name this same group string.
            @__ctrl.ValidationGroup = "groupSave";
            
            #line default
            #line hidden
            
            #line 1163
            // Right-aligns the typed rating through a raw style attribute, written as given.
            @__ctrl.Attributes["Style"] = "text-align: right";
            
            #line default
            #line hidden
            
            #line 1163
            // Width of 85 pixels, the same width given to txtGoalPrintOrder.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1163
            // Rendered verbatim as a data- attribute on the input element with the value shown.
            // Nothing in this builder reacts to it.
            @__ctrl.Attributes["data-newfeature"] = "pmsGoalKsaKraQualiRat";
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 34358;
            ___o_[3] = 222;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the qualifying-rating cell, its row, the enclosing table and the enclosing div.
        /// The blank line inside is only whitespace in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control167() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1171
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </div>\r\n                                ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 34580;
            ___o_[3] = 220;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens a new div with class col-md-4 and a table inside it, which the print-order row
        /// literals below fill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control168() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1175
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <div class=\"col-md-4\">\r\n                                    <table>\r\n                                        ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 34823;
            ___o_[3] = 143;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens a row with a fixed "Print Order *" caption cell written as plain HTML, then opens
        /// the cPrintOrder cell that receives txtGoalPrintOrder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control169() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1178
            // The caption here is static markup, not a Label, so code-behind has no field for
            // changing it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td>Print Order *</td>\r\n                                            <td class=\"cPrintOrder\">\r\n                                                ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 34986;
            ___o_[3] = 234;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the print-order input and assigns it to txtGoalPrintOrder. It is the only one of
        /// the right-aligned, fixed-width boxes here that also takes the "input1" CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtGoalPrintOrder() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1179
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 35303 "C:\Temp\CC_1042F\Gpm_MgmtCycle_Web\pms\goaldefnew.aspx"
            // The field is set first so txtGoalPrintOrder exposes the configured box.
            this.txtGoalPrintOrder = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1179
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1179
            @__ctrl.ID = "txtGoalPrintOrder";
            
            #line default
            #line hidden
            
            #line 1179
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 1179
            // Rendered as maxlength, so the browser limits the print order to 5 characters.
            @__ctrl.MaxLength = 5;
            
            #line default
            #line hidden
            
            #line 1179
            // Right-aligns the print-order value, written into the style attribute as given.
            @__ctrl.Attributes["Style"] = "text-align: right";
            
            #line default
            #line hidden
            
            #line 1179
            // Width of 85 pixels, matching txtQualiRating.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 35220;
            ___o_[3] = 189;            ___o_[4] = false;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the print-order cell and its row, leaving indentation before the next row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control170() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1183
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 35409;
            ___o_[3] = 140;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens a new row with a single cell spanning two columns, matching the caption-plus-input
        /// layout of the print-order row above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control171() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1186
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td colspan=\"2\">\r\n                                                ");
            
            #line default
            #line hidden
            object[] ___o_ = new object[5];
            ___o_[0] = @__ctrl;            ___o_[2] = 35571;
            ___o_[3] = 158;            ___o_[4] = true;
            base.__PageInspector_SetTraceData(___o_);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
