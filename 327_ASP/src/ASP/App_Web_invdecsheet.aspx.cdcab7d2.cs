/*
 * Builds part of the control tree for the invdecsheet page as table rows of a monthly amount
 * sheet, with rows labelled Dec., Jan., Feb. and Mar. Each row pairs a month label cell with a
 * right-aligned TextBox guarded by a currency CompareValidator, plus a DropDownList. A row builder
 * creates an HtmlTableRow and passes its Cells collection to a void filler. The filler adds the
 * label, amount and list cells in that order. Each cell builder calls smaller builders and
 * attaches their results through IParserAccessor.AddParsedSubObject, so call order is render
 * order. Inputs are stored in page fields such as txt41 and drpJan, and every built control is
 * passed to __PageInspector_SetTraceData.
 */
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class invdecsheet_aspx : global::InvDecSheet, System.Web.IHttpHandler {

#pragma warning disable 1591

        /// <summary>
        /// Creates an empty row and hands its Cells collection to __BuildControl__control217, which
        /// adds the cells straight onto the row that owns them. The row is then recorded with
        /// __PageInspector_SetTraceData and returned to whichever builder places it in the table.
        /// Every row method in this class follows this same shape.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control216() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control217(__ctrl.Cells);
            // This is a five-slot trace record. Slot 0 holds the control and slot 1 stays null.
            // Slots 2 and 3 take fixed integers, and slot 4 is a flag. In this class the flag is
            // true only for LiteralControl text and false for rows, cells, text boxes, validators
            // and lists. Copy that pattern when adding a control.
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 61862;
            __pageInspectorArg[3] = 1240;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }

        /// <summary>
        /// Supplies the text of the December label cell. Everything after "Dec." is markup line
        /// break and indentation carried verbatim, which browsers collapse to at most one space. To
        /// relabel the row, edit only the leading word.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control230() {
            System.Web.UI.LiteralControl __ctrl;
            // The CRLF and spaces belong to the literal itself, so the rendered cell content is
            // "Dec." followed by whitespace, not the bare word.
            __ctrl = new System.Web.UI.LiteralControl("Dec.\r\n                                            ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 63214;
            __pageInspectorArg[3] = 50;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first column of the December row: a td whose only child is the Dec. literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control229() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PadLeft");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control230();
            // AddParsedSubObject appends to the cell's Controls collection in call order. Later
            // children render after earlier ones, so the sequence of calls below decides the
            // cell's HTML.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 63194;
            __pageInspectorArg[3] = 75;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Provides the line break and indentation that open the December amount cell. It renders
        /// only as whitespace before the text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control232() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 63319;
            __pageInspectorArg[3] = 50;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }

        /// <summary>
        /// Creates the December amount box. It is stored in the txt412 field, skinned and styled
        /// right-aligned, and set to post back when its text changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt412() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            // The field is assigned before any configuration, so page code that reads txt412,
            // including its TextChanged handler, works on the same instance that lands in the
            // tree.
            this.txt412 = __ctrl;
            // The page's style sheet skin is applied first so that the ID, style and postback
            // settings made afterwards win over any skin value for the same property.
            __ctrl.ApplyStyleSheetSkin(this);
            // This ID is the name CompareValidator27 looks up through ControlToValidate. Renaming
            // one without the other makes the validator fail to find its target at runtime.
            __ctrl.ID = "txt412";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            // With AutoPostBack the browser submits the form as soon as the edited box loses
            // focus. The server then compares the posted text with the prior value and, when they
            // differ, calls txt412_TextChanged. Without it, the handler would run only on the next
            // submit caused by some other control.
            __ctrl.AutoPostBack = true;
            __ctrl.TextChanged += new System.EventHandler(this.txt412_TextChanged);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 63369;
            __pageInspectorArg[3] = 188;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// This asterisk is the visible marker of CompareValidator27. Because it is a literal child
        /// of the validator, it becomes the text shown in place when the check fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control233() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 63997;
            __pageInspectorArg[3] = 1;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the check on txt412. The entry must convert to a currency value and compare as
        /// greater than or equal to the fixed value 0. For example, "12.50" passes, "-3" fails the
        /// comparison, and "abc" fails because it cannot be converted. A blank box is not evaluated
        /// by a CompareValidator, so an empty entry passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator27() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            // The validator is stored in its page field before configuration, as with the text
            // box, so code reading CompareValidator27 sees this instance.
            this.CompareValidator27 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator27";
            // The pairing is by ID string, not by position. The validator names do not track the
            // text box names: txt412 goes with 27, and txt41, txt42 and txt43 go with 16, 17 and
            // 18. Always check ControlToValidate rather than guessing from the numbers.
            __ctrl.ControlToValidate = "txt412";
            // ErrorMessage and ToolTip carry the long sentence, for a summary and for hover text.
            // The asterisk child is the short marker shown beside the box.
            __ctrl.ErrorMessage = "* Amount should be greater than 0.";
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            __ctrl.ToolTip = "* Amount should be greater than 0.";
            // The Currency type makes parsing follow the current culture's number format. In a
            // culture that uses a comma decimal separator, "12,50" is the valid form.
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            // The check runs only when validation for group grp1 is requested, for example by a
            // submitting control whose ValidationGroup is grp1 or by Page.Validate("grp1").
            // Page.IsValid reflects it only after such a call.
            __ctrl.ValidationGroup = "grp1";
            __ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            // The asterisk is attached after all properties are set. Because it is a
            // LiteralControl, the validator takes it as its display text rather than as a separate
            // child.
            __ctrl1 = this.__BuildControl__control233();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 63557;
            __pageInspectorArg[3] = 464;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace that closes the December amount cell after the validator. It has no effect
        /// beyond the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control234() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 64021;
            __pageInspectorArg[3] = 46;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the December amount cell in render order: leading whitespace, txt412,
        /// CompareValidator27, then trailing whitespace. Placing the validator right after the box
        /// puts the asterisk directly beside the field it refers to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control231() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control232();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            // Building the text box before the validator keeps the tree in markup order. The
            // validator's ControlToValidate lookup happens later in the page lifecycle, not here.
            __ctrl2 = this.__BuildControltxt412();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.CompareValidator __ctrl3;
            __ctrl3 = this.__BuildControlCompareValidator27();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control234();
            __parser.AddParsedSubObject(__ctrl4);
            // The cell's trace record is written only after all four children are attached, so it
            // describes the finished cell.
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 63315;
            __pageInspectorArg[3] = 757;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Opening whitespace for the December list cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control236() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 64122;
            __pageInspectorArg[3] = 50;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the December drop-down and stores it in the drpDec field. Only the ID and skin
        /// are set. Nothing in this method adds items, AutoPostBack or handlers, so its selection
        /// is read only when another control submits the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpDec() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpDec = __ctrl;
            // As with the text boxes, the skin is applied before the ID so later explicit settings
            // override it.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "drpDec";
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 64172;
            __pageInspectorArg[3] = 114;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Closing whitespace for the December list cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control237() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 64286;
            __pageInspectorArg[3] = 46;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the third column of the December row: whitespace, drpDec, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control235() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control236();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControldrpDec();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control237();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 64118;
            __pageInspectorArg[3] = 219;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the December row's Cells collection with label, amount and list cells in that
        /// order. The rendered column order follows these Add calls, and every month filler in this
        /// class uses the same sequence, so changing it in one row misaligns that row with the
        /// others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control228(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control229();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control231();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control235();
            __ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Builds the December row: a fresh row whose cells come from __BuildControl__control228,
        /// recorded for trace and returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control227() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control228(__ctrl.Cells);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 63144;
            __pageInspectorArg[3] = 1240;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }

        /// <summary>
        /// Label text for the January row. As with Dec., only the leading word matters visually,
        /// and the trailing whitespace is markup indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control241() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("Jan.\r\n                                            ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 64496;
            __pageInspectorArg[3] = 50;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the January label cell. The PadLeft class matches the other month label cells so
        /// the first column indents the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control240() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PadLeft");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control241();
            // Single child only. The cell's content is just the Jan. literal.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 64476;
            __pageInspectorArg[3] = 75;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Opening whitespace for the January amount cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control243() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 64601;
            __pageInspectorArg[3] = 50;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }

        /// <summary>
        /// Creates the January amount box in field txt41. It is skinned first, then given its ID,
        /// right alignment and a TextChanged postback to txt41_TextChanged, mirroring txt412.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt41() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt41 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            // CompareValidator16 refers to this box by the string "txt41", so this ID and that
            // setting must change together.
            __ctrl.ID = "txt41";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            // Any edit followed by leaving the field triggers a postback and, when the text
            // changed, a call to txt41_TextChanged.
            __ctrl.AutoPostBack = true;
            __ctrl.TextChanged += new System.EventHandler(this.txt41_TextChanged);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 64651;
            __pageInspectorArg[3] = 186;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk that becomes CompareValidator16's inline failure marker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control244() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 65276;
            __pageInspectorArg[3] = 1;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the January amount check. The value must convert to Currency and compare greater
        /// than or equal to "0" within group grp1. For example, "7" passes, "-0.01" fails, and
        /// blank text is skipped.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator16() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator16 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator16";
            // This binds the validator to txt41 by ID. The validator number 16 has no link to the
            // text box name.
            __ctrl.ControlToValidate = "txt41";
            __ctrl.ErrorMessage = "* Amount should be greater than 0.";
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            __ctrl.ToolTip = "* Amount should be greater than 0.";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            // The group is the same grp1 as the other months, so one Page.Validate("grp1") covers
            // every amount box built here.
            __ctrl.ValidationGroup = "grp1";
            __ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control244();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 64837;
            __pageInspectorArg[3] = 463;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Closing whitespace for the January amount cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control245() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 65300;
            __pageInspectorArg[3] = 46;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the January amount cell in render order: whitespace, txt41,
        /// CompareValidator16, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control242() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control243();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxt41();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.CompareValidator __ctrl3;
            // The validator is added after its text box so its marker renders right after the
            // field.
            __ctrl3 = this.__BuildControlCompareValidator16();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control245();
            __parser.AddParsedSubObject(__ctrl4);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 64597;
            __pageInspectorArg[3] = 754;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Opening whitespace for the January list cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control247() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 65401;
            __pageInspectorArg[3] = 50;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the January drop-down in field drpJan. It has only an ID and skin, and no items
        /// or handlers are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpJan() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpJan = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "drpJan";
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 65451;
            __pageInspectorArg[3] = 114;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Closing whitespace for the January list cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control248() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 65565;
            __pageInspectorArg[3] = 46;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the January list cell: whitespace, drpJan, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control246() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control247();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControldrpJan();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control248();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 65397;
            __pageInspectorArg[3] = 219;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the January row's three cells in the shared label, amount, list order, so the
        /// columns stay aligned with the December row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control239(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control240();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control242();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control246();
            __ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Builds the January row by filling a new row's Cells through __BuildControl__control239,
        /// then records and returns it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control238() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control239(__ctrl.Cells);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 64426;
            __pageInspectorArg[3] = 1237;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }

        /// <summary>
        /// Label text for the February row, followed by markup whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control252() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("Feb.\r\n                                            ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 65775;
            __pageInspectorArg[3] = 50;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the February label cell, again classed PadLeft for a consistent first-column
        /// indent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control251() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PadLeft");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control252();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 65755;
            __pageInspectorArg[3] = 75;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Opening whitespace for the February amount cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control254() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 65880;
            __pageInspectorArg[3] = 50;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }

        /// <summary>
        /// Creates the February amount box in field txt42. It is skinned first, then given its ID,
        /// right alignment and AutoPostBack wired to txt42_TextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt42() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt42 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            // Must stay equal to CompareValidator17's ControlToValidate value.
            __ctrl.ID = "txt42";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            __ctrl.AutoPostBack = true;
            // The handler is attached as the control is built, so it is in place before postback
            // data is processed and a changed value raises it on the next request.
            __ctrl.TextChanged += new System.EventHandler(this.txt42_TextChanged);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 65930;
            __pageInspectorArg[3] = 186;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk that becomes CompareValidator17's inline failure marker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control255() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 66555;
            __pageInspectorArg[3] = 1;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the February amount check: Currency type, greater than or equal to "0", group
        /// grp1. For example, "1,000.00" passes in a culture using comma grouping and a point
        /// decimal, "-20" fails, and an empty box is not checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator17() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator17 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator17";
            // This pairs validator 17 with txt42 by ID string.
            __ctrl.ControlToValidate = "txt42";
            __ctrl.ErrorMessage = "* Amount should be greater than 0.";
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            __ctrl.ToolTip = "* Amount should be greater than 0.";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            __ctrl.ValidationGroup = "grp1";
            // The comparison value is a string converted with the same Currency rules as the
            // input, so both sides are compared as numbers, not as text.
            __ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control255();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 66116;
            __pageInspectorArg[3] = 463;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Closing whitespace for the February amount cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control256() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 66579;
            __pageInspectorArg[3] = 46;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the February amount cell: whitespace, txt42, CompareValidator17, whitespace,
        /// in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control253() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control254();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxt42();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.CompareValidator __ctrl3;
            __ctrl3 = this.__BuildControlCompareValidator17();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control256();
            __parser.AddParsedSubObject(__ctrl4);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 65876;
            __pageInspectorArg[3] = 754;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Opening whitespace for the February list cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control258() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 66680;
            __pageInspectorArg[3] = 50;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the February drop-down in field drpFeb with only an ID and skin. Its items and
        /// selection handling are not set in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpFeb() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpFeb = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "drpFeb";
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 66730;
            __pageInspectorArg[3] = 114;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Closing whitespace for the February list cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control259() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 66844;
            __pageInspectorArg[3] = 46;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the February list cell: whitespace, drpFeb, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control257() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control258();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControldrpFeb();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control259();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 66676;
            __pageInspectorArg[3] = 219;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the February row's cells in the shared label, amount, list order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control250(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control251();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control253();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control257();
            __ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Builds the February row by filling a new row's Cells through __BuildControl__control250,
        /// then records and returns it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control249() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control250(__ctrl.Cells);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 65705;
            __pageInspectorArg[3] = 1237;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }

        /// <summary>
        /// Label text for the March row, followed by markup whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control263() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("Mar.\r\n                                            ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 67054;
            __pageInspectorArg[3] = 50;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the March label cell with the PadLeft class used by every month label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control262() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PadLeft");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control263();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 67034;
            __pageInspectorArg[3] = 75;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Opening whitespace for the March amount cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control265() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 67159;
            __pageInspectorArg[3] = 50;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }

        /// <summary>
        /// Creates the March amount box in field txt43. It is skinned first, then given its ID,
        /// right alignment and AutoPostBack wired to txt43_TextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt43() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt43 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            // This ID and CompareValidator18's ControlToValidate must change together.
            __ctrl.ID = "txt43";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            __ctrl.AutoPostBack = true;
            __ctrl.TextChanged += new System.EventHandler(this.txt43_TextChanged);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 67209;
            __pageInspectorArg[3] = 186;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk that becomes CompareValidator18's inline failure marker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control266() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 67834;
            __pageInspectorArg[3] = 1;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the March amount check against txt43: Currency type, greater than or equal to
        /// "0", group grp1. For example, "250" passes, "-1" fails, "n/a" fails conversion, and
        /// blank is skipped.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator18() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator18 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator18";
            // This pairs validator 18 with txt43 by ID string.
            __ctrl.ControlToValidate = "txt43";
            __ctrl.ErrorMessage = "* Amount should be greater than 0.";
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            // The ToolTip repeats the ErrorMessage sentence, so hovering the asterisk shows the
            // full reason.
            __ctrl.ToolTip = "* Amount should be greater than 0.";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            __ctrl.ValidationGroup = "grp1";
            __ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control266();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 67395;
            __pageInspectorArg[3] = 463;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Closing whitespace for the March amount cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control267() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 67858;
            __pageInspectorArg[3] = 46;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the March amount cell: whitespace, txt43, CompareValidator18, whitespace, in
        /// render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control264() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control265();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxt43();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.CompareValidator __ctrl3;
            __ctrl3 = this.__BuildControlCompareValidator18();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control267();
            __parser.AddParsedSubObject(__ctrl4);
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 67155;
            __pageInspectorArg[3] = 754;
            __pageInspectorArg[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }
        
        /// <summary>
        /// Opening whitespace for the March list cell, matching the literal that starts each
        /// earlier list cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control269() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectorArg = new object[5];
            __pageInspectorArg[0] = __ctrl;
            __pageInspectorArg[2] = 67959;
            __pageInspectorArg[3] = 50;
            __pageInspectorArg[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArg);
            return __ctrl;
        }

#pragma warning restore 1591

    }
}
