/*
 * Builds the server controls of a training entry form, along with the literal HTML fragments that
 * sit between them. The controls are a data source, captions, text boxes, drop-down lists, two
 * radio buttons and one server-side table row. Each private builder creates one control, stores a
 * named control in the page's field so TrnCommit's code can read and set it, and applies fixed
 * property values. It then passes the control to __PageInspector_SetTraceData and returns it to
 * its caller. The literal fragments open and close table rows and cells, so they have to be placed
 * in order between the controls for the rendered table to stay well formed. The only nesting shown
 * runs from __BuildControltrVisibility, which hands its Cells collection to
 * __BuildControl__control49; that method adds the cells built by __BuildControl__control50 and
 * __BuildControl__control53, and each cell fills itself from smaller builders in a fixed order.
 */
#pragma warning disable 1591

namespace ASP {
    
    public partial class training_trncommit_aspx : global::TrnCommit, System.Web.IHttpHandler {
        
        /// <summary>
        /// With Just My Code enabled, DebuggerNonUserCode makes the debugger step over this builder
        /// instead of into it. Every builder in the class carries the same attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource4() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            // The data source is created empty. Nothing in this builder sets a command, a
            // connection or parameters.
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 18 "..\..\training\trncommit.aspx"
            // The field is assigned before any property is set, so the page's field and the
            // control added to the tree are the same instance. Anything TrnCommit sets on
            // SqlDataSource4 therefore reaches the control that actually runs.
            this.SqlDataSource4 = @__ctrl;
            
            #line default
            #line hidden
            // Setting TemplateControl to this page makes lookups that go through the owning
            // template, such as resolving app-relative URLs, resolve against this page.
            @__ctrl.TemplateControl = this;
            // The server ID is the string that other controls and page code use to find this
            // source, for example through DataSourceID or FindControl. Renaming it here breaks
            // every reference that uses the old name.
            @__ctrl.ID = "SqlDataSource4";
            // Every builder ends with this call. The array holds the control, a null, two fixed
            // numbers and a flag. The flag is true in each literal-text builder here and false in
            // each control, cell and row builder.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19512, 74, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            // The verbatim string keeps its line breaks and indentation exactly. This fragment
            // closes the cell and the row that the previous literal opened, and it renders
            // unchanged.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19586, 224, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a new row and its first cell. The caption built next goes inside this cell, so
            // this literal has to come directly before it.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    <tr>
                                                                        <td>
                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19831, 230, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel23() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 56 "..\..\training\trncommit.aspx"
            // The caption is stored in the field before its text is set, so page code that later
            // changes Label23.Text overrides the value assigned below.
            this.Label23 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin runs before the explicit property assignments that follow. Any
            // value set afterwards in this builder therefore wins over the value from the page's
            // stylesheet theme skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label23";
            
            #line 56 "..\..\training\trncommit.aspx"
            // The caption text is fixed here. It stays this way on every request unless page code
            // replaces it.
            @__ctrl.Text = "Training Code";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20061, 72, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens the input cell in the same row, so the label and
            // the text box end up side by side in two columns.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20133, 235, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCode() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 59 "..\..\training\trncommit.aspx"
            this.txtCode = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCode";
            // The CSS class comes from a stylesheet that is not shown here. Because the skin is
            // applied first, this class assignment takes precedence over a CssClass from the skin.
            @__ctrl.CssClass = "input1";
            @__ctrl.Font.Bold = true;
            // FromArgb with three arguments takes red, green and blue. The values 0, 0 and 192
            // give a medium blue with full opacity, and txtName uses the same color.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            // MaxLength is rendered as the input's maxlength attribute, so the browser stops
            // typing after 10 characters. For example, an 11th character typed after "ABCDEFGHIJ"
            // is refused on the client.
            @__ctrl.MaxLength = 10;
            // The width is set as a pixel Unit, which the control renders as an inline width
            // style. A value of 100D gives 100px.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20368, 220, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the row begun by the earlier literal. The blank line inside the string is
            // only whitespace in the output.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>

                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20588, 226, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    <tr>
                                                                        <td>
                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20835, 230, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFrom() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 63 "..\..\training\trncommit.aspx"
            this.lblFrom = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFrom";
            
