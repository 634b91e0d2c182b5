/*
 * Builds part of a training record entry form as an ASP.NET control tree. Each private builder
 * creates one control or one block of literal HTML, sets its ID, styling and limits, stores it in
 * a page field when it has one, and returns it. Cell builders call smaller builders in sequence
 * and append each result through IParserAccessor.AddParsedSubObject. Row builders fill a row's
 * Cells collection through helper methods, so the order of those calls is the order of the
 * rendered markup. Every builder that returns a control ends by passing a five-slot array, holding
 * the new control and three fixed values, to __PageInspector_SetTraceData.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class training_training_aspx : global::Training, System.Web.IHttpHandler {
        
        #pragma warning disable 0414

		/// <summary>
		/// Builds the txtCode text box. ApplyStyleSheetSkin runs before the explicit property
		/// assignments, so the CSS class, bold font, colour, length and width set afterwards
		/// override any matching values from the theme's style sheet skin. Storing the instance in
		/// the txtCode field is what lets other page code read the entered value after the tree is
		/// built.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltxtCode() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.txtCode = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "txtCode";
			@__ctrl.CssClass = "input1";
			@__ctrl.Font.Bold = true;
			// The colour has red 0, green 0 and blue 192. Each component is cast to byte and then
			// to int, so it stays within the 0–255 range that FromArgb accepts.
			@__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			// MaxLength renders as the input's maxlength attribute, which only the browser
			// enforces. The control does not trim a longer value that is posted back.
			@__ctrl.MaxLength = 10;
			@__ctrl.Width = new System.Web.UI.WebControls.Unit(359D, System.Web.UI.WebControls.UnitType.Pixel);

			// Slot 1 of this array is never assigned and stays null. Slots 2 and 3 get fixed
			// numbers. Slot 4 is false here, as in every builder of a server control in this
			// class, while every literal builder passes true.
			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 52206;
			__code[3] = 196;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Returns static HTML that closes the current cell and row, then opens a new row and its
		/// first cell. The verbatim string keeps its line breaks and indentation, and they are
		/// written into the response unchanged.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control62() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
			@__ctrl.TemplateControl = this;

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 52402;
			__code[3] = 264;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds lblFrom with fixed caption text, keeping the two spaces before the asterisk
		/// exactly as written. No AssociatedControlID is set, so the Label renders as a span, not
		/// as an HTML label element.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.Label __BuildControllblFrom() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblFrom = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "lblFrom";
			@__ctrl.Text = "Program Title  *";

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 52666;
			__code[3] = 75;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Closes a caption cell and opens a cell spanning two columns. Inside the verbatim string
		/// the doubled quotes become single quotes in the output, giving colspan="2".
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control63() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""2"">
                                                    ");
			@__ctrl.TemplateControl = this;

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 52741;
			__code[3] = 175;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds txtName with the same template control, skin, class, bold dark-blue text and
		/// 359-pixel width as txtCode. The only differences are its ID, its field and a MaxLength
		/// of 50 instead of 10.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltxtName() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.txtName = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "txtName";
			@__ctrl.CssClass = "input1";
			@__ctrl.Font.Bold = true;
			@__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			@__ctrl.MaxLength = 50;
			@__ctrl.Width = new System.Web.UI.WebControls.Unit(359D, System.Web.UI.WebControls.UnitType.Pixel);

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 52916;
			__code[3] = 196;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Closes the cell and row and adds only whitespace after them. Unlike control62 and
		/// control75, it does not open the next row.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control64() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>

                                            ");
			@__ctrl.TemplateControl = this;

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 53112;
			__code[3] = 154;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Opens a row and its first cell and leaves both open. The markup stays well formed only
		/// if content appended after this literal closes the cell and the row.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control65() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                            <tr>
                                                <td>
                                                    ");
			@__ctrl.TemplateControl = this;

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 53280;
			__code[3] = 158;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds Label11, whose only content is the fixed caption "Course". It is reachable
		/// through its field if page code needs to change the text.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.Label __BuildControlLabel11() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.Label11 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "Label11";
			@__ctrl.Text = "Course";

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 53438;
			__code[3] = 65;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Same markup as control63: it ends the caption cell and opens the two-column input cell.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control66() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""2"">
                                                    ");
			@__ctrl.TemplateControl = this;

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 53503;
			__code[3] = 175;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds txtAlias. Unlike txtCode and txtName, it sets no bold font or colour, so its text
		/// appearance comes only from the input1 class and any skin. Its ValidationGroup is
		/// "DateRange", the same group that txtConductBy and txtQAS use.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltxtAlias() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.txtAlias = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "txtAlias";
			@__ctrl.CssClass = "input1";
			@__ctrl.MaxLength = 50;
			@__ctrl.ValidationGroup = "DateRange";
			@__ctrl.Width = new System.Web.UI.WebControls.Unit(359D, System.Web.UI.WebControls.UnitType.Pixel);

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 53678;
			__code[3] = 188;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Closes the input cell and the row with no trailing row opener.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control67() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            ");
			@__ctrl.TemplateControl = this;

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 53866;
			__code[3] = 152;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Opens a nested table. Its first cell holds the "Training Level" caption as plain text,
		/// not as a Label, with the padding and 155-pixel width fixed inline. A second cell is left
		/// open for the drop-down list. Control71 continues this table and control72 closes it, so
		/// the three literals form valid HTML only when appended in that order, as control69 does.
		/// No TemplateControl is assigned here.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control70() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <table>
                                                        <tr>
                                                            <td style=""padding-left: 0; width: 155px"">Training Level  </td>
                                                            <td>
                                                                ");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 54133;
			__code[3] = 380;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds ddlTrainingLevel at 124 pixels wide. No Items are added in this builder, so the
		/// list renders with whatever items page code supplies before rendering.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.DropDownList __BuildControlddlTrainingLevel() {
			System.Web.UI.WebControls.DropDownList @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.DropDownList();
			this.ddlTrainingLevel = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "ddlTrainingLevel";
			@__ctrl.Width = new System.Web.UI.WebControls.Unit(124D, System.Web.UI.WebControls.UnitType.Pixel);

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 54513;
			__code[3] = 154;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Closes the drop-down cell, adds a "Credit Minutes" caption cell with zero left padding,
		/// and opens the cell that receives txtCreditMinutes.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control71() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td style=""padding-left: 0"">Credit Minutes </td>
                                                            <td>
                                                                ");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 54667;
			__code[3] = 309;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds txtCreditMinutes, which is 132 pixels wide and limited in the browser to 7
		/// characters.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltxtCreditMinutes() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.txtCreditMinutes = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "txtCreditMinutes";
			@__ctrl.Width = new System.Web.UI.WebControls.Unit(132D, System.Web.UI.WebControls.UnitType.Pixel);
			// The three attributes set below through IAttributeAccessor are written as-is onto the
			// input tag, outside the typed properties: inline right alignment, a keypress handler
			// and a change handler. The keypress handler returns the result of AllowNoAndDot, so a
			// false result stops the keystroke in the browser. The change handler passes the input
			// element itself to validateFloatKeyPress.
			@__ctrl.MaxLength = 7;
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return AllowNoAndDot()");
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "validateFloatKeyPress(this);");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 54976;
			__code[3] = 194;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Closes the last cell, the row and the nested table opened by control70.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control72() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                    </table>
                                                ");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 55170;
			__code[3] = 242;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Assembles the only cell of the level and credit-minutes row. A ColSpan of 3 matches the
		/// width of the caption cell plus the two-column cell used by the visibility row. The five
		/// children are appended as opening literal, drop-down list, middle literal, text box and
		/// closing literal, which matches how the nested-table markup is split across those three
		/// literals. Reordering any call would emit the controls outside their cells.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control69() {
			System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __parsedChildElement;
            
            @__ctrl.ColSpan = 3;

			// On an HtmlTableCell, AddParsedSubObject adds each object to the cell's Controls
			// collection, so the children render in the order of these calls.
			global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            __parsedChildElement = this.__BuildControl__control70();
            __parser.AddParsedSubObject(__parsedChildElement);

            global::System.Web.UI.WebControls.DropDownList @__ctrl1;

			@__ctrl1 = this.__BuildControlddlTrainingLevel();
			__parser.AddParsedSubObject(@__ctrl1);

            __parsedChildElement = this.__BuildControl__control71();
            __parser.AddParsedSubObject(__parsedChildElement);

            global::System.Web.UI.WebControls.TextBox @__ctrl2;

			@__ctrl2 = this.__BuildControltxtCreditMinutes();
			__parser.AddParsedSubObject(@__ctrl2);

            __parsedChildElement = this.__BuildControl__control72();
            __parser.AddParsedSubObject(__parsedChildElement);

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 54117;
			__code[3] = 1300;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Fills the row's Cells collection with the single spanning cell. It returns nothing
		/// because Add attaches the cell directly to the row that owns the collection.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control68(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;

			@__ctrl1 = this.__BuildControl__control69();
			__ctrl.Add(@__ctrl1);
		}

		/// <summary>
		/// Builds the tr_TrainingLevel_CredMin row. Because the row has an ID and a field, page
		/// code can treat the whole row, including the nested table inside it, as one server
		/// control, for example to set its Visible property. The cells are attached before the row
		/// is returned, so callers always receive a complete row.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltr_TrainingLevel_CredMin() {
			System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
			this.tr_TrainingLevel_CredMin = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "tr_TrainingLevel_CredMin";

            this.__BuildControl__control68(@__ctrl.Cells);

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 54018;
			__code[3] = 1450;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Same markup as control65: it opens a row and its first cell for the caption that
		/// follows.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control73() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                            <tr>
                                                <td>
                                                    ");
			@__ctrl.TemplateControl = this;

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 55468;
			__code[3] = 158;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds Label1, captioned "Conducted by".
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.Label __BuildControlLabel1() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.Label1 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "Label1";
			@__ctrl.Text = "Conducted by";

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 55626;
			__code[3] = 70;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Ends the caption cell and opens the two-column input cell, like control63 and control66.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control74() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""2"">
                                                    ");
			@__ctrl.TemplateControl = this;

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 55696;
			__code[3] = 175;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds txtConductBy with the same template control, skin, class, 50-character limit,
		/// "DateRange" validation group and 359-pixel width as txtAlias.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltxtConductBy() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.txtConductBy = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "txtConductBy";
			@__ctrl.CssClass = "input1";
			@__ctrl.MaxLength = 50;
			@__ctrl.ValidationGroup = "DateRange";
			@__ctrl.Width = new System.Web.UI.WebControls.Unit(359D, System.Web.UI.WebControls.UnitType.Pixel);

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 55871;
			__code[3] = 192;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Same markup as control62: it closes the input cell and row and opens the next row's
		/// first cell.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control75() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
			@__ctrl.TemplateControl = this;

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 56063;
			__code[3] = 264;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds Label21, captioned "Training Source".
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.Label __BuildControlLabel21() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.Label21 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "Label21";
			@__ctrl.Text = "Training Source";

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 56327;
			__code[3] = 74;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Opens the two-column cell that holds cboType.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control76() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""2"">
                                                    ");
			@__ctrl.TemplateControl = this;

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 56401;
			__code[3] = 175;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds cboType at the same 359-pixel width as the text boxes. Like ddlTrainingLevel, it
		/// gets no items in this builder.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.DropDownList __BuildControlcboType() {
			System.Web.UI.WebControls.DropDownList @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.DropDownList();
			this.cboType = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "cboType";
			@__ctrl.Width = new System.Web.UI.WebControls.Unit(359D, System.Web.UI.WebControls.UnitType.Pixel);

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 56576;
			__code[3] = 133;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Closes the cboType cell and its row.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control77() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            ");
			@__ctrl.TemplateControl = this;

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 56709;
			__code[3] = 152;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// A whitespace-only literal that keeps the indentation before Label24 in the rendered
		/// HTML. It does not assign TemplateControl.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control80() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 56952;
			__code[3] = 54;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds Label24, captioned "Training Visibility". Unlike the labels above, it has no
		/// TemplateControl assignment.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.Label __BuildControlLabel24() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.Label24 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "Label24";
			@__ctrl.Text = "Training Visibility";

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 57006;
			__code[3] = 78;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Trailing whitespace that follows Label24 inside its cell.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control81() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 57084;
			__code[3] = 50;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds the caption cell of the visibility row. It has no ColSpan, so it occupies one
		/// column. Label24 sits between two whitespace literals, which keeps the source indentation
		/// in the output.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control79() {
			System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __parsedChildElement;
            
            __parsedChildElement = this.__BuildControl__control80();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsedChildElement);

            global::System.Web.UI.WebControls.Label @__ctrl1;

			@__ctrl1 = this.__BuildControlLabel24();
			__parser.AddParsedSubObject(@__ctrl1);

            __parsedChildElement = this.__BuildControl__control81();
            __parser.AddParsedSubObject(__parsedChildElement);

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 56948;
			__code[3] = 191;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Leading whitespace placed before optPublic in the radio-button cell.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control83() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 57205;
			__code[3] = 54;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds optPublic. It is Checked by default, so Public is the selected option on first
		/// render. It shares GroupName "Trtype" with optPrivate, so the browser allows only one of
		/// the two to be selected, and after a postback each button's Checked property shows which
		/// one was chosen.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.RadioButton __BuildControloptPublic() {
			System.Web.UI.WebControls.RadioButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.RadioButton();
			this.optPublic = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "optPublic";
			@__ctrl.Checked = true;
			@__ctrl.GroupName = "Trtype";
			@__ctrl.Text = "Public";

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 57259;
			__code[3] = 154;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Whitespace placed between the two radio buttons.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control84() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 57413;
			__code[3] = 54;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds optPrivate. It is not checked initially and belongs to the same "Trtype" group as
		/// optPublic.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.RadioButton __BuildControloptPrivate() {
			System.Web.UI.WebControls.RadioButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.RadioButton();
			this.optPrivate = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "optPrivate";
			@__ctrl.GroupName = "Trtype";
			@__ctrl.Text = "Private";

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 57467;
			__code[3] = 84;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Trailing whitespace that follows optPrivate inside its cell.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control85() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 57551;
			__code[3] = 50;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds the radio-button cell. A ColSpan of 2 plus the one-column caption cell gives this
		/// row the same three-column width as the spanning cell of tr_TrainingLevel_CredMin.
		/// optPublic is appended before optPrivate, so Public renders first.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control82() {
			System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __parsedChildElement;
            
            @__ctrl.ColSpan = 2;

			global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            __parsedChildElement = this.__BuildControl__control83();
            __parser.AddParsedSubObject(__parsedChildElement);

            global::System.Web.UI.WebControls.RadioButton @__ctrl1;

			@__ctrl1 = this.__BuildControloptPublic();
			__parser.AddParsedSubObject(@__ctrl1);

            __parsedChildElement = this.__BuildControl__control84();
            __parser.AddParsedSubObject(__parsedChildElement);

            global::System.Web.UI.WebControls.RadioButton @__ctrl2;

			@__ctrl2 = this.__BuildControloptPrivate();
			__parser.AddParsedSubObject(@__ctrl2);

            __parsedChildElement = this.__BuildControl__control85();
            __parser.AddParsedSubObject(__parsedChildElement);

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 57189;
			__code[3] = 417;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Adds the caption cell first and the radio-button cell second. The order of Add calls is
		/// the left-to-right column order, so swapping them would put the buttons before their
		/// caption.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control78(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;

			@__ctrl1 = this.__BuildControl__control79();
			__ctrl.Add(@__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;

			@__ctrl2 = this.__BuildControl__control82();
			__ctrl.Add(@__ctrl2);
		}

		/// <summary>
		/// Builds the trVisibility row. Its ID and field let page code reach the whole row, caption
		/// and radio buttons together, as one server control.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrVisibility() {
			System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
			this.trVisibility = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "trVisibility";

            this.__BuildControl__control78(@__ctrl.Cells);

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 56861;
			__code[3] = 796;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Whitespace-only literal. Unlike the other whitespace literals in this class, it assigns
		/// TemplateControl.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control86() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
			@__ctrl.TemplateControl = this;

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 57657;
			__code[3] = 46;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Leading whitespace placed before Label25 in its caption cell.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control89() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 57787;
			__code[3] = 54;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds Label25, captioned "Post QAS Form", with no TemplateControl assignment.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.Label __BuildControlLabel25() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.Label25 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "Label25";
			@__ctrl.Text = "Post QAS Form";

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 57841;
			__code[3] = 72;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Trailing whitespace that follows Label25.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control90() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 57913;
			__code[3] = 50;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds a caption cell for Label25 in the same whitespace, label, whitespace pattern as
		/// control79, with no ColSpan.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control88() {
			System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __parsedChildElement;
            
            __parsedChildElement = this.__BuildControl__control89();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsedChildElement);

            global::System.Web.UI.WebControls.Label @__ctrl1;

			@__ctrl1 = this.__BuildControlLabel25();
			__parser.AddParsedSubObject(@__ctrl1);

            __parsedChildElement = this.__BuildControl__control90();
            __parser.AddParsedSubObject(__parsedChildElement);

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 57783;
			__code[3] = 185;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Opens a nested table whose first cell uses the tdNoLeft class. Control93 continues the
		/// table and control94 closes it, so these three literals produce well-formed HTML only
		/// when emitted in that order with the cell contents between them.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control92() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <table>
                                                        <tr>
                                                            <td class=""tdNoLeft"">
                                                                ");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 58022;
			__code[3] = 272;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds txtQAS with the same class, 50-character limit, "DateRange" validation group and
		/// 359-pixel width as txtAlias. Unlike txtAlias, it does not assign TemplateControl.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltxtQAS() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.txtQAS = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "txtQAS";
			@__ctrl.CssClass = "input1";
			@__ctrl.MaxLength = 50;
			@__ctrl.ValidationGroup = "DateRange";
			@__ctrl.Width = new System.Web.UI.WebControls.Unit(359D, System.Web.UI.WebControls.UnitType.Pixel);

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 58294;
			__code[3] = 198;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Closes the text box cell and opens a second tdNoLeft cell in the same row, so the text
		/// box and the image button render side by side.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control93() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td class=""tdNoLeft"">
                                                                ");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 58492;
			__code[3] = 216;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Builds ImageButton1. The leading "~/" in ImageUrl is resolved against the application
		/// root when the image renders. OnClientClick runs openSearchWithCond with four quoted
		/// string arguments; in C# the backslash-escaped quotes are plain single quotes. The script
		/// has no return statement, so its result cannot cancel the button's submit, and the button
		/// still posts back after it runs.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
			System.Web.UI.WebControls.ImageButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.ImageButton();
			this.ImageButton1 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "ImageButton1";
			@__ctrl.ImageUrl = "~/Images/emp1.gif";
			@__ctrl.OnClientClick = "openSearchWithCond(\'hdnQAS\',\'txtHFld\',\'QuestionSheetTraining\',\'hdnFilterCond\');";

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 58708;
			__code[3] = 177;
			__code[4] = false;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		/// <summary>
		/// Closes the image button cell, the row and the nested table opened by control92.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl __BuildControl__control94() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                    </table>
                                                ");

			object[] __code = new object[5];
			__code[0] = @__ctrl;
			__code[2] = 58885;
			__code[3] = 242;
			__code[4] = true;
			__PageInspector_SetTraceData(__code);

			return @__ctrl;
		}

		#pragma warning restore 0414
    }
}

#pragma warning restore 1591
