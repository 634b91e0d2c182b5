#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// leave_leavestdsetting_aspx
    /// </summary>
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, global::System.Web.IHttpHandler {
        
        #region Control Rendering.

		/// <summary>
		/// Builds text box txtL2_m_inst and stores it in the page field before configuring it.
		/// DebuggerNonUserCode makes the debugger step over this builder and each one below.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtL2_m_inst() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtL2_m_inst = @__ctrl;
            // The theme skin is applied before the explicit settings below, so CssClass, size and
            // MaxLength set here override any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL2_m_inst";
            @__ctrl.CssClass = "input1";
            // 28px tall and, below, 70px wide, which fits inside the 28px by 95px cell that holds
            // the box.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            // Renders as a maxlength attribute, so the browser stops typing at 50 characters. It
            // does not limit the numeric value; the CompareValidators handle that.
            @__ctrl.MaxLength = 50;
            // Right-aligns the typed number so amounts in neighbouring cells line up by their last
            // digit.
            @__ctrl.Attributes["Style"] = "text-align: right";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            
            // Hands the finished control and fixed trace values to __PageInspector_SetTraceData
            // just before returning. Every builder here ends with the same call, and the values
            // are passed through without being used anywhere else in this code.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 111997, 295, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Whitespace literal that keeps the markup's line break and indentation between the text
		/// box and its validator, so the rendered HTML spacing matches the markup. It holds no
		/// data.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control355() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 112292, 118, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// The "*" becomes the child content of CompareValidator50. A validator with child content
		/// renders that content in place of ErrorMessage when it fails, so the user sees a star
		/// next to the field.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control356() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 112897, 1, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// CompareValidator50 converts its target's text as a Currency value and requires it to be
		/// greater than or equal to the constant 0. For example, "12.50" and "0" pass, "-3" fails
		/// the comparison, and "abc" fails because it cannot be converted. A blank box is not
		/// checked by a CompareValidator, so it passes.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator50() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator50 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator50";
            // The target is looked up by ID only when validation runs, so this string must exactly
            // match a text box ID under the page. Renaming the box means updating this string as
            // well.
            @__ctrl.ControlToValidate = "txtL2_WebMnthLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            // The same text appears as the tooltip, so it shows on hover over the star.
            // ErrorMessage remains available to any validation summary.
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            // Runs only when validation for group "grpNum" is triggered, for example by a control
            // posting back with that ValidationGroup or by Page.Validate("grpNum"). Validation of
            // any other group skips it.
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            // The validator is reached through IParserAccessor so the star literal can be added as
            // child content, the same way content nested in markup is added.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control356());
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 112410, 511, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Trailing whitespace literal that closes the cell's content before the closing td.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control357() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 112921, 114, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds an unnamed td holding, in order: a leading literal, txtL2_m_inst, whitespace,
		/// CompareValidator50 and trailing whitespace. Because it has no ID and no field, page code
		/// can reach it only through trL2.Cells, where __BuildControl__control325 puts it at index
		/// 5.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control353() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Fixes the cell at 28px high and 95px wide with a #f9f9f9 background. The same style
            // is used on the other two numeric cells of this row.
            @__ctrl.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control354());
            @__parser.AddParsedSubObject(this.__BuildControltxtL2_m_inst());
            @__parser.AddParsedSubObject(this.__BuildControl__control355());
            @__parser.AddParsedSubObject(this.__BuildControlCompareValidator50());
            @__parser.AddParsedSubObject(this.__BuildControl__control357());
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 111798, 1242, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Whitespace literal placed before txtL2_MP_Count inside Td26.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control358() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 113245, 118, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds txtL2_MP_Count with the same skin, size, alignment, length and group settings as
		/// txtL2_m_inst; only its ID and field differ. CompareValidator189 names it as
		/// ControlToValidate.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtL2_MP_Count() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtL2_MP_Count = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL2_MP_Count";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            @__ctrl.Attributes["Style"] = "text-align: right";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 113363, 297, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Whitespace literal between txtL2_MP_Count and CompareValidator189.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control359() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 113660, 118, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Star shown by CompareValidator189 when it fails.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control360() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114262, 1, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// CompareValidator189 requires txtL2_MP_Count to hold a Currency value of at least 0. The
		/// floor comes from the string "0", which is converted with the Currency type at validation
		/// time; setting it to "1" would, for example, reject "0.5". A blank box still passes.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator189() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator189 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator189";
            @__ctrl.ControlToValidate = "txtL2_MP_Count";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control360());
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 113778, 508, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Trailing whitespace literal for Td26.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control361() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114286, 114, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds Td26, the seventh cell of the row (index 6). Unlike its two numeric neighbours,
		/// it has an ID and is stored in field Td26, so page code can reach it directly without
		/// indexing the row's cells.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td26 = @__ctrl;
            @__ctrl.ID = "Td26";
            @__ctrl.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The five children are appended in render order: whitespace, box, whitespace,
            // validator, whitespace.
            @__parser.AddParsedSubObject(this.__BuildControl__control358());
            @__parser.AddParsedSubObject(this.__BuildControltxtL2_MP_Count());
            @__parser.AddParsedSubObject(this.__BuildControl__control359());
            @__parser.AddParsedSubObject(this.__BuildControlCompareValidator189());
            @__parser.AddParsedSubObject(this.__BuildControl__control361());
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 113154, 1251, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Whitespace literal placed before txtL2_y_inst.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control363() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114600, 118, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds txtL2_y_inst with the same settings as the other L2 numeric boxes, stored in its
		/// field so its Text can be read on postback.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtL2_y_inst() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtL2_y_inst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL2_y_inst";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            @__ctrl.Attributes["Style"] = "text-align: right";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114718, 295, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Whitespace literal between txtL2_y_inst and CompareValidator51.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control364() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 115013, 118, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Star shown by CompareValidator51 when it fails.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control365() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 115612, 1, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// CompareValidator51 applies the same rule, a Currency value of at least 0, to the control
		/// named in ControlToValidate. For example, "7" passes, "-0.01" fails, and a blank box
		/// passes because it is not checked.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator51() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator51 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator51";
            @__ctrl.ControlToValidate = "txtL2_m_inst";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control365());
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 115131, 505, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Trailing whitespace literal for the last L2 cell.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control366() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 115636, 114, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds the unnamed last cell of the row (index 7), with the same 28px by 95px grey
		/// style. It holds txtL2_y_inst, CompareValidator51 and whitespace.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control362() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control363());
            @__parser.AddParsedSubObject(this.__BuildControltxtL2_y_inst());
            @__parser.AddParsedSubObject(this.__BuildControl__control364());
            @__parser.AddParsedSubObject(this.__BuildControlCompareValidator51());
            @__parser.AddParsedSubObject(this.__BuildControl__control366());
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114519, 1236, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Fills the Cells collection of trL2 with eight cells. The order of Add calls is the
		/// column order: __ctrl1 becomes column 0 and __ctrl8 becomes column 7. Each cell's whole
		/// subtree is built before it is added, so a cell's children exist as soon as the cell
		/// joins the row.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control325(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control326();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control329();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.__BuildControl__control336();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.__BuildControl__control343();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.__BuildControl__control348();
            __ctrl.Add(@__ctrl5);
            // Columns 5, 6 and 7 are the three numeric input cells built in this section:
            // txtL2_m_inst, txtL2_MP_Count inside Td26, and txtL2_y_inst.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.__BuildControl__control353();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.__BuildControlTd26();
            __ctrl.Add(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8 = this.__BuildControl__control362();
            __ctrl.Add(@__ctrl8);
        }
        
		/// <summary>
		/// Builds the row trL2 and stores it in field trL2, so page code can address the whole L2
		/// row through a single reference.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrL2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trL2 = @__ctrl;
            // The page is set as the row's template control before any cells are added.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trL2";
            // Cells go straight into the row's Cells collection instead of through
            // AddParsedSubObject, so the row holds only these eight cells and no whitespace
            // literals.
            this.__BuildControl__control325(@__ctrl.Cells);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 103894, 11976, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Whitespace literal that, like the row, has this page set as its template control. It
		/// carries only markup spacing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control367() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 115870, 110, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Whitespace literal placed before Label46.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control370() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 116193, 118, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds Label46, which displays the caption "L3" in a 40px by 19px box, and stores it in
		/// its field.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel46() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label46 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label46";
            // ARGB 249,249,249 is the same grey as the cell's #f9f9f9 background, so the label
            // does not stand out from its cell.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            // Set explicitly after the skin is applied, so a bold font from a skin does not carry
            // over to this label.
            @__ctrl.Font.Bold = false;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(19D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "L3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 116311, 247, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Trailing whitespace literal for the caption cell.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control371() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 116558, 114, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds the unnamed caption cell for L3, containing whitespace, Label46 and whitespace.
		/// It takes its layout from the page stylesheet class style14 and adds an inline #f9f9f9
		/// background.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control369() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "background-color: #f9f9f9;";
            @__ctrl.Attributes["class"] = "style14";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control370());
            @__parser.AddParsedSubObject(this.__BuildControlLabel46());
            @__parser.AddParsedSubObject(this.__BuildControl__control371());
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 116123, 554, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Whitespace literal placed before txtL3_WebMinLimit.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control373() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 116860, 118, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds txtL3_WebMinLimit, the lower-limit box for L3, with the shared numeric-box
		/// settings. CompareValidator53 reads its value as the bound the max box must reach.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtL3_WebMinLimit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtL3_WebMinLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL3_WebMinLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            @__ctrl.Attributes["Style"] = "text-align: right";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 116978, 300, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Whitespace literal between the min box and CompareValidator52.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control374() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 117278, 118, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Star shown by CompareValidator52 when it fails.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control375() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 117882, 1, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// CompareValidator52 requires its target to hold a Currency value of at least 0.
		/// Non-numeric text fails, and blank input passes.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator52() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator52 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator52";
            @__ctrl.ControlToValidate = "txtL3_WebMaxLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control375());
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 117396, 510, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Whitespace literal between CompareValidator52 and CompareValidator53.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control376() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 117906, 118, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Star shown by CompareValidator53 when it fails.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control377() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 118724, 1, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// CompareValidator53 compares txtL3_WebMaxLimit with the current value of
		/// txtL3_WebMinLimit instead of a constant; when ControlToCompare is set, it takes
		/// precedence over ValueToCompare. For example, min 10 and max 25 passes, max 10 also
		/// passes because the operator allows equality, and max 5 fails and shows "*". A blank max
		/// box passes. If the min text cannot be converted to Currency, the comparison is skipped
		/// and the validator passes.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator53() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator53 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator53";
            // Both IDs are resolved when validation runs, so each box only needs to exist under
            // the page with this exact ID, wherever it is placed.
            @__ctrl.ControlToCompare = "txtL3_WebMinLimit";
            @__ctrl.ControlToValidate = "txtL3_WebMaxLimit";
            @__ctrl.ErrorMessage = "Value should be greater than min instance !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Value should be greater than min instance !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control377());
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 118024, 724, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Trailing whitespace literal for the min-limit cell.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control378() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 118748, 114, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds the L3 min-limit cell, styled by class style4 with a grey background. Its seven
		/// children render in order: whitespace, txtL3_WebMinLimit, whitespace, CompareValidator52,
		/// whitespace, CompareValidator53, whitespace. Both validators' stars therefore appear
		/// beside the min box.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control372() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "style4";
            @__ctrl.Attributes["style"] = "background-color: #f9f9f9;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control373());
            @__parser.AddParsedSubObject(this.__BuildControltxtL3_WebMinLimit());
            @__parser.AddParsedSubObject(this.__BuildControl__control374());
            @__parser.AddParsedSubObject(this.__BuildControlCompareValidator52());
            @__parser.AddParsedSubObject(this.__BuildControl__control376());
            @__parser.AddParsedSubObject(this.__BuildControlCompareValidator53());
            @__parser.AddParsedSubObject(this.__BuildControl__control378());
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 116791, 2076, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Whitespace literal placed before txtL3_WebMaxLimit.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control380() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 119050, 118, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds txtL3_WebMaxLimit, the upper-limit box for L3, with the shared numeric-box
		/// settings. Both CompareValidator52 and CompareValidator53 name this ID as
		/// ControlToValidate, so the ID must stay unchanged unless those strings change with it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtL3_WebMaxLimit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtL3_WebMaxLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL3_WebMaxLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            @__ctrl.Attributes["Style"] = "text-align: right";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 119168, 300, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Whitespace literal between the max box and CompareValidator54.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control381() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 119468, 118, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// Star shown by CompareValidator54 when it fails.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control382() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 120072, 1, true });
            return @__ctrl;
        }
        
		/// <summary>
		/// CompareValidator54 applies the Currency check of at least 0 to the control named in
		/// ControlToValidate. For example, "0.75" passes, "-2" fails, and a blank box passes.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator54() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator54 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator54";
            @__ctrl.ControlToValidate = "txtL3_WebMinLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control382());
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 119586, 510, false });
            return @__ctrl;
        }
        
		/// <summary>
		/// Whitespace literal that follows CompareValidator54 and keeps the markup's spacing after
		/// it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control383() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 120096, 118, true });
            return @__ctrl;
        }
        #endregion
    }
}