            #line 63 "..\..\training\trncommit.aspx"
            // The text includes a trailing space, which is rendered as part of the caption.
            @__ctrl.Text = "Program Title ";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21065, 73, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21138, 235, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 66 "..\..\training\trncommit.aspx"
            this.txtName = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtName";
            @__ctrl.CssClass = "input1";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            // MaxLength of 50 limits the title to 50 characters in the browser. The 360px width
            // matches txtAlias and txtConductBy, so the three boxes line up in the same column.
            @__ctrl.MaxLength = 50;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(360D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21373, 220, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>

                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21593, 226, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    <tr>
                                                                        <td>
                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21833, 230, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 70 "..\..\training\trncommit.aspx"
            this.Label11 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            
            #line 70 "..\..\training\trncommit.aspx"
            // The caption "Course" labels txtAlias in the next cell. The field names and the
            // captions differ, so code that reads the course value has to use txtAlias.
            @__ctrl.Text = "Course";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22063, 65, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22128, 235, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAlias() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 73 "..\..\training\trncommit.aspx"
            // The course box is stored in the txtAlias field. Page code reads the entered course
            // through this field.
            this.txtAlias = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAlias";
            // Unlike txtCode and txtName, this box sets neither a bold font nor a blue color, so
            // it keeps whatever the skin or the CSS class gives it.
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 50;
            // This box joins the validation group named "DateRange", as txtConductBy does.
            // Validation tied to this box runs when the check for that group is started.
            @__ctrl.ValidationGroup = "DateRange";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(360D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22363, 212, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>

                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22575, 226, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            // This literal opens a row whose single cell spans both columns, with colspan written
            // as doubled quotes in the verbatim string. Inside it starts a nested table whose
            // first cell holds the "Training Level" caption at a fixed 156px width. Two label and
            // input pairs can then share one row.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    <tr>
                                                                        <td colspan=""2"">
                                                                            <table>
                                                                                <tr>
                                                                                    <td style=""padding-left: 0; width: 156px"">Training Level  </td>
                                                                                    <td>
                                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22824, 664, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlTrainingLevel() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 79 "..\..\training\trncommit.aspx"
            // The drop-down is built with no items. Its list has to be filled somewhere else
            // before it can offer any choices.
            this.ddlTrainingLevel = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTrainingLevel";
            // The width of 124px is narrower than the 360px boxes because this list shares the
            // nested row with the credit minutes box.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(124D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23488, 178, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the training level cell, adds a plain-text "Credit Minutes" caption in its own
            // cell and opens the cell for the credit box. The caption is literal text, not a
            // Label, so page code cannot change it.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </td>
                                                                                    <td style=""padding-left: 0"">Credit Minutes </td>
                                                                                    <td>
                                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23666, 405, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCreditMinutes() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 83 "..\..\training\trncommit.aspx"
            this.txtCreditMinutes = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCreditMinutes";
            // The 132px width is applied through Width. The right alignment below is a raw style
            // attribute instead, so the two do not go through the same property.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(132D, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength 7 allows values such as "1234.50", which is exactly seven characters. The
            // raw attributes added next are written to the input as they stand. A keypress handler
            // that returns false cancels the key, so the result of AllowNoAndDot decides whether
            // each key is kept. The onchange handler passes the box itself to
            // validateFloatKeyPress.
            @__ctrl.MaxLength = 7;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return AllowNoAndDot()");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "validateFloatKeyPress(this);");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24071, 194, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes, in order, the credit cell, the inner row, the nested table, the spanning
            // cell and the outer row. These match the five tags opened by the training level
            // literal and the credit minutes literal.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </td>
                                                                                </tr>
                                                                            </table>
                                                                        </td>
                                                                    </tr>

                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24265, 490, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    <tr>
                                                                        <td>
                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24775, 230, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel26() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 92 "..\..\training\trncommit.aspx"
            this.Label26 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label26";
            
            #line 92 "..\..\training\trncommit.aspx"
            // The caption reads "Conducted by" and labels txtConductBy in the next cell.
            @__ctrl.Text = "Conducted by";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25005, 71, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25076, 235, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtConductBy() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 95 "..\..\training\trncommit.aspx"
            this.txtConductBy = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtConductBy";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 50;
            // The box uses the same "DateRange" validation group as txtAlias. Both boxes are
            // therefore covered by the same group when validation for it is started.
            @__ctrl.ValidationGroup = "DateRange";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(360D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25311, 216, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>

                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25527, 226, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    <tr>
                                                                        <td>
                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25776, 230, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 101 "..\..\training\trncommit.aspx"
            this.Label6 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            
            #line 101 "..\..\training\trncommit.aspx"
            // The caption "Training Source" labels the cboType drop-down built after the next
            // literal.
            @__ctrl.Text = "Training Source";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26006, 73, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens the cell that holds cboType. The extra blank line
            // in the string is whitespace only.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>

                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26079, 237, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 105 "..\..\training\trncommit.aspx"
            this.cboType = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The drop-down is created with no items here.
            @__ctrl.ID = "cboType";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 359px");
            // Its width comes from a raw style attribute of 359px rather than the Width property
            // used by the text boxes. Because the attribute is written directly, a Width set later
            // would produce a second width style instead of replacing this one.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26316, 164, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>

                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26480, 226, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            // This fragment is indentation only and renders as whitespace between the previous row
            // and the next element.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26733, 70, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            // The whitespace literal is added as the first child of the visibility caption cell.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26918, 78, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel24() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 116 "..\..\training\trncommit.aspx"
            this.Label24 = @__ctrl;
            
            #line default
            #line hidden
            // The skin is applied before the ID and text, as in the other captions, so the text
            // set below is what renders.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label24";
            
            #line 116 "..\..\training\trncommit.aspx"
            // The caption for the radio pair, placed in the first cell of trVisibility.
            @__ctrl.Text = "Training Visibility";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26996, 78, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27074, 74, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // An HtmlTableCell built with "td" renders as a normal data cell, not a header cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 108 "..\..\training\trncommit.aspx"
            __ctrl1 = this.__BuildControl__control51();
            
            #line default
            #line hidden
            // Children are added through IParserAccessor in the same order they are built. The
            // cell therefore renders whitespace, then the caption, then whitespace.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 109 "..\..\training\trncommit.aspx"
            __ctrl2 = this.__BuildControlLabel24();
            
            #line default
            #line hidden
            // Adding the label second puts it between the two whitespace literals, so the cell
            // renders as whitespace, caption, whitespace.
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 110 "..\..\training\trncommit.aspx"
            __ctrl3 = this.__BuildControl__control52();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26914, 239, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27231, 78, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControloptPublic() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            
            #line 119 "..\..\training\trncommit.aspx"
            this.optPublic = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "optPublic";
            // optPublic starts checked, so the pair shows a selection on the first render. Once
            // the form is posted back, the posted choice replaces this value.
            @__ctrl.Checked = true;
            // Sharing the GroupName "Trtype" with optPrivate renders both inputs with the same
            // name, so checking one clears the other. The string has to match exactly between the
            // two buttons.
            @__ctrl.GroupName = "Trtype";
            @__ctrl.Text = "Public";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27309, 178, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            &nbsp;");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27487, 84, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControloptPrivate() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            
            #line 122 "..\..\training\trncommit.aspx"
            this.optPrivate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "optPrivate";
            // The same group name as optPublic makes the two buttons exclusive. This button has no
            // Checked setting, so it starts unchecked.
            @__ctrl.GroupName = "Trtype";
            @__ctrl.Text = "Private";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27571, 84, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27655, 74, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The second cell of trVisibility holds the two radio buttons.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.RadioButton __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.RadioButton __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            
            #line 113 "..\..\training\trncommit.aspx"
            __ctrl1 = this.__BuildControl__control54();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The children are added strictly in build order: whitespace, optPublic, the
            // non-breaking space, optPrivate and closing whitespace. Swapping any two calls
            // changes where the buttons render.
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 117 "..\..\training\trncommit.aspx"
            __ctrl2 = this.__BuildControloptPublic();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 120 "..\..\training\trncommit.aspx"
            __ctrl3 = this.__BuildControl__control55();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 121 "..\..\training\trncommit.aspx"
            __ctrl4 = this.__BuildControloptPrivate();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 123 "..\..\training\trncommit.aspx"
            __ctrl5 = this.__BuildControl__control56();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27227, 507, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            
            #line 107 "..\..\training\trncommit.aspx"
            __ctrl1 = this.__BuildControl__control50();
            
            #line default
            #line hidden
            // The caption cell is added first, so it renders to the left of the radio button cell.
            __ctrl.Add(__ctrl1);
            
            #line 112 "..\..\training\trncommit.aspx"
            __ctrl2 = this.__BuildControl__control53();
            
            #line default
            #line hidden
            // Adding the radio button cell second completes the row with exactly two cells.
            __ctrl.Add(__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrVisibility() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            // A server-side HtmlTableRow, unlike the literal rows around it, exists as a control.
            // Page code can therefore act on the whole visibility row, caption and buttons
            // together.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 106 "..\..\training\trncommit.aspx"
            // The row is stored in the trVisibility field so page code can reach it.
            this.trVisibility = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            // The ID "trVisibility" is how the row is identified among the page's controls.
            @__ctrl.ID = "trVisibility";
            
            #line 107 "..\..\training\trncommit.aspx"
            // The row's Cells collection is passed in, so both cells become children of this row
            // before it is returned.
            this.__BuildControl__control49(@__ctrl.Cells);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26803, 1006, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace placed after the visibility row.
            @__ctrl = new System.Web.UI.LiteralControl(@"

                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27809, 72, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            // Indentation-only whitespace.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27897, 70, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            // More whitespace between table rows. It has no effect on the layout apart from the
            // space in the source HTML.
            @__ctrl = new System.Web.UI.LiteralControl(@"

                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29837, 72, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a row with a plain-text "Presentation Order" caption and the cell for
            // txtPresentationOrder. As literal text, the caption cannot be changed from page code.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    <tr>
                                                                        <td>Presentation Order
                                                                        </td>
                                                                        <td>
                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29935, 405, true });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPresentationOrder() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 136 "..\..\training\trncommit.aspx"
            // The box is stored in the txtPresentationOrder field so page code can read the order
            // value.
            this.txtPresentationOrder = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPresentationOrder";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(104D, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength 3 allows at most three characters, for example "999". Unlike
            // txtCreditMinutes, this box has no keypress or change handlers, so any characters can
            // be typed.
            @__ctrl.MaxLength = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // A right-aligned style is written as a raw attribute before this call, matching the
            // credit minutes box.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30340, 122, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the presentation order cell and row. This literal has to follow the text box
            // directly, or the row is left open in the rendered table.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>

                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30462, 226, true });
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
