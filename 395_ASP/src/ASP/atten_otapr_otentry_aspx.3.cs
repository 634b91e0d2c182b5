/*
 * Builds, for each data item, the controls inside two TemplateField columns and the start of a
 * remark cell, all as members of a partial page class derived from Atten_OTEntry.
 * __BuildControl__control216 and __BuildControl__control236 create the columns and give each item
 * template a build method, __BuildControl__control217 or __BuildControl__control237, that fills a
 * container each time the template is instantiated. Each build method appends literal HTML, labels
 * or text boxes, and one server-side table row, and the order of appends is the order of the
 * rendered markup. Labels and text boxes hook DataBinding handlers that read one field of the
 * current data item through Eval and format it with the current culture. Every created control is
 * passed to __PageInspector_SetTraceData, together with fixed values, before it is returned.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// atten_otapr_otentry_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class atten_otapr_otentry_aspx : global::Atten_OTEntry, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the label that shows the InOTHrsByEMP field in the first column.
        /// ApplyStyleSheetSkin runs before ID and the other properties are set, so any value
        /// assigned afterwards takes precedence over the same property from the page's style sheet
        /// theme skin. No Text is set here. The text arrives only when __DataBinding__control219
        /// runs during data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control219() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Makes this page the label's template control, so the label is tied to the page that
            // built it even though it lives inside a repeated template.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblInOTHrsByEMP";
            // The label hooks its own handler. The same method is attached to every row's copy of
            // the label, so one handler serves all rows, and sender tells which copy is binding.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control219);
            // The control, a null and three fixed values are packed in this order and handed as
            // they are to __PageInspector_SetTraceData. The same pattern ends every build method
            // in this class, except those that only set styles or fill collections.
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                85535,
                94,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }

        /// <summary>
        /// Runs when the label's DataBinding event fires, for example when the row holding it is
        /// data-bound. The value comes from the page's Eval, which resolves the field name against
        /// the data item currently being bound. Eval cannot be called outside a data-binding pass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control219(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            // The cast always holds because control219 attaches this handler only to a Label.
            // Attaching it to another control type would throw InvalidCastException here.
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            // An explicit interface cast throws InvalidCastException if the label's binding
            // container does not implement IDataItemContainer, so the label must stay inside a
            // data item template.
            Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Convert.ToString returns an empty string for null or DBNull and formats numbers with
            // the current culture. For example, a stored 2.5 shows as "2.5" under en-US and "2,5"
            // under de-DE. If the data item has no property or column named InOTHrsByEMP, Eval
            // throws rather than returning null.
            target.Text = System.Convert.ToString(this.Eval("InOTHrsByEMP"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closes the In OT value cell and its row, then opens a row whose caption cell reads "Out
        /// OT :" and leaves its value cell open. The tags balance only while this literal sits
        /// between the In OT and Out OT labels in the add order of control217.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control220() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>Out OT :\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                85629,
                661,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the OutOTHrsByEMP field in the same way as control219. The skin is
        /// applied first and the DataBinding handler fills the text later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control221() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOutOTHrsByEMP";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control221);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                86290,
                96,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the Out OT label from OutOTHrsByEMP. As with the In OT label, null or DBNull
        /// becomes "" and numbers follow CurrentCulture. A missing field name makes Eval throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control221(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("OutOTHrsByEMP"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closes the Out OT value cell and row, then opens the "Total OT :" row and leaves its
        /// value cell open for the label built next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control222() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>Total OT :\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                86386,
                663,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label bound to OTHrsByEMP. The label only displays the value it receives.
        /// Nothing here adds up the In and Out labels, so the total comes entirely from the data
        /// item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control223() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOTHrsByEMP";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control223);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                87049,
                90,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }

        /// <summary>
        /// Copies OTHrsByEMP from the current data item into the label's Text, using the same null,
        /// DBNull and culture rules as the other label handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control223(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("OTHrsByEMP"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closes the Total OT cell and row but not the table. The server-side TRCoHrs row added
        /// next in control217 therefore renders inside the same open table, before the closing
        /// literal from control235.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control224() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    ");
            @__ctrl.TemplateControl = this;
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                87139,
                272,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before the caption label inside the first CO cell. It affects only the
        /// layout of the HTML source, not what the browser shows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control228() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            ");
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                87537,
                94,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the green caption label "Total CO :". It has no DataBinding handler, so its text
        /// is fixed and stays the same for every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control229() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCOHrsEMPtxt";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.Text = "Total CO :";
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                87631,
                94,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control230() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        ");
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                87725,
                90,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the CO row. Its three children are added through
        /// IParserAccessor.AddParsedSubObject in the order whitespace, label, whitespace, and that
        /// order is the order in which they render inside the td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control227() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control228();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control229();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control230();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                87533,
                287,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control232() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            ");
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                87914,
                94,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the green label whose DataBinding handler reads COPlusHrsEMP. ForeColor is set
        /// after the skin is applied, so the green shows even if a skin sets another color.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control233() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCOHrsEMP";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control233);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                88008,
                108,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }

        /// <summary>
        /// Sets the CO value label from the COPlusHrsEMP field of the current data item. A null or
        /// DBNull value shows as an empty string, and numbers use CurrentCulture formatting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control233(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("COPlusHrsEMP"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control234() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        ");
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                88116,
                90,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value cell of the CO row. It wraps the bound label from control233 between
        /// two whitespace literals, in the same way as the caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control231() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control232();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control233();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control234();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                87910,
                301,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection. Add appends, so the caption cell from control227 must
        /// be added before the value cell from control231 for "Total CO :" to appear on the left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control226(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control227();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control231();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates TRCoHrs as a server-side HtmlTableRow rather than literal markup. Because it has
        /// an ID, code working with a data item can find it with FindControl within that item.
        /// Setting its Visible to false then removes both CO cells from the output at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control225() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "TRCoHrs";
            // Passes the row's own Cells collection, so the two cells become children of this row
            // and render between its tr tags.
            this.__BuildControl__control226(@__ctrl.Cells);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                87411,
                891,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table opened by the first literal of the template. The literal must stay the
        /// last child added in control217, or content after it would fall outside the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control235() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                </table>\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                88302,
                168,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the "Entry by Emp OT Details" column, run once for each instantiation
        /// with the new container as __ctrl. It appends nine children: literals that open and close
        /// table markup, three bound labels, and the TRCoHrs row. Because the same IDs recur in
        /// every instantiation, lookups by ID must be made within one item's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control217(System.Web.UI.Control __ctrl) {
            // Any Control implements IParserAccessor, so this cast works for whatever container
            // the template builder supplies.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            // The literal from control218 opens the table markup that the following labels and
            // literals complete, so it must come first.
            __ctrl1 = this.__BuildControl__control218();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control219();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control220();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control221();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control222();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control223();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control224();
            __parser.AddParsedSubObject(__ctrl7);
            // The server-side row goes between the literal that closes the Total OT row and the
            // literal that closes the table, so it renders as the last row of the table.
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.__BuildControl__control225();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control235();
            __parser.AddParsedSubObject(__ctrl9);
        }
        
        /// <summary>
        /// Creates the read-only column. The item template is built from control217, and the header
        /// text is shown above the column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control216() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // CompiledBindableTemplateBuilder calls control217 for every item the template is
            // instantiated in. The extraction delegate is null, so this template supplies no
            // values for two-way binding.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control217), null);
            @__ctrl.HeaderText = "Entry by Emp OT Details";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the table of the approval column, writes the "In OT :" caption cell, and leaves
        /// the value cell open for the text box built next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control238() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                <table>\r\n                                                                                    <tr>\r\n                                                                                        <td>In OT :\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                88930,
                563,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the editable text box for the InOtHrsByHOD field. The text box is filled by
        /// one-way Eval. Values that users type are not extracted by the template, so code handling
        /// the postback must read each row's Text itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control239() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtInOtHrsByHOD";
            // Two space-separated CSS classes are set: a shared inputOT class and a class specific
            // to this field. Client script or styles can select either all overtime inputs or only
            // this one.
            @__ctrl.CssClass = "inputOT InOtHrsByHOD";
            // MaxLength is rendered as the maxlength attribute of the input, which stops typing at
            // five characters, for example "12.50". It does not trim the Text set by data binding.
            @__ctrl.MaxLength = 5;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control239);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                89493,
                241,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }

        /// <summary>
        /// Writes InOtHrsByHOD into the text box, with null or DBNull becoming "" and numbers
        /// formatted by CurrentCulture. A user therefore edits the value in the culture-formatted
        /// form, such as "2,5" under de-DE.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control239(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("InOtHrsByHOD"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closes the In OT input cell and row, then opens the "Out OT :" row with its value cell
        /// left open for txtOutOtHrsByHOD.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control240() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>Out OT :\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                89734,
                661,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Out OT text box, txtOutOtHrsByHOD. It is set up like txtInOtHrsByHOD, with
        /// its own field class and the same five-character limit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control241() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOutOtHrsByHOD";
            @__ctrl.CssClass = "inputOT OutOtHrsByHOD";
            @__ctrl.MaxLength = 5;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control241);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                90395,
                244,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }

        /// <summary>
        /// Binds OutOtHrsByHOD into the Out OT text box, using the same conversion rules as the
        /// other handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control241(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("OutOtHrsByHOD"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closes the Out OT cell and row and opens the "Total OT :" row, whose value cell holds
        /// the disabled total box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control242() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>Total OT :\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                90639,
                663,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the total text box txtOTHRS, bound to OtHrsByHOD.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control243() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOTHRS";
            @__ctrl.CssClass = "inputOT OTHRS";
            @__ctrl.MaxLength = 5;
            // Disabled, so the user cannot edit it. Browsers also leave disabled inputs out of a
            // form post, so the page cannot rely on this box's posted value.
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control243);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                91302,
                241,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }

        /// <summary>
        /// Fills txtOTHRS from the OtHrsByHOD field. The field name differs from the control ID, so
        /// renaming either one must keep this string in step with the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control243(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("OtHrsByHOD"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closes the Total OT row but leaves the table open for the server-side TROTCoHrs row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control244() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    ");
            @__ctrl.TemplateControl = this;
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                91543,
                272,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control248() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            ");
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                91943,
                94,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label of the approval CO row. It has a fixed "Total CO :" text and
        /// no handler. Unlike the first column's caption, it gets no ForeColor, so its color comes
        /// only from the skin or page styles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control249() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCOPlusHrsHOD";
            @__ctrl.Text = "Total CO :";
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                92037,
                77,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control250() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        ");
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                92114,
                90,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of TROTCoHrs, adding whitespace, the caption label, and
        /// whitespace in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control247() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control248();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control249();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control250();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                91939,
                270,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control252() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            ");
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                92303,
                94,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the editable CO text box, bound to COPlusHrsHOD. It carries only the shared
        /// inputOT class, so selectors that use a field-specific class do not match it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control253() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCOPlusHrsHOD";
            @__ctrl.CssClass = "inputOT";
            @__ctrl.MaxLength = 5;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control253);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                92397,
                228,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }

        /// <summary>
        /// Copies COPlusHrsHOD from the current data item into the CO text box, with the same null,
        /// DBNull and culture handling as the other handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control253(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("COPlusHrsHOD"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control254() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        ");
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                92625,
                90,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value cell that holds the CO text box, with whitespace literals on both
        /// sides.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control251() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control252();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control253();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control254();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                92299,
                421,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell before the input cell, so they render left to right within
        /// TROTCoHrs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control246(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control247();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control251();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates TROTCoHrs as an addressable server row. Within an item, FindControl("TROTCoHrs")
        /// reaches it, so the editable CO row can be shown or hidden as a unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control245() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "TROTCoHrs";
            this.__BuildControl__control246(@__ctrl.Cells);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                91815,
                996,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the approval column's table. It must be the last child of control237.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control255() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                </table>\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                92811,
                168,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the "OT Hrs to Approve" column. It mirrors control217 with text boxes
        /// in place of labels: an opening literal, three bound text boxes separated by row
        /// literals, the TROTCoHrs row, and the closing literal, added in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control237(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control238();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control239();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control240();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControl__control241();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control242();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControl__control243();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control244();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.__BuildControl__control245();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control255();
            __parser.AddParsedSubObject(__ctrl9);
        }
        
        /// <summary>
        /// Sets the item style to center alignment and a 60-pixel width. It is applied to the
        /// column's ItemStyle after the column's own settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control256(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
        }
        
        /// <summary>
        /// Creates the approval column, with control237 as its item template and no extraction
        /// delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control236() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control237), null);
            @__ctrl.HeaderText = "OT Hrs to Approve";
            // Alignment and a 50-pixel width are set here, then control256 sets center again and a
            // width of 60. The later call wins, so the column's cells end up centered and 60
            // pixels wide.
            @__ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            this.__BuildControl__control256(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that comes before the remark text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control259() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                93481,
                82,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtRemark, bound to the Remark field, with a 255-character typing limit and the
        /// input1 class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control260() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The statement after the ID adds onchange="selectCheck(this)" to the rendered input.
            // The browser calls selectCheck with this text box when its value changes and focus
            // leaves, so selectCheck must exist in the page's script, or a script error is raised.
            @__ctrl.ID = "txtRemark";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "selectCheck(this)");
            @__ctrl.MaxLength = 255;
            @__ctrl.CssClass = "input1";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control260);
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                93563,
                234,
                false};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the remark text box from the Remark field, turning null or DBNull into an empty
        /// box. Text edited by the user is not extracted by any template, so it must be read from
        /// the text box on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control260(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Remark"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Whitespace that follows the remark text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control261() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageRef = new object[] {
                @__ctrl,
                null,
                93797,
                78,
                true};
            this.__PageInspector_SetTraceData(__pageRef);
            return @__ctrl;
        }
    }
}
