#pragma warning disable 1591

namespace ASP {
    
    
    public partial class atten_otapr_otentryhod_aspx : global::Atten_OTApr_OTEntryHod, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns a text-only control whose markup closes a cell and a row, then opens the next
        /// row and its first cell, ahead of the Total OT caption. The DebuggerNonUserCode attribute
        /// makes the debugger step over this method when only user code is being debugged, which
        /// applies to every builder here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            // TemplateControl ties the literal to this page object as its owning template control,
            // as most of the other builders in this section also do.
            @__ctrl.TemplateControl = this;
            // The new control and a fixed set of values go to __PageInspector_SetTraceData just
            // before the control is returned. Nothing in this section reads them back.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31997, 464, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal placed before the Total OT caption. It keeps the markup's
        /// indentation in the HTML output and renders at most as a collapsed space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32479, 94, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fixed caption "Total OT :" for the employee table. It has no DataBinding
        /// handler, so its text is set once here and never changes on binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control114() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            // The page's style sheet theme skin is applied before ID and Text are assigned. Values
            // assigned afterwards therefore take precedence over any skin value for the same
            // property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            
            #line 307 "..\..\otentryhod.aspx"
            @__ctrl.Text = "Total OT :";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32573, 69, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell, so "Total OT :" and lblOTHrsByEMP sit
        /// side by side in one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32642, 283, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblOTHrsByEMP with no Text of its own. The value appears only when data binding
        /// reaches the label and the handler attached below runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control116() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOTHrsByEMP";
            // Binding the label raises DataBinding, which calls __DataBinding__control116 with
            // this label as sender. Each template instance builds its own label, so each instance
            // gets its own handler call.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control116);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32925, 90, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills lblOTHrsByEMP from the OTHrsByEMP field of the item being bound. The sender is
        /// cast back to Label, and its BindingContainer is cast to IDataItemContainer. That
        /// explicit cast throws InvalidCastException if the label is bound inside a container that
        /// does not implement the interface.
        /// </summary>
        public void __DataBinding__control116(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 308 "..\..\otentryhod.aspx"
            // Eval reads OTHrsByEMP from the data item currently being bound, and Convert.ToString
            // formats it with the current culture. A null or DBNull value gives an empty string. A
            // decimal 7.5 shows as "7.5" under a culture with a point separator and as "7,5" under
            // one with a comma.
            target.Text = System.Convert.ToString(this.Eval("OTHrsByEMP"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes the value cell and the Total OT row but leaves the table open. The next child
        /// appended in __BuildControl__control101 is the trOTCOPlus row from
        /// __BuildControl__control118, which becomes the table's next row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33015, 272, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the first cell of trOTCOPlus, added by __BuildControl__control120
        /// ahead of the Total CO caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33416, 94, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the green caption "Total CO :" for the employee's CO-plus hours. Having the ID
        /// lblCOPlusHrsEmpDisp, unlike a literal, lets code look this label up by name within its
        /// template instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control122() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCOPlusHrsEmpDisp";
            // ForeColor is assigned after the skin is applied, so green overrides any color the
            // skin sets for this label.
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            
            #line 317 "..\..\otentryhod.aspx"
            @__ctrl.Text = "Total CO :";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33510, 99, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that ends the first cell's content after the Total CO caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33609, 90, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of trOTCOPlus as an HtmlTableCell rendered with the td tag. Its
        /// three children go in as leading whitespace, caption label, trailing whitespace, and they
        /// render in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control120() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control121();
            // Children are appended through IParserAccessor.AddParsedSubObject, the same entry
            // point used for parsed markup children, rather than through Controls.Add. For this
            // cell that places each child in its Controls in call order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33412, 292, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the value cell of trOTCOPlus, ahead of lblCOPlusHrsEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33798, 94, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the green value label lblCOPlusHrsEmp. Its Text stays empty until
        /// __DataBinding__control126 runs during binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control126() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCOPlusHrsEmp";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control126);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33892, 112, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same steps as __DataBinding__control116, but the field is COPlusHrsEmp. If the bound
        /// item has no property or column of that name, Eval throws rather than leaving the label
        /// blank.
        /// </summary>
        public void __DataBinding__control126(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 321 "..\..\otentryhod.aspx"
            target.Text = System.Convert.ToString(this.Eval("COPlusHrsEmp"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Trailing whitespace that closes the value cell's content after lblCOPlusHrsEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34004, 90, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of trOTCOPlus. The whitespace from __BuildControl__control125,
        /// lblCOPlusHrsEmp and the whitespace from __BuildControl__control127 are added in that
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control124() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control125();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control126();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control127();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33794, 305, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection passed in instead of returning a control. The caption cell
        /// from __BuildControl__control120 goes in first and the value cell from
        /// __BuildControl__control124 second, which sets their left-to-right order in the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control119(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control120();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control124();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the server-side row trOTCOPlus. As an HtmlTableRow rather than literal text, it
        /// exists as an object in each template instance, so properties such as Visible can be
        /// changed before rendering. The table's other rows are plain markup in the surrounding
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control118() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trOTCOPlus";
            // The cells are filled after the ID is set and before the row is returned, so the row
            // is complete when __BuildControl__control101 appends it.
            this.__BuildControl__control119(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33287, 903, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing markup for the employee table. It is the last of the children appended in
        /// __BuildControl__control101.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control128() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </table>\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34190, 168, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds one instance of the employee table into the container passed in. Only
        /// __BuildControl__control100 refers to it, passing it to a template builder that calls it
        /// each time the template is instantiated, so each instance gets its own Labels and row. It
        /// appends 18 children, and their order is the render order: opening literals and the first
        /// caption/value pairs, the Total OT pair, the trOTCOPlus row, then the closing table
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control101(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control102();
            // The container is used only through IParserAccessor, so whatever Control the template
            // builder passes in receives the children the same way a markup parent would.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control103();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control105();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control106();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control107();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control108();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControl__control109();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control110();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControl__control111();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            // From this point the children are the Total OT caption and value built in this
            // section (control112 through control117), followed by the trOTCOPlus row and the
            // table close.
            __ctrl11 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control113();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Label __ctrl13;
            __ctrl13 = this.__BuildControl__control114();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.Label __ctrl15;
            __ctrl15 = this.__BuildControl__control116();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control117();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl17;
            __ctrl17 = this.__BuildControl__control118();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control128();
            __parser.AddParsedSubObject(__ctrl18);
        }
        
        /// <summary>
        /// Creates the TemplateField headed "Entry by Emp OT Details" whose item template renders
        /// the employee OT table. Only ItemTemplate and HeaderText are set. Its other templates are
        /// left unassigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control100() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 280 "..\..\otentryhod.aspx"
            // CompiledBindableTemplateBuilder calls __BuildControl__control101 for each
            // instantiation. The null extract-values method means the template returns no values
            // for two-way binding, so its labels only display data.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control101), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Entry by Emp OT Details";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening markup for the second table: it starts the table, its first row and its first
        /// cell, ahead of the In OT caption. The builders from here to __BuildControl__control157
        /// repeat the employee layout with HOD field names.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control131() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                <table>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34696, 367, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the In OT caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35078, 94, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed caption "In OT :", shown in the same row as lblInOTHrsByHOD.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control133() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            
            #line 364 "..\..\otentryhod.aspx"
            @__ctrl.Text = "In OT :";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35172, 66, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the In OT caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control134() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35238, 283, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblInOTHrsByHOD, whose Text comes only from __DataBinding__control135.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control135() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblInOTHrsByHOD";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control135);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35521, 94, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets lblInOTHrsByHOD from the InOTHrsByHOD field with the same cast-then-Eval steps as
        /// the employee handlers. Each later binding pass that reaches the label overwrites the
        /// previous text.
        /// </summary>
        public void __DataBinding__control135(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 365 "..\..\otentryhod.aspx"
            target.Text = System.Convert.ToString(this.Eval("InOTHrsByHOD"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes the In OT row and opens the Out OT row and its first cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control136() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35615, 464, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the Out OT caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36095, 94, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed caption "Out OT :", paired with lblOutOTHrsByHOD in the next cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control138() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            
            #line 374 "..\..\otentryhod.aspx"
            @__ctrl.Text = "Out OT :";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36189, 67, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Out OT caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control139() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36256, 283, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblOutOTHrsByHOD, whose text is empty until __DataBinding__control140 runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control140() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOutOTHrsByHOD";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control140);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36539, 96, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills lblOutOTHrsByHOD from OutOTHrsByHOD. Formatting uses the culture current at
        /// binding time, so the same value can render with a different decimal separator for a
        /// different request culture.
        /// </summary>
        public void __DataBinding__control140(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 375 "..\..\otentryhod.aspx"
            target.Text = System.Convert.ToString(this.Eval("OutOTHrsByHOD"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes the Out OT row and opens the Total OT row and its first cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36635, 464, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the HOD Total OT caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control142() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37117, 94, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption with the same text as Label11 but its own ID, Label14. It sits beside
        /// lblOTHrsByHOD in the HOD table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control143() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label14";
            
            #line 384 "..\..\otentryhod.aspx"
            @__ctrl.Text = "Total OT :";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37211, 69, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the HOD Total OT caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control144() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37280, 283, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblOTHrsByHOD. Its Text is set only by __DataBinding__control145.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control145() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOTHrsByHOD";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control145);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37563, 90, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills lblOTHrsByHOD from OTHrsByHOD. Eval reads the item that the current binding pass
        /// is processing, so the label shows the value for the instance that holds it.
        /// </summary>
        public void __DataBinding__control145(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 385 "..\..\otentryhod.aspx"
            target.Text = System.Convert.ToString(this.Eval("OTHrsByHOD"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes the HOD Total OT row but leaves the table open for the trCOPlusHrsHOD row that
        /// follows it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control146() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37653, 272, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the first cell of trCOPlusHrsHOD, before the caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control150() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38058, 94, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the green caption "Total CO :" named lblCOPlusHrsHODDisp. Its ID differs from the
        /// employee table's lblCOPlusHrsEmpDisp, so the two can be looked up separately.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control151() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCOPlusHrsHODDisp";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            
            #line 396 "..\..\otentryhod.aspx"
            @__ctrl.Text = "Total CO :";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38152, 99, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the HOD Total CO caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control152() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38251, 90, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of trCOPlusHrsHOD as a td, appending the whitespace, the caption
        /// label and the whitespace in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control149() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control150();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control151();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control152();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38054, 292, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the value cell of trCOPlusHrsHOD.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38440, 94, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the green value label lblCOPlusHrsHOD. It is wired to __DataBinding__control155
        /// before being returned to its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control155() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCOPlusHrsHOD";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control155);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38534, 112, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills lblCOPlusHrsHOD from COPlusHrsHOD. A null value shows as an empty label, and an
        /// item without that field makes Eval throw.
        /// </summary>
        public void __DataBinding__control155(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 400 "..\..\otentryhod.aspx"
            target.Text = System.Convert.ToString(this.Eval("COPlusHrsHOD"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Trailing whitespace after lblCOPlusHrsHOD in the value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control156() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38646, 90, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value cell of trCOPlusHrsHOD with whitespace, lblCOPlusHrsHOD and whitespace
        /// in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control153() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control154();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control155();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control156();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38436, 305, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell from __BuildControl__control149, then the value cell from
        /// __BuildControl__control153, to the row's Cells. Reversing these calls would swap the
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control148(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control149();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control153();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the server-side row trCOPlusHrsHOD with the same two-cell structure as
        /// trOTCOPlus. It exists as a named object in each template instance, so it can be found
        /// and changed before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control147() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trCOPlusHrsHOD";
            this.__BuildControl__control148(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37925, 907, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing markup that ends the HOD table after the trCOPlusHrsHOD row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </table>\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38832, 168, true });
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
